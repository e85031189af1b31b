/*
 * Defines nineteen named activity codes numbered 0 through 18; 无 (18) stands for no activity.
 */
using System.Xml.Serialization;


namespace BRAMENEX.Entity
{
    /// <summary>
    /// Generated enum type: ActivitiesType
    /// </summary>
    public enum ActivitiesType
    {
        /// <summary>
        /// Each value is explicit, so reordering members keeps stored numbers stable.
        /// </summary>
        工厂发货 = 0,
        预提入库 = 1,
        预提出库 = 2,
        采购入库 = 3,
        销售出库 = 4,
        分销入库 = 5,
        调拨出库 = 6,
        调拨入库 = 7,
        零售出库 = 8,
        退货入库 = 9,
        退货出库 = 10,
        客户报失 = 11,
        客户找回 = 12,
        盘盈入库 = 13,
        盘亏出库 = 14,
        残损出库 = 15,
        整车出样 = 16,
        整车建档 = 17,
        无 = 18,
    }
}
