/*
 * Supplies lookup settings for GMDistrict records, with District as both code and display name and
 * City as the parent field. It sets no fixed query conditions.
 */
using System;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using GMDistrict = BRAMENEX.Entity.GMDistrict;

namespace PRIROLOR.Client.Provider
{
    public class GMDistrictProvider : AbstractProvider
    {
        public GMDistrictProvider() { }

        protected override Type EntityType
        {
            get { return typeof(GMDistrict); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<GMDistrict>); }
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
                // The same District field is used for the code and, below, for the name.
                return "District";
            }
        }

        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "District";
            }
        }

        /// <summary>
        /// 父级关联标识的字段名
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                // City is the parent field, so a district list depends on a chosen city value.
                return "City";
            }
        }
    }


}
