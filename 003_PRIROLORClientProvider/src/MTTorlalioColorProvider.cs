/*
 * Supplies lookup settings for MTTorlalioColor records. Unlike most providers here, the code field
 * (ColorCode) and the name field (TorlalioColor) differ, and no parent field or dialog type is
 * set.
 */
using System;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using MTTorlalioColor = SYSATIX.Entity.MTTorlalioColor;

namespace PRIROLOR.Client.Provider
{
    public class MTTorlalioColorProvider : AbstractProvider
    {
        public MTTorlalioColorProvider() { }

        protected override Type EntityType
        {
            get { return typeof(MTTorlalioColor); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioColor>); }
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
                // The code is read from ColorCode, not from the TorlalioColor field shown as the
                // name.
                return "ColorCode";
            }
        }

        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "TorlalioColor";
            }
        }

        /// <summary>
        /// 父级关联标识的字段名
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                // Null: colors are not listed under a parent value.
                return null;
            }
        }
    }

}
