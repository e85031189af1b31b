/*
 * Holds search criteria for frequently used messages: business type, share flag and company code,
 * each kept in a private field behind a plain get/set property. The string constants hold the same
 * names as the properties and the class derives from QueryCondition.
 */
using System;

using ALLATRO.Persistence;
using G2.Session;
using G2.Glob;

namespace SMS.Entity.ConditionObject
{
    [Serializable]
    public class SMOftenUseMsgCondition : QueryCondition
    {
        /// <summary>
        /// The Type object for this class is kept in a public static field.
        /// </summary>
        public static Type MyType = typeof(SMOftenUseMsgCondition);

        #region 变量
        //业务分类
        public const string SMOftenUseMsgCondition_BizType = "BizType";

        //是否共享
        public const string SMOftenUseMsgCondition_IsShare = "IsShare";

        //公司代码
        public const string SMOftenUseMsgCondition_CompanyCode = "CompanyCode";

      
        #endregion

        #region 属性

        private string m_BizType;

        /// <summary>
        /// A bool defaults to false, so a new condition reads IsShare as false whether or not it
        /// was ever set.
        /// </summary>
        private bool m_IsShare;

        private string m_CompanyCode;

        #endregion
        /// <summary>
        /// Default constructor.
        /// </summary>
        public SMOftenUseMsgCondition()
        {
        }

        //业务分类
        public string BizType
        {
            get { return m_BizType; }
            set { m_BizType = value; }
        }

        //是否共享
        public bool IsShare
        {
            get { return m_IsShare; }
            set { m_IsShare = value; }
        }

        //公司代码
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set { m_CompanyCode = value; }
        }

    
    }
}
