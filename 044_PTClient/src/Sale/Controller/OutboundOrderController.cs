using System.Collections.Generic;
using PT.Common.Interface;
using PT.Entity;

namespace PT.Client.Sale.Controller
{
    /// <summary>The outbound orders (出库单) of one ticket type, through that type's parts service.</summary>
    public class OutboundOrderController
    {
        private readonly IOutboundOrderService service;

        public OutboundOrderController(IOutboundOrderService service)
        {
            this.service = service;
        }

        public PTOutboundOrder SaveAll(PTOutboundOrder order)
        {
            return service.SaveAll(order);
        }

        /// <summary>Fills the lines' part names, units and unset prices from their part definitions; lines with an unknown 图号 are dropped and told in the order's errors.</summary>
        public PTOutboundOrder PrepareOutboundOrderDetails(PTOutboundOrder order)
        {
            return service.PrepareOutboundOrderDetails(order);
        }

        public void DeleteOutboundOrder(string outboundOrderNo)
        {
            service.DeleteOutboundOrder(outboundOrderNo);
        }

        /// <summary>确认: stock is allocated to the order's details (预配), saved, and reserved.</summary>
        public PTOutboundOrder DoComfirm(PTOutboundOrder order)
        {
            return service.DoComfirm(service.SaveAll(service.DoPreStowage(order)));
        }

        /// <summary>审核: the order may be picked and shipped.</summary>
        public PTOutboundOrder DoApproval(PTOutboundOrder order)
        {
            return service.DoApproval(order);
        }

        /// <summary>出库: the picked quantities leave the stock; the service's notes come back in messages.</summary>
        public PTOutboundOrder DoFinishOutboundOrder(PTOutboundOrder order, ref List<string> messages, ref bool failed)
        {
            return service.DoFinishOutboundOrder(order, ref messages, ref failed);
        }
    }
}
