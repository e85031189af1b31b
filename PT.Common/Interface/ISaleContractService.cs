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
    /// The operations of SaleContractService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface ISaleContractService
    {
        PTSaleContract SaveAll(PTSaleContract saleContract);
        PTSaleContract DoConfirm(PTSaleContract saleContract);
        PTSaleContract DoSignPass(PTSaleContract saleContract);
        PTSaleContract DoSignReject(PTSaleContract saleContract);
        PTSaleContract DoCancel(PTSaleContract saleContract);
        bool DeleteAll(PTSaleContract saleContract);
    }
}
