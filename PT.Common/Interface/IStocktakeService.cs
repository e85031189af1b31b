/*
 * Declares stocktake actions on PTStocktakeRegistration. Confirm, cancel, approve and adjust work
 * on a whole PersistenceCollection, and delete works on one registration. DoStocktake4Inventory
 * takes a PTInventoryCondition and returns registrations inside a QueryResult.
 */
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of StocktakeService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IStocktakeService
    {
        void DeleteStocktake(PTStocktakeRegistration stocktakeItem);
        QueryResult<PersistenceCollection<PTStocktakeRegistration>> DoStocktake4Inventory(PTInventoryCondition inventoryCondition);
        PersistenceCollection<PTStocktakeRegistration> DoConfirm(PersistenceCollection<PTStocktakeRegistration> stocktakeList);
        PersistenceCollection<PTStocktakeRegistration> DoCancel(PersistenceCollection<PTStocktakeRegistration> stocktakeList);
        /// <summary>
        /// isApprove decides between approving and rejecting in one call; approvalRemark is passed
        /// either way.
        /// </summary>
        PersistenceCollection<PTStocktakeRegistration> DoApprove(PersistenceCollection<PTStocktakeRegistration> stocktakeList, bool isApprove, string approvalRemark);
        PersistenceCollection<PTStocktakeRegistration> DoAdjust(PersistenceCollection<PTStocktakeRegistration> stocktakeList);
    }
}
