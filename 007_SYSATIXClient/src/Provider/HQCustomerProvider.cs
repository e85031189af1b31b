/*
 * Binds the HQCustomer entity to the provider base: records load through
 * PersistenceCollection<HQCustomer>, are picked in frmHQCustomerDialog, are keyed by CustomerCode
 * and are labelled by CustomerName.
 */
using System;
using SYSATIX.Client.Dialog;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    public class HQCustomerProvider:AbstractProvider
    {
        #region 构造函数
        public HQCustomerProvider()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(HQCustomer); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<HQCustomer>); }
        }

        protected override Type DialogType
        {
            get { return typeof(frmHQCustomerDialog); }
        }

        public override string CodeField
        {
            get { return "CustomerCode"; }
        }

        public override string NameField
        {
            get { return "CustomerName"; }
        }
        
        /// <summary>
        /// A null parent field means customers form a flat list with no parent-child nesting.
        /// </summary>
        public override string ParentFieldName
        {
            get { return null; }
        }
        #endregion

    }
}
