namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of OutboundOrder4DealerService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IOutboundOrder4DealerService : IOutboundOrder4SaleService
    {
    }
}
