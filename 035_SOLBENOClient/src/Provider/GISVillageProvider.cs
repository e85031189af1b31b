/*
 * Lookup provider for villages. It names the entity and collection types and the code, name and
 * parent-link fields that the base provider uses to query and display them.
 */
using System;

namespace SOLBENO.Client.Provider
{
    public class GISVillageProvider: ALLATRO.UI.Provider.AbstractProvider 
    {
        public GISVillageProvider()
        {
        }

        protected override Type EntityType
        {
            get { return typeof(SOLBENO.Entity.GISVillage); }
        }

        protected override Type CollectoinType
        {
            get
            {
                return typeof(ALLATRO.Persistence.PersistenceCollection
                    <SOLBENO.Entity.GISVillage>);
            }
        }

        protected override Type DialogType
        {
            // Any path that asks this provider for a dialog fails with an exception. Callers must
            // supply a dialog type themselves.
            get { throw new Exception("本功能不应使用，请明确指定DialogType"); }
        }

        public override string  CodeField
        {
            get { return "VillageCode"; }
        }

        public override string  NameField
        {
            get { return "VillageName"; }
        }

        /// <summary>
        /// The field that links each village to its parent town code, for parent-filtered lookups.
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                return "TownsCode";
            }
        }


    }
}
