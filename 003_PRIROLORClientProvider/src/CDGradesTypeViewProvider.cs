/*
 * Supplies lookup settings for the grades-type view entity. The overrides name the entity and
 * collection types, give no dialog type, and tell the base provider which fields hold the code and
 * the display name.
 */
using System;
using ALLATRO.UI.Provider;
using PRIROLOR.Entity;
using ALLATRO.Persistence;
using CDGradesTypeView = SYSATIX.Entity.CDGradesTypeView;

namespace PRIROLOR.Client.Provider
{
    public class CDGradesTypeViewProvider : AbstractProvider
    {
        public CDGradesTypeViewProvider() { }

        protected override Type EntityType
        {
            get { return typeof(CDGradesTypeView); }
        }

        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<CDGradesTypeView>); }
        }

        protected override Type DialogType
        {
            // Null means this provider names no dialog type of its own.
            get { return null; }
        }

        /// <summary>
        /// 代码的字段名
        /// </summary>
        public override string CodeField
        {
            get
            {
                return "GradesType";
            }
        }

        /// <summary>
        /// 名称的字段名
        /// </summary>
        public override string NameField
        {
            get
            {
                return "Description";
            }
        }

        /// <summary>
        /// 父级关联标识的字段名
        /// </summary>
        public override string ParentFieldName
        {
            get
            {
                // Returns null, so no field links a grades-type record to a parent value.
                return null;
            }
        }
    }

}
