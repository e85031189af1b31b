using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;

namespace ALLATRO.Persistence
{
    /// <summary>A list of entities that the broker saves and deletes as one; a child list knows its parent.</summary>
    public interface IPersistenceCollection : IList
    {
        PersistenceEntity Parent { get; set; }
        string PropertyNameAsChild { get; set; }
        /// <summary>Loads the children of Parent through the FK pairs of its PropertyNameAsChild property.</summary>
        void RetrieveByParent();
        /// <summary>Deletes every entity with its children of the named types.</summary>
        bool Delete(List<string> tableList);
        /// <summary>Saves the new and changed entities of the list with their children.</summary>
        bool Save();
        /// <summary>Takes an entity out of the list; with isDelete its row is deleted too.</summary>
        bool Remove(PersistenceEntity item, bool isDelete);
    }

    /// <summary>
    /// A list of entities of one type: loaded by conditions or as the children of a parent entity,
    /// saved and deleted through the persistence broker.
    /// </summary>
    [Serializable]
    public class PersistenceCollection<T> : List<T>, IPersistenceCollection where T : PersistenceEntity, new()
    {
        [NonSerialized]
        private PersistenceEntity parent;
        private string propertyNameAsChild;

        public PersistenceCollection()
        {
        }

        public PersistenceCollection(IEnumerable<T> items)
            : base(items)
        {
        }

        /// <summary>The entity this list hangs under.</summary>
        [XmlIgnore]
        public PersistenceEntity Parent
        {
            get { return parent; }
            set { parent = value; }
        }

        /// <summary>Name of the parent's property holding this list.</summary>
        [XmlIgnore]
        public string PropertyNameAsChild
        {
            get { return propertyNameAsChild; }
            set { propertyNameAsChild = value; }
        }

        /// <summary>A blank entity of the list's type (for its mapping).</summary>
        [XmlIgnore]
        public T ItemTemplate
        {
            get { return new T(); }
        }

        /// <summary>Adds a new entity; in a child list it takes its key from the parent.</summary>
        public T AddNew()
        {
            T item = new T();
            if (parent != null && propertyNameAsChild != null)
                item.SetFKProperty(parent, parent.PersistenceInfo.RelationFKColumns[propertyNameAsChild]);
            Add(item);
            return item;
        }

        private void Fill(IPersistenceCollection loaded)
        {
            Clear();
            if (loaded != null)
                foreach (T item in loaded)
                    Add(item);
        }

        /// <summary>Loads the entities that meet the conditions (all of them with none), ordered by key.</summary>
        public void Retrieve(params QLCondition[] conditions)
        {
            Fill(PersistenceFactory.GetBroker().RetrieveCollection<T>(conditions, true));
        }

        /// <summary>Loads the entities that meet the condition groups, ordered by the named attributes.</summary>
        public void Retrieve(QLConditionGroup[] conditionsGroup, bool isAsc, params string[] orderAttributeList)
        {
            Fill(PersistenceFactory.GetBroker().RetrieveCollection<T>(conditionsGroup, isAsc, orderAttributeList));
        }

        /// <summary>Loads the entities that meet the conditions, ordered by the named attributes.</summary>
        public void Retrieve(QLCondition[] conditions, bool isAsc, params string[] orderAttributeList)
        {
            Fill(PersistenceFactory.GetBroker().RetrieveCollection<T>(conditions, isAsc, orderAttributeList));
        }

        /// <summary>Loads the entities that meet the conditions with their children of T's whole table list.</summary>
        public void RetrieveAll(params QLCondition[] conditions)
        {
            RetrieveAll(conditions, PersistenceEntity.GetTableList(typeof(T)).ToArray());
        }

        /// <summary>Loads the entities that meet the conditions with their children of the named types.</summary>
        public void RetrieveAll(QLCondition[] conditions, params string[] tableNames)
        {
            List<string> tables = new List<string>(tableNames);
            if (!tables.Contains(typeof(T).Name))
                tables.Insert(0, typeof(T).Name);
            Fill(PersistenceFactory.GetBroker().RetrieveCollectionAll<T>(conditions, tables));
        }

        /// <summary>Loads every entity of the type with its children of the named types.</summary>
        public void RetrieveAllByZip(params string[] tableNames)
        {
            RetrieveAll(new QLCondition[0], tableNames);
        }

        /// <summary>Retrieve through the zipped (remote) path; in process the same as Retrieve.</summary>
        public void RetrieveByZip(params QLCondition[] conditions)
        {
            Retrieve(conditions);
        }

        public void RetrieveByParent()
        {
            if (parent == null || propertyNameAsChild == null)
                throw new InvalidOperationException("The collection has no parent.");
            FKColumnPairAttribute[] pairs = parent.PersistenceInfo.RelationFKColumns[propertyNameAsChild];
            QLCondition[] conditions = new QLCondition[pairs.Length];
            for (int i = 0; i < pairs.Length; i++)
                conditions[i] = new QLCondition(SelectionTypes.EqualTo, pairs[i].ChildAttribute, parent.GetAttributeValue(pairs[i].ParentAttribute));
            Retrieve(conditions);
        }

        /// <summary>Saves the new and changed entities of the list (with their children), in one transaction.</summary>
        public bool Save()
        {
            return SaveAll(PersistenceEntity.GetTableList(typeof(T)));
        }

