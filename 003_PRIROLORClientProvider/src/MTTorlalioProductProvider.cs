/*
 * Supplies lookup settings for MTTorlalioProduct records. ProductId is the code, ProductName is
 * the display name, and no parent field or dialog type is set.
 */
using System;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using MTTorlalioProduct = BRAMENEX.Entity.MTTorlalioProduct;

namespace PRIROLOR.Client.Provider
{
    public class MTTorlalioProductProvider : AbstractProvider
    {
        public MTTorlalioProductProvider() { }

        protected override Type EntityType
        {
            get { return typeof(MTTorlalioProduct); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioProduct>); }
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
                // The code is the product id field, which differs from the name field below.
                return "ProductId";
            }
        }

        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "ProductName";
            }
        }

        /// <summary>
        /// 父级关联标识的字段名
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                // Null: no field ties a product to a parent value.
                return null;
            }
        }
    }

}
