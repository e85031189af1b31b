/*
 * Configures an AbstractProvider for CDGoodsTypeView records by naming the entity type, its
 * PersistenceCollection type and the frmCDGoodsTypeViewDialog dialog, with GoodsType as the code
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
    public class CDGoodsTypeViewProvider : AbstractProvider
    {
        public CDGoodsTypeViewProvider()
            : base()
        {

        }

        protected override Type EntityType => typeof(CDGoodsTypeView);

        protected override Type CollectoinType => typeof(PersistenceCollection<CDGoodsTypeView>);

        protected override Type DialogType => typeof(frmCDGoodsTypeViewDialog);



        public override string CodeField => "GoodsType";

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
