/*
 * Configures an AbstractProvider for CDGradesTypeView records by naming the entity type, its
 * PersistenceCollection type and the frmCDGradesTypeViewDialog dialog, with GradesType as the code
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
    public class CDGradesTypeViewProvider : AbstractProvider
    {
        public CDGradesTypeViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDGradesTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDGradesTypeView>);

        protected override Type DialogType => typeof(frmCDGradesTypeViewDialog);



        public override string CodeField => "GradesType";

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
