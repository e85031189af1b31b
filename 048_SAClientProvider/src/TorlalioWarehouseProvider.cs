/*
 * Inherits everything from WHWarehouseProvider and overrides only NecessaryConditions, whose
 * getter returns a fresh array copy of the base conditions.
 */
using System.Collections.Generic;
using ALLATRO.Persistence;
using PRIROLOR.Client.Provider;

namespace SA.Client.Provider
{
    public class TorlalioWarehouseProvider : WHWarehouseProvider
    {
        public TorlalioWarehouseProvider() { }

        public override QLCondition[] NecessaryConditions
        {
            get
            {
                List<QLCondition> conditions = new List<QLCondition>();
                // No conditions are added, so the result holds the same conditions as the base.
                conditions.AddRange(base.NecessaryConditions);
                return conditions.ToArray();
            }
            set
            {
                base.NecessaryConditions = value;
            }
        }
    }
}
