/*
 * Declares the workflow of a PTThreeGuaranteesReturnEntry, with each action returning the entry.
 * The actions are save and delete, accept or reject, an apply, approve and reject round,
 * appraisal, assigning operator info, confirm, cancel and generating a warehouse entry. The
 * interface also loads entries by condition or by number, and lists QMSQualityInfo from
 * BRAMENEX.Entity by QualityInfoCondition.
 */
using ALLATRO.Persistence;
using BRAMENEX.Entity;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of ThreeGuaranteesReturnEntryService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IThreeGuaranteesReturnEntryService
    {
        PTThreeGuaranteesReturnEntry SaveAll(PTThreeGuaranteesReturnEntry returnEntry);
        void Delete(PTThreeGuaranteesReturnEntry returnEntry);
        PTThreeGuaranteesReturnEntry DoAccept(PTThreeGuaranteesReturnEntry returnEntry);
        PTThreeGuaranteesReturnEntry DoReject(PTThreeGuaranteesReturnEntry threeGuaranteesReturn);
        PTThreeGuaranteesReturnEntry DoFinishAppraise(PTThreeGuaranteesReturnEntry returnEntry);
        PTThreeGuaranteesReturnEntry DoGenerateWarehouseEntry(PTThreeGuaranteesReturnEntry returnEntry);
        PTThreeGuaranteesReturnEntry DoCommitApplyAction(PTThreeGuaranteesReturnEntry ThreeGuaranteesReturn);
        PTThreeGuaranteesReturnEntry DoApprovalAction(PTThreeGuaranteesReturnEntry ThreeGuaranteesReturn);
        PTThreeGuaranteesReturnEntry DoRejectAction(PTThreeGuaranteesReturnEntry ThreeGuaranteesReturn);
        PTThreeGuaranteesReturnEntry DoAssignOperatorInfo(PTThreeGuaranteesReturnEntry entry);
        /// <summary>
        /// Along with company code and number, allowedStatus takes several status strings at once
        /// as an array.
        /// </summary>
        PTThreeGuaranteesReturnEntry LoadEntryByThreeNo(string companyCode, string threeNo, string[] allowedStatus);
        PersistenceCollection<PTThreeGuaranteesReturnEntry> LoadReturnEntry(PTThreeGuaranteesReturnEntryCondition condition);
        /// <summary>
        /// Removes a single detail line on its own, apart from Delete of a whole entry.
        /// </summary>
        void DeleteReturnEntryDetails(PTThreeGuaranteesReturnEntryDetails detail);
        QueryResult<PersistenceCollection<QMSQualityInfo>> ListQualityInfo(QualityInfoCondition qualityInfoCondition);
        PTThreeGuaranteesReturnEntry DoCancel(PTThreeGuaranteesReturnEntry returnEntry);
        PTThreeGuaranteesReturnEntry DoComfirm(PTThreeGuaranteesReturnEntry returnEntry);
    }
}
