/*
 * Declares the operations on a PTChangeRate. Most of them take the object and return a
 * PTChangeRate, and DeleteAll answers with a bool. DoExecute alone works from a change-rate number
 * string, with a user code, an effective date, a store flag and remarks, and it also returns a
 * bool.
 */
using System;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of ChangeRateService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IChangeRateService
    {
        bool DeleteAll(PTChangeRate changeRate);
        PTChangeRate DoCancel(PTChangeRate ChangeRate);
        PTChangeRate SaveAll(PTChangeRate changeRate);
        PTChangeRate DoComfirm(PTChangeRate ChangeRate);
        PTChangeRate QueryInventory(PTChangeRate changeRate);
        PTChangeRate DoGenerateSuppValencyDetails(PTChangeRate pTChangeRate);
        bool DoExecute(string changeRateNo, string userCode, DateTime effectiveDate, bool includeCurrStore, string remarks);
    }
}
