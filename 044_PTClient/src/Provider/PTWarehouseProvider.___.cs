/*
 * Configures the generic provider for PTWarehouse records, with WarehouseCode as the code,
 * WarehouseName as the name and MainWarehouse as the parent link between warehouses.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Client.Provider
{
    public class PTWarehouseProvider : AbstractProvider 
    {
        public PTWarehouseProvider()
        {
        }

        protected override Type EntityType
        {
            get
            {
                return typeof(PTWarehouse);
            }
        }

        protected override Type CollectoinType
        {
            get
            {
                return typeof(PersistenceCollection<PTWarehouse>);
            }
        }

        protected override Type DialogType
        {
            get
            {
                // Reading DialogType always throws, so callers that need a dialog must supply the
                // dialog type explicitly.
                throw new Exception("本功能不应使用，请明确指定DialogType");
            }
        }



        public override string CodeField
        {
            get
            {
                return PTWarehouse.Field.WarehouseCode;
            }
        }

        public override string NameField
        {
            get
            {
                return PTWarehouse.Field.WarehouseName;
            }
        }

        public override string ParentFieldName
        {
            get
            {
                return PTWarehouse.Field.MainWarehouse;
            }
        }
    }
}
