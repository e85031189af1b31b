/*
 * Gives AbstractProvider<MTTorlalioSeries> the entity and collection types, the TorlalioSeries
 * code field with Description as its label, and a null dialog type.
 */
using System;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Series lookup keyed by TorlalioSeries and nested under TorlalioBrand, so it sits between brand and
    /// model.
    /// </summary>
    public class MTTorlalioSeriesProviderV2 : AbstractProvider<MTTorlalioSeries>
    {
        #region 构造函数
        public MTTorlalioSeriesProviderV2()
        {
        }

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

        public override string CodeField
        {
            get { return "TorlalioSeries"; }
        }

        public override string NameField
        {
            get { return "Description"; }
        }
        
        /// <summary>
        /// Each series points to a brand through TorlalioBrand, and its own TorlalioSeries code is
        /// the parent value that MTTorlalioModelsProviderV2 reads.
        /// </summary>
        public override string ParentFieldName
        {
            get { return "TorlalioBrand"; }
        }
        #endregion
    }
}
