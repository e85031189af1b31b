/*
 * Issues an order: IssuedOrder runs only if the base checks pass, and any failure message comes
 * back through msg.
 */
using SOLBENO.Entity;
using G2.Session;

namespace SOLBENO.Workflow
{
    public class OrderIssue : BasicProcess
    {
        #region 处理方式

        public override bool BeferProcess(SOLBENOOrder order, ref string msg)
        {
            bool r = false;
            r = base.BeferProcess(order, ref msg);
            if (r )
                r = SOLBENO.Controll.BusinessControll.IssuedOrder(order.OrderNumber,optionDate, ref msg);
            return r;         
        }
        #endregion
    }
}
