/*
 * Chooses which parts service backs an OutboundOrderController, based on the ticket type. Retail
 * tickets and 三包新件出库 tickets each get their own service interface. Every other ticket type falls
 * back to the sale service, so a new type that needs its own service must get its own case here.
 */
using G2.Factory;
using PT.Common.Interface;
using PT.Entity.Types;

namespace PT.Client.Sale.Controller
{
    /// <summary>The controller of a ticket type's outbound orders.</summary>
    public static class OutboundOrderFactory
    {
        public static OutboundOrderController Create(PTOutboundOrderTicketType ticketType)
        {
            switch (ticketType)
            {
                case PTOutboundOrderTicketType.零售出库单:
                    return new OutboundOrderController(ClassFactroy.Create<IOutboundOrder4RetailTradeService>());
                case PTOutboundOrderTicketType.三包新件出库:
                    return new OutboundOrderController(ClassFactroy.Create<IOutboundOrder4ThreeGuaranteesService>());
                default:
                    return new OutboundOrderController(ClassFactroy.Create<IOutboundOrder4SaleService>());
            }
        }
    }
}
