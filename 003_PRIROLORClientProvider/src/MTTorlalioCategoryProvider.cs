/*
 * Supplies lookup settings for MTTorlalioCategory records: TorlalioCategory holds the code and
 * Description holds the display name. No parent field or dialog type is given, so the category
 * list stands without an upper level.
 */
using System;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using MTTorlalioCategory = BRAMENEX.Entity.MTTorlalioCategory;

namespace PRIROLOR.Client.Provider
{
    public class MTTorlalioCategoryProvider : AbstractProvider
    {
        public MTTorlalioCategoryProvider() { }

        protected override Type EntityType
        {
            get { return typeof(MTTorlalioCategory); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioCategory>); }
        }

        protected override Type DialogType
        {
            get { return null; }
        }

        /// <summary>
        /// 代码的字段名
        /// </summary>
        public override string CodeField
        {
            get
            {
                // This code field name matches the TorlalioCategory column that the trade-price
                // import maps.
                return "TorlalioCategory";
            }
        }

        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "Description";
            }
        }

        /// <summary>
        /// 父级关联标识的字段名
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                // Null: no field ties a category to a parent record.
                return null;
            }
        }
    }

}
