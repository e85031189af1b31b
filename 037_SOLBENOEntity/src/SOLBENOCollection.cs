using System;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Money received or paid on an order (SOLBENOOrder.Collections by OrderNumber, split into
    /// ReceivedList/PaymentList by RPX; ReceivedTotal sums its Amount). It carries the fields and
    /// rules of a charge (ICharge: payer/payee, RP, owner/partner routing, FieldValidity), so it is
    /// the charge entity kept in its own table.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOCollection", "SOLBENOCollection", "MsSqlServer", "SOLBENOCollection", false)]
    public class SOLBENOCollection : SOLBENOCharge
    {
        public new const string OBJECT_NAME = "SOLBENOCollection";

        public SOLBENOCollection()
        {
        }

        public SOLBENOCollection(int m_ChargeId)
        {
            this.ChargeId = m_ChargeId;
            this.Retrieve();
        }
    }
}
