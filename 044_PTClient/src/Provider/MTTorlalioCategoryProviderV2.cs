/*
 * Configures the shared provider base for MTTorlalioCategory records by supplying the entity and
 * collection types and the field names used for code, display name and parent. With no parent
 * field, categories stand alone rather than being tied to a level above.
 */
using System;
using ALLATRO.Persistence;
using PT.Entity;
using BRAMENEX.Entity;
using ALLATRO.UI.Provider;
using ALLATRO.UI;

namespace PT.Client.Provider
{
    public class MTTorlalioCategoryProviderV2 : AbstractProvider<MTTorlalioCategory>
    {
        protected override Type EntityType
        {
            get { return typeof(MTTorlalioCategory); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioCategory>); }
        }

        protected override Type DialogType
        {
            get { return null; }
        }

        public override string CodeField
        {
            get
            {
                // These strings name fields on MTTorlalioCategory.
                return "TorlalioCategory";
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
                // Null here, unlike the series and models providers, so categories are not tied to
                // any parent level.
                return null;
            }
        }
    }
}
