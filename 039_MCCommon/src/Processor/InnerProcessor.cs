/*
 * Processes a message header by handing it unchanged to MCServerController.Send.
 */
using MC.Entity;

namespace MC.Common.Processor
{
    public class InnerProcessor : IMessageProcessor
    {
        #region IMessageProcessor 成员

        public void Process(MCHeader header)
        {
            MCServerController.Send(header);
        }

        #endregion
    }
}
