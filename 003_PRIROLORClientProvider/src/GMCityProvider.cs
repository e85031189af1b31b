/*
 * Supplies lookup settings for GMCity records, with City as both code and name and Area as the
 * parent field. Its queries are held to the current global Province through a fixed condition.
 */
using System;
using System.Collections.Generic;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using GMCity = BRAMENEX.Entity.GMCity;

namespace PRIROLOR.Client.Provider
{
    public class GMCityProvider : AbstractProvider
    {
        public GMCityProvider() { }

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
                // The parent field is Area, while the fixed condition below filters on Province,
                // so a city list is narrowed by both.
                return "Area";
            }
        }
        /// <summary>
        /// Returns a new single Equal condition on Province on every read. Values given to the
        /// setter go to the base and are not read back here.
        /// </summary>
        public override QLCondition[] NecessaryConditions
        {
            get { return new List<QLCondition> { new QLCondition(SelectionTypes.Equal, "Province", G2.Glob.GlobParamers.Province) }.ToArray(); }
            set
            {
                base.NecessaryConditions = value;
            }

        }
    }


}
