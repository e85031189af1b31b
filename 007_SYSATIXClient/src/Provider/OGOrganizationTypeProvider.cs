using System;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for dealer types with a dialog.
    /// </summary>
    public class OGOrganizationTypeProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(OGOrganizationType);

        protected override Type CollectoinType => typeof(PersistenceCollection<OGOrganizationType>);

        protected override Type DialogType => typeof(frmOGOrganizationTypeDialog);

        public override string CodeField => "OrganizationType";

        public override string NameField => "Description";

        public override string ParentFieldName => null;
    }
}
