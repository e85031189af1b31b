/*
 * Declares WaitingHandle, a delegate that takes one object argument and returns nothing.
 */
using System.Windows.Forms;

namespace SOLBENO.Entity
{
    public delegate void WaitingHandle(object args);


}
