using System;
using System.Collections.Generic;
using System.Reflection;
using System.Xml.Serialization;

namespace ALLATRO.Persistence
{
    /// <summary>Columns of an entity by attribute name (case-insensitive); an unknown name gives null.</summary>
    [Serializable]
    public class ColumnCollection : Dictionary<string, ColumnAttribute>
    {
        public ColumnCollection() : base(StringComparer.OrdinalIgnoreCase) { }

        protected ColumnCollection(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context) { }

        public new ColumnAttribute this[string attributeName]
        {
            get
            {
                ColumnAttribute column;
                return attributeName != null && TryGetValue(attributeName, out column) ? column : null;
            }
            set { base[attributeName] = value; }
        }
    }

    /// <summary>
    /// What the attributes of an entity class say about its table, read once per type:
    /// the table, the columns (in sequence order, keys, timestamp), the mapped properties and the
    /// relations derived from the FK column pairs of its XxxRef properties and child collections.
    /// </summary>
    public class PersistenceInfo
    {
        private static readonly Dictionary<Type, PersistenceInfo> cache = new Dictionary<Type, PersistenceInfo>();

        private readonly Type entityType;
        private readonly TableAttribute tableProperty;
        private readonly ColumnCollection columns = new ColumnCollection();
        private readonly List<ColumnAttribute> columnOrders = new List<ColumnAttribute>();
        private readonly List<ColumnAttribute> pkColumnOrders = new List<ColumnAttribute>();
        private readonly Dictionary<string, PropertyInfo> propertys = new Dictionary<string, PropertyInfo>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, PropertyInfo> relationPropertys = new Dictionary<string, PropertyInfo>();
        private readonly Dictionary<string, RelationShipAttribute> relations = new Dictionary<string, RelationShipAttribute>();
        private readonly Dictionary<string, FKColumnPairAttribute[]> relationFKColumns = new Dictionary<string, FKColumnPairAttribute[]>();
        private ColumnAttribute timestampColumn;

        /// <summary>The information of an entity type, built on first use and kept.</summary>
        public static PersistenceInfo CreatePersistentAttribute(Type type)
        {
            if (type == null)
                throw new ArgumentNullException("type");
            lock (cache)
            {
                PersistenceInfo info;
                if (!cache.TryGetValue(type, out info))
                {
                    info = new PersistenceInfo(type);
                    cache.Add(type, info);
                }
                return info;
            }
        }

        private PersistenceInfo(Type type)
        {
            entityType = type;
            tableProperty = (TableAttribute)Attribute.GetCustomAttribute(type, typeof(TableAttribute), true);
            if (tableProperty == null)
                throw new Exception(string.Format("{0} has no TableAttribute.", type.FullName));

            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (property.GetIndexParameters().Length > 0)
                    continue;
                ColumnAttribute column = (ColumnAttribute)Attribute.GetCustomAttribute(property, typeof(ColumnAttribute), true);
                if (column != null)
                {
                    if (string.IsNullOrEmpty(column.AttributeName))
                        column.AttributeName = property.Name;
                    if (string.IsNullOrEmpty(column.ColumnName))
                        column.ColumnName = column.AttributeName;
                    column.TableName = tableProperty.TableName;
                    column.ObjectName = tableProperty.ObjectName;
                    column.Property = property;
                    ColumnAttribute hidden = columns[column.AttributeName];
                    if (hidden != null)
                    {
                        // a property that hides an inherited one maps its column once, the most derived
                        if (hidden.Property.DeclaringType.IsSubclassOf(property.DeclaringType))
                            continue;
                        columnOrders.Remove(hidden);
                    }
                    columns[column.AttributeName] = column;
                    propertys[property.Name] = property;
                    columnOrders.Add(column);
                    if (column.IsTimestampColumn && timestampColumn == null)
                        timestampColumn = column;
                    continue;
                }
                FKColumnPairAttribute[] pairs = (FKColumnPairAttribute[])Attribute.GetCustomAttributes(property, typeof(FKColumnPairAttribute), true);
                if (pairs.Length > 0 && typeof(PersistenceEntity).IsAssignableFrom(GetItemType(property.PropertyType)))
                {
                    relationPropertys[property.Name] = property;
                    relationFKColumns[property.Name] = pairs;
                }
            }
            // a stable sort by Sequence keeps the declaration order of equal sequences
            List<ColumnAttribute> ordered = new List<ColumnAttribute>(columnOrders);
            columnOrders.Clear();
            for (int i = 0; i < ordered.Count; i++)
            {
                int at = columnOrders.Count;
                while (at > 0 && columnOrders[at - 1].Sequence > ordered[i].Sequence) at--;
                columnOrders.Insert(at, ordered[i]);
            }
            foreach (ColumnAttribute column in columnOrders)
                if (column.IsPrimaryKey)
                    pkColumnOrders.Add(column);
        }

        public Type EntityType { get { return entityType; } }
        public TableAttribute TableProperty { get { return tableProperty; } }
        public ColumnCollection Columns { get { return columns; } }
        /// <summary>All columns in Sequence order.</summary>
        public List<ColumnAttribute> ColumnOrders { get { return columnOrders; } }
        /// <summary>The key columns in Sequence order.</summary>
        public List<ColumnAttribute> PKColumnOrders { get { return pkColumnOrders; } }
        /// <summary>The mapped (column) properties by name.</summary>
        public Dictionary<string, PropertyInfo> Propertys { get { return propertys; } }
        public bool IsTimestamp { get { return timestampColumn != null; } }
        public ColumnAttribute TimestampColumn { get { return timestampColumn; } }

