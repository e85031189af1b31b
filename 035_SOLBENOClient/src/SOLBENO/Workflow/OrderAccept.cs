/*
 * Once the base checks pass, the order's existing charges are deleted and receivables are
 * recalculated for optionDate and saved.
 */
using SOLBENO.Entity;
using ALLATRO.Persistence;

namespace SOLBENO.Workflow
{
    /// <summary>
    /// 拓补单据受理
    /// </summary>
    public class OrderAccept : BasicProcess
    {
        public override bool BeferProcess(SOLBENOOrder order, ref string msg)
        {
            bool success = false;

            success = base.BeferProcess(order, ref msg);

            if (success)
            {
                //计算收付费用
                if (order.DeleteCharge())
                {
                    // If DeleteCharge returns false, this recalculation is skipped and the base
                    // result is returned unchanged.
                    PersistenceCollection<SOLBENOCharge> charges = order.CalculateReceivablesCharge(optionDate);

                    // An empty calculation fails the step with a message instead of saving
                    // nothing.
                    if (charges.Count == 0)
                    {
                        msg = "无法生成费用信息!";
                        return false;
                    }

                    success = charges.Save();
                }
            }

            return success;

        }

    }
}
