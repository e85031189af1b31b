/*
 * Lists WHSlots slots for a company, warehouse and optional section taken from a string array
 * parent value, filling a missing company or warehouse from the session company before calling
 * WHSlots.GetSlots.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Entity.DAL;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    public class SlotProvider : AbstractProvider
    {
        public SlotProvider()
            : base()
        {

        }

        /// <summary>
        /// parentValue is read as [company, warehouse, section]; e.g. {"C1"} gives company C1,
        /// section null and the default warehouse.
        /// </summary>
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            WHSlots frontLogic = new WHSlots();



            // Null passes the cast and leaves all three keys null; a value that is not a string[]
            // makes the cast throw.
            var keys = (string[])parentValue;

            string company = null, warehouse = null,section = null;
            if (keys != null && keys.Length > 0)
            {
                company = keys[0];
                if (keys.Length > 1)
                    warehouse = keys[1];
                if (keys.Length > 2)
                    section = keys[2];
            }

            // The default warehouse is read from the session company's OGCompany, even when keys
            // supply a different company.
            OGCompany comp = new OGCompany(G2UserSession.Current.CompanyCode);
            if (string.IsNullOrEmpty(company))
                company = comp.CompanyCode;
            if (string.IsNullOrEmpty(warehouse))
                warehouse = comp.DefaultWarehouse;
            return WHSlots.GetSlots(company, warehouse, section, true);
        }


        protected override Type EntityType => typeof(WHSlots);

        protected override Type CollectoinType => typeof(PersistenceCollection<WHSlots>);

        protected override Type DialogType => null;



        public override string CodeField => "Slot";

        public override string NameField => "SlotName";

        public override string ParentFieldName
        {
            get
            {
                return null;
            }
        }
    }
}
