using System;
using SOLBENO.Common;
using SOLBENO.Entity;

namespace SOLBENO.Workflow
{
    /// <summary>
    /// 单据步骤的基本处理: Run takes the step's date from the server, then runs BeferProcess, OrderProcess (moves
    /// the order on to its next step, SP_SOLBENO_ORDER_PUSH) and AfterProcess, stopping at the first that fails.
    /// The steps (OrderNew, OrderAccept, OrderIssue) add their own work in BeferProcess.
    /// </summary>
    public class BasicProcess : IOrderProcess
    {
        /// <summary>
        /// 处理日期
        /// </summary>
        protected DateTime optionDate;

        public virtual Boolean Run(SOLBENOOrder order, ref String msg)
        {
            optionDate = order.GetServerDatetime();
            return BeferProcess(order, ref msg) && OrderProcess(order, ref msg) && AfterProcess(order, ref msg);
        }

        public virtual Boolean BeferProcess(SOLBENOOrder order, ref String msg)
        {
            return true;
        }

        public virtual Boolean OrderProcess(SOLBENOOrder order, ref String msg)
        {
            return SOLBENO.Controll.BusinessControll.PushWorkflow(order.OrderNumber, optionDate, ref msg);
        }

        public virtual Boolean AfterProcess(SOLBENOOrder order, ref String msg)
        {
            return true;
        }
    }
}
