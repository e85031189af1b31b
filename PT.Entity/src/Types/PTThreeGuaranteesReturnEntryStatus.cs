/*
 * Nine states of a warranty return-to-factory form, valued 0 to 8 in declared order, Unapplyed
 * first.
 */
using System;

namespace PT.Entity.Types
{
    /// <summary>
    /// 三包返厂单状态
    /// </summary>
    [Serializable]
    public enum PTThreeGuaranteesReturnEntryStatus
    {
        Unapplyed,
        Applyed,
        Approved,
        Rejected,
        Submitted,
        Accepted,
        Appraised,
        Finished,
        Cancel
    }
}
