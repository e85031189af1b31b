using System;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// The workflow step an order goes to next (SOLBENOOrder.NextStep, read by 035 frmEditer: Process, FunctionID,
    /// ProcessAssembly, CriticalStatus). Filled by SP_SOLBENO_ORDER_LOAD; the same step fields as the current step,
    /// kept in its own table.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOOrderNextStep", "SOLBENOOrderNextStep", "MsSqlServer", "SOLBENOOrderNextStep", false)]
    public class SOLBENOOrderNextStep : SOLBENOOrderCurrentStep
    {
        public new const string OBJECT_NAME = "SOLBENOOrderNextStep";

        public SOLBENOOrderNextStep()
        {
        }

        public SOLBENOOrderNextStep(string orderNumber)
        {
            OrderNumber = orderNumber;
            Retrieve();
        }
    }
}
