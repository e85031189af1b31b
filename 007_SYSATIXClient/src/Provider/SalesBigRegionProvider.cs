/*
 * Configures an AbstractProvider for OGBigRegion records with the same overrides as
 * OGBigRegionProvider: no dialog type, and SalesRegion as both code field and name field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Glob;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    public class SalesBigRegionProvider : AbstractProvider
    {
        public SalesBigRegionProvider()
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
