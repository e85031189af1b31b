/*
 * Supplies the customer entity type, its persistence collection type and the CustomerCode,
 * CustomerName and ParentCompany property names to the base provider. The dialog type is left
 * unset and throws an exception whenever it is read.
 */
using System;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;
using ALLATRO.Persistence;

namespace SOLBENO.Client.Provider
{
    /// <summary>
    /// Maps SOLBENOCustomer onto the base lookup provider.
    /// </summary>
    public class SOLBENOCustomerProvider : AbstractProvider
    {
        public SOLBENOCustomerProvider()
        {

        }
        #region 异常属性PersistenceCollectionType类型集合
        protected override Type EntityType
        {
            get
            {
                return typeof(SOLBENOCustomer);
            }
        }
        #endregion
        #region 异常属性PersistenceCollectionType类型集合
        protected override Type CollectoinType
        {
            get
            {
                // Pairs with EntityType, since both name SOLBENOCustomer, so switching to another
                // entity means changing both.
                return typeof(PersistenceCollection<SOLBENOCustomer>);
            }
        }
        #endregion

        #region 异常属性
        protected override Type DialogType
        {
            get
            {
                // Any caller that reads DialogType gets this exception, so a customer dialog has
                // to be given explicitly.
                throw new Exception("本功能不应使用，请明确指定DialogType");
            }
        }

        /// <summary>
        /// Field names are plain strings, so renaming a SOLBENOCustomer property is not caught at
        /// compile time.
        /// </summary>
        public override string CodeField
        {
            get
            {
                return "CustomerCode";
            }
        }

        public override string NameField
        {
            get
            {
                return "CustomerName";
            }
        }

        public override string ParentFieldName
        {
            get
            {
                // Customers are placed under the value of their own ParentCompany property.
                return "ParentCompany";
            }
        }

        #endregion

    }
}
