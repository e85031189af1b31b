/*
 * Configures the generic provider for OGCompany records, using CompanyCode as the code,
 * CompanyName as the name and ParentCompany as the parent link of a company hierarchy.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using PT.Entity;
using BRAMENEX.Entity;

namespace PT.Client.Provider
{
    public class OGCompanyProvider : AbstractProvider 
    {
        public OGCompanyProvider()
        {
        }

        protected override Type EntityType
        {
            get
            {
                return typeof(OGCompany);
            }
        }

        protected override Type CollectoinType
        {
            get
            {
                return typeof(PersistenceCollection<OGCompany>);
            }
        }

        protected override Type DialogType
        {
            get
            {
                // Reading DialogType always throws, so any caller that needs a dialog from this
                // provider must name the dialog type itself.
                throw new Exception("本功能不应使用，请明确指定DialogType");            }
        }



        public override string CodeField
        {
            get
            {
                return OGCompany.Field.CompanyCode;
            }
        }

        public override string NameField
        {
            get
            {
                return OGCompany.Field.CompanyName;
            }
        }

        public override string ParentFieldName
        {
            get
            {
                return OGCompany.Field.ParentCompany;
            }
        }
    }
}
