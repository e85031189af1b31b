/*
 * Tells the generic provider framework that MTTorlalioCategory records, held in a
 * PersistenceCollection, are looked up with TorlalioCategory as the code field and Description as
 * the name field.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using PT.Entity;
using BRAMENEX.Entity;

namespace PT.Client.Provider
{
    public class MTTorlalioCategoryProvider : AbstractProvider 
    {
        public MTTorlalioCategoryProvider()
        {
        }

        protected override Type EntityType
        {
            get
            {
                return typeof(MTTorlalioCategory);
            }
        }

        protected override Type CollectoinType
        {
            get
            {
                return typeof(PersistenceCollection<MTTorlalioCategory>);
            }
        }

        protected override Type DialogType
        {
            get
            {
                // No dialog type is given, and ParentFieldName below is also null, so categories
                // form a flat list with no parent link.
                return null;
            }
        }



        public override string CodeField
        {
            get
            {
                return MTTorlalioCategory.Field.TorlalioCategory;
            }
        }

        public override string NameField
        {
            get
            {
                return MTTorlalioCategory.Field.Description;
            }
        }

        public override string ParentFieldName
        {
            get
            {
                return null;
            }
        }
    }
}
