/*
 * Gives the provider base PTWarehouse metadata: rows load through
 * PersistenceCollection<PTWarehouse>, are keyed by WarehouseCode and labelled by WarehouseName,
 * with MainWarehouse as the parent field.
 */
using System;
using SYSATIX.Client.Dialog;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using PT.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// 描述：零件仓库基础数据提供者
    /// </summary>
    public class PTWarehouseProvider:AbstractProvider
    {
        #region 构造函数
        public PTWarehouseProvider()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(PTWarehouse); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<PTWarehouse>); }
        }

        protected override Type DialogType
        {
            // Reading DialogType throws, so any path that reads this default dialog fails and the
            // caller must supply a dialog type.
            get { throw new Exception("本功能不应使用，请明确指定DialogType"); }
        }

        public override string CodeField
        {
            get { return "WarehouseCode"; }
        }

        public override string NameField
        {
            get { return "WarehouseName"; }
        }
        
        public override string ParentFieldName
        {
            get { return "MainWarehouse"; }
        }
        #endregion

    }
}
