/*
 * Combines several validators so that the whole check passes as soon as any one of them passes,
 * and reports one caller-supplied message instead of the inner ones.
 */
namespace MS.Entity
{
    /// <summary>
    /// 多字段不能为空验证类
    /// </summary>
    public class MulitNotNullValidator : IValidator
    {
        private string customerMessage;
        private IValidator[] validatorList;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="customerMessage">客户自定义验证错误信息</param>
        /// <param name="validators">多个验证器的数组（任意一个条件成立即验证整体成立）</param>
        public MulitNotNullValidator(string customerMessage, params IValidator[] validators)
        {
            this.customerMessage = customerMessage;
            // The params array keeps the order the validators were given in, and that order
            // decides which ones run.
            this.validatorList = validators;
        }

        /// <summary>
        /// 验证功能
        /// </summary>
        /// <returns>验证成功返回真</returns>
        public bool Validate()
        {
            // A null array passes, but calling the constructor with no validators gives an empty
            // array. That skips the loop and reaches the return false below.
            if (validatorList != null)
            {
                foreach (IValidator v in validatorList)
                {
                    // Stops at the first passing validator, so the ones after it never run.
                    if (v.Validate()==true)
                        return true;
                }
                return false;
            }
            return true;
        }

        /// <summary>
        /// 验证错误信息
        /// </summary>
        public string ErrorMessage
        {
            // Always the constructor's message, whichever inner validator failed.
            get { return customerMessage; }
        }
    }
}
