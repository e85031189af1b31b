/*
 * Gives the provider base VWSalesManager metadata, with no dialog and no parent field. Name serves
 * as both code and label, so two managers with the same name cannot be told apart by code.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Session;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// 描述：销售经理提供者，供表格等功能根据指定属性类,进行数据提供
    /// </summary>
    public class SalesManagerProvider : AbstractProvider
    {
        #region 构造函数
        public SalesManagerProvider()
        {
        }

        protected override Type EntityType
        {
            get { return typeof(VWSalesManager); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<VWSalesManager>); }
        }

        protected override Type DialogType
        {
            get { return null; }
        }

        /// <summary>
        /// The stored code is the person's name itself, the same value shown as the label.
        /// </summary>
        public override string CodeField
        {
            get { return "Name"; }
        }

        public override string NameField
        {
            get { return "Name"; }
        }

        public override string ParentFieldName
        {
            get { return null; }
        }
        #endregion
    }
}
