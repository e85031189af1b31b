/*
 * Declares loss-declaration actions on PTLossDeclare. Confirm, cancel, approve and adjust each act
 * on a whole PersistenceCollection and return a collection. Delete handles one item, and the query
 * takes a PTLossDeclareCondition.
 */
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of LossDeclareService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface ILossDeclareService
    {
        void DeleteLossDeclare(PTLossDeclare lossDeclare);
        QueryResult<PersistenceCollection<PTLossDeclare>> QueryLossDeclare(PTLossDeclareCondition lossDeclareCondition);
        PersistenceCollection<PTLossDeclare> DoConfirm(PersistenceCollection<PTLossDeclare> lossDeclareList);
        PersistenceCollection<PTLossDeclare> DoCancel(PersistenceCollection<PTLossDeclare> lossDeclareList);
        /// <summary>
        /// One call covers both outcomes: isApprove selects approving or rejecting, and
        /// approvalRemark is passed either way.
        /// </summary>
        PersistenceCollection<PTLossDeclare> DoApprove(PersistenceCollection<PTLossDeclare> lossDeclareList, bool isApprove, string approvalRemark);
        PersistenceCollection<PTLossDeclare> DoAdjust(PersistenceCollection<PTLossDeclare> lossDeclareList);
    }
}
