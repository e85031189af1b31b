/*
 * Configures an AbstractProvider for CDPaymentTermView records by naming the entity type, its
 * PersistenceCollection type and the frmCDPaymentTermViewDialog dialog, with PaymentTerm as the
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
    public class CDPaymentTermViewProvider : AbstractProvider
    {
        public CDPaymentTermViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDPaymentTermView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDPaymentTermView>);

        protected override Type DialogType => typeof(frmCDPaymentTermViewDialog);



        public override string CodeField => "PaymentTerm";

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
