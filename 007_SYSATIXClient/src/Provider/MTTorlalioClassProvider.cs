using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for motorcycle styles with a dialog.
    /// </summary>
    public class MTTorlalioClassProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(MTTorlalioClass);

        protected override Type CollectoinType => typeof(PersistenceCollection<MTTorlalioClass>);

        protected override Type DialogType => typeof(frmMTTorlalioClassDialog);

        public override string CodeField => "TorlalioClass";

        public override string NameField => "Description";

        public override string ParentFieldName => null;
    }
}
