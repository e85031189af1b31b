/*
 * Supplies lookup settings for GMArea records, with Area as both code and name and Province as the
 * parent field. It also overrides NecessaryConditions, so every query this provider builds carries
 * a Province filter taken from the global parameters.
 */
using System;
using System.Collections.Generic;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using GMArea = BRAMENEX.Entity.GMArea;

namespace PRIROLOR.Client.Provider
{
    public class GMAreaProvider : AbstractProvider
    {
        public GMAreaProvider() { }

        protected override Type EntityType
        {
            get { return typeof(GMArea); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<GMArea>); }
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
                return "Area";
            }
        }

        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "Area";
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

        /// <summary>
        /// Each read builds a new one-element array holding an Equal condition on Province,
        /// compared with G2.Glob.GlobParamers.Province at that moment. The setter passes values to
        /// the base, but this getter never returns them.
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
