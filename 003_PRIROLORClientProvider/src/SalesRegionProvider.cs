/*
 * Supplies lookup settings for OGRegion records under the sales-region field. SalesRegion serves
 * as both code and display name, and no parent field or dialog type is given.
 */
using System;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using OGRegion = SYSATIX.Entity.OGRegion;

namespace PRIROLOR.Client.Provider
{
    public class SalesRegionProvider : AbstractProvider
    {
        public SalesRegionProvider() { }

        protected override Type EntityType
        {
            get { return typeof(OGRegion); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<OGRegion>); }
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
                // The code and the name read the same SalesRegion field.
                return "SalesRegion";
            }
        }

        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "SalesRegion";
            }
        }

        /// <summary>
        /// 父级关联标识的字段名
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                // Null: regions are not filtered by a parent value.
                return null;
            }
        }
    }


}
