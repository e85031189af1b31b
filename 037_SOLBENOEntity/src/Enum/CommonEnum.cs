using System;
using System.Collections.Generic;

namespace SOLBENO.Entity.Enum
{
    public enum CollectionType
    {
        Prepaid,
        Settlegment
    }

    public enum OrderOptions
    {
        Submit,
        Push,
        Rollback,
        Cancel,
        Deleted,
        Completed
    }
    public enum DocumentTypes
    {
        /// <summary>
        /// Chinese identifiers are valid C# names, and ToString returns them exactly as written.
        /// </summary>
        入库单,
        销售单,
        调拨单,
        其他
    }
    public enum BizTypes
    {
        采购,
        订单,
        销售,
        期初,
        调拨,
        盘点,
        库存,
        其他
    }
    public enum BoundTypes
    {
        入库,
        出库,
        移库,
        其他
    }

    public enum RPType
    {
        R, P
    }

    public enum PaidTypes
    {
        In, Out
    }

    public enum OrganizationalType
    {
        //供应商
        Vender,
        //客户
        Sales,
        //服务商
        Services
    }

    public enum ProcessEvent
    {
        /// <summary>
        /// The values follow declaration order, 0 to 6, so reordering them changes any stored
        /// integer.
        /// </summary>
        新增,提交, 受理, 拒绝, 审批, 签发, 完成
    }

    public enum PriceTypes
    {
        Cost, Biz, List, Retail, All
    }
    /// <summary>
    /// The numbered comment, 0 to 4, holds only while the members keep this declaration order.
    /// </summary>
    public enum CompanyClass
    {
        // 0 工厂
        // 1 供应商
        // 2 总部
        // 3 客户
        // 4 通用伙伴
        Factory,
        Vender,//供应商
        Home,
        Customer,
        Partner,
        None    // ClassX when Class is empty or unknown (SOLBENOCompany)

    }
}
