/*
 * Supplies the settings an AbstractProvider needs to serve payment-term lookups: CDPaymentTermView
 * as the entity, PersistenceCollection of it as the collection, and PaymentTerm and Description as
 * the code and display fields. It reports no dialog type and no parent field. frmFNChargeItem
 * passes this type to BasicProvide.BeginSetLoopUpEdit to fill its payment-type lookup.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using FN.Entity;

namespace EVDEVIA.Client.Provider
{
    public class PaymentTermViewProvide : AbstractProvider
    {
        public PaymentTermViewProvide() { }

        protected override System.Type EntityType
        {
            get
            {
                return typeof(CDPaymentTermView);
            }
        }

        protected override System.Type CollectoinType
        {
            get
            {
                return typeof(PersistenceCollection<CDPaymentTermView>);
            }
        }

        protected override Type DialogType
        {
            get
            {
                return null;
            }
        }

        public override string CodeField
        {
            get
            {
                return "PaymentTerm";
            }
        }

        public override string NameField
        {
            get
            {
                return "Description";
            }
        }

        public override string ParentFieldName
        {
            get
            {
                return null;
            }
        }
    }
}
