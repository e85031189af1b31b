/*
 * Declares price operations on PTChargeRate. Single lookups return one rate, list queries take a
 * ChargeRateCondition and return a PersistenceCollection, and the sync and batch update return
 * nothing.
 */
using System;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of ChargeRateService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IChargeRateService
    {
        /// <summary>
        /// Takes two separate instants, cutOffDatetime and queryDatetime, the same pair that
        /// ChargeRateCondition carries as CutOffDatetime and QueryDatetime.
        /// </summary>
        PTChargeRate GetCutOffRate(string companyCode, string partNo, DateTime cutOffDatetime, DateTime queryDatetime);
        QueryResult<PersistenceCollection<PTChargeRate>> QueryChargeRate(ChargeRateCondition condition);
        PTChargeRate UpdateChargeRate(PTChargeRate oldChargeRate, PTChargeRate newChargeRate);
        PersistenceCollection<PTChargeRate> GetQuotePrice(ChargeRateCondition condition);
        PersistenceCollection<PTChargeRate> GetRetailRate(ChargeRateCondition condition);
        /// <summary>
        /// Several parts are passed here in one string, multiParts, rather than as a list.
        /// </summary>
        void SyncChargeRate2SubCompanies(string companyCode, string multiParts, string updator);
        void BatchUpdateChargeRate(ChargeRateBatchUpdateParams updateParams);
    }
}
