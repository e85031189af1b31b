using System.Collections.Generic;

namespace BELRELIO.Entity.PT
{
    /// <summary>
    /// 客户出库合并: the outbound orders of one customer and pick warehouse, with their totals
    /// (built by DCOutboundHeader.CustomerMerge).
    /// </summary>
    public class DCCustomerOutbound
    {
        public string CustomerName { get; set; }

        public string PickupWarehouseName { get; set; }

        public decimal OutboundAmount { get; set; }

        public int OutboundQuantity { get; set; }

        public int Counts { get; set; }

        private List<DCOutboundHeader> orders = new List<DCOutboundHeader>();

        public List<DCOutboundHeader> Orders
        {
            get { return orders; }
        }
    }
}
