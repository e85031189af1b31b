/*
 * Contract for anything that takes an MCHeader and processes it.
 */
using MC.Entity;

namespace MC.Common.Processor
{
    public interface IMessageProcessor
    {
        void Process(MCHeader header);
    }
}
