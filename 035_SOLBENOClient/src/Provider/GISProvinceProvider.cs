/*
 * Adapts the GISProvince entity to the shared provider base class. It supplies the entity type,
 * its persistence collection type and the property names used for code, name and parent, so
 * provinces are keyed by ProvinceCode, shown by ProvinceName and placed under CountryCode.
 */
using System;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;
using ALLATRO.Persistence;


namespace SOLBENO.Client.Provider
{
    public class GISProvinceProvider : AbstractProvider
    {
        public GISProvinceProvider()
        {

        }
        #region 异常属性PersistenceCollectionType类型集合
        protected override Type EntityType
        {
            get
            {
                return typeof(GISProvince);
            }
        }
        #endregion
        #region 异常属性PersistenceCollectionType类型集合
        protected override Type CollectoinType
        {
            get
            {
                return typeof(PersistenceCollection<GISProvince>);
            }
        }
        #endregion

        #region 异常属性
        /// <summary>
        /// Reading this always throws, so any caller must set a dialog type explicitly instead of
        /// taking one from this provider.
        /// </summary>
        protected override Type DialogType
        {
            get
            {
                throw new Exception("本功能不应使用，请明确指定DialogType");
            }
        }

        public override string CodeField
        {
            get
            {
                return "ProvinceCode";
            }
        }

        public override string NameField
        {
            get
            {
                return "ProvinceName";
            }
        }

        /// <summary>
        /// This string must match a GISProvince property name exactly, and a rename is not caught
        /// at compile time.
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                return "CountryCode";
            }
        }

        #endregion
    }
}