        /// <summary>Sorts the list in place and gives it back.</summary>
        public new PersistenceCollection<T> Sort(Comparison<T> comparison)
        {
            base.Sort(comparison);
            return this;
        }

        /// <summary>Save through the zipped (remote) path; in process the same as Save.</summary>
        public bool SaveByZip()
        {
            return Save();
        }

        public bool SaveAll()
        {
            return SaveAll(PersistenceEntity.GetTableList(typeof(T)));
        }

        public bool SaveAll(params string[] tableNames)
        {
            return SaveAll(new List<string>(tableNames));
        }

        public bool SaveAll(List<string> tableNames)
        {
            if (parent != null && propertyNameAsChild != null)
            {
                FKColumnPairAttribute[] pairs = parent.PersistenceInfo.RelationFKColumns[propertyNameAsChild];
                foreach (T item in this)
                    item.SetFKProperty(parent, pairs);
            }
            Dictionary<string, Dictionary<string, object>> oparams = new Dictionary<string, Dictionary<string, object>>();
            bool saved = PersistenceFactory.GetBroker().SaveCollection(this, tableNames, ref oparams);
            if (saved)
                foreach (T item in this)
                {
                    item.ApplyOutParams(oparams);
                    item.AcceptChanges();
                }
            return saved;
        }

        /// <summary>Saves the new and changed entities of the list with their changed children of the named types.</summary>
        public bool SaveWithChanged(List<string> tableNames)
        {
            return SaveAll(tableNames);
        }

        /// <summary>Deletes every entity of the list (with its children), in one transaction.</summary>
        public bool Delete()
        {
            return PersistenceFactory.GetBroker().DeleteCollection(this, PersistenceEntity.GetTableList(typeof(T)));
        }

        public bool DeleteAll()
        {
            return Delete();
        }

        public bool Delete(List<string> tableList)
        {
            IPersistenceBroker broker = PersistenceFactory.GetBroker();
            foreach (T item in this)
                if (!broker.DeleteAll(item, tableList))
                    return false;
            return true;
        }

        /// <summary>The entities of the rows of T's table in a data set, each with its children from the other tables.</summary>
        public static PersistenceCollection<T> Deserialize(DataSet dataSet)
        {
            PersistenceCollection<T> list = new PersistenceCollection<T>();
            DataTable table = PersistenceEntity.MainTable(typeof(T), dataSet);
            if (table != null)
                foreach (DataRow row in table.Rows)
                    list.Add((T)PersistenceEntity.Deserialize(typeof(T), row, dataSet, new List<Type>()));
            return list;
        }

        public static PersistenceCollection<TItem> Deserialize<TItem>(DataSet dataSet) where TItem : PersistenceEntity, new()
        {
            return PersistenceCollection<TItem>.Deserialize(dataSet);
        }

        /// <summary>The entities of the rows of a table.</summary>
        public static PersistenceCollection<T> Deserialize(DataTable table)
        {
            return Deserialize<T>(table);
        }

        /// <summary>The entities of the rows of a table.</summary>
        public static PersistenceCollection<TItem> Deserialize<TItem>(DataTable table) where TItem : PersistenceEntity, new()
        {
            PersistenceCollection<TItem> list = new PersistenceCollection<TItem>();
            foreach (DataRow row in table.Rows)
                list.Add((TItem)PersistenceEntity.FromRow(typeof(TItem), row));
            return list;
        }

        /// <summary>Loads one page of the entities that meet the conditions, ordered by key; the counts and the call's time come back.</summary>
        public void Retrieve(int pageSize, int currentPage, out int recordCount, out int pageCount, out int useingTime, params QLCondition[] conditions)
        {
            recordCount = pageCount = useingTime = 0;
            Fill(PersistenceFactory.GetBroker().RetrieveCollection<T>(pageSize, currentPage, ref recordCount, ref pageCount, ref useingTime, conditions, true));
        }

        /// <summary>Loads the entities that meet the conditions with their children of the named types.</summary>
        public void RetrieveAll(QLCondition[] conditions, List<string> tableNames)
        {
            RetrieveAll(conditions, tableNames.ToArray());
        }

        /// <summary>Saves the new and changed entities of the list with their changed children of the named types.</summary>
        public bool Save(List<string> tableNames)
        {
            return SaveAll(tableNames);
        }

        /// <summary>Takes an entity out of the list; with isDelete its row is deleted too (when it has one).</summary>
        public bool Remove(T item, bool isDelete)
        {
            if (isDelete && item.IsPersistent)
                item.DeleteAll();
            return Remove(item);
        }

        bool IPersistenceCollection.Remove(PersistenceEntity item, bool isDelete)
        {
            return Remove((T)item, isDelete);
        }

        /// <summary>Hangs every entity of the list under the list's parent again (after entities were taken out or added).</summary>
        public void RestSeftRelation()
        {
            foreach (T item in this)
            {
                if (parent != null && propertyNameAsChild != null)
                    item.SetFKProperty(parent, parent.PersistenceInfo.RelationFKColumns[propertyNameAsChild]);
            }
        }

        /// <summary>The list seen as a Collection&lt;T&gt; (the same entities: what is added there is added here).</summary>
        public static explicit operator System.Collections.ObjectModel.Collection<T>(PersistenceCollection<T> list)
        {
            return new System.Collections.ObjectModel.Collection<T>(list);
        }

    }
}
