using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for warehouse types with a dialog.
    /// </summary>
    public class CDWarehouseTypeViewProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(CDWarehouseTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDWarehouseTypeView>);

        protected override Type DialogType => typeof(frmCDWarehouseTypeViewDialog);

        public override string CodeField => "WarehouseType";

        public override string NameField => "Description";

        public override string ParentFieldName => null;
    }
}
