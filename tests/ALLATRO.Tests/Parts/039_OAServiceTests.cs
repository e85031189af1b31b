/*
 * Sends office messages as signed-in contacters and reads them back through IOAService. Each test
 * creates contacters with unique codes in a unique company and signs in by replacing
 * G2UserSession.Current. It then submits an MCMessage and switches to the reader to list inboxes,
 * outboxes, notices and new-message notices. The first test follows a mail with an attachment from
 * notice through reading to deletion. The second checks a notice's company scope and paging, and
 * the third a read receipt, a reply and a repeal.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ALLATRO.Persistence;
using CYNOVIA.Entity;
using G2.Factory;
using G2.Session;
using MC.Common;
using MC.Entity;
using Xunit;

namespace ALLATRO.Tests.Parts
{
    /// <summary>040's office messages (MCMessage) submitted as their senders do and read through 039's IOAService
    /// (MC.Common.OAService over the BMS views of db/040-views.sql).</summary>
    public class OAServiceTests : IDisposable
    {
        private readonly IOAService oa = ClassFactroy.Create<IOAService>();
        /// <summary>
        /// The session in place before the test, put back in Dispose because SignIn replaces the
        /// shared current session.
        /// </summary>
        private readonly G2UserSession session = G2UserSession.Current;
        /// <summary>
        /// xUnit creates a new instance for each test, so each test works in its own company code
        /// of C plus 12 hex digits and sees no contacters from earlier runs.
        /// </summary>
        private readonly string company = "C" + Guid.NewGuid().ToString("N").Substring(0, 12);

        public void Dispose()
        {
            G2UserSession.Current = session;
        }

        /// <summary>
        /// Saves a contacter under a new code of E plus 12 hex digits and returns that code, which
        /// then serves as both contacter and employee ID.
        /// </summary>
        private string Contacter(string company, string name)
        {
            string code = "E" + Guid.NewGuid().ToString("N").Substring(0, 12);
            Assert.True(new MCContacter { Contacter = code, UserName = name, CompanyCode = company }.Save());
            return code;
        }

        /// <summary>
        /// Later calls run as this contacter until the next SignIn; the user code is the contacter
        /// code prefixed with u.
        /// </summary>
        private static void SignIn(string contacter, string company)
        {
            G2UserSession.Current = new G2UserSession { UserCode = "u" + contacter, EmployeeId = contacter, CompanyCode = company };
        }

        [Fact]
        public void AMailWithAnAttachmentIsNotifiedListedReadAndItsAttachmentSaved()
        {
            string sender = Contacter(company, "Sender"), receiver = Contacter(company, "Receiver");
            // The temp file name is unique, so repeated runs never share an attachment file.
            string file = Path.Combine(Path.GetTempPath(), "quarterly-report-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".txt");
            File.WriteAllText(file, "quarterly figures");
            SignIn(sender, company);
            MCMessage mail = new MCMessage();
            mail.MType = MessageTypes.内部邮件;
            mail.Subject = "Report";
            mail.AddReceipter(new List<VWContacter> { new VWContacter { Unit = receiver, UnitName = "Receiver", OrgType = OrganizationLevel.Employees } }, ReceiptType.To);
            mail.AddFile(file);
            // Submit returns an empty collection on success; passing true is what yields the
            // new-message notice checked below, as the third test shows with false.
            Assert.Empty(mail.Submit(true));

            SignIn(receiver, company);
            QueryResult<List<VWReceiptedMail>> inbox = oa.ListReceiptedMail<VWReceiptedMail>(new MailQueryCondition { Contacter = receiver, CurrentPage = 1, PageSize = 10 });
            // Exactly one record, since the receiver was created in this test and has received
            // only this mail.
            Assert.Equal(1, inbox.PagerInfo.RecordCount);
            VWReceiptedMail row = Assert.Single(inbox.ResultObject);
            Assert.Equal("Report", row.Subject);
            Assert.True(row.WithAttachment);
            Assert.False(row.IsRead);
            // The notice is a separate message whose subject is built from the mail's subject and
            // whose RelationMessageID points back at the mail.
            MCMessage notice = Assert.Single(oa.GetMyNewSMS(receiver));
            Assert.Equal("您有新的内部邮件:Report,请查收。", notice.Subject);
            Assert.Equal(mail.MessageID, notice.RelationMessageID);

            // Receipted marks the row as read, which the later listing shows in IsRead;
            // RetrieveAll loads the message with its attachments before AttachmentList is used.
            row.Receipted();
            row.Message.RetrieveAll();
            string saved = file + ".saved";
            // Saving to a new path and comparing the text shows the attachment content comes back
            // unchanged.
            Assert.Single(row.Message.AttachmentList).SaveAsSlience(saved);
            Assert.Equal("quarterly figures", File.ReadAllText(saved));
            Assert.True(oa.ListReceiptedMail<VWReceiptedMail>(new MailQueryCondition { Contacter = receiver, CurrentPage = 1, PageSize = 10 }).ResultObject[0].IsRead);
            VWSendedMail sent = Assert.Single(oa.ListSendoutMail<VWSendedMail>(new MailQueryCondition { Contacter = sender, CurrentPage = 1, PageSize = 10 }).ResultObject);
            // In the sender's outbox the single receiver counts as receipted and none as unopened,
            // since the receiver has read the mail.
            Assert.Equal(1, sent.ReceiptedCount);
            Assert.Equal(0, sent.UnOpenCount);

            // DeleteReceipter takes the mail out of this receiver's inbox only; RemoveMail then
            // deletes the message itself, so loading it by ID no longer finds a persistent record.
            Assert.True(oa.DeleteReceipter(mail.MessageID, receiver));
            Assert.Empty(oa.ListReceiptedMail<VWReceiptedMail>(new MailQueryCondition { Contacter = receiver, CurrentPage = 1, PageSize = 10 }).ResultObject);
            Assert.True(oa.RemoveMail(mail.MessageID));
            Assert.False(new MCMessage(mail.MessageID).IsPersistent);
            File.Delete(file);
            File.Delete(saved);
        }

        [Fact]
        public void ANoticeReachesOnlyTheContactersOfItsScopeAndPagesByTheReader()
        {
            // A second company code derived from the first, so the outside contacter is unique to
            // this test as well.
            string other = company + "b";
            string sender = Contacter(company, "Sender"), inside = Contacter(company, "Inside"), outside = Contacter(other, "Outside");
            SignIn(sender, company);
            MCMessage notice = new MCMessage();
            notice.MType = MessageTypes.电子公告;
            notice.Subject = "Holiday";
            notice.Body.SetContentX(@"{\rtf1 Office closed}");
            notice.CompanyScopeValue = company;
            Assert.Empty(notice.Submit(true));

            // GetNotices fills pages, records and time through ref, and the same variables are
            // reused across the calls.
            int pages = 0, records = 0, time = 0;
            SignIn(inside, company);
            Assert.Contains(oa.GetNotices(1, 100, ref pages, ref records, ref time), n => n.MessageID == notice.MessageID);
            // With a page size of 1 each page holds one notice, so the page count equals the
            // record count; for example, 3 notices give 3 pages.
            Assert.Single(oa.GetNotices(1, 1, ref pages, ref records, ref time));
            Assert.Equal(records, pages);
            SignIn(outside, other);
            // A contacter of another company does not get the notice, because CompanyScopeValue
            // limits it to this company.
            Assert.DoesNotContain(oa.GetNotices(1, 100, ref pages, ref records, ref time), n => n.MessageID == notice.MessageID);

            Assert.Single(oa.GetMyNewSMS(inside));
            Assert.Empty(oa.GetMyNewSMS(outside));
            // The names are sorted so the check does not depend on list order; the outside
            // contacter belongs to the other company and is left out.
            Assert.Equal(new[] { "Inside", "Sender" }, oa.LoadContacterList(company).ConvertAll(c => c.UnitName).OrderBy(n => n).ToArray());
            // C0001 is not created here; the company list must already contain it at company
            // level.
            Assert.Contains(oa.GetCompanyList(), c => c.Unit == "C0001" && c.OrgType == OrganizationLevel.Company);
        }

        [Fact]
        public void AReceiptAndAReplyReachTheSenderAndARepealedMailLeavesTheInbox()
        {
            string sender = Contacter(company, "Sender"), receiver = Contacter(company, "Receiver");
            SignIn(sender, company);
            MCMessage mail = new MCMessage { Subject = "Plan" };
            mail.MType = MessageTypes.内部邮件;
            mail.Body.SetContentX(@"{\rtf1 Next week}");
            mail.AddReceipter(new List<VWContacter> { new VWContacter { Unit = receiver, UnitName = "Receiver", OrgType = OrganizationLevel.Employees } }, ReceiptType.To);
            // Submitted with false, so the receiver gets no new-message notice.
            Assert.Empty(mail.Submit(false));
            Assert.Empty(oa.GetMyNewSMS(receiver));

            SignIn(receiver, company);
            MCMessage received = new MCMessage(mail.MessageID);
            // The receiver loads the mail by ID and sends the read receipt; Reply then prepares a
            // reply addressed to the sender alone.
            Assert.True(received.ReplyWithReceit());
            MCMessage reply = received.Reply();
            Assert.Equal(sender, Assert.Single(reply.ReceipterList).Receipter);
            Assert.Empty(reply.Submit(false));
            List<VWReceiptedMail> inbox = oa.ListReceiptedMail<VWReceiptedMail>(new MailQueryCondition { Contacter = sender, CurrentPage = 1, PageSize = 10 }).ResultObject;
            // The sender's inbox now holds both the reply and the receipt, each with a prefix
            // before the mail's subject; sorting makes the listing order irrelevant.
            Assert.Equal(new[] { "回复:Plan", "邮件收条:Plan" }, inbox.ConvertAll(m => m.Subject).OrderBy(t => t).ToArray());

            // The sender signs back in before Repeal, which withdraws the mail from the receiver's
            // inbox.
            SignIn(sender, company);
            Assert.True(mail.Repeal());
            Assert.Empty(oa.ListReceiptedMail<VWReceiptedMail>(new MailQueryCondition { Contacter = receiver, CurrentPage = 1, PageSize = 10 }).ResultObject);
        }
    }
}
