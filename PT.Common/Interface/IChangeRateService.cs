using System;
using System.Collections.Generic;
using System.Data;
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using PT.Entity;
using PT.Entity.ConditionObject;
using PT.Entity.Types;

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
