/*
 * Checks that each entity reference fills its own ID column. Two saved staff assigned to a task
 * put their StaffIDs into WorkerID and GrantorID, and a task built only from those IDs loads each
 * staff back through its own getter. Both rule types put the current activity's ID into ActivityID
 * and the other activity's ID into PostActivityID or DependActivityID.
 */
using EVNORA.Entity;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>055 EVNORA.Entity: each reference of a task or a rule writes and reads its own column.</summary>
    public class EvnoraReferenceTests
    {
        [Fact]
        public void TaskStaffAndRuleActivitiesGoToTheirOwnColumns()
        {
            EVNORAStaff worker = new EVNORAStaff { FirstName = "执行" }, grantor = new EVNORAStaff { FirstName = "授权" };
            // Both staff are saved first, so their StaffIDs exist when the task copies them and
            // when the getters load them back by ID.
            Assert.True(worker.Save());
            Assert.True(grantor.Save());
            EVNORATask task = new EVNORATask { Worker = worker, Grantor = grantor };
            Assert.Equal(new[] { worker.StaffID, grantor.StaffID }, new[] { task.WorkerID, task.GrantorID });
            EVNORATask stored = new EVNORATask { WorkerID = worker.StaffID, GrantorID = grantor.StaffID };
            Assert.Equal(new[] { "执行", "授权" }, new[] { stored.GetWorker().FirstName, stored.GetGrantor().FirstName });

            // The activities are never saved; IDs 1 and 2 are set by hand because only the copied
            // IDs are checked.
            EVNORAActivity current = new EVNORAActivity { ActivityID = 1 }, other = new EVNORAActivity { ActivityID = 2 };
            EVNORAPostRule post = new EVNORAPostRule { CurrentActivity = current, PostActivity = other };
            EVNORADependRule depend = new EVNORADependRule { CurrentActivity = current, DependActivity = other };
            Assert.Equal(new[] { 1, 2, 1, 2 }, new[] { post.ActivityID, post.PostActivityID, depend.ActivityID, depend.DependActivityID });
        }
    }
}
