/*
 * Configures an AbstractProvider for CDCustomerClassView records by naming the entity type, its
 * PersistenceCollection type and the frmCDCustomerClassViewDialog dialog, with CustomerClassCode
 * as the code field and Description as the name field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    public class CDCustomerClassViewProvider : AbstractProvider
    {
        public CDCustomerClassViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDCustomerClassView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDCustomerClassView>);

        protected override Type DialogType => typeof(frmCDCustomerClassViewDialog);



        public override string CodeField => "CustomerClassCode";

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
