/*
 * Gives the provider base OGRegion metadata, with no dialog and no parent field. SalesRegion is
 * both code and label; it is the same field CDCommonDataProvider reads from selected OGRegion
 * entities in its region picker.
 */
using System;
using SYSATIX.Client.Dialog;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Glob;
using G2.Session;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// 描述：备件销售片区提供者，供表格等功能根据指定属性类,进行数据提供
    /// </summary>
    public class SalesRegionProvider : AbstractProvider
    {
        #region 构造函数
        public SalesRegionProvider()
        {
        }
  
        protected override Type EntityType
        {
            get { return typeof(OGRegion); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<OGRegion>); }
        }

        protected override Type DialogType
        {
            get { return null; }
        }

        /// <summary>
        /// Code and name are one field, so the displayed text is the stored value.
        /// </summary>
        public override string CodeField
        {
            get { return "SalesRegion"; }
        }

        public override string NameField
        {
            get { return "SalesRegion"; }
        }

        public override string ParentFieldName
        {
            get { return null; }
        }
        #endregion
    }
}
