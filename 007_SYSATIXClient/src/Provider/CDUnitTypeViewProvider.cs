using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for units with a dialog.
    /// </summary>
    public class CDUnitTypeViewProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(CDUnitTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDUnitTypeView>);

        protected override Type DialogType => typeof(frmCDUnitTypeViewDialog);

        public override string CodeField => "UnitType";

        public override string NameField => "Description";

        public override string ParentFieldName => null;
    }
}
