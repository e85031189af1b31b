/*
 * Supplies lookup settings for GMCity records, with the City field serving as both code and
 * display name and Province as the parent field. Unlike GMCityProvider over the same entity, it
 * adds no fixed Province condition, and its parent field is Province rather than Area.
 */
using System;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;



using ALLATRO.Persistence;
using GMCity = BRAMENEX.Entity.GMCity;
namespace PRIROLOR.Client.Provider
{
    public class CityProvider : AbstractProvider
    {
        public CityProvider() { }

        protected override Type EntityType
        {
            get { return typeof(GMCity); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<GMCity>); }
        }

        protected override Type DialogType
        {
            get { return null; }
        }

        /// <summary>
        /// 代码的字段名
        /// </summary>
        public override string CodeField
        {
            get
            {
                // Code and name read the same field, so the value stored is also the label shown
                // for it.
                return "City";
            }
        }

        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "City";
            }
        }

        /// <summary>
        /// 父级关联标识的字段名
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                return "Province";
            }
        }
    }


}
