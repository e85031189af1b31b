using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.Persistence;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace ALLATRO.UI.Provider
{
    /// <summary>
    /// One provider of each type for the whole program, and the filling of lookup editors from them.
    /// </summary>
    public class BasicProvide
    {
        private static readonly Dictionary<Type, AbstractProvider> providers = new Dictionary<Type, AbstractProvider>();

        public static AbstractProvider GetProvider(Type providerType)
        {
            AbstractProvider provider;
            lock (providers)
            {
                if (!providers.TryGetValue(providerType, out provider))
                {
                    provider = (AbstractProvider)Activator.CreateInstance(providerType);
                    providers[providerType] = provider;
                }
            }
            return provider;
        }

        public static T GetProvider<T>() where T : AbstractProvider
        {
            return (T)GetProvider(typeof(T));
        }

        /// <summary>The provider's list; with reload, read again first.</summary>
        public static IPersistenceCollection GetRecordset<T>(bool reload) where T : AbstractProvider
        {
            T provider = GetProvider<T>();
            if (reload) provider.SetDirty();
            return provider.GetRecordset(null);
        }

        /// <summary>The provider's kept lists are dropped (its data changed).</summary>
        public static void SetProviderIsDirty(Type providerType)
        {
            GetProvider(providerType).SetDirty();
        }

        public static void BeginSetLoopUpEdit(Control owner, Type providerType, object lookUpEdit)
        {
            BeginSetLoopUpEdit(owner, providerType, lookUpEdit, true, true, null);
        }

        public static void BeginSetLoopUpEdit(Control owner, Type providerType, object lookUpEdit, bool showCode, bool showName)
        {
            BeginSetLoopUpEdit(owner, providerType, lookUpEdit, showCode, showName, null);
        }

        public static void BeginSetLoopUpEdit<T>(Control owner, object lookUpEdit, bool showCode, bool showName) where T : AbstractProvider
        {
            BeginSetLoopUpEdit(owner, typeof(T), lookUpEdit, showCode, showName, null);
        }

        public static void BeginSetLoopUpEdit<T>(Control owner, object lookUpEdit, bool showCode, bool showName, bool reload) where T : AbstractProvider
        {
            BeginSetLoopUpEdit(owner, typeof(T), lookUpEdit, showCode, showName, null, reload);
        }

        /// <summary>The provider named by its full type name, looked up in the owner's assembly and then in the loaded ones.</summary>
        public static void BeginSetLoopUpEdit(Control owner, string providerTypeName, object lookUpEdit, bool showCode, bool showName)
        {
            BeginSetLoopUpEdit(owner, GetProviderType(owner, providerTypeName), lookUpEdit, showCode, showName, null);
        }

        private static Type GetProviderType(Control owner, string providerTypeName)
        {
            Type type = owner == null ? null : owner.GetType().Assembly.GetType(providerTypeName);
            if (type == null) type = Type.GetType(providerTypeName);
            if (type == null)
                foreach (System.Reflection.Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                    if ((type = assembly.GetType(providerTypeName)) != null) break;
            if (type == null) throw new TypeLoadException(providerTypeName);
            return type;
        }

        public static void BeginSetLoopUpEdit<T>(Control owner, object lookUpEdit, bool showCode, bool showName, object parentValue, bool reload) where T : AbstractProvider
        {
            BeginSetLoopUpEdit(owner, typeof(T), lookUpEdit, showCode, showName, parentValue, reload);
        }

        /// <summary>As below; with reload the provider's list for the parent value is read again.</summary>
        public static void BeginSetLoopUpEdit(Control owner, Type providerType, object lookUpEdit, bool showCode, bool showName, object parentValue, bool reload)
        {
            if (reload) GetProvider(providerType).SetDirty();
            BeginSetLoopUpEdit(owner, providerType, lookUpEdit, showCode, showName, parentValue);
        }

        /// <summary>
        /// Fills a lookup editor (LookUpEdit or RepositoryItemLookUpEdit) with the provider's list for
        /// the parent value as it now stands: the value is CodeField, the drop-down shows the code and/or name columns
        /// and the box the name (the code when showName is false).
        /// </summary>
        public static void BeginSetLoopUpEdit(Control owner, Type providerType, object lookUpEdit, bool showCode, bool showName, object parentValue)
        {
            AbstractProvider provider = GetProvider(providerType);
            RepositoryItemLookUpEditBase item = lookUpEdit is LookUpEditBase ? ((LookUpEditBase)lookUpEdit).Properties : lookUpEdit as RepositoryItemLookUpEditBase;
            if (item == null) throw new ArgumentException("No lookup editor.", "lookUpEdit");
            string nameField = string.IsNullOrEmpty(provider.NameField) ? provider.CodeField : provider.NameField;
            item.ValueMember = provider.CodeField;
            item.DisplayMember = showName ? nameField : provider.CodeField;
            RepositoryItemLookUpEdit lookUp = item as RepositoryItemLookUpEdit;
            if (lookUp != null && lookUp.Columns.Count == 0)
            {
                if (showCode) lookUp.Columns.Add(new LookUpColumnInfo(provider.CodeField));
                if (showName && nameField != provider.CodeField) lookUp.Columns.Add(new LookUpColumnInfo(nameField));
            }
            item.DataSource = provider.ReadRecordset(parentValue);
        }
    }

    /// <summary>Typed access to the providers.</summary>
    public class BasicProvideGeneric
    {
        public static TProvider GetProvider<TProvider, TEntity>() where TProvider : AbstractProvider<TEntity> where TEntity : PersistenceEntity, new()
        {
            return BasicProvide.GetProvider<TProvider>();
        }
    }
}
