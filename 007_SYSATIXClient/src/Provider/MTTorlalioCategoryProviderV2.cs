/*
 * Declares the metadata the generic AbstractProvider<MTTorlalioCategory> needs for this entity:
 * its runtime type, the PersistenceCollection type used to load it, and its code and name fields.
 * It gives null for both the dialog type and the parent field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Motorcycle category lookup: a flat list keyed by TorlalioCategory and labelled by Description,
    /// with no dialog.
    /// </summary>
    public class MTTorlalioCategoryProviderV2 : AbstractProvider<MTTorlalioCategory>
    {
        #region 构造函数
        public MTTorlalioCategoryProviderV2()
        {
        }

        protected override Type EntityType
        {
            get { return typeof(MTTorlalioCategory); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioCategory>); }
        }

        protected override Type DialogType
        {
            get { return null; }
        }

        public override string CodeField
        {
            get { return "TorlalioCategory"; }
        }

        public override string NameField
        {
            get { return "Description"; }
        }

        /// <summary>
        /// A null parent field keeps the category list flat, unlike the series and model providers,
        /// which each name a parent field.
        /// </summary>
        public override string ParentFieldName
        {
            get { return null; }
        }
        #endregion
    }
}
