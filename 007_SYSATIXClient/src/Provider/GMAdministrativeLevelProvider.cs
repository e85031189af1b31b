using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for administrative levels with a dialog.
    /// </summary>
    public class GMAdministrativeLevelProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(GMAdministrativeLevel);

        protected override Type CollectoinType => typeof(PersistenceCollection<GMAdministrativeLevel>);

        protected override Type DialogType => typeof(frmGMAdministrativeLevelDialog);

        public override string CodeField => "AdministrativeLevel";

        public override string NameField => "Description";

        public override string ParentFieldName => null;
    }
}
