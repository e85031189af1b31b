using System.Windows.Forms;
using PT.Entity;
using PT.Entity.Types;

namespace PT.Client.Sale.Controller
{
    /// <summary>The editor of an outbound ticket of the ticket type (a new ticket when the order is null).</summary>
    public static class OutboundFormFactory
    {
        public static Form CreateEditor(PTOutboundOrder order, bool enableEdit, PTOutboundOrderTicketType ticketType)
        {
            return new frmPTRetailTradeBookingEditor(order, enableEdit, ticketType);
        }
    }
}
