using ALLATRO.Persistence;
using ALLATRO.Utils;
using G2.Session;

using SYSATIX.Entity;
using BRAMENEX.Entity;
using CD.Common;
using SYSATIX.Client.Dialog;
using SearchDialog = ALLATRO.UI.SearchDialog;

namespace SYSATIX.Client.Provider
{
    /// <summary>
    /// Lookup categories a selection can target. Values are implicit and follow declaration order
    /// from 0, with 大区 as 0 and 其他 as 21. Inserting or reordering members shifts every later
    /// number, so add new members before 其他 only if nothing stores or compares these values as
    /// integers. Member names are used as written, including the Chinese identifiers.
    /// </summary>
    public enum CommonType
    {
        /// <summary>
        /// 选择大区
        /// </summary>
        大区,
        /// <summary>
        /// 选择片区
        /// </summary>
        片区,
        /// <summary>
        /// 地区选择
        /// </summary>
        地区,
        /// <summary>
        /// 市县选择
        /// </summary>
        市县,
        /// <summary>
        /// 选择公司
        /// </summary>
        公司,
        /// <summary>
        /// 选择仓库(送达)
        /// </summary>
        送达仓库,
        /// <summary>
        /// 选择仓库(提货)
        /// </summary>
        提货仓库,
        /// <summary>
        /// 服务经理
        /// </summary>
        服务经理,
        /// <summary>
        /// 服务中心
        /// </summary>
        服务中心,
        /// <summary>
        /// 一级网点
        /// </summary>
        一级网点,
        /// <summary>
        /// 批发网点
        /// </summary>
        批发网点,
        /// <summary>
        /// 终端网点
        /// </summary>
        终端网点,
        /// <summary>
        /// 一级服务网点
        /// </summary>
        一级服务网点,
        /// <summary>
        /// 二级服务网点
        /// </summary>
        二级服务网点,
        /// <summary>
        /// 三级服务网点
        /// </summary>
        三级服务网点,
        /// <summary>
        /// 配件类别
        /// </summary>
        配件类别,
        /// <summary>
        /// 常用属性
        /// </summary>
        常用属性,
        /// <summary>
        /// 采购属性
        /// </summary>
        采购属性,
        /// <summary>
        /// 部件分类
        /// </summary>
        部件分类,
        /// <summary>
        /// 供货属性
        /// </summary>
        供货属性,
        /// <summary>
        /// 销售类型
        /// </summary>
        销售类型,
        /// <summary>
        /// 其他
        /// </summary>
        其他
    }
}
