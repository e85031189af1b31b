using System;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for the slots of a warehouse, chained under the warehouse code.
    /// </summary>
    public class WHSlotsProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(WHSlots);

        protected override Type CollectoinType => typeof(PersistenceCollection<WHSlots>);

        protected override Type DialogType => typeof(frmWHSlotsDialog);

        public override string CodeField => "Slot";

        public override string NameField => "SlotName";

        public override string ParentFieldName => "WarehouseCode";
    }
}
