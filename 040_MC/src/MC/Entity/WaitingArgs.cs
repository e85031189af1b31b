/*
 * WaitingHandle is a delegate taking one untyped object argument and returning nothing.
 */
namespace MC.Entity
{
    public delegate void WaitingHandle(object args);
}
