namespace BELRELIO.Entity.PT
{
    /// <summary>
    /// Values follow declaration order from 0, so reordering members changes stored numbers.
    /// </summary>
    public enum DCBizType { 出库, 入库, 盘点, IB, MO, Stocktake }



    public enum DCActionType { Import, Export, PT, EXP, Info }

    /// <summary>
    /// 拣货选项类型
    /// </summary>
    public enum OutboundOrderPickupOptionTypes
    {
        /// <summary>
        /// 合并出库
        /// </summary>
        合并出库,

        /// <summary>
        /// 分单出库
        /// </summary>
        分单出库,

        /// <summary>
        /// 其他
        /// </summary>
        其他
    }

}
