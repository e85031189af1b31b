/*
 * Declares more lookup providers on AbstractProvider, each naming an entity, its collection type
 * and its code, name and parent fields. Two of them extend the brand, series and category chain:
 * models take a category code as their parent, and products take a models code. Service types and
 * technical levels are flat lists with no parent field.
 */
using System;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using G2.Session;
using BRAMENEX.Entity;
using CDServiceTypeView = SYSATIX.Entity.CDServiceTypeView;

namespace BRAMENEX.Client.Provider
{
    /*车型表Provider*/
    public class MTTorlalioModelsProvider : AbstractProvider
    {
        public MTTorlalioModelsProvider()
            : base()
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
        /// Models hang under categories, one level below the brand, series and category chain.
        /// </summary>
        public override string ParentFieldName
        {
            get { return "TorlalioCategory"; }
        }
    }


    /// <summary>
    /// CDServiceTypeView comes from SYSATIX.Entity through the using alias, not from
    /// BRAMENEX.Entity like the other entities here.
    /// </summary>
    public class CDServiceTypeViewProvider : AbstractProvider
    {
        public CDServiceTypeViewProvider()
            : base()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(CDServiceTypeView); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<CDServiceTypeView>); }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            get { return "ServiceType"; }
        }

        public override string NameField
        {
            get { return "Description"; }

        }

        public override string ParentFieldName
        {
            // No parent field, so service types form a single flat list.
            get { return null; }
        }

    }
    /// <summary>
    /// Products are keyed by ProductId and shown by ProductName, and their parent field holds a
    /// models code, the lowest level of the vehicle chain.
    /// </summary>
    public class MTTorlalioProductProvider : AbstractProvider
    {
        public MTTorlalioProductProvider()
            : base()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(MTTorlalioProduct); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<MTTorlalioProduct>); }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            get { return "ProductId"; }
        }

        public override string NameField
        {
            get { return "ProductName"; }
        }

        public override string ParentFieldName
        {
            get { return "TorlalioModels"; }
        }
    }

    /// <summary>
    /// Technical levels follow the same pattern as service types: the code is in TechnicalLevel,
    /// the text is in Description, and there is no parent field.
    /// </summary>
    public class OGTechnicalLevelProvider : AbstractProvider
    {
        public OGTechnicalLevelProvider()
            : base()
        {

        }

        protected override Type EntityType
        {
            get { return typeof(OGTechnicalLevel); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<OGTechnicalLevel>); }
        }

        protected override Type DialogType
        {
            get { return null; }

        }

        public override string CodeField
        {
            get { return "TechnicalLevel"; }
        }

        public override string NameField
        {
            get { return "Description"; }

        }

        public override string ParentFieldName
        {
            get { return null; }
        }

    }

}
