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
    /// The operations of OutboundOrder4RetailTradeService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IOutboundOrder4RetailTradeService : IOutboundOrder4SaleService
    {
    }
}
