/*
 * Supplies lookup settings for MTTorlalioSeries records. TorlalioSeries is the code, Description
 * is the display name, and TorlalioBrand is the parent field, placing series between brands and
 * models.
 */
using System;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using MTTorlalioSeries = BRAMENEX.Entity.MTTorlalioSeries;

namespace PRIROLOR.Client.Provider
{
    public class MTTorlalioSeriesProvider : AbstractProvider
    {
        public MTTorlalioSeriesProvider() { }

        protected override Type EntityType
        {
            get { return typeof(MTTorlalioSeries); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioSeries>); }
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
                // This is the same field name that MTTorlalioModelsProvider uses as its parent
                // field.
                return "TorlalioSeries";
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
                // Series are listed under a brand code.
                return "TorlalioBrand";
            }
        }
    }
}
