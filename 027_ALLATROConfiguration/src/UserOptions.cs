using System;

namespace ALLATRO.Configuration
{
   [Serializable]
    /// <summary>
    /// 用户选项的基类
    /// </summary>
    public abstract class UserOptions
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public UserOptions() { }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="userCode"></param>
        public UserOptions(string userCode)
        {
            this.userCode = userCode;
        }
        /// <summary>
        /// UserOptionsController sets this when it creates default options. The parameterless
        /// constructor leaves it null and satisfies the new() constraint.
        /// </summary>
        private string userCode;
        /// <summary>
        /// 用户代码
        /// </summary>
        public string UserCode
        {
            get { return userCode; }
            set { userCode = value; }
        }
    }
}
