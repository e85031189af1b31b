using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using PT.Entity;
using BRAMENEX.Entity;

namespace PT.Client.Provider
{
    public class MTTorlalioModelsProvider : AbstractProvider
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
            // Throwing here means this provider works only where the caller names the dialog type
            // itself.
            get { throw new Exception("本功能不应使用，请明确指定DialogType"); }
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
        /// Models are listed under their series through this parent field, with TorlalioModels as the
        /// code and ModelsName as the text shown.
        /// </summary>
        public override string ParentFieldName
        {
            get { return "TorlalioSeries"; }
        }

    }
}
