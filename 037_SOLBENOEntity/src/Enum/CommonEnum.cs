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
        其他,
        // the document kinds 035 names
        Goods, SalesOrder, SaleOrder, Order, O, OPENING, OrderProcessDocument, Purchase, PurchaseOrder, Reposition, ReturnOnline, Sales, SOLBENO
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
        其他,
        // 035's names of 037's kinds (Participants and SOLBENOOrder branch on the kind; the order's BizType is the name ToString gives)
        P = 采购, Purchase = 采购, Order = 订单, S = 销售, Sale = 销售, Sales = 销售, OPENING = 期初, Reposition = 调拨, Other = 其他,
        // the kinds only 035 names
        Staff, Request, Borrow, Outbound, InStock, OutStock, ShippingNotice, ReceiveGoodsForm, PurchaseThenDelivery, F3, SOLBENO
    }
    public enum BoundTypes
    {
        入库,
        出库,
        移库,
        其他,
        // the directions 035 names (the sales list's OUT and the sales document's Out are one)
        InBound, Out, OUT = Out, P, I, SO, Back, Alongshore, Ted, Inout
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
        Services,
        //连锁 (BasiceDataControll.VenderSave)
        Chain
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
        Cost, Biz, List, Retail, All, None,
        // 035/036's names: BizPrice the business price, 批发 the wholesale (list) price; None no price
        BizPrice = Biz, 批发 = List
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
