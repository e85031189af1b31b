/*
 * Configures an AbstractProvider for CDModelType records by naming the entity type, its
 * PersistenceCollection type and the frmCDModelTypeDialog dialog, with ModelType as the code field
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
    public class CDModelTypeProvider : AbstractProvider
    {
        public CDModelTypeProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDModelType);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDModelType>);

        protected override Type DialogType => typeof(frmCDModelTypeDialog);



        public override string CodeField => "ModelType";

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
