/*
 * Collects validators and runs every one of them, so that one call reports all failures together.
 * ValidatorManager is itself a validator, so one manager can be added to another.
 */
using System.Collections.Generic;
using System.Text;

namespace MS.Entity
{
    /// <summary>
    /// 验证器管理器
    /// </summary>
    public class ValidatorManager : IValidator
    {
        private string errorMessage;
        /// <summary>
        /// Validators run in the order they were added, and their messages appear in that order.
        /// </summary>
        private List<IValidator> validatorList = new List<IValidator>();

        /// <summary>
        /// 向管理器中添加验证器
        /// </summary>
        /// <param name="validator"></param>
        public void AddValidaor(IValidator validator)
        {
            validatorList.Add(validator);
        }

        /// <summary>
        /// 验证功能
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            // Unlike MulitNotNullValidator, there is no early exit: every validator runs, so every
            // failure is reported.
            StringBuilder sb = new StringBuilder();
            bool isValid = true;

            foreach (IValidator temp in validatorList)
            {
                if(temp.Validate()==false)
                {
                    isValid = false;
                    // AppendLine adds a line break after each message. With two failures the text
                    // holds two lines and ends with a line break.
                    sb.AppendLine(temp.ErrorMessage);
                }
            }
            // Replaces any earlier result, so ErrorMessage reflects only the latest call. With no
            // validators, or none failing, it becomes an empty string and Validate returns true.
            errorMessage = sb.ToString();
            return isValid;
        }

        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage
        {
            // Null until Validate has been called at least once.
            get { return errorMessage; }
        }
    }
}
