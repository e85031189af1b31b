/*
 * Configures an AbstractProvider for CDDictionary records by naming the entity type, its
 * PersistenceCollection type and the frmCDDictionaryDialog dialog, with Code as the code field and
 * Description as the name field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Dialog;

namespace SYSATIX.Client.Provider
{
    public class CDDictionaryProvider : AbstractProvider
    {
        public CDDictionaryProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDDictionary);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDDictionary>);

        protected override Type DialogType => typeof(frmCDDictionaryDialog);



        public override string CodeField => "Code";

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
