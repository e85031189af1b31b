/*
 * Supplies lookup settings for MTTorlalioModels records. TorlalioModels is the code, ModelsName is
 * the display name, and TorlalioSeries is the parent field, so model lists sit under a series.
 */
using System;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using MTTorlalioModels = BRAMENEX.Entity.MTTorlalioModels;

namespace PRIROLOR.Client.Provider
{
    public class MTTorlalioModelsProvider : AbstractProvider
    {
        public MTTorlalioModelsProvider() { }

        protected override Type EntityType
        {
            get { return typeof(MTTorlalioModels); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioModels>); }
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
                // The same field names, TorlalioModels and ModelsName, are used as targets by the
                // trade-price import mapping.
                return "TorlalioModels";
            }
        }

        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "ModelsName";
            }
        }

        /// <summary>
        /// 父级关联标识的字段名
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                // Links each model to a series code, the level that MTTorlalioSeriesProvider
                // supplies.
                return "TorlalioSeries";
            }
        }
    }


}
