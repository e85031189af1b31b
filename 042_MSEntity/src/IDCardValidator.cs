/*
 * Checks an ID card number in three stages: the non-null check, a regex for 15 or 18 characters,
 * then parsing the birth date held inside the number. Each Validate call resets the error text and
 * Birthdate, so ErrorMessage and Birthdate describe only the latest call and should be read after
 * it. A failing stage skips the later stages and adds one line to the error text.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Globalization;

namespace MS.Entity
{
    /// <summary>
    /// 身份证号校验器
    /// </summary>
    public class IDCardValidator : IValidator
    {
        String idCard;
        StringNotNullValidator notNullValidator;
        /// <summary>
        /// Collects error lines. It is replaced at each Validate, so messages never pile up across
        /// calls.
        /// </summary>
        StringBuilder builder = new StringBuilder();
        DateTime birthdate;

        /// <summary>
        /// 初始化身份证号码校验器
        /// </summary>
        /// <param name="idCardNumber">身份证号码</param>
        public IDCardValidator(string idCardNumber)
        {
            this.idCard = idCardNumber;
            this.notNullValidator = new StringNotNullValidator(idCard, "身份证号码");
        }
        /// <summary>
        /// 从身份证中抽取出来的生日
        /// </summary>
        public DateTime Birthdate
        {
            get
            {
                return this.birthdate;
            }
            set
            {
                this.birthdate = value;
            }
        }
        /// <summary>
        /// 校验身份证号码
        /// </summary>
        /// <returns></returns>
        public bool Validate()
        {
            bool result = true;
            this.builder = new StringBuilder();
            // This default DateTime (0001-01-01) stays as Birthdate whenever any check fails.
            this.birthdate = new DateTime();
            result = notNullValidator.Validate();
            if (!result)
            {
                builder.AppendLine(notNullValidator.ErrorMessage);
                result = false;
            }
            else
            {
                // Accepts exactly 15 digits, or 17 digits followed by a digit or an upper- or
                // lower-case X.
                Regex regex = new Regex(@"^((\d{15})|(\d{17}(X|x|\d)))$");
                result = regex.Match(this.idCard).Success;
                if (!result)
                {
                    builder.AppendLine("身份证号码位数应为15位或者18位,且前17位应为数字，最后一位为数字或者字母X");
                    result = false;
                }
                else
                {
                    String strDateOfBirth = string.Empty;
                    if (this.idCard.Length == 15)
                    {
                        // A 15-digit number holds a two-digit year at offset 6. For example, the
                        // digits "491231" become "19491231".
                        strDateOfBirth = "19" + this.idCard.Substring(6, 6) ;
                    }
                    else if(this.idCard.Length == 18)
                    {
                        // An 18-digit number holds the full yyyyMMdd at offset 6.
                        strDateOfBirth = this.idCard.Substring(6, 8);
                    }
                    DateTimeFormatInfo dtInfo = new DateTimeFormatInfo();
                    try
                    {
                        // Impossible dates, such as month 13 or February 30, throw
                        // FormatException, which the catch below turns into an error line.
                        this.birthdate = DateTime.ParseExact(strDateOfBirth, "yyyyMMdd", dtInfo);
                    }
                    catch (FormatException)
                    {
                        builder.AppendLine("身份证号码格式不准确，请检查");
                        result = false;
                    }
                }
            }
            return result;
        }
        /// <summary>
        /// 错误信息
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                // Empty when the last Validate passed or Validate has not been called yet.
                return this.builder.ToString();
            }
        }
    }
}
