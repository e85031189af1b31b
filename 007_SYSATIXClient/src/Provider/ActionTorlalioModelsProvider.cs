/*
 * Tells the provider framework how to list MTTorlalioModels records. It gives the entity and
 * collection types and names the properties that hold the code, the display name and the parent
 * key. A fixed filter keeps only active records, and no dialog type is given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.Provider
{
    public class ActionTorlalioModelsProvider : AbstractProvider
    {
        public ActionTorlalioModelsProvider()
        {
        }

        /// <summary>
        /// A new filter with IsActivity equal to true is built on each read. A value assigned
        /// through the setter goes to the base property, and this getter does not read it back.
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            get
            {
                List<QLCondition> conds = new List<QLCondition>();
                conds.Add(new QLCondition(SelectionTypes.Equal, "IsActivity", true));
                return conds.ToArray();
            }
            set
            {
                base.NecessaryConditions = value;
            }
        }


        protected override Type EntityType
        {
            get { return typeof(MTTorlalioModels); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioModels>); }
        }

        protected override Type DialogType
        {
            get {
                return null;
            }
        }

        public override string CodeField
        {
            get { return "TorlalioModels"; }
        }

        public override string NameField
        {
            get { return "ModelsName"; }
        }

        /// <summary>
        /// Records are grouped under TorlalioCategory as their parent key.
        /// </summary>
        public override string ParentFieldName
        {
            get { return "TorlalioCategory"; }
        }
    }
}
