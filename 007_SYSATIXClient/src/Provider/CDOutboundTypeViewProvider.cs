/*
 * Configures an AbstractProvider for CDOutboundTypeView records by naming the entity type, its
 * PersistenceCollection type and the frmCDOutboundTypeViewDialog dialog, with OutboundType as the
 * code field and Description as the name field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    public class CDOutboundTypeViewProvider : AbstractProvider
    {
        public CDOutboundTypeViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDOutboundTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDOutboundTypeView>);

        protected override Type DialogType => typeof(frmCDOutboundTypeViewDialog);


        public override string CodeField => "OutboundType";

        public override string NameField => "Description";

        /// <summary>
        /// Null, so no parent field links these records to a parent value.
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                return null;

            }
        }
    }
}
