using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for frame types with a dialog.
    /// </summary>
    public class MTFrameTypeProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(MTFrameType);

        protected override Type CollectoinType => typeof(PersistenceCollection<MTFrameType>);

        protected override Type DialogType => typeof(frmMTFrameTypeDialog);

        public override string CodeField => "FrameType";

        public override string NameField => "FrameName";

        public override string ParentFieldName => null;
    }
}
