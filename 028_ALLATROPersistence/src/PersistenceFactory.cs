using System;
using System.Reflection;

namespace ALLATRO.Persistence
{
    /// <summary>
    /// Finds the persistence broker and the mapping of entity types. The broker runs in this process
    /// (no remoting server): it is ALLATRO.PersistenceBroker.PersistenceBroker, loaded by name so that
    /// this assembly needs no reference to it, and its shared Instance is used.
    /// </summary>
    public static class PersistenceFactory
    {
        private const string BrokerTypeName = "ALLATRO.PersistenceBroker.PersistenceBroker, ALLATRO.PersistenceBroker";
        private static IPersistenceBroker broker;

        /// <summary>The mapping of an entity type (read once per type).</summary>
        public static PersistenceInfo CreatePersistentAttribute(Type type)
        {
            return PersistenceInfo.CreatePersistentAttribute(type);
        }

        /// <summary>Whether the broker is reached through .NET Remoting: here it runs in process.</summary>
        public static bool IsRemotingBroker()
        {
            return false;
        }

        /// <summary>The broker entities, collections and SqlProcedureBroker call.</summary>
        public static IPersistenceBroker GetBroker()
        {
            if (broker == null)
            {
                Type type = Type.GetType(BrokerTypeName, true);
                PropertyInfo instance = type.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
                broker = (IPersistenceBroker)instance.GetValue(null, null);
            }
            return broker;
        }
    }
}
