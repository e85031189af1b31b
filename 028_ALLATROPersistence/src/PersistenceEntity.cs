using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using System.Xml.Serialization;
using G2.Session;

namespace ALLATRO.Persistence
{
    /// <summary>
    /// Base of every entity: the property setters report their changes here, the attributes of the
    /// class (read once into PersistenceInfo) say how it maps to its table, and Retrieve, Save,
    /// Delete and their ...All forms hand the entity to the persistence broker.
    /// </summary>
    [Serializable]
    public class PersistenceEntity
    {
        private bool isPersistent;
        private bool hasDataChange;
        private string guid = Guid.NewGuid().ToString();
        private string propertyNameAsChild;
        [NonSerialized]
        private PersistenceEntity parentObject;
        private bool isSelected;
        private object[] loadedValues;

        #region change tracking

        /// <summary>Called by a setter before it stores a new value.</summary>
        protected virtual void OnPropertyValueChanging(object sender, string propertyName, object oldValue, object newValue)
        {
        }

        /// <summary>Called by a setter after it stored a new value: the entity now has changes to save.</summary>
        protected virtual void OnPropertyValueChanged(object sender, string propertyName, object oldValue, object newValue)
        {
            hasDataChange = true;
        }

        protected void OnPropertyValueChanging(string propertyName, object oldValue, object newValue)
        {
            OnPropertyValueChanging(this, propertyName, oldValue, newValue);
        }

        protected void OnPropertyValueChanged(string propertyName, object oldValue, object newValue)
        {
            OnPropertyValueChanged(this, propertyName, oldValue, newValue);
        }

        /// <summary>
        /// A value of this entity was changed since it was loaded or saved: a setter reported it, or a column's value
        /// differs from the one loaded (setters that only store the value report nothing).
        /// </summary>
        [XmlIgnore, Browsable(false)]
        public bool HasDataChange
        {
            get { return hasDataChange || ColumnsChanged(); }
            set { if (value) hasDataChange = true; else MarkUnchanged(); }
        }

        /// <summary>No pending changes: the column values now stand as loaded.</summary>
        private void MarkUnchanged()
        {
            hasDataChange = false;
            List<ColumnAttribute> columns = PersistenceInfo.ColumnOrders;
            loadedValues = new object[columns.Count];
            for (int i = 0; i < columns.Count; i++)
                loadedValues[i] = columns[i].Property.GetValue(this, null);
        }

        private bool ColumnsChanged()
        {
            if (!isPersistent || loadedValues == null)
                return false;
            List<ColumnAttribute> columns = PersistenceInfo.ColumnOrders;
            for (int i = 0; i < columns.Count; i++)
                if (!StructuralComparisons.StructuralEqualityComparer.Equals(loadedValues[i], columns[i].Property.GetValue(this, null)))
                    return true;
            return false;
        }

        /// <summary>The entity or one of its loaded children is new or was changed.</summary>
        public bool HasDataChanged()
        {
            if (HasDataChange || !isPersistent)
                return true;
            foreach (RelationShipAttribute relation in PersistenceInfo.Relations.Values)
            {
                if (!relation.IsMasterRelation)
                    continue;
                object child = GetAttributeValue(relation.Name);
                if (child is PersistenceEntity && ((PersistenceEntity)child).HasDataChanged())
                    return true;
                if (child is IPersistenceCollection)
                    foreach (PersistenceEntity item in (IPersistenceCollection)child)
                        if (item.HasDataChanged())
                            return true;
            }
            return false;
        }

        /// <summary>The entity stands in the database (it was loaded or saved).</summary>
        [Browsable(false)]
        public bool IsPersistent
        {
            get { return isPersistent; }
            set { isPersistent = value; }
        }

        /// <summary>Identity of this instance, keying the broker's output values.</summary>
        [Browsable(false)]
        public string GUID
        {
            get { return guid; }
            set { guid = value; }
        }

        /// <summary>Name of the property of the parent entity this entity hangs under.</summary>
        [XmlIgnore, Browsable(false)]
        public string PropertyNameAsChild
        {
            get { return propertyNameAsChild; }
            set { propertyNameAsChild = value; }
        }

