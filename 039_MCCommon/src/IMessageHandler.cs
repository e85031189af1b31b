/*
 * Contract for handling one message given its ID and a related message ID.
 */
namespace MC.Common
{
    public interface IMessageHandler
    {
        void Handle(string relationMessageID, string messageID);
    }
}
