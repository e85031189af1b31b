using System;
using SYSATIX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for countries with a dialog.
    /// </summary>
    public class GMCountryProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(GMCountry);

        protected override Type CollectoinType => typeof(PersistenceCollection<GMCountry>);

        protected override Type DialogType => typeof(frmGMCountryDialog);

        public override string CodeField => "Country";

        public override string NameField => "FullName";

        public override string ParentFieldName => null;
    }
}
