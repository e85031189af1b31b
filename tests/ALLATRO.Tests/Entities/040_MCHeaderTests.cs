/*
 * Follows MCHeader targets through their receive states. The Header helper adds one To target per
 * receiver in Created state and calls UpdateTargetsToSent, which moves them to Sent.
 * PendingReceiving is true for a user while that user still has an unreceipted target.
 * UpdateTargetsByReceipt clears it, and HasProcessed turns true once nothing is pending or the
 * header has timed out. The lifetime is LifeCycleSecond for a direct message, three times that for
 * a broadcast and ten times for a file. MessageScope splits a receipt range into scope, filter and
 * values.
 */
using System;
using MC.Entity;
using MC.Entity.Partial;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>040 MC.Entity: the IM header's targets as the message pool follows them, and a notice's receipt scope.</summary>
    public class MCHeaderTests
    {
        private static MCHeader Header(string messageType, DateTime sendTime, params string[] receivers)
        {
            MCHeader header = new MCHeader { MessageType = messageType, SendTime = sendTime };
            foreach (string receiver in receivers)
                header.TargetList.Add(new MCTarget { HeaderRef = header, ReceiverCode = receiver, ReceiveType = MCTarget.ReceiveType_To, ReceiveStatus = MCTarget.ReceiveStatus_Created });
            // Targets must be in Sent state before receipts are applied.
            header.UpdateTargetsToSent();
            return header;
        }

        private static MCUser User(string code)
        {
            return new MCUser { UserCode = code };
        }

        [Fact]
        public void AMessageToOneUserIsPendingForHimUntilHisReceiptComesBack()
        {
            MCHeader header = Header(MCHeader.MessageType_Message, DateTime.Now, "U1", "U2");
            Assert.Equal(MCTarget.ReceiveStatus_Sent, header.TargetList[0].ReceiveStatus);
            Assert.True(header.PendingReceiving(User("U1")));
            // U3 has no target, so nothing is pending for that user.
            Assert.False(header.PendingReceiving(User("U3")));

            header.UpdateTargetsByReceipt("U1", DateTime.Now);
            Assert.False(header.PendingReceiving(User("U1")));
            Assert.True(header.PendingReceiving(User("U2")));
            Assert.False(header.HasProcessed());

            header.UpdateTargetsByReceipt("U2", DateTime.Now);
            Assert.True(header.HasProcessed());
            Assert.Equal(MCHeader.LifeCycleSecond, header.GetLifeCycleSecond());
        }

        [Fact]
        public void ABroadcastStaysForEveryUserWhoHasNotAcknowledgedItUntilItTimesOut()
        {
            // A broadcast has a single target, BroadCastUserCode, which stands for every user.
            MCHeader header = Header(MCHeader.MessageType_Message, DateTime.Now, MCUser.BroadCastUserCode);
            Assert.Equal(3 * MCHeader.LifeCycleSecond, header.GetLifeCycleSecond());
            Assert.True(header.PendingReceiving(User("U1")));
            header.UpdateTargetsByReceipt("U1", DateTime.Now);
            Assert.False(header.PendingReceiving(User("U1")));
            // A receipt from U1 clears the broadcast for U1 only, so U2 still sees it pending and
            // the header stays unprocessed.
            Assert.True(header.PendingReceiving(User("U2")));
            Assert.False(header.HasProcessed());

            // The send time is 3 × LifeCycleSecond + 1 seconds ago, just past a broadcast's
            // lifetime. TimeOut alone then marks the header processed.
            MCHeader old = Header(MCHeader.MessageType_Message, DateTime.Now.AddSeconds(-3 * MCHeader.LifeCycleSecond - 1), MCUser.BroadCastUserCode);
            Assert.True(old.TimeOut);
            Assert.True(old.HasProcessed());
        }

        [Fact]
        public void AReroutedTargetIsNoLongerPending()
        {
            MCHeader header = Header(MCHeader.MessageType_File, DateTime.Now, "U1");
            Assert.Equal(10 * MCHeader.LifeCycleSecond, header.GetLifeCycleSecond());
            // A Rerouted target is not pending, and with no other target the header counts as
            // processed.
            header.TargetList[0].ReceiveStatus = MCTarget.ReceiveStatus_Rerouted;
            Assert.False(header.PendingReceiving(User("U1")));
            Assert.True(header.HasProcessed());
        }

        [Fact]
        public void ReceiptRangeIsReadAsScopeFilterAndValues()
        {
            // RangeType is split at the backslash into scope and filter. RangeValue is split at
            // commas with empty entries kept, so "D1,,D3" gives three values.
            MessageScope scope = new MessageScope(new MCReceiptRange { RangeType = "部门类型\\部门", RangeValue = "D1,,D3" });
            Assert.Equal(ScopeTypes.部门类型, scope.ScopeType);
            Assert.Equal(FilterTypes.部门, scope.FilterType);
            Assert.Equal(new[] { "D1", "", "D3" }, scope.ScopeValues);

            // A null RangeType falls back to 公司范围, with the single value 所有单位 in place of
            // RangeValue.
            scope = new MessageScope(new MCReceiptRange { RangeType = null, RangeValue = "D1" });
            Assert.Equal(ScopeTypes.公司范围, scope.ScopeType);
            Assert.Equal(new[] { "所有单位" }, scope.ScopeValues);
        }
    }
}
