/*
 * Checks that one string, captured when the validator is built, has visible content. On failure it
 * yields a message that puts the caller's keyword into the template "{0} 不能为空", which reads "{0}
 * cannot be empty". The one-argument constructor uses "信息", meaning "information", as the keyword.
 */
using System;

namespace MS.Entity
{
    /// <summary>
    /// 字符串不能为空验证类
    /// </summary>
    public class StringNotNullValidator : IValidator
    {
        private const string NotNullMessageTemplate = "{0} 不能为空";
        private string targetValue;
        private string customerMessage;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tobeValidateValue">要验证的字符串值</param>
        /// <param name="customerMessage">自定义的关键字</param>
        public StringNotNullValidator(string tobeValidateValue, string customerMessage)
        {
            // Captures the string at construction, so assigning a new string to the caller's
            // variable afterwards has no effect on Validate.
            this.targetValue = tobeValidateValue;
            this.customerMessage = customerMessage;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="tobeValidateValue">要验证的字符串值</param>
        public StringNotNullValidator(string tobeValidateValue)
        {
            this.targetValue = tobeValidateValue;
            this.customerMessage = "信息";
        }

        /// <summary>
        /// 验证字符串是否为空
        /// </summary>
        /// <returns>成功返回True</returns>
        public bool Validate()
        {
            // Fails on null, on "", and on whitespace-only text, for example "   " trims to "" and
            // fails. Passes on anything else, for example " a ".
            if (targetValue == null || targetValue.Trim() == string.Empty)
                return false;
            else
                return true;
        }

        /// <summary>
        /// 取得错误消息
        /// </summary>
        public string ErrorMessage
        {
            // Formats the message on each read, for example the keyword "姓名", meaning "name",
            // gives "姓名 不能为空".
            get { return string.Format(NotNullMessageTemplate, customerMessage); }
        }
    }
}
