/*
 * File header whose constructor fixes BizType to the outbound label.
 */
namespace RALNEZO.Entity
{
    public class DCOutboundFileHeader: DCFileHeader
    {
        public DCOutboundFileHeader()
        {
            this.BizType = "出库";
        }
    }
}
