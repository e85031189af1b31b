/*
 * Sends, reads and clears internal notices through MCMessage's static calls, then reads the stored
 * rows back to check them. Notice finds the one message tied to a reference id and type and loads
 * it with its receivers. The contacters belong to a random company, so the receivers are unique to
 * the run.
 */
using System;
using ALLATRO.Persistence;
using MC.Entity;
using Xunit;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>040 MC.Entity against MariaDB: the business notices (internal short messages) sent, read and cleared through the procedures.</summary>
    public class MCMessageTests
    {
        private static MCMessage Notice(string refId, string refType)
        {
            PersistenceCollection<MCMessage> messages = new PersistenceCollection<MCMessage>();
            // Both conditions together must match exactly one message, so each reference id is
            // used only once per type.
            messages.Retrieve(new QLCondition(SelectionTypes.Equal, "RelationMessageID", refId), new QLCondition(SelectionTypes.Equal, "RelationMessageType", refType));
            MCMessage message = Assert.Single(messages);
            // RetrieveAll loads the message with its related rows, which the receiver checks rely
            // on.
            message.RetrieveAll();
            return message;
        }

        [Fact]
        public void NoticesGoToTheUserOrTheCompanysContactersAndAreReadAndCleared()
        {
            string company = "C" + Guid.NewGuid().ToString("N").Substring(0, 12);
            foreach (string user in new[] { "a", "b" })
                Assert.True(new MCContacter { Contacter = company + user, UserName = "User " + user, CompanyCode = company }.Save());
            // The sender belongs to another company, so a notice to the company reaches only a and
            // b.
            Assert.True(new MCContacter { Contacter = company + "s", UserName = "Sender", CompanyCode = "HQ" }.Save());

            // A notice to one user yields one unread receiver, with the sender name taken from the
            // sender's contacter row.
            MCMessage.SMSNotify(company + "s", company + "a", "Order PO1 refused", "PO1" + company, "Refuse");
            MCMessage refused = Notice("PO1" + company, "Refuse");
            Assert.Equal(MessageTypes.内部短信, refused.MType);
            Assert.Equal("Order PO1 refused", refused.Subject);
            Assert.Equal("Sender", refused.SenderName);
            MCReceipter receipter = Assert.Single(refused.ReceipterList);
            Assert.Equal(company + "a", receipter.Receipter);
            Assert.Equal(ReceiptStatus.未阅读.ToString(), receipter.ReceiptStatus);

            // Reading marks only that user's receipt as read.
            MCMessage.Readed(refused.MessageID, company + "a");
            Assert.Equal(ReceiptStatus.已阅读.ToString(), Assert.Single(Notice("PO1" + company, "Refuse").ReceipterList).ReceiptStatus);

            // Addressed to the company, the notice goes to each of its contacters, a then b.
            MCMessage.SMSOrderDilivery(company + "s", company, "Order PO2 delivered", "PO2" + company, "Delivery");
            Assert.Equal(new[] { company + "a", company + "b" }, Notice("PO2" + company, "Delivery").ReceipterList.ConvertAll(r => r.Receipter).ToArray());

            // Clearing marks the message and all its receipts deleted and the message no longer
            // valid, but only for that reference; the PO1 notice stays.
            MCMessage.SMSClearNotify("PO2" + company, "Delivery");
            MCMessage cleared = Notice("PO2" + company, "Delivery");
            Assert.True(cleared.IsDeleted);
            Assert.False(cleared.IsValidity);
            Assert.All(cleared.ReceipterList, r => Assert.True(r.IsDeleted));
            Assert.False(Notice("PO1" + company, "Refuse").IsDeleted);
        }
    }
}
