/*
 * Describes how city records are looked up: the entity and collection types, a fixed province
 * filter, the field used as both code and display name, and the parent link field, all supplied as
 * overrides to the AbstractProvider base.
 */
using System;
using System.Collections.Generic;
using SA.Entity;
using GMCity = BRAMENEX.Entity.GMCity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using G2.Glob;

namespace SA.Client.Provider
{
    public class CityProvider : AbstractProvider
    {
        public CityProvider()
        {
        }

        protected override Type EntityType
        {
            get { return typeof(GMCity); }
        }

        public override QLCondition[] NecessaryConditions
        {
            get
            {
                // A new array is built on every read, so the filter always uses the current
                // GlobParamers.Province value; assigning through the setter passes the value to
                // the base, but this getter does not return it.
                return new List<QLCondition>() {
                    new QLCondition(SelectionTypes.Equal, "Province", GlobParamers.Province),
                }.ToArray();
            }
            set
            {
                base.NecessaryConditions = value;
            }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<GMCity>); }
        }
        protected override Type DialogType
        {
            // No dialog type is supplied for cities.
            get { return null; }
        }
        public override string CodeField
        {
            // CodeField and NameField both return "City", so one column serves as both the key and
            // the displayed name.
            get { return "City"; }
        }
        public override string NameField
        {
            get { return "City"; }
        }
        public override string ParentFieldName
        {
            get { return "Area"; }
        }
    }
}
