/*
 * Configures an AbstractProvider for CDCollectionTypeView records by naming the entity type, its
 * PersistenceCollection type and the frmCDCollectionTypeViewDialog dialog, with RPFlag as the code
 * field and Description as the name field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    public class CDCollectionTypeViewProvider : AbstractProvider
    {
        public CDCollectionTypeViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDCollectionTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDCollectionTypeView>);

        protected override Type DialogType => typeof(frmCDCollectionTypeViewDialog);



        public override string CodeField => "RPFlag";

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
