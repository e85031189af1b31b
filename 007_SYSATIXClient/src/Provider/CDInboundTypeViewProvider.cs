/*
 * Configures an AbstractProvider for CDInboundTypeView records by naming the entity type, its
 * PersistenceCollection type and the frmCDInboundTypeViewDialog dialog, with InboundType as the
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
    public class CDInboundTypeViewProvider : AbstractProvider
    {
        public CDInboundTypeViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDInboundTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDInboundTypeView>);

        protected override Type DialogType => typeof(frmCDInboundTypeViewDialog);



        public override string CodeField => "InboundType";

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
