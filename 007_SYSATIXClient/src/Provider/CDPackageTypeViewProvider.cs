/*
 * Configures an AbstractProvider for CDPackageTypeView records by naming the entity type, its
 * PersistenceCollection type and the frmCDPackageTypeViewDialog dialog, with PackageType as the
 * code field and Description as the name field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    public class CDPackageTypeViewProvider : AbstractProvider
    {
        public CDPackageTypeViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDPackageTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDPackageTypeView>);

        protected override Type DialogType => typeof(frmCDPackageTypeViewDialog);



        public override string CodeField => "PackageType";

        public override string NameField => "Description";

        /// <summary>
        /// Null, so no parent field links these records to a parent value.
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                return null;
            }
        }
    }
}
