/*
 * Tells AbstractProvider how to look up GISTowns records: the entity type, the collection type,
 * the code and name properties, and CityCode as the parent field. DialogType always throws, so any
 * base path that needs it fails unless a dialog type is given explicitly.
 */
using G2;
using G2.Glob;
using ALLATRO.Persistence;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using System;
using System.Windows.Forms;

namespace SOLBENO.Client.Provider
{
    public class GISTownsProvider: AbstractProvider
    {
        #region 侦听执行
        /// <summary>
        /// 构造函数
        /// </summary>
        public GISTownsProvider(){}

        /// <summary>
        /// 实体类型
        /// </summary>
        protected override Type EntityType
        {
            get { return typeof(GISTowns); }
        }

        /// <summary>
        /// 实体集合类型
        /// </summary>
        protected override Type CollectoinType
        {
            get { return typeof(PersistenceCollection<GISTowns>); }
        }

        /// <summary>
        /// 获取信息窗口类型
        /// </summary>
        protected override Type DialogType
        {
            // Throws on every read; the message asks the caller to name the DialogType explicitly.
            get { throw new Exception("本功能不应使用，请明确指定DialogType"); }
        }

        /// <summary>
        /// 对应实体属性－代码
        /// </summary>
        public override string CodeField
        {
            // These strings must match the GISTowns property names exactly.
            get { return "TownsCode"; }
        }

        /// <summary>
        /// 对应实体属性－名称
        /// </summary>
        public override string NameField
        {
            get { return "TownsName"; }
        }

        /// <summary>
        /// 实体父对象
        /// </summary>
        public override string ParentFieldName
        {
            // Names the property that holds the parent city's code.
            get { return "CityCode"; }
        }
        #endregion
    }
}
