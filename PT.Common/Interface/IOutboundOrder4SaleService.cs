using System;
using System.Collections.Generic;
using System.Data;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using PT.Entity;
using PT.Entity.ConditionObject;
using PT.Entity.Types;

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
