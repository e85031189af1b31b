/*
 * Sets up a provider for PTSlots records in which Slot serves as both code and name and
 * WarehouseCode is the parent field.
 */
using ALLATRO.UI.Provider;
using System;
using PT.Entity;
using ALLATRO.Persistence;

namespace PT.Client.Provider
{
    public class PTSlotsProvider : AbstractProvider
    {
        public PTSlotsProvider()
        {
        }

        protected override Type EntityType
        {
            get { return typeof(PTSlots); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<PTSlots>); }
        }

        /// <summary>
        /// Reading this property throws, so callers must supply the dialog type themselves.
        /// </summary>
        protected override Type DialogType
        {
            get { throw new Exception("本功能不应使用，请明确指定DialogType"); }
        }

        public override string CodeField
        {
            get { return "Slot"; }
        }

        public override string NameField
        {
            get { return "Slot"; }
        }

        public override string ParentFieldName
        {
            get { return "WarehouseCode"; }
        }
    }
}
