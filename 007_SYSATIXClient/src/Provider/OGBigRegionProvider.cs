/*
 * Configures an AbstractProvider for OGBigRegion records with no dialog type; SalesRegion serves
 * as both code field and name field, so one value is shown for each.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    public class OGBigRegionProvider : AbstractProvider
    {
        public OGBigRegionProvider()
            : base()
        {

        }


        protected override Type EntityType => typeof(OGBigRegion);

        protected override Type CollectoinType => typeof(PersistenceCollection<OGBigRegion>);



        protected override Type DialogType => null;


        public override string CodeField => "SalesRegion";

        public override string NameField => "SalesRegion";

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
