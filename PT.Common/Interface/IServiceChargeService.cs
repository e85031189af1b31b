/*
 * Declares service-charge operations: a dealer query returned as a DataSet, two ways to create a
 * PTServiceCharge from a PTServiceChargeCondition, and loading one by charge year and phase
 * number, both passed as strings.
 */
using System.Data;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of ServiceChargeService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IServiceChargeService
    {
        DataSet QueryDealerServcieCharge(PTServiceChargeCondition serviceChargeCondition);
        PTServiceCharge CreateServcieCharge(PTServiceChargeCondition serviceChargeCondition);
        PTServiceCharge LoadServiceCharge(string chargeYear, string phaseNo);
        PTServiceCharge CreateServiceChargeByCondition(PTServiceChargeCondition serviceChargeCondition);
    }
}
