/*
 * Outbound file header whose constructor presets the inherited BizType to a fixed string.
 */
using RALNEZO.Entity;

namespace BELRELIO.Entity.PT
{
    public class DCOutboundFileHeader : DCFileHeader
    {
        public DCOutboundFileHeader()
        {
            base.BizType = "出库";
        }
    }
}
