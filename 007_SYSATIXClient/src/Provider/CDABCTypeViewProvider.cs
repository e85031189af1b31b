/*
 * Configures an AbstractProvider for CDABCTypeView records by naming the entity type, its
 * PersistenceCollection type and the frmCDABCTypeViewDialog dialog, with ABC as the code field and
 * Description as the name field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    public class CDABCTypeViewProvider : AbstractProvider
    {
        public CDABCTypeViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDABCTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDABCTypeView>);

        protected override Type DialogType => typeof(frmCDABCTypeViewDialog);



        public override string CodeField => "ABC";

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
