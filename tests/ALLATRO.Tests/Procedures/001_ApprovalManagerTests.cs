/*
 * Drives ApprovalManager.Instance against a live database through a minimal IApprovalSource. An
 * approval item with two process steps is saved, a document is submitted, the actions opened for
 * it are checked, and then the submit is cancelled. Document records every status the manager
 * pushes through UpdateStatus, so the order of entries in Statuses shows the order of the calls.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using AM.Common;
using AM.Common.Interface;
using AM.Entity;
using AM.Entity.Types;
using Xunit;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>001 AM.Common.ApprovalManager against MariaDB: submitting a document opens its approval steps, cancelling removes them.</summary>
    public class ApprovalManagerTests
    {
        /// <summary>A business document as the services hand it in (e.g. 046's loss declaration).</summary>
        private class Document : IApprovalSource
        {
            /// <summary>
            /// Number is the business reference that ties the actions to this document, both when
            /// they are created and when they are looked up.
            /// </summary>
            public string Number;
            public List<ApprovalStatus> Statuses = new List<ApprovalStatus>();
            public ApprovalItem ItemType { get; set; }
            public void InitActionData(AMApprovalAction action) { action.BizReferenceID = Number; action.ControlCompany = "C01"; }
            public void UpdateStatus(ApprovalStatus approvalStatus) { Statuses.Add(approvalStatus); }
            /// <summary>
            /// LoadApprovalAction and CancelSubmit find this document's actions by the item code
            /// and business reference in this condition.
            /// </summary>
            public AMApprovalActionCondition BuildActionCondition()
            {
                AMApprovalActionCondition condition = new AMApprovalActionCondition();
                condition.ApprovalItemCode = ItemType.ApprovalItemCode;
                condition.BizReferenceID = Number;
                return condition;
            }
        }

        [Fact]
        public void SubmitOpensTheEarliestStepAndCancelSubmitDeletesTheSteps()
        {
            string code = "I" + Guid.NewGuid().ToString("N").Substring(0, 20);
            AMApprovalItem item = new AMApprovalItem();
            item.ApprovalItemCode = code;
            item.ApprovalItemName = "Loss";
            // Step 2 is added before step 1, so the test shows that Submit picks the step by
            // ApprovalSeq, not by insertion order.
            foreach (var step in new[] { new { Seq = 2, Level = "Manager" }, new { Seq = 1, Level = "Clerk" } })
            {
                AMApprovalProcess process = item.ApprovalProcessList.AddNew();
                process.ProcessID = code + step.Seq;
                process.ApprovalItemName = "Loss";
                process.ApprovalLevel = step.Level;
                process.ApprovalSeq = step.Seq;
            }
            // SaveAll stores the item together with the process rows added to its list.
            Assert.True(item.SaveAll());

            Document doc = new Document { Number = "D" + code, ItemType = new ApprovalItem(code, "Loss") };
            ApprovalManager.Instance.Submit(doc);
            Assert.Equal("Submit", doc.Statuses[0].StatusName);
            Assert.Equal("Clerk", doc.Statuses[0].ProcessName);

            PersistenceCollection<AMApprovalAction> actions = ApprovalManager.Instance.LoadApprovalAction(doc);
            Assert.Equal(2, actions.Count);
            Assert.All(actions, a => Assert.Equal(doc.Number, a.BizReferenceID));
            // Only the step with the lowest sequence opens as 待批; the later step waits as 新增.
            Assert.Equal(AMApprovalActionStatus.待批, actions.Find(a => a.ApprovalSeq == 1).ActionStatus);
            Assert.Equal(AMApprovalActionStatus.新增, actions.Find(a => a.ApprovalSeq == 2).ActionStatus);

            ApprovalManager.Instance.CancelSubmit(doc);
            // Cancelling appends a CancelApprovalStatus after the submit status and deletes every
            // action of the document.
            Assert.IsType<CancelApprovalStatus>(doc.Statuses[1]);
            Assert.Empty(ApprovalManager.Instance.LoadApprovalAction(doc));
        }
    }
}
