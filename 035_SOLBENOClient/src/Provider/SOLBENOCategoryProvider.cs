/*
 * Gives the shared provider base the SOLBENOCategory entity and its collection type, plus the code
 * and name fields for categories. There is no parent field, and no default dialog type is
 * supplied.
 */
using System;

using SOLBENO.Entity;

using ALLATRO.UI.Provider;
using ALLATRO.Persistence;

using G2.Glob;

namespace SOLBENO.Client.Provider
{
    /// <summary>
    /// Tells the shared data screens to treat categories as SOLBENOCategory records kept in a
    /// PersistenceCollection, keyed by CategoryCode and shown by CategoryName.
    /// </summary>
    public class SOLBENOCategoryProvider : AbstractProvider
    {
        public SOLBENOCategoryProvider()
            : base()
        { }

        protected override Type EntityType
        {
            get
            {
                return typeof(SOLBENOCategory);
            }
        }

        /// <summary>
        /// The collection's generic argument matches EntityType, so change both getters together.
        /// </summary>
        protected override Type CollectoinType
        {
            get
            {
                return typeof(PersistenceCollection<SOLBENOCategory>);
            }
        }

        protected override Type DialogType
        {
            get
            {
                // Reading DialogType always throws, so callers must name a dialog type explicitly
                // instead of using this provider's default.
                throw new Exception("本功能不应使用，请明确指定DialogType");
            }
        }

        public override string CodeField
        {
            get
            {
                return "CategoryCode";
            }
        }
        public override string NameField
        {
            get
            {
                return "CategoryName";
            }
        }

        /// <summary>
        /// 返回父字段的名称，如果没有父字段，请返回NULL
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                return null;
            }
        }
    }
}
