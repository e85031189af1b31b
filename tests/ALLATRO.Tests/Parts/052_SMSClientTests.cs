/*
 * Sends text through SMSClient and the parts service's SMSNotice to the SMS server, then reads
 * what reached the gateway from its message file, keeping only lines with this test's unique text.
 * The constructor creates a new company with its own server, send account and money-paying user
 * with a balance of 5, on a server that allows no characters on the 电信 carrier, and signs in a
 * session for that company; Dispose restores the session. The cases cover which numbers are sent,
 * the charge and the stored result, the head company's account, a refused send, notices by contact
 * type, and number classification with text splitting.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ALLATRO.Persistence;
using G2.Session;
using SM.Service;
using SMS.Common;
using SMS.Controller;
using SMS.Entity;
using SmsGateway;
using Xunit;

namespace ALLATRO.Tests.Parts
{
    /// <summary>
    /// 052 SMSClient and 046's notices through the SMS server (SM.Service.SMSService, joined by ClassFactroy) to the
    /// gateway stand-in (stubs/SmsGateway), for a new company whose gateway takes no 电信 numbers.
    /// </summary>
    public class SMSClientTests : IDisposable
    {
        private readonly G2UserSession session = G2UserSession.Current;
        /// <summary>
        /// The eight characters after the K also form the session's user code.
        /// </summary>
        private readonly string company = "K" + Guid.NewGuid().ToString("N").Substring(0, 10);
        private readonly string text = "T" + Guid.NewGuid().ToString("N");

        public SMSClientTests()
        {
            // DXMaxchars of 0 is the server setting under which AllowSend refuses the 189 numbers
            // below.
            Assert.True(new SMServer { ServerCode = company, SendUser = company, YDCaller = "1065001", LTCaller = "1065002", YDMaxchars = 70, LTMaxchars = 70, DXMaxchars = 0 }.Save());
            Assert.True(new SMSendAccount { AccountCode = company, ServerCode = company, SMSAccountCode = "acc" + company, YDSMFee = 0.1m, LTSMFee = 0.1m, DXSMFee = 0.1m }.Save());
            // The user pays money per message and signs its texts with K, which the gateway
            // receives appended as [K].
            Assert.True(new SMUser { UserCode = company, AccountCode = company, CompanyCode = company, UserSign = "K", FeeTypes = FeeTypes.发送条数记费.ToString(), Balance = 5m }.Save());
            G2UserSession.Current = new G2UserSession { UserCode = "u" + company.Substring(1, 8), CompanyCode = company };
        }

        public void Dispose()
        {
            G2UserSession.Current = session;
        }

        /// <summary>The gateway's records of this test's text: number, status, text.</summary>
        private List<string[]> Recorded()
        {
            if (!File.Exists(Gateway.MessageFile)) return new List<string[]>();
            // Lines are tab-separated and field 7 holds the text, so only lines starting with this
            // test's unique text are kept.
            return File.ReadAllLines(Gateway.MessageFile).Select(l => l.Split('\t')).Where(f => f[7].StartsWith(text)).ToList();
        }

        private static string Mobile(string prefix)
        {
            // Eight random digits after a three-digit prefix make an 11-digit number.
            return prefix + new Random().Next(10000000, 99999999);
        }

        [Fact]
        public void OnlyTheValidNumbersOfAllowedCarriersAreSentAndTheAccountIsCharged()
        {
            string mobile = Mobile("138"), telecom = Mobile("189");
            // Only the 138 number is sent: 12345 is not a valid number, and the 电信 number is not
            // allowed on this server.
            Assert.True(SMSClient.MuilSend(new List<string> { mobile, "12345", telecom }, text));

            string[] record = Assert.Single(Recorded());
            // Fields 2 to 5 and 7 hold the gateway account, the 移动 caller, the number, a count of
            // one and the signed text.
            Assert.Equal(new[] { "acc" + company, "1065001", mobile, "1", text + "[K]" }, new[] { record[2], record[3], record[4], record[5], record[7] });
            SMUser account = new SMUser(company);
            // One message at 0.1 is charged as 1, so the balance drops from 5 to 4.
            Assert.Equal(4m, account.Balance);
            Assert.Equal(1m, account.TotalFee);
            PersistenceCollection<SMResult> results = new PersistenceCollection<SMResult>();
            results.Retrieve(new QLCondition(SelectionTypes.Equal, "UserCode", company));
            SMResult result = Assert.Single(results);
            // The stored result keeps the message ID the gateway wrote in field 0, and its task
            // report holds one 移动 message and the amount.
            Assert.Equal(record[0], result.MessageId);
            Assert.Equal((int)MsgStatusTypes.SENT, result.MsgStatus);
            SMSendReport report = new SMSendReport { TaskID = result.TaskID };
            report.Retrieve();
            Assert.Equal(1, report.YDMessages);
            Assert.Equal(1m, report.Amount);
        }

        [Fact]
        public void TheSeedAccountOfTheHeadCompanyIsChargedForWhatItSends()
        {
            // Signs in as admin of C0001, whose account already exists, so only the change in
            // balance and total fee is checked.
            G2UserSession.Current = new G2UserSession { UserCode = "admin", CompanyCode = "C0001" };
            SMUser before = new SMUser("C0001");
            Assert.True(SMSClient.MuilSend(new List<string> { Mobile("138") }, text));

            Assert.Single(Recorded());
            SMUser after = new SMUser("C0001");
            Assert.Equal(before.Balance - 1m, after.Balance);
            Assert.Equal(before.TotalFee + 1m, after.TotalFee);
        }

        [Fact]
        public void AnAccountThatCannotPayIsRefusedAndNothingIsSent()
        {
            SMUser account = new SMUser(company);
            // With a zero balance the charge cannot be paid, so MuilSendEx returns false with
            // EBALANCE and the gateway gets nothing.
            account.Balance = 0m;
            Assert.True(account.Save());
            string response = null;
            Assert.False(SMSClient.MuilSendEx(null, null, new List<string> { Mobile("139") }, text, DateTime.MinValue, true, null, ref response));
            Assert.Equal(ResponseTypes.EBALANCE.ToString(), response);
            Assert.Empty(Recorded());
        }

        [Fact]
        public void ANoticeAsThePartsServiceSendsItGoesToTheCompanysContactorsOfThatType()
        {
            string mobile = Mobile("130");
            Assert.True(new SMContactor { CompanyCode = company, CompanyName = "K", Address = "-", Contactor = "Li", Mobile = mobile, ContactType = ContactTypes.职务职能.ToString() }.Save());
            string msg = string.Empty;
            // The notice reaches the one contactor saved with type 职务职能.
            Assert.True(new SMSService().SMSNotice(company, ContactTypes.职务职能, text, ref msg));
            Assert.Equal(mobile, Assert.Single(Recorded())[4]);

            // No contactor was saved with OUTBOUND, so the call fails with the type named in msg
            // and nothing more reaches the gateway.
            Assert.False(new SMSService().SMSNotice(company, ContactTypes.OUTBOUND, text, ref msg));
            Assert.Contains("OUTBOUND", msg);
            Assert.Single(Recorded());
        }

        [Fact]
        public void NumbersAreClassifiedByPrefixAndTextsSplitInto70Or65CharacterParts()
        {
            Assert.Equal(MobileNoTypes.移动, SMNumberType.GetNoTypes("13800000000"));
            Assert.Equal(MobileNoTypes.联通, SMNumberType.GetNoTypes("13000000000"));
            Assert.Equal(MobileNoTypes.电信, SMNumberType.GetNoTypes("18900000000"));
            // A ten-digit number is 其他 even when its prefix is known.
            Assert.Equal(MobileNoTypes.其他, SMNumberType.GetNoTypes("1380000000"));
            Assert.False(SMNumberType.AllowSend("18900000000", company));
            Assert.True(SMNumberType.AllowSend("13000000000", company));

            SMServer server = SMServer.GetServerbySendUser(company);
            // Each pair gives a text length and the expected parts: 70 fits one part, 71 needs two
            // and 131 needs three, since longer texts split into 65-character parts (65 + 65 + 1).
            foreach (int[] lengthParts in new[] { new[] { 70, 1 }, new[] { 71, 2 }, new[] { 131, 3 } })
            {
                SMSendTask task = SMSendTask.CreateTask(new SMUser(company), new SMessage { DestNumbers = "13800000000,13000000000,12345", Content = new string('字', lengthParts[0]) });
                task.CreateTaskReport(server);
                // 12345 is dropped, so the two remaining numbers each get every part, and each
                // goes out through its own carrier's caller.
                Assert.Equal(2, task.TaskReport.Numbers);
                Assert.Equal(2 * lengthParts[1], task.TaskReport.Messages);
                Assert.Equal(new[] { "1065001", "1065002" }, task.SendList.ConvertAll(r => r.OrgAddr).ToArray());
            }
        }
    }
}