        /// <summary>FK column pairs by relation (property) name.</summary>
        public Dictionary<string, FKColumnPairAttribute[]> RelationFKColumns { get { return relationFKColumns; } }

        /// <summary>Relations by property name, derived from the FK column pairs (on first use, as they need the related types).</summary>
        public Dictionary<string, RelationShipAttribute> Relations
        {
            get
            {
                lock (relations)
                {
                    if (relations.Count == 0 && relationPropertys.Count > 0)
                        foreach (KeyValuePair<string, PropertyInfo> p in relationPropertys)
                            relations[p.Key] = BuildRelation(p.Value, relationFKColumns[p.Key]);
                }
                return relations;
            }
        }

        /// <summary>The property of a relation.</summary>
        public PropertyInfo GetRelationProperty(string name)
        {
            PropertyInfo property;
            return relationPropertys.TryGetValue(name, out property) ? property : null;
        }

        /// <summary>The database column of an attribute (the name itself when it maps no column).</summary>
        public string GetDBColumne(string attributeName)
        {
            ColumnAttribute column = columns[attributeName];
            return column == null ? attributeName : column.ColumnName;
        }

        /// <summary>XML element of a child collection: its [XmlArray] name, else the property name.</summary>
        public string GetXmlArrayElementName(string member)
        {
            PropertyInfo property = GetRelationProperty(member);
            XmlArrayAttribute array = property == null ? null : (XmlArrayAttribute)Attribute.GetCustomAttribute(property, typeof(XmlArrayAttribute));
            return array != null && !string.IsNullOrEmpty(array.ElementName) ? array.ElementName : member;
        }

        /// <summary>XML element of the items of a child collection: its [XmlArrayItem] name, else the item type's name.</summary>
        public string GetXmlArrayItemElementName(string member)
        {
            PropertyInfo property = GetRelationProperty(member);
            if (property == null)
                return member;
            XmlArrayItemAttribute item = (XmlArrayItemAttribute)Attribute.GetCustomAttribute(property, typeof(XmlArrayItemAttribute));
            if (item != null && !string.IsNullOrEmpty(item.ElementName))
                return item.ElementName;
            return GetItemType(property.PropertyType).Name;
        }

        private RelationShipAttribute BuildRelation(PropertyInfo property, FKColumnPairAttribute[] pairs)
        {
            RelationShipAttribute relation = new RelationShipAttribute();
            relation.Name = property.Name;
            Type itemType = GetItemType(property.PropertyType);
            if (itemType != property.PropertyType)
            {
                // a child collection: this entity is the master
                relation.ParentType = entityType;
                relation.ChildType = itemType;
                relation.IsMasterRelation = true;
                relation.IsOne2More = true;
                return relation;
            }
            relation.IsOne2One = true;
            bool sharedKey = itemType != entityType
                && SameNames(pairs, true, pkColumnOrders)
                && SameNames(pairs, false, CreatePersistentAttribute(itemType).PKColumnOrders);
            // both entities keyed by the same names: this entity is the master when the other one has no
            // reference back to it, single or a collection of it (MCMessage.BodyRef: MCBodyX names no MCMessage;
            // SOLBENOOrderInvoice.Order: SOLBENOOrder.Invoice refers back), or when the other's class
            // name extends this one's (OGCompany -> OGCompanyContactInfo)
            bool master = sharedKey
                && (!SameNames(pairs, true, CreatePersistentAttribute(itemType).PKColumnOrders)
                    || !RefersTo(itemType, entityType)
                    || (itemType.Name.Length > entityType.Name.Length && itemType.Name.StartsWith(entityType.Name)));
            if (master)
            {
                // a dependent entity sharing this entity's key
                relation.ParentType = entityType;
                relation.ChildType = itemType;
                relation.IsMasterRelation = true;
                relation.IsMandatory = true;
            }
            else
            {
                // XxxRef: the property's entity is the master of this one
                relation.ParentType = itemType;
                relation.ChildType = entityType;
            }
            return relation;
        }

        private static bool RefersTo(Type type, Type target)
        {
            foreach (PropertyInfo property in type.GetProperties())
                if (GetItemType(property.PropertyType).IsAssignableFrom(target) && property.PropertyType != typeof(PersistenceEntity) && property.PropertyType != typeof(object) && Attribute.IsDefined(property, typeof(FKColumnPairAttribute)))
                    return true;
            return false;
        }

        private static bool SameNames(FKColumnPairAttribute[] pairs, bool parentSide, List<ColumnAttribute> keys)
        {
            if (keys.Count == 0 || keys.Count != pairs.Length)
                return false;
            foreach (FKColumnPairAttribute pair in pairs)
            {
                string name = parentSide ? pair.ParentAttribute : pair.ChildAttribute;
                if (!keys.Exists(k => string.Equals(k.AttributeName, name, StringComparison.OrdinalIgnoreCase)))
                    return false;
            }
            return true;
        }

        /// <summary>The entity type of a PersistenceCollection&lt;T&gt; (or list), else the type itself.</summary>
        internal static Type GetItemType(Type type)
        {
            for (Type t = type; t != null && t != typeof(object); t = t.BaseType)
                if (t.IsGenericType && (t.GetGenericTypeDefinition() == typeof(PersistenceCollection<>) || t.GetGenericTypeDefinition() == typeof(List<>)))
                    return t.GetGenericArguments()[0];
            return type;
        }
    }
}
