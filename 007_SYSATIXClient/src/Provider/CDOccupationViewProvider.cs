/*
 * Configures an AbstractProvider for CDOccupationView records by naming the entity type, its
 * PersistenceCollection type and the frmCDOccupationViewDialog dialog, with OccupationCode as the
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
    public class CDOccupationViewProvider : AbstractProvider
    {
        public CDOccupationViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDOccupationView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDOccupationView>);

        protected override Type DialogType => typeof(frmCDOccupationViewDialog);



        public override string CodeField => "OccupationCode";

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
