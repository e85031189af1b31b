/*
 * Tells the provider framework about the sales point type view. It gives the entity and collection
 * types, with PointType as the code and Description as the display name. It adds no filter and
 * names no dialog.
 */
using ALLATRO.UI.Provider;
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;

namespace SYSATIX.Client.Provider
{
    public class CDSalesPointTypeViewProvider : AbstractProvider
    {
        public CDSalesPointTypeViewProvider()
        {
        }

        protected override Type EntityType
        {
            get { return typeof(CDSalesPointTypeView); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<CDSalesPointTypeView>); }
        }

        protected override Type DialogType
        {
            get {
                return null;
            }
        }

        public override string CodeField
        {
            get { return "PointType"; }
        }

        public override string NameField
        {
            get { return "Description"; }
        }

        /// <summary>
        /// Returns null, so no parent key property is named for this view.
        /// </summary>
        public override string ParentFieldName
        {
            get { return null; }
        }
    }
}
