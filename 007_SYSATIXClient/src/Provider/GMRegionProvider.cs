using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for regions, chained under the country.
    /// </summary>
    public class GMRegionProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(GMRegion);

        protected override Type CollectoinType => typeof(PersistenceCollection<GMRegion>);

        protected override Type DialogType => typeof(frmGMRegionDialog);

        public override string CodeField => "Region";

        public override string NameField => "Region";

        public override string ParentFieldName => "Country";
    }
}
