using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for service scores with a dialog.
    /// </summary>
    public class CDServiceScoreViewProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(CDServiceScoreView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDServiceScoreView>);

        protected override Type DialogType => typeof(frmCDServiceScoreViewDialog);

        public override string CodeField => "ServiceScorelCode";

        public override string NameField => "Description";

        public override string ParentFieldName => null;
    }
}
