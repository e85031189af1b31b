using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using ALLATRO.Persistence;

namespace ALLATRO.UI.Provider
{
    /// <summary>
    /// A pick list of entities: which entity and collection it lists, the dialog that picks one,
    /// the code, name and parent fields, and the conditions every read must meet. GetRecordset keeps
    /// the list read once per parent value until BasicProvide.SetProviderIsDirty drops it or ReadRecordset
    /// reads it again.
    /// </summary>
    public abstract class AbstractProvider
    {
        private QLCondition[] necessaryConditions;
        private readonly Dictionary<object, IPersistenceCollection> recordsets = new Dictionary<object, IPersistenceCollection>();
        private static readonly object NoParent = new object();

        protected virtual Type EntityType { get { return null; } }
        protected virtual Type CollectoinType { get { return null; } }
        protected virtual Type DialogType { get { return null; } }

        public virtual string CodeField { get { return null; } }
        public virtual string NameField { get { return null; } }
        public virtual string ParentFieldName { get { return null; } }

        /// <summary>Conditions every read of this list meets.</summary>
        public virtual QLCondition[] NecessaryConditions
        {
            get { return necessaryConditions; }
            set { necessaryConditions = value; }
        }

        public Type ProviderEntityType { get { return EntityType; } }
        public Type ProviderDialogType { get { return DialogType; } }

        /// <summary>Reads the list: the entities that meet NecessaryConditions and, given a parent value, whose ParentFieldName equals it.</summary>
        public virtual IPersistenceCollection DoGetRecordset(object parentValue)
        {
            List<QLCondition> conditions = new List<QLCondition>();
            if (NecessaryConditions != null) conditions.AddRange(NecessaryConditions);
            if (parentValue != null && !string.IsNullOrEmpty(ParentFieldName))
                conditions.Add(new QLCondition(SelectionTypes.Equal, ParentFieldName, parentValue));
            return ProviderHelper.Retrieve(CollectoinType, conditions.ToArray());
        }

        /// <summary>The list for the parent value, read once and kept.</summary>
        public virtual IPersistenceCollection GetRecordset(object parentValue)
        {
            object key = parentValue ?? NoParent;
            IPersistenceCollection recordset;
            if (!recordsets.TryGetValue(key, out recordset))
            {
                recordset = DoGetRecordset(parentValue);
                recordsets[key] = recordset;
            }
            return recordset;
        }

        /// <summary>The list for the parent value read again, kept in place of the one kept before.</summary>
        public IPersistenceCollection ReadRecordset(object parentValue)
        {
            return recordsets[parentValue ?? NoParent] = DoGetRecordset(parentValue);
        }

        public IPersistenceCollection GetRecordset()
        {
            return GetRecordset(null);
        }

        /// <summary>Drops the kept lists; the next GetRecordset reads again.</summary>
        public virtual void SetDirty()
        {
            recordsets.Clear();
        }

        /// <summary>The entity of the list whose CodeField equals the code, or null.</summary>
        public object SearchByCode(object code)
        {
            if (code == null || string.IsNullOrEmpty(CodeField)) return null;
            IEnumerable list = GetRecordset(null);
            if (list != null)
                foreach (object item in list)
                    if (Equals(ProviderHelper.GetValue(item, CodeField), code) || string.Equals(Convert.ToString(ProviderHelper.GetValue(item, CodeField)), Convert.ToString(code)))
                        return item;
            return null;
        }

        /// <summary>The text of NameField of the entity with this code (the code itself when there is none).</summary>
        public string GetName(object code)
        {
            object item = SearchByCode(code);
            if (item == null || string.IsNullOrEmpty(NameField)) return code == null ? null : code.ToString();
            return Convert.ToString(ProviderHelper.GetValue(item, NameField));
        }

        /// <summary>Opens the provider's pick dialog and returns the picked entity, or null.</summary>
        public object ShowDialog()
        {
            return DialogType == null ? null : SearchDialog.ShowDialog(DialogType);
        }
    }

    /// <summary>A pick list of T.</summary>
    public abstract class AbstractProvider<T> : AbstractProvider where T : PersistenceEntity, new()
    {
        protected override Type EntityType
        {
            get { return typeof(T); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<T>); }
        }

        public new T SearchByCode(object code)
        {
            return (T)base.SearchByCode(code);
        }

        public static TProvider GetProvider<TProvider, TEntity>() where TProvider : AbstractProvider<TEntity> where TEntity : PersistenceEntity, new()
        {
            return BasicProvide.GetProvider<TProvider>();
        }

        public List<T> GetList(object parentValue)
        {
            List<T> list = new List<T>();
            IEnumerable recordset = GetRecordset(parentValue);
            if (recordset != null) foreach (object item in recordset) list.Add((T)item);
            return list;
        }
    }

    internal static class ProviderHelper
    {
        /// <summary>Creates a collection of the type and reads it with the conditions.</summary>
        internal static IPersistenceCollection Retrieve(Type collectionType, QLCondition[] conditions)
        {
            object collection = Activator.CreateInstance(collectionType);
            MethodInfo retrieve = collectionType.GetMethod("Retrieve", new Type[] { typeof(QLCondition[]) });
            if (retrieve == null) throw new MissingMethodException(collectionType.FullName, "Retrieve");
            try
            {
                retrieve.Invoke(collection, new object[] { conditions ?? new QLCondition[0] });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
            return (IPersistenceCollection)collection;
        }

        internal static object GetValue(object item, string field)
        {
            if (item == null || string.IsNullOrEmpty(field)) return null;
            PropertyInfo property = item.GetType().GetProperty(field);
            return property == null ? null : property.GetValue(item, null);
        }
    }
}
