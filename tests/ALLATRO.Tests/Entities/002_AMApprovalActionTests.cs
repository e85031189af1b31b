/*
 * Checks AMApprovalAction's two views of its status. The ActionStatus enum is stored in the Status
 * text as the member's name, and text that names no member, or null, reads back as 新增. The second
 * test builds a DataTable whose columns come from the class's own const fields prefixed
 * AMApprovalAction_. The reader therefore offers exactly the column names FillEntity looks up. The
 * test then checks which values are copied and what DBNull becomes.
 */
using System;
using System.Data;
using AM.Entity;
using AM.Entity.Types;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>002 AM.Entity: the approval action's status view and its reader fill.</summary>
    public class AMApprovalActionTests
    {
        [Fact]
        public void ActionStatusIsStoredByMemberNameAndUnknownTextReadsAsNew()
        {
            var action = new AMApprovalAction();
            action.ActionStatus = AMApprovalActionStatus.待批;
            Assert.Equal("待批", action.Status);
            Assert.Equal(AMApprovalActionStatus.待批, action.ActionStatus);

            // "Approving" is not a member name, so reading falls back to 新增 rather than throwing.
            action.Status = "Approving";
            Assert.Equal(AMApprovalActionStatus.新增, action.ActionStatus);
            action.Status = null;
            Assert.Equal(AMApprovalActionStatus.新增, action.ActionStatus);
        }

        [Fact]
        public void FillEntityReadsEveryColumnByNameAndTurnsDBNullIntoEmptyValues()
        {
            var table = new DataTable();
            // IsLiteral picks out const fields. The value of each one is a column name, used here
            // to create the column.
            foreach (var p in typeof(AMApprovalAction).GetFields())
                if (p.IsLiteral && p.Name.StartsWith("AMApprovalAction_"))
                    table.Columns.Add((string)p.GetValue(null), typeof(object));
            var row = table.NewRow();
            // Every column starts as DBNull, so only the five set below carry data.
            foreach (DataColumn c in table.Columns) row[c] = DBNull.Value;
            row["ApprovalActionNo"] = 7;
            row["ApprovalItemCode"] = "LOSS";
            row["ApprovalSeq"] = 2;
            row["Status"] = "通过";
            row["ApprovalDate"] = new DateTime(2019, 2, 26);
            table.Rows.Add(row);

            AMApprovalAction action;
            using (var reader = table.CreateDataReader())
            {
                Assert.True(reader.Read());
                // FillEntity returns the entity it filled, which is why its result can be assigned
                // directly.
                action = new AMApprovalAction().FillEntity(reader);
            }

            Assert.Equal(7, action.ApprovalActionNo);
            Assert.Equal("LOSS", action.ApprovalItemCode);
            Assert.Equal(2, action.ApprovalSeq);
            Assert.Equal(AMApprovalActionStatus.通过, action.ActionStatus);
            Assert.Equal(new DateTime(2019, 2, 26), action.ApprovalDate);
            // A DBNull column becomes null for a string column and DateTime.MinValue for a date
            // column. DataTimeStamp also stays null.
            Assert.Null(action.BizReferenceID);
            Assert.Equal(DateTime.MinValue, action.CreateDatetime);
            Assert.Null(action.DataTimeStamp);
        }
    }
}
