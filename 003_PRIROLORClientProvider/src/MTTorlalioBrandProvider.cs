/*
 * Supplies fixed metadata for MTTorlalioBrand entities to the AbstractProvider base: the entity
 * type, its persistence collection type, and the names of its code and name fields, with null for
 * the dialog type and parent field.
 */
using System;

namespace PRIROLOR.Client.Provider
{
    /// <summary>
    /// 供应商
    /// </summary>
    public class MTTorlalioBrandProvider : ALLATRO.UI.Provider.AbstractProvider
    {
        /// <summary>
        /// 构造器，初始化供应商
        /// </summary>
        public MTTorlalioBrandProvider()
        {
        }

        /// <summary>
        /// 实体类型
        /// </summary>
        protected override Type EntityType
        {
            get { return typeof(BRAMENEX.Entity.MTTorlalioBrand); }
        }

        /// <summary>
        /// 集合类型
        /// </summary>
        protected override Type CollectoinType
        {
            // Uses the same entity type as EntityType, so both must change together.
            get { return typeof(ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.MTTorlalioBrand>); }
        }

        /// <summary>
        /// 对话框类型
        /// </summary>
        protected override Type DialogType
        {
            get { return null; }
        }
        /// <summary>
        /// 编号字段
        /// </summary>
        public override string CodeField
        {
            // The field name is a plain string, so the compiler does not check it against the
            // entity.
            get { return "TorlalioBrand"; }
        }

        /// <summary>
        /// 名称字段
        /// </summary>
        public override string NameField
        {
            get { return "Description"; }
        }
        /// <summary>
        /// 父名称字段
        /// </summary>
        public override string ParentFieldName
        {
            // Null here means the provider names no parent field.
            get { return null; }
        }
    }
}
