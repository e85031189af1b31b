using System;
using System.Collections.Specialized;
using System.Configuration;

namespace G2.Factory
{
    /// <summary>
    /// Creates the service behind an interface in process. The classes come from the settings'
    /// section "classFactory" (System.Configuration.NameValueSectionHandler): key = the interface's
    /// full name, value = "Namespace.Class, Assembly".
    /// </summary>
    public static class ClassFactroy
    {
        public const string SECTION_NAME = "classFactory";

        public static T Create<T>()
        {
            return (T)Create(typeof(T));
        }

        public static object Create(Type interfaceType)
        {
            NameValueCollection list = ConfigurationManager.GetSection(SECTION_NAME) as NameValueCollection;
            string className = list == null ? null : list[interfaceType.FullName];
            if (string.IsNullOrEmpty(className))
                throw new ConfigurationErrorsException(string.Format("No class is configured for {0} in section {1}.", interfaceType.FullName, SECTION_NAME));
            Type classType = Type.GetType(className, true);
            if (!interfaceType.IsAssignableFrom(classType))
                throw new InvalidCastException(string.Format("{0} does not implement {1}.", className, interfaceType.FullName));
            return Activator.CreateInstance(classType);
        }
    }
}
