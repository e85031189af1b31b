/*
 * Delegate type for events that carry MessageProcessEventArgs.
 */
namespace MC.Common
{
    public delegate void MessageProcessEventHandler(object sender, MessageProcessEventArgs args);
}
