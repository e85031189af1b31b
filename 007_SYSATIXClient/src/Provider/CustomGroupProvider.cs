/*
 * Configures an AbstractProvider for MTGroup records by naming the entity type, its
 * PersistenceCollection type and the frmCustomGroupDialog dialog, with GroupId as code and
 * GroupName as name; ParentFieldName is not overridden, so the inherited value applies.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    public class CustomGroupProvider : AbstractProvider
    {
        public CustomGroupProvider() : base()
        {

        }

        protected override Type EntityType => typeof(MTGroup);

        protected override Type CollectoinType => typeof(PersistenceCollection<MTGroup>);

        protected override Type DialogType => typeof(frmCustomGroupDialog);



        public override string CodeField =>"GroupId";  

        public override string NameField => "GroupName";
    }
}
