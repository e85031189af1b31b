/*
 * Configures the series level by supplying MTTorlalioSeries with its collection type, code field
 * TorlalioSeries, display field Description and parent field TorlalioBrand. It derives from the
 * non-generic AbstractProvider.
 */
using System;
using ALLATRO.UI.Provider;
using PT.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;

namespace PT.Client.Provider
{
    /// <summary>
    /// Supplies the series level, loading MTTorlalioSeries records with each series tied to its brand.
    /// </summary>
    public class MTTorlalioSeriesProvider : AbstractProvider
    {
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
            // Reading DialogType throws an Exception asking that a dialog type be given
            // explicitly, whereas the V2 providers return null.
            get { throw new Exception("本功能不应使用，请明确指定DialogType"); }
        }

        public override string CodeField
        {
            get
            {
                // The models provider names this same string as its parent field, so renaming it
                // breaks that link.
                return "TorlalioSeries";
            }
        }
        public override string NameField
        {
            get
            {
                return "Description";
            }
        }
        public override string ParentFieldName
        {
            get
            {
                return "TorlalioBrand";
            }
        }
    }
}
