/*
 * Configures an AbstractProvider for CDCustomerTypeView records by naming the entity type, its
 * PersistenceCollection type and the frmCDCustomerTypeViewDialog dialog, with CustomerType as the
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
    public class CDCustomerTypeViewProvider : AbstractProvider
    {
        public CDCustomerTypeViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDCustomerTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDCustomerTypeView>);

        protected override Type DialogType => typeof(frmCDCustomerTypeViewDialog);



        public override string CodeField => "CustomerType";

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
