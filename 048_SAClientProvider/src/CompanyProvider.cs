/*
 * Describes how company records are looked up: the OGCompany entity and collection types, the
 * frmOGCompanyDialog dialog type, and the code, name and parent field names, supplied as overrides
 * to the AbstractProvider base.
 */
using System;
using SA.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SA.Client.Provider
{
    public class CompanyProvider : AbstractProvider
    {
        public CompanyProvider()
        {
        }

        protected override Type EntityType
        {
            get { return typeof(OGCompany); }
        }
        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<OGCompany>); }
        }

        protected override Type DialogType
        {
            // Unlike CityProvider, this provider names a dialog type.
            get { return typeof(frmOGCompanyDialog); }
        }
        public override string CodeField
        {
            get { return "CompanyCode"; }
        }
        public override string NameField
        {
            get { return "ShortName"; }
        }
        public override string ParentFieldName
        {
            // ParentFieldName gives the field that links a company to its parent company.
            get { return "ParentCompany"; }
        }
    }
}
