/*
 * Configures an AbstractProvider for CDGenderView records by naming the entity type, its
 * PersistenceCollection type and the frmCDGenderViewDialog dialog, with GenderCode as the code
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
    public class CDGenderViewProvider : AbstractProvider
    {
        public CDGenderViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDGenderView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDGenderView>);

        protected override Type DialogType => typeof(frmCDGenderViewDialog);



        public override string CodeField => "GenderCode";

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
