/*
 * Supplies WHSlots records for lookups by overriding DoGetRecordset. It reads company, warehouse
 * and status from a string array passed as the parent value, fills missing company and warehouse
 * values from the current session company, and asks WHSlots.GetSlots for the matching slots. Slot
 * is the code field and SlotName the name.
 */
using System;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using G2.Session;
using WHSlots = BRAMENEX.Entity.WHSlots;

namespace PRIROLOR.Client.Provider
{
    public class SlotProvider : AbstractProvider
    {
        public SlotProvider()
        { }

        /// <summary>
        /// parentValue must be null or a string[]. Any other type makes the cast throw
        /// InvalidCastException.
        /// </summary>
        public override IPersistenceCollection DoGetRecordset(object parentValue)
        {
            WHSlots item = new WHSlots();
            string[] pars = (string[])parentValue;
            string company = null;
            string warehouse = null;
            string status = null;
            // The array is read by position: [0] company, [1] warehouse, [2] status. Missing
            // positions stay null.
            if (pars != null && pars.Length > 0)
            {
                company = pars[0];
                if (pars.Length > 1) warehouse = pars[1];
                if (pars.Length > 2) status = pars[2];
            }
            // The session company record is built on every call, even when the array supplies both
            // values.
            OGCompany user = new OGCompany(G2UserSession.Current.CompanyCode);
            // An empty company becomes the session company code, and an empty warehouse becomes
            // that company's DefaultWarehouse. For example, {"", "W1"} gives the session company,
            // W1, and a null status.
            if (string.IsNullOrEmpty(company)) company = user.CompanyCode;
            if (string.IsNullOrEmpty(warehouse)) warehouse = user.DefaultWarehouse;
            // Status is passed as given, so null reaches GetSlots when fewer than three values
            // were passed.
            return WHSlots.GetSlots(company, warehouse, status,true);
        }

        protected override Type EntityType
        {
            get { return typeof(WHSlots); }
        }
        protected override Type CollectoinType
        {
            get
            {
                return typeof(PersistenceCollection<WHSlots>);
            }
        }
        protected override Type DialogType
        {
            get { return null; }
        }
        /// <summary>
        /// 代码的字段名
        /// </summary>
        public override string CodeField
        {
            get
            {
                return "Slot";
            }
        }
        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "SlotName";
            }
        }
        /// <summary>
        /// 父级关联标识的字段名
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
