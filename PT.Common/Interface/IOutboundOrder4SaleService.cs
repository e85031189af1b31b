/*
 * Extends IOutboundOrderService, so an implementer must also supply every base member. It adds
 * building an outbound order from a list of purchase orders, replenishing short items on an order,
 * and a price check that returns a list of strings.
 */
using System.Collections.Generic;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of OutboundOrder4SaleService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IOutboundOrder4SaleService : IOutboundOrderService
    {
        PTOutboundOrder DoAcceptPurchaseOrder(List<PTPurchaseOrder> listPurchaseOrders);
        PTOutboundOrder DoShortItemReplenish(PTOutboundOrder outboundOrder, List<PTShortItem> shortItems);
        List<string> DoValidatePrice(PTOutboundOrder outboundOrder);
    }
}
