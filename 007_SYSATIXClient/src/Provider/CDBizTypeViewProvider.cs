/*
 * Configures an AbstractProvider for CDBizTypeView records by naming the entity type, its
 * PersistenceCollection type and the frmCDBizTypeViewDialog dialog, with BizType as the code field
 * and Description as the name field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    public class CDBizTypeViewProvider : AbstractProvider
    {
        public CDBizTypeViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDBizTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDBizTypeView>);

        protected override Type DialogType => typeof(frmCDBizTypeViewDialog);



        public override string CodeField => "BizType";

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