        /// <summary>Ticked in a pick list (no column).</summary>
        [XmlIgnore]
        public bool IsSelected
        {
            get { return isSelected; }
            set { isSelected = value; }
        }

        /// <summary>The entity this one hangs under as a one-to-one child.</summary>
        [XmlIgnore, Browsable(false)]
        public PersistenceEntity ParentObject
        {
            get { return parentObject; }
            set { parentObject = value; }
        }

        /// <summary>Marks this entity and its loaded children as just loaded or saved.</summary>
        internal void AcceptChanges()
        {
            isPersistent = true;
            MarkUnchanged();
            foreach (RelationShipAttribute relation in PersistenceInfo.Relations.Values)
            {
                if (!relation.IsMasterRelation)
                    continue;
                object child = GetAttributeValue(relation.Name);
                if (child is PersistenceEntity)
                    ((PersistenceEntity)child).AcceptChanges();
                else if (child is IPersistenceCollection)
                    foreach (PersistenceEntity item in (IPersistenceCollection)child)
                        item.AcceptChanges();
            }
        }

        #endregion

        #region mapping

        [XmlIgnore, Browsable(false)]
        public Type InstanceType
        {
            get { return GetType(); }
        }

        [XmlIgnore, Browsable(false)]
        public PersistenceInfo PersistenceInfo
        {
            get { return PersistenceInfo.CreatePersistentAttribute(GetType()); }
        }

        /// <summary>Attribute names of the key columns.</summary>
        [XmlIgnore, Browsable(false)]
        public string[] PKKeys
        {
            get
            {
                List<ColumnAttribute> keys = PersistenceInfo.PKColumnOrders;
                string[] names = new string[keys.Count];
                for (int i = 0; i < names.Length; i++)
                    names[i] = keys[i].AttributeName;
                return names;
            }
        }

        private PropertyInfo FindProperty(string name)
        {
            PropertyInfo property;
            if (PersistenceInfo.Propertys.TryGetValue(name, out property))
                return property;
            ColumnAttribute column = PersistenceInfo.Columns[name];
            if (column != null)
                return column.Property;
            property = PersistenceInfo.GetRelationProperty(name);
            if (property != null)
                return property;
            property = GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (property == null)
                throw new ArgumentException(string.Format("{0} has no property {1}.", GetType().FullName, name));
            return property;
        }

        /// <summary>The value of a property by name.</summary>
        public object GetAttributeValue(string attributeName)
        {
            return FindProperty(attributeName).GetValue(this, null);
        }

        /// <summary>
        /// Sets a property by name through its setter; the value is converted to the property's type
        /// (DBNull and null give the type's empty value).
        /// </summary>
        public void SetAttributeValue(string attributeName, object value)
        {
            PropertyInfo property = FindProperty(attributeName);
            property.SetValue(this, ConvertValue(value, property.PropertyType), null);
        }

        /// <summary>The value of a column, by attribute or column name.</summary>
        public object GetColumnValue(string columnName)
        {
            ColumnAttribute column = PersistenceInfo.Columns[columnName];
            if (column == null)
                foreach (ColumnAttribute c in PersistenceInfo.ColumnOrders)
                    if (string.Equals(c.ColumnName, columnName, StringComparison.OrdinalIgnoreCase))
                        column = c;
            return GetAttributeValue(column == null ? columnName : column.AttributeName);
        }

        internal static object ConvertValue(object value, Type type)
        {
            if (value == DBNull.Value)
                value = null;
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null)
                return type.IsValueType && target == type ? Activator.CreateInstance(type) : null;
            if (target.IsInstanceOfType(value))
                return value;
            if (target.IsEnum)
                return value is string ? Enum.Parse(target, (string)value) : Enum.ToObject(target, value);
            if (target == typeof(Guid))
                return new Guid(value.ToString());
            if (target == typeof(string))
                return value is byte[] ? Convert.ToBase64String((byte[])value) : Convert.ToString(value);
            return Convert.ChangeType(value, target);
        }

