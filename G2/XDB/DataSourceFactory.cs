/*
 * Finds a named database source among those the settings declare. The section handler turns each
 * dataSource element into a DbSource keyed by name, and GetDataSource looks one up, falling back
 * to the section's default name.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml;

namespace G2.XDB
{
    /// <summary>
    /// The data sources of the settings, from the config section
    /// &lt;dataSources default="TORLALIO"&gt;&lt;dataSource name=".." version=".." provider=".." connectionString=".." /&gt;...
    /// declared as &lt;section name="dataSources" type="G2.XDB.DataSourceSectionHandler, G2" /&gt;.
    /// </summary>
    public static class DataSourceFactory
    {
        public static DbSource GetDataSource()
        {
            return GetDataSource(null);
        }

        public static DbSource GetDataSource(string name)
        {
            DataSourceSection section = ConfigurationManager.GetSection("dataSources") as DataSourceSection;
            if (section == null)
                throw new ConfigurationErrorsException("The settings hold no dataSources section.");
            DbSource source;
            // The lookup tries the given name, then the section default, then an empty key, so
            // TryGetValue is never passed null. Keys compare without regard to case, so "torlalio"
            // finds "TORLALIO".
            if (!section.Sources.TryGetValue(name ?? section.Default ?? "", out source))
                throw new ConfigurationErrorsException("The settings hold no data source '" + (name ?? section.Default) + "'.");
            return source;
        }
    }

    public class DataSourceSection
    {
        public string Default;
        public readonly Dictionary<string, DbSource> Sources = new Dictionary<string, DbSource>(StringComparer.OrdinalIgnoreCase);
    }

    public class DataSourceSectionHandler : IConfigurationSectionHandler
    {
        public object Create(object parent, object configContext, XmlNode section)
        {
            DataSourceSection result = new DataSourceSection();
            // A missing default attribute leaves Default null, so GetDataSource() then looks up an
            // empty name and throws.
            result.Default = section.Attributes["default"] == null ? null : section.Attributes["default"].Value;
            // SelectNodes("dataSource") matches only direct children of the section element.
            foreach (XmlNode node in section.SelectNodes("dataSource"))
            {
                // All four attributes are required: if one is missing, its Attributes entry is
                // null and reading Value throws a NullReferenceException.
                DbSource source = new DbSource(node.Attributes["name"].Value, node.Attributes["version"].Value,
                    node.Attributes["provider"].Value, node.Attributes["connectionString"].Value);
                // A later entry with the same name, in any letter case, replaces the earlier one.
                result.Sources[source.Name] = source;
            }
            return result;
        }
    }
}
