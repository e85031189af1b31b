/*
 * Declares the actions on a PTSaleContract. Save, confirm, sign pass, sign reject and cancel each
 * return a contract, while DeleteAll reports a bool.
 */
using PT.Entity;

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
