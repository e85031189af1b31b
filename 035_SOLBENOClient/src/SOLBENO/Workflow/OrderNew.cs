/*
 * Defines a BasicProcess subclass that adds only an empty public parameterless constructor.
 */
using ALLATRO.Persistence;
using G2.MsgBox;

namespace SOLBENO.Workflow
{
    public class OrderNew : BasicProcess
    {
        public OrderNew()
        { }
    }
}
