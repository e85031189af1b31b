/*
 * Sets up the generic provider for MTTorlalioSeries records, loaded into a PersistenceCollection
 * of that type.
 */
using System;
using ALLATRO.UI.Provider;
using PT.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;

namespace PT.Client.Provider
{
    /// <summary>
    /// Lookups use TorlalioSeries as the code and Description as the name, scoped by TorlalioBrand.
    /// </summary>
    public class MTTorlalioSeriesProviderV2 : AbstractProvider<MTTorlalioSeries>
    {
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

        /// <summary>
        /// Supplies no dialog type; how null is handled is left to AbstractProvider.
        /// </summary>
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

        public override string ParentFieldName
        {
            get { return "TorlalioBrand"; }
        }
    }
}
