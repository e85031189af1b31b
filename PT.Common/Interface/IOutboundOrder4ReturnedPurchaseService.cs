namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of OutboundOrder4ReturnedPurchaseService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IOutboundOrder4ReturnedPurchaseService : IOutboundOrderService
    {
    }
}
