/*
 * Groups the fixed status messages that are exchanged as plain text, and lets callers tell such a
 * message apart from real payload text.
 */
using System;

namespace BELRELIO.Entity
{
    public class CEVariable
    {
        public const string NO_PERMISSION = "没有权限";
        public const string USER_AUTHORIZATION_SUCCESS = "认证通过";
        public const string NO_DATA = "没有数据";
        public const string DATA_SUBMIT_SUCCESS = "数据上传成功";
        public const string ERRORS = "产生错误";

        /// <summary>
        /// Returns true only for non-empty text that matches none of the five status constants,
        /// compared ordinally; null or empty text returns false.
        /// </summary>
        public static bool IsData(string context)
        {
            if (string.IsNullOrEmpty(context)) return false;
            if ((!context.Equals(CEVariable.NO_PERMISSION)) && (!context.Equals(CEVariable.NO_PERMISSION)) && (!context.Equals(CEVariable.USER_AUTHORIZATION_SUCCESS))
                 && (!context.Equals(CEVariable.NO_DATA)) && (!context.Equals(CEVariable.DATA_SUBMIT_SUCCESS)) && (!context.Equals(CEVariable.ERRORS)))
            {
                return true;
            }
            return false;
        }
    }
}
