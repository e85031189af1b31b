/*
 * Configures an AbstractProvider for HQWarehouse records by naming the entity type, its
 * PersistenceCollection type and the frmHQWarehouseDialog dialog, with OUID as the code field and
 * WarehouseCode as the name field.
 */
using System;
using SYSATIX.Client.Dialog;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    public class HQWarehouseProvider : AbstractProvider
    {
        public HQWarehouseProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(HQWarehouse);

        protected override Type CollectoinType => typeof(PersistenceCollection<HQWarehouse>);

        protected override Type DialogType => typeof(frmHQWarehouseDialog);



        public override string CodeField => "OUID";

        public override string NameField => "WarehouseCode";

        /// <summary>
        /// Null, so no parent field links these records to a parent value.
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                return null;
            }
        }
    }
}
