/*
 * Configures an AbstractProvider for CDDictionaryType records by naming the entity type, its
 * PersistenceCollection type and the frmCDDictionaryTypeDialog dialog, with CodeType as the code
 * field and Description as the name field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    public class CDDictionaryTypeProvider : AbstractProvider
    {
        public CDDictionaryTypeProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDDictionaryType);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDDictionaryType>);

        protected override Type DialogType => typeof(frmCDDictionaryTypeDialog);



        public override string CodeField => "CodeType";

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
