using System;
using ALLATRO.UI.Provider;
using PT.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using ALLATRO.UI;

namespace PT.Client.Provider
{
    /// <summary>
    /// Supplies the model level of the lookup chain, loading MTTorlalioModels records with each model
    /// tied to its series.
    /// </summary>
    public class MTTorlalioModelsProviderV2 : AbstractProvider<MTTorlalioModels>
    {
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
            // No dialog type is given for this level.
            get { return null; }
        }

        public override string CodeField
        {
            get
            {
                return "TorlalioModels";
            }
        }

        public override string NameField
        {
            get
            {
                return "ModelsName";
            }
        }

        public override string ParentFieldName
        {
            get
            {
                // Must match the series provider's CodeField, "TorlalioSeries", so each model links to
                // the series chosen one level up.
                return "TorlalioSeries";
            }
        }
    }
}
