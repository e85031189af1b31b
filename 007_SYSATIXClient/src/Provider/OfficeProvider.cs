/*
 * Configures an AbstractProvider for OGOffice records with no dialog type, OfficeCode as code and
 * OfficeName as name, and CompanyCode as the parent field that ties offices to a company value.
 */
using System;

using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;


namespace SYSATIX.Client.Provider
{

    public class OfficeProvider : AbstractProvider
    {
        public OfficeProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(OGOffice);

        protected override Type CollectoinType => typeof(PersistenceCollection<OGOffice>);



        protected override Type DialogType => null;


        public override string CodeField => "OfficeCode";

        public override string NameField => "OfficeName";

        /// <summary>
        /// CompanyCode is the field the parent value is matched against.
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                return "CompanyCode";
            }
        }
    }



}
