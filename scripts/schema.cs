// Writes db/00-schema.sql: one MariaDB table per entity class of the built assemblies ([Table] with its [Column]s, keys,
// identity and timestamp columns), grouped by data source (one database each). Run after a build:
//   mcs -out:/tmp/schema.exe -r:bin/Debug/ALLATRO.Persistence.dll -r:System.Data scripts/schema.cs && MONO_PATH=$PWD/bin/Debug mono /tmp/schema.exe bin/Debug db/00-schema.sql
// A SQL Server timestamp (rowversion) column is BINARY(8), stamped on every insert and update by a trigger.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ALLATRO.Persistence;

class Schema
{
    static string SqlType(ColumnAttribute c)
    {
        string t = (c.Datatype ?? "").ToLowerInvariant();
        int w = c.Width;
        // a RowGuid column holds the 36-character text of PersistenceEntity.NewID()
        if ((c.IsRowGuidColumn || c.DomainName == "RowGuid" || c.DomainType == FieldDomainType.RowGuid) && w > 0 && w < 36) w = 36;
        switch (t)
        {
            case "nvarchar": case "varchar": case "sysname":
                return w <= 0 || w > 1000 ? "LONGTEXT" : "VARCHAR(" + w + ")";
            case "nchar": case "char": return w <= 0 ? "CHAR(1)" : w > 255 ? "VARCHAR(" + w + ")" : "CHAR(" + w + ")";
            case "text": case "ntext": case "xml": return "LONGTEXT";
            case "int": return "INT";
            case "bigint": return "BIGINT";
            case "smallint": return "SMALLINT";
            case "tinyint": return "TINYINT UNSIGNED";
            case "bit": case "boolean": return "TINYINT(1)";
            case "decimal": case "numeric": return "DECIMAL(" + (w > 0 ? Math.Min(w, 65) : 18) + "," + (c.Scale > 0 ? c.Scale : w > 0 ? 0 : 4) + ")";
            case "money": case "smallmoney": return "DECIMAL(19,4)";
            case "float": case "double": return "DOUBLE";
            case "real": return "FLOAT";
            case "datetime": case "smalldatetime": case "datetime2": return "DATETIME(3)";
            case "date": return "DATE";
            case "time": return "TIME";
            case "timestamp": case "rowversion": return "BINARY(8)";
            case "uniqueidentifier": case "guid": return "CHAR(36)";
            case "image": case "varbinary": case "binary": return "LONGBLOB";
            default: return "VARCHAR(" + (w > 0 && w <= 1000 ? w : 255) + ")";
        }
    }

    static void Main(string[] args)
    {
        // data source -> table -> columns (a table declared by several classes gets the union of their columns; a column
        // that not every one of them declares may stay NULL, as each class inserts only its own columns)
        var classes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        var declared = new Dictionary<ColumnAttribute, int>();
        var tables = new SortedDictionary<string, SortedDictionary<string, List<ColumnAttribute>>>(StringComparer.OrdinalIgnoreCase);
        foreach (string file in Directory.GetFiles(args[0], "*.dll").Concat(Directory.GetFiles(args[0], "*.exe")).OrderBy(f => f))
        {
            Type[] types;
            try { types = Assembly.LoadFrom(file).GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
            catch (Exception) { continue; }
            foreach (Type type in types)
            {
                PersistenceInfo info;
                try
                {
                    if (type.IsAbstract || type.IsGenericTypeDefinition || !typeof(PersistenceEntity).IsAssignableFrom(type)
                        || type.GetCustomAttributes(typeof(TableAttribute), true).Length == 0)
                        continue;
                    info = PersistenceInfo.CreatePersistentAttribute(type);
                }
                catch (Exception) { continue; }
                string ds = info.TableProperty.DatasourceName, name = info.TableProperty.TableName;
                if (string.IsNullOrEmpty(ds) || string.IsNullOrEmpty(name) || info.ColumnOrders.Count == 0) continue;
                if (!tables.ContainsKey(ds)) tables[ds] = new SortedDictionary<string, List<ColumnAttribute>>(StringComparer.OrdinalIgnoreCase);
                if (!tables[ds].ContainsKey(name)) tables[ds][name] = new List<ColumnAttribute>();
                List<ColumnAttribute> columns = tables[ds][name];
                classes[ds + "." + name] = (classes.ContainsKey(ds + "." + name) ? classes[ds + "." + name] : 0) + 1;
                foreach (ColumnAttribute c in info.ColumnOrders)
                {
                    ColumnAttribute known = columns.FirstOrDefault(x => string.Equals(x.ColumnName, c.ColumnName, StringComparison.OrdinalIgnoreCase));
                    if (known == null)
                        columns.Add(known = c);
                    declared[known] = (declared.ContainsKey(known) ? declared[known] : 0) + 1;
                }
            }
        }
        Console.SetOut(new StreamWriter(args[1]) { NewLine = "\n" });
        Console.WriteLine("-- Generated by scripts/schema.cs from the entity classes of the build; do not edit by hand.");
        foreach (var source in tables)
        {
            Console.WriteLine();
            Console.WriteLine("USE " + source.Key + ";");
            foreach (var table in source.Value)
            {
                List<string> lines = new List<string>();
                ColumnAttribute timestamp = null;
                foreach (ColumnAttribute c in table.Value)
                {
                    string type = c.IsTimestampColumn ? "BINARY(8)" : SqlType(c);
                    if (c.IsIndentityColumn && type.StartsWith("DECIMAL")) type = "BIGINT"; // MariaDB counts whole numbers only
                    bool notNull = (c.IsPrimaryKey || !c.IsAllowNull) && !c.IsTimestampColumn && declared[c] == classes[source.Key + "." + table.Key];
                    lines.Add("  [" + c.ColumnName + "] " + type + (notNull ? " NOT NULL" : " NULL")
                        + (c.IsIndentityColumn ? " AUTO_INCREMENT" : ""));
                    if (c.IsTimestampColumn && timestamp == null) timestamp = c;
                }
                List<ColumnAttribute> keys = table.Value.Where(c => c.IsPrimaryKey && declared[c] == classes[source.Key + "." + table.Key]).ToList();
                if (keys.Count > 0)
                    lines.Add("  PRIMARY KEY (" + string.Join(",", keys.Select(c => "[" + c.ColumnName + "]")) + ")");
                foreach (ColumnAttribute c in table.Value.Where(c => c.IsIndentityColumn && !(keys.Count > 0 && keys[0] == c)))
                    lines.Add("  KEY ([" + c.ColumnName + "])");
                Console.WriteLine("CREATE TABLE [" + table.Key + "] (\n" + string.Join(",\n", lines) + "\n);");
                if (timestamp != null)
                {
                    string stamp = "SET NEW.[" + timestamp.ColumnName + "] = UNHEX(LPAD(HEX(UUID_SHORT()), 16, '0'))";
                    Console.WriteLine("CREATE TRIGGER [" + table.Key + "_ti] BEFORE INSERT ON [" + table.Key + "] FOR EACH ROW " + stamp + ";");
                    Console.WriteLine("CREATE TRIGGER [" + table.Key + "_tu] BEFORE UPDATE ON [" + table.Key + "] FOR EACH ROW " + stamp + ";");
                }
            }
        }
        Console.Out.Close();
    }
}
