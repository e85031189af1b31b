using System;
using MTEngineType = NordeTia.Entity.MTEngineType;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Pick-list source for engine sizes with a dialog.
    /// </summary>
    public class MTEngineTypeProvider : AbstractProvider
    {
        protected override Type EntityType => typeof(MTEngineType);

        protected override Type CollectoinType => typeof(PersistenceCollection<MTEngineType>);

        protected override Type DialogType => typeof(frmMTEngineTypeDialog);

        public override string CodeField => "EngineType";

        public override string NameField => "Description";

        public override string ParentFieldName => null;
    }
}
