namespace RALNEZO.Entity
{
    /// <summary>
    /// 采集机入库或者出库
    /// </summary>
    public enum DCActionType
    {
        /// <summary>
        /// 入库
        /// </summary>
        Import,

        /// <summary>
        /// 出库
        /// </summary>
        Export,
    }

    /// <summary>
    /// 采集机业务:出库,入库,盘点
    /// </summary>
    public enum DCBizType
    {
        /// <summary>
        /// 出库
        /// </summary>
        出库,

        /// <summary>
        /// 入库
        /// </summary>
        入库,

        /// <summary>
        /// 盘点
        /// </summary>
        盘点,
    }
}
