using SOLBENO.Entity;
using System;
using ALLATRO.UI.Provider;
using SOLBENO.Entity.Enum;
using ALLATRO.Persistence;
using ALLATRO.UI.Controls;
using ALLATRO.UI;
using G2.Glob;

namespace SOLBENO.Client.Provider
{
    /// <summary>
    /// Lookup source for SOLBENOBankAccount; fields are mapped by property name, as in the other
    /// providers.
    /// </summary>
    public class SOLBENOBankAccountProvider : AbstractProvider
    {
        #region 侦听执行
        /// <summary>
        /// 构造函数
        /// </summary>
        public SOLBENOBankAccountProvider()
        {}

        /// <summary>
        /// 实体类型
        /// </summary>
        protected override Type EntityType
        {
            get { return typeof(SOLBENOBankAccount); }
        }

        /// <summary>
        /// 实体集合类型
        /// </summary>
        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<SOLBENOBankAccount>); }
        }

        /// <summary>
        /// 获取信息窗口类型
        /// </summary>
        protected override Type DialogType
        {
            // Throws on every read; callers must supply a dialog type explicitly, or the lookup
            // fails with this message.
            get { throw new Exception("本功能不应使用，请明确指定DialogType"); }
        }

        /// <summary>
        /// 对应实体属性－代码
        /// </summary>
        public override string CodeField
        {
            // The account number serves as the code and the account name as the display name; both
            // strings must match SOLBENOBankAccount property names exactly.
            get { return "AccountNo"; }
        }

        /// <summary>
        /// 对应实体属性－名称
        /// </summary>
        public override string NameField
        {
            get { return "AccountName"; }
        }

        /// <summary>
        /// 实体父对象
        /// </summary>
        public override string ParentFieldName
        {
            // Accounts use CompanyCode as their parent key.
            get { return "CompanyCode"; }
        }
        #endregion
    }
}
