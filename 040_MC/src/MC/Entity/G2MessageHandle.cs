/*
 * G2MessageHandle is a callback taking an MCMessage and a TaskbarNotifierFormClickType value.
 */
namespace MC.Entity
{
    public delegate void G2MessageHandle(MCMessage msg, ALLATRO.TaskbarNotifier.TaskbarNotifierFormClickType actionType);
}
