/*
 * Gives AbstractProvider<MTTorlalioModels> the entity and collection types, the TorlalioModels
 * code field, the ModelsName label, a null dialog type and TorlalioSeries as the parent field.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Model lookup keyed by TorlalioModels and nested under TorlalioSeries through ParentFieldName, with
    /// no dialog.
    /// </summary>
    public class MTTorlalioModelsProviderV2 : AbstractProvider<MTTorlalioModels>
    {
        #region 构造函数
        public MTTorlalioModelsProviderV2()
        {
        }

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

        public override string CodeField
        {
            get { return "TorlalioModels"; }
        }

        public override string NameField
        {
            get { return "ModelsName"; }
        }
        
        /// <summary>
        /// TorlalioSeries is also the code field of MTTorlalioSeriesProviderV2, so a model's parent
        /// value matches a series code.
        /// </summary>
        public override string ParentFieldName
        {
            get { return "TorlalioSeries"; }
        }
        #endregion
    }
}