        /// <summary>Copies the column values of another entity of this type into this one.</summary>
        public void SetPropertiesValue(PersistenceEntity entity)
        {
            if (entity == null)
                return;
            foreach (PropertyInfo property in PersistenceInfo.Propertys.Values)
                if (property.CanWrite)
                    property.SetValue(this, property.GetValue(entity, null), null);
            isPersistent = entity.isPersistent;
            hasDataChange = entity.hasDataChange;
            loadedValues = entity.loadedValues;
        }

        /// <summary>Marks the entity as standing in the database (true) or new (false), with no pending changes.</summary>
        public void SetIsPersistent(bool value)
        {
            isPersistent = value;
            MarkUnchanged();
        }

        /// <summary>Copies into this entity's columns the values of the same-named properties of another entity (of any type).</summary>
        public void SetColumnsValue(PersistenceEntity source)
        {
            if (source == null)
                return;
            foreach (PropertyInfo property in PersistenceInfo.Propertys.Values)
            {
                PropertyInfo from = source.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                if (property.CanWrite && from != null && from.CanRead && from.GetIndexParameters().Length == 0)
                    property.SetValue(this, ConvertValue(from.GetValue(source, null), property.PropertyType), null);
            }
        }

        /// <summary>
        /// Copies into this entity every public value property (columns and others) that the source
        /// has under the same name with a type that converts.
        /// </summary>
        public void SetPropertiesValueEx(object source)
        {
            if (source == null)
                return;
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!IsValueProperty(property))
                    continue;
                PropertyInfo from = source.GetType().GetProperty(property.Name, BindingFlags.Public | BindingFlags.Instance);
                if (from == null || !from.CanRead || from.GetIndexParameters().Length > 0)
                    continue;
                object value = from.GetValue(source, null);
                Type target = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (value == null || target.IsInstanceOfType(value) || (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target)))
                    property.SetValue(this, ConvertValue(value, property.PropertyType), null);
            }
        }

        /// <summary>Names of this entity type and of the child entity types it holds, all levels down.</summary>
        public List<string> GetTableList()
        {
            return GetTableList(GetType());
        }

        internal static List<string> GetTableList(Type type)
        {
            List<string> list = new List<string>();
            AddTables(type, list);
            return list;
        }

        private static void AddTables(Type type, List<string> list)
        {
            if (list.Contains(type.Name))
                return;
            list.Add(type.Name);
            foreach (RelationShipAttribute relation in PersistenceInfo.CreatePersistentAttribute(type).Relations.Values)
                if (relation.IsMasterRelation && (relation.IsOne2More || relation.IsMandatory))
                    AddTables(relation.ChildType, list);
        }

        /// <summary>The broker runs in this process (no remoting).</summary>
        [XmlIgnore, Browsable(false)]
        public bool IsLocalBroker
        {
            get { return !PersistenceFactory.IsRemotingBroker(); }
        }

        /// <summary>A copy of this entity's values (child lists are shared), with its own GUID.</summary>
        public object Clone()
        {
            PersistenceEntity copy = (PersistenceEntity)MemberwiseClone();
            copy.guid = Guid.NewGuid().ToString();
            return copy;
        }

        /// <summary>
        /// A deep copy of this entity and its loaded children as new entities: not persistent, own GUIDs,
        /// and the database's own values (row GUID keys, identities, timestamps) cleared to be given anew.
        /// </summary>
        public PersistenceEntity CloneAsNew()
        {
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                formatter.Serialize(stream, this);
                stream.Position = 0;
                PersistenceEntity copy = (PersistenceEntity)formatter.Deserialize(stream);
                copy.ResetAsNew();
                return copy;
            }
        }

        private void ResetAsNew()
        {
            isPersistent = false;
            hasDataChange = true;
            guid = Guid.NewGuid().ToString();
            foreach (ColumnAttribute column in PersistenceInfo.ColumnOrders)
                if (column.IsRowGuidColumn || column.IsAutoValueColumn)
                    column.Property.SetValue(this, column.Property.PropertyType.IsValueType ? Activator.CreateInstance(column.Property.PropertyType) : null, null);
            foreach (RelationShipAttribute relation in PersistenceInfo.Relations.Values)
            {
                if (!relation.IsMasterRelation)
                    continue;
                object child = GetAttributeValue(relation.Name);
                if (child is PersistenceEntity)
                    ((PersistenceEntity)child).ResetAsNew();
                else if (child is IPersistenceCollection)
                {
                    ((IPersistenceCollection)child).Parent = this;
                    foreach (PersistenceEntity item in (IPersistenceCollection)child)
                        item.ResetAsNew();
                }
            }
        }

        /// <summary>The entity as XML (its XmlSerializer form, no declaration or namespaces).</summary>
        public string GetXml()
        {
            XmlSerializer serializer = new XmlSerializer(GetType());
            XmlSerializerNamespaces ns = new XmlSerializerNamespaces();
            ns.Add("", "");
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(sb, new System.Xml.XmlWriterSettings { OmitXmlDeclaration = true }))
                serializer.Serialize(writer, this, ns);
            return sb.ToString();
        }

        /// <summary>The time of the server (the broker's machine).</summary>
        public DateTime GetServerDatetime()
        {
            return PersistenceFactory.GetBroker().GetSeverDatetime();
        }

        /// <summary>A new key value (a GUID as text).</summary>
        public string NewID()
        {
            return Guid.NewGuid().ToString();
        }

        #endregion

        #region relations

        /// <summary>
        /// Takes the key of the relation from its master: each pair's detail attribute of this entity
        /// gets the value of the master's attribute.
        /// </summary>
        public void SetFKProperty(PersistenceEntity parent, FKColumnPairAttribute[] pairs)
        {
            foreach (FKColumnPairAttribute pair in pairs)
                SetAttributeValue(pair.ChildAttribute, parent.GetAttributeValue(pair.ParentAttribute));
        }

        /// <summary>
        /// Loads the entity or child collection of a relation property by its FK pairs and returns it
        /// (null when a referenced entity is not found).
        /// </summary>
        public object GetFKProperty(string propertyName)
        {
            PersistenceInfo info = PersistenceInfo;
            RelationShipAttribute relation;
            if (!info.Relations.TryGetValue(propertyName, out relation))
                throw new ArgumentException(string.Format("{0} has no relation {1}.", GetType().FullName, propertyName));
            FKColumnPairAttribute[] pairs = info.RelationFKColumns[propertyName];
            PropertyInfo property = info.GetRelationProperty(propertyName);

            if (relation.IsOne2More)
            {
                IPersistenceCollection collection = (IPersistenceCollection)property.GetValue(this, null);
                if (collection == null)
                {
                    collection = (IPersistenceCollection)Activator.CreateInstance(property.PropertyType);
                    property.SetValue(this, collection, null);
                    collection = (IPersistenceCollection)property.GetValue(this, null);
                }
                if (collection.Parent == null)
                    collection.Parent = this;
                if (collection.PropertyNameAsChild == null)
                    collection.PropertyNameAsChild = propertyName;
                collection.RetrieveByParent();
                return collection;
            }

            PersistenceEntity related = (PersistenceEntity)Activator.CreateInstance(property.PropertyType);
            if (relation.IsMasterRelation)
                related.SetFKProperty(this, pairs);
            else
                foreach (FKColumnPairAttribute pair in pairs)
                {
                    object value = GetAttributeValue(pair.ChildAttribute);
                    if (value == null || (value is string && ((string)value).Length == 0))
                        return null;
                    related.SetAttributeValue(pair.ParentAttribute, value);
                }
            if (!related.Retrieve())
                return null;
            related.PropertyNameAsChild = propertyName;
            // a setter that copies the key back leaves the entity as changed as it was
            bool changed = hasDataChange;
            property.SetValue(this, related, null);
            hasDataChange = changed;
            return related;
        }

        #endregion

        #region broker operations

        /// <summary>Loads the entity by its key values; false when no row has that key.</summary>
        public virtual bool Retrieve()
        {
            PersistenceEntity found = PersistenceFactory.GetBroker().Retrieve(this);
            if (found == null)
                return false;
            SetPropertiesValue(found);
            AcceptChanges();
            return true;
        }

        /// <summary>Loads the entity by its key values with the child entities of its whole table list.</summary>
        public virtual bool RetrieveAll()
        {
            return RetrieveAll(GetTableList());
        }

        /// <summary>Loads the entity by its key values with the child entities whose types are named.</summary>
        public virtual bool RetrieveAll(params string[] tableNames)
        {
            return RetrieveAll(new List<string>(tableNames));
        }

        public virtual bool RetrieveAll(List<string> tableNames)
        {
            tableNames = new List<string>(tableNames);
            if (!tableNames.Contains(GetType().Name))
                tableNames.Insert(0, GetType().Name);
            PersistenceEntity found = PersistenceFactory.GetBroker().RetrieveAll(this, tableNames);
            if (found == null)
                return false;
            SetPropertiesValue(found);
            foreach (RelationShipAttribute relation in PersistenceInfo.Relations.Values)
            {
                if (!relation.IsMasterRelation || !tableNames.Contains(relation.ChildType.Name))
                    continue;
                PropertyInfo property = PersistenceInfo.GetRelationProperty(relation.Name);
                if (property.CanWrite)
                    property.SetValue(this, property.GetValue(found, null), null);
                object child = property.GetValue(this, null);
                if (child is IPersistenceCollection && ((IPersistenceCollection)child).Parent != this)
                {
                    ((IPersistenceCollection)child).Parent = this;
                    ((IPersistenceCollection)child).PropertyNameAsChild = relation.Name;
                }
            }
            AcceptChanges();
            return true;
        }

        /// <summary>RetrieveAll through the zipped (remote) path; in process the same as RetrieveAll.</summary>
        public bool RetrieveAllByZip(string[] tableNames)
        {
            return RetrieveAll(tableNames);
        }

        /// <summary>Whether a row with this entity's key exists; the entity is loaded when it does.</summary>
        public virtual bool Exists()
        {
            return Retrieve();
        }

        /// <summary>Inserts (new entity) or updates (persistent entity) this entity's row.</summary>
        public virtual bool Save()
        {
            bool saved = PersistenceFactory.GetBroker().Save(this);
            if (saved)
            {
                isPersistent = true;
                MarkUnchanged();
            }
            return saved;
        }

        /// <summary>Saves this entity and the changed children of its whole table list.</summary>
        public virtual bool SaveAll()
        {
            return SaveAll(GetTableList());
        }

        /// <summary>Saves the changed entities of the named types, this one and its children.</summary>
        public virtual bool SaveAll(params string[] tableNames)
        {
            return SaveAll(new List<string>(tableNames));
        }

        public virtual bool SaveAll(List<string> tableNames)
        {
            Dictionary<string, Dictionary<string, object>> oparams = new Dictionary<string, Dictionary<string, object>>();
            bool saved = PersistenceFactory.GetBroker().SaveAll(this, tableNames, ref oparams);
            if (saved)
            {
                ApplyOutParams(oparams);
                AcceptChanges();
            }
            return saved;
        }

        /// <summary>Saves this entity and its children of the named types, those that are new or changed.</summary>
        public bool SaveAllWithChanged(List<string> tableNames)
        {
            return SaveAll(tableNames);
        }

        /// <summary>Puts the values the database gave back (identity, timestamp, stamps) into the entities they belong to.</summary>
        internal void ApplyOutParams(Dictionary<string, Dictionary<string, object>> oparams)
        {
            Dictionary<string, object> values;
            if (oparams.TryGetValue(guid, out values))
                foreach (KeyValuePair<string, object> value in values)
                    if (PersistenceInfo.Columns.ContainsKey(value.Key))
                        SetAttributeValue(value.Key, value.Value);
            foreach (RelationShipAttribute relation in PersistenceInfo.Relations.Values)
            {
                if (!relation.IsMasterRelation)
                    continue;
                object child = GetAttributeValue(relation.Name);
                if (child is PersistenceEntity)
                    ((PersistenceEntity)child).ApplyOutParams(oparams);
                else if (child is IPersistenceCollection)
                    foreach (PersistenceEntity item in (IPersistenceCollection)child)
                        item.ApplyOutParams(oparams);
            }
        }

        /// <summary>Deletes this entity's row (checking its timestamp).</summary>
        public virtual bool Delete()
        {
            bool deleted = PersistenceFactory.GetBroker().Delete(this);
            if (deleted)
                isPersistent = false;
            return deleted;
        }

        /// <summary>Deletes this entity with the children of its whole table list, children first.</summary>
        public virtual bool DeleteAll()
        {
            return DeleteAll(GetTableList());
        }

        public virtual bool DeleteAll(params string[] tableNames)
        {
            return DeleteAll(new List<string>(tableNames));
        }

        public virtual bool DeleteAll(List<string> tableNames)
        {
            return PersistenceFactory.GetBroker().DeleteAll(this, tableNames);
        }

        #endregion

        #region virtual members for the screens

        /// <summary>"Type, Assembly" of the editor screen of this entity.</summary>
        [XmlIgnore, Browsable(false)]
        public virtual string EditorTypeName
        {
            get { return null; }
        }

        /// <summary>Attribute shown as the code of this entity in pick lists: its first key.</summary>
        [XmlIgnore, Browsable(false)]
        public virtual string XLCodeField
        {
            get { string[] keys = PKKeys; return keys.Length > 0 ? keys[0] : null; }
        }

        /// <summary>Attribute shown as the name of this entity in pick lists.</summary>
        [XmlIgnore, Browsable(false)]
        public virtual string XLNameField
        {
            get { return XLCodeField; }
        }

        /// <summary>Text describing this entity: the value of its name field.</summary>
        [XmlIgnore, Browsable(false)]
        public virtual string DescriptionValue
        {
            get
            {
                string name = XLNameField;
                object value = name == null ? null : GetAttributeValue(name);
                return value == null ? null : value.ToString();
            }
        }

        /// <summary>Messages for columns that must have a value and have none, or whose text is longer than the column.</summary>
        public virtual List<string> FieldValidity()
        {
            List<string> messages = new List<string>();
            foreach (ColumnAttribute column in PersistenceInfo.ColumnOrders)
            {
                if (column.IsAutoValueColumn)
                    continue;
                object value = GetAttributeValue(column.AttributeName);
                if (!column.IsAllowNull && (value == null || (value is string && ((string)value).Trim().Length == 0)))
                    messages.Add(string.Format("{0}不能为空", column.LableName));
                else if (value is string && column.Width > 0 && ((string)value).Length > column.Width)
                    messages.Add(string.Format("{0}的长度不能超过{1}", column.LableName, column.Width));
            }
            return messages;
        }

        #endregion

        #region static helpers

        /// <summary>
        /// Stamps the audit columns of an entity for the signed-in user: creation user and time on a new
        /// entity, update user and time always.
        /// </summary>
        public static void InitReviseInfo(PersistenceEntity entity)
        {
            G2UserSession session = G2UserSession.GetUserSession();
            foreach (ColumnAttribute column in entity.PersistenceInfo.ColumnOrders)
            {
                switch (column.DomainType)
                {
                    case FieldDomainType.InsertTime:
                        if (!entity.IsPersistent) entity.SetAttributeValue(column.AttributeName, DateTime.Now);
                        break;
                    case FieldDomainType.InsertUser:
                        if (!entity.IsPersistent && session != null) entity.SetAttributeValue(column.AttributeName, session.UserCode);
                        break;
                    case FieldDomainType.UpdateTime:
                        entity.SetAttributeValue(column.AttributeName, DateTime.Now);
                        break;
                    case FieldDomainType.UpdateUser:
                        if (session != null) entity.SetAttributeValue(column.AttributeName, session.UserCode);
                        break;
                }
            }
        }

        /// <summary>An entity from a data row: the row's columns named like mapped properties are set, and the entity counts as loaded.</summary>
        public static T ConvertToEntity<T>(DataRow row) where T : PersistenceEntity, new()
        {
            return (T)FromRow(typeof(T), row);
        }

        internal static PersistenceEntity FromRow(Type type, DataRow row)
        {
            PersistenceEntity entity = (PersistenceEntity)Activator.CreateInstance(type);
            entity.ImportRow(row);
            entity.isPersistent = true;
            entity.MarkUnchanged();
            return entity;
        }

        /// <summary>Sets every value property (columns and others) that the row has a column for.</summary>
        public void ImportRow(DataRow row)
        {
            foreach (PropertyInfo property in GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (IsValueProperty(property) && row.Table.Columns.Contains(property.Name))
                    property.SetValue(this, ConvertValue(row[property.Name], property.PropertyType), null);
            }
        }

        private static bool IsValueProperty(PropertyInfo property)
        {
            return property.CanWrite && property.GetIndexParameters().Length == 0 && property.DeclaringType != typeof(PersistenceEntity)
                && !typeof(PersistenceEntity).IsAssignableFrom(property.PropertyType)
                && !typeof(IPersistenceCollection).IsAssignableFrom(property.PropertyType);
        }

        /// <summary>
        /// The entity of the first row of the type's table in a data set, with its children from the
        /// other tables of the set (as the broker's LoadAll names them); null when there is no row.
        /// </summary>
        public static PersistenceEntity Deserialize(Type type, DataSet dataSet)
        {
            DataTable table = MainTable(type, dataSet);
            if (table == null || table.Rows.Count == 0)
                return null;
            return Deserialize(type, table.Rows[0], dataSet, new List<Type>());
        }

        public static T Deserialize<T>(DataSet dataSet) where T : PersistenceEntity, new()
        {
            return (T)Deserialize(typeof(T), dataSet);
        }

        internal static DataTable MainTable(Type type, DataSet dataSet)
        {
            if (dataSet == null || dataSet.Tables.Count == 0)
                return null;
            return dataSet.Tables.Contains(type.Name) ? dataSet.Tables[type.Name] : dataSet.Tables[0];
        }

        internal static PersistenceEntity Deserialize(Type type, DataRow row, DataSet dataSet, List<Type> path)
        {
            PersistenceEntity entity = FromRow(type, row);
            PersistenceInfo info = entity.PersistenceInfo;
            path.Add(type);
            foreach (RelationShipAttribute relation in info.Relations.Values)
            {
                if (!relation.IsMasterRelation || relation.IsSelfRelation || path.Contains(relation.ChildType))
                    continue;
                string tableName = relation.IsOne2More ? info.GetXmlArrayItemElementName(relation.Name) : relation.Name;
                if (!dataSet.Tables.Contains(tableName))
                    continue;
                FKColumnPairAttribute[] pairs = info.RelationFKColumns[relation.Name];
                List<DataRow> rows = new List<DataRow>();
                foreach (DataRow childRow in dataSet.Tables[tableName].Rows)
                    if (Matches(entity, childRow, pairs))
                        rows.Add(childRow);
                PropertyInfo property = info.GetRelationProperty(relation.Name);
                if (relation.IsOne2More)
                {
                    IPersistenceCollection collection = (IPersistenceCollection)property.GetValue(entity, null);
                    if (collection == null)
                    {
                        collection = (IPersistenceCollection)Activator.CreateInstance(property.PropertyType);
                        property.SetValue(entity, collection, null);
                    }
                    collection.Parent = entity;
                    collection.PropertyNameAsChild = relation.Name;
                    foreach (DataRow childRow in rows)
                        collection.Add(Deserialize(relation.ChildType, childRow, dataSet, path));
                }
                else if (rows.Count > 0)
                {
                    PersistenceEntity child = Deserialize(relation.ChildType, rows[0], dataSet, path);
                    child.PropertyNameAsChild = relation.Name;
                    child.ParentObject = entity;
                    property.SetValue(entity, child, null);
                }
            }
            path.Remove(type);
            entity.AcceptChanges();
            return entity;
        }

        private static bool Matches(PersistenceEntity parent, DataRow childRow, FKColumnPairAttribute[] pairs)
        {
            foreach (FKColumnPairAttribute pair in pairs)
            {
                if (!childRow.Table.Columns.Contains(pair.ChildAttribute))
                    return false;
                object parentValue = parent.GetAttributeValue(pair.ParentAttribute);
                object childValue = childRow[pair.ChildAttribute];
                if (parentValue == null || childValue == DBNull.Value
                    || !string.Equals(Convert.ToString(parentValue), Convert.ToString(childValue), StringComparison.OrdinalIgnoreCase))
                    return false;
            }
            return true;
        }

        #endregion
    }
}
