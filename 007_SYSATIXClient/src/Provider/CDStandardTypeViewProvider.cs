using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for specifications with a dialog.
    /// </summary>
    public class CDStandardTypeViewProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(CDStandardTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDStandardTypeView>);

        protected override Type DialogType => typeof(frmCDStandardTypeViewDialog);

        public override string CodeField => "StandardType";

        public override string NameField => "Description";

        public override string ParentFieldName => null;
    }
}
