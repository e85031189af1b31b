/*
 * Configures an AbstractProvider for CDFaultHandleView records by naming the entity type, its
 * PersistenceCollection type and the frmCDFaultHandleViewDialog dialog, with FaultHandle as the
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
    public class CDFaultHandleViewProvider : AbstractProvider
    {
        public CDFaultHandleViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDFaultHandleView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDFaultHandleView>);

        protected override Type DialogType => typeof(frmCDFaultHandleViewDialog);



        public override string CodeField => "FaultHandle";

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
