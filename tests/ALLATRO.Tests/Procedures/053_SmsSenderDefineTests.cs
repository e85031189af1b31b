/*
 * Checks each SMS rule builder against the live database by saving customer documents and rules,
 * running the builder's BuildSMS once, and reading back the queued SMSendPending rows. Run saves
 * two documents per test for a fresh company: document 0 is built to meet the rule and document 1
 * sits one day off, so each builder must pick exactly the right customer. Every test makes its own
 * company, business type and rule, and looks up queued messages only by its own keys, so rows left
 * by other runs do not affect the results.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using NordeTia.Entity;
using PT.Entity;
using SMS.Common;
using SMS.Entity;
using Xunit;

namespace ALLATRO.Tests.Procedures
{
    /// <summary>053 SMS.Entity against MariaDB: each rule builder queues messages for the customers its procedure extracts.</summary>
    public class SmsSenderDefineTests
    {
        /// <summary>Saves two user documents of a new company (the second with another buy date, birthday and creation day),
        /// runs the builder under a new rule and gives the chassis numbers of the queued messages' RefNo1 with their text.</summary>
        private static List<string> Run(ISMSBuilder builder, string ruleCode, DateTime buyDate, DateTime birthday, out string company)
        {
            // The company code is "C" plus 12 hex digits of a new Guid, so each call has its own
            // company, chassis numbers and business type.
            company = "C" + Guid.NewGuid().ToString("N").Substring(0, 12);
            List<string> chassis = new List<string>();
            for (int i = 0; i < 2; i++)
            {
                MTUserDocument doc = new MTUserDocument();
                doc.ChassisNumber = company + "-" + i;
                doc.CustomerName = "Wang" + i;
                doc.MobilePhone = "1380000000" + i;
                doc.SaleCompany = company;
                // Document 1's buy date and birthday are one day earlier than the given ones, so a
                // builder that matches on the exact day should leave it out.
                doc.BuyDate = i == 0 ? buyDate : buyDate.AddDays(-1);
                doc.Birthday = i == 0 ? birthday : birthday.AddDays(-1);
                SolbenoTests.Saved(doc);
                chassis.Add(doc.ChassisNumber);
            }
            // Takes hex characters 1 to 10 of the company code and adds "B", making an
            // 11-character business type that is unique to this call.
            string bizType = "B" + company.Substring(1, 10);
            SolbenoTests.Saved(new SMSendRuleDefine { BizType = bizType });
            // The template has a [Driver] and a [BuyDate] placeholder, which Text expects to be
            // filled with the customer name and buy date.
            SMSendRule rule = SolbenoTests.Saved(new SMSendRule { BizType = bizType, CompanyCode = company, RuleCode = ruleCode, MsgContent = "[Driver] [BuyDate]", SignText = "S" });

            // The rule code goes into the copy unchanged, and the builder reads its parameters
            // from this value.
            builder.BuildSMS(new SendRuleCopy { SendRuleId = rule.SendRuleId, RuleCode = ruleCode, BizType = bizType, CompanyCode = company, CreateUser = "U1" });
            PersistenceCollection<SMSendPending> pendings = new PersistenceCollection<SMSendPending>();
            // Only messages whose RefNo1 is one of this call's chassis numbers come back, so the
            // list holds just this test's queued messages.
            pendings.Retrieve(new QLCondition(SelectionTypes.In, "RefNo1", chassis.ToArray()));
            return pendings.ConvertAll(p => p.RefNo1 + ":" + p.MsgContent);
        }

        private static string Text(string company, DateTime buyDate)
        {
            // Builds the one expected entry for document 0: its chassis number, the customer name,
            // then the first 10 characters of the buy date's default string, which is how the
            // queued text is expected to show [BuyDate].
            return company + "-0:Wang0 " + buyDate.ToString().Substring(0, 10);
        }

        [Fact]
        public void BirthdayGreetsTheCustomersBornOnTheTriggerDay()
        {
            DateTime buy = DateTime.Today.AddYears(-2);
            string company;
            // The birthday is 30 years before the trigger date three days ahead, so document 0's
            // month and day match that date and document 1's birthday falls a day short.
            List<string> sent = Run(new UserBirthdaySenderDefine(), "x|" + DateTime.Today.AddDays(3).ToString("yyyy-MM-dd"), buy, DateTime.Today.AddYears(-30).AddDays(3), out company);
            Assert.Equal(new[] { Text(company, buy) }, sent.ToArray());
        }

        [Fact]
        public void DocCreatedWelcomesTheDocumentsCreatedTheGivenDaysAgo()
        {
            DateTime buy = DateTime.Today;
            string company;
            // Both documents are created today, so a value of 0 queues both. A value of 1 finds
            // none because none was created yesterday, and that second Run uses a new company.
            Assert.Equal(2, Run(new UserDocCreatedSenderDefine(), "0", buy, buy, out company).Count);
            Assert.Empty(Run(new UserDocCreatedSenderDefine(), "1", buy, buy, out company));
        }

        [Fact]
        public void NewMotorcycleUsersAreThoseWhoBoughtWithinTheDayRange()
        {
            DateTime buy = DateTime.Today.AddDays(-3);
            string company;
            // Document 0 was bought three days ago and document 1 four days ago, so only document
            // 0 falls inside the range this rule code sets.
            List<string> sent = Run(new UserNewTorlalioSenderDefine(), "2|3|1", buy, buy, out company);
            Assert.Equal(new[] { Text(company, buy) }, sent.ToArray());
        }

        [Fact]
        public void MaintainExpireRemindsBeforeTheWarrantyEnds()
        {
            // Three years after this buy date is 30 days from today, matching "3|30". Document 1's
            // period ends 29 days out and gets no reminder.
            DateTime buy = DateTime.Today.AddYears(-3).AddDays(30);
            string company;
            List<string> sent = Run(new UserMaintainExpireSenderDefine(), "3|30", buy, buy, out company);
            Assert.Equal(new[] { Text(company, buy) }, sent.ToArray());
        }

        [Fact]
        public void AssureMaintainRemindsEverySpanAfterTheOffsetKeyedByCycle()
        {
            // The buy date is 24 days ago, which is the 10-day offset plus two 7-day spans.
            // Document 1, 25 days ago, leaves a remainder of 1 and does not match.
            DateTime buy = DateTime.Today.AddDays(-(10 + 2 * 7));
            string company;
            List<string> sent = Run(new UserAssureMaintainSenderDefine(), "10|7", buy, buy, out company);
            Assert.Equal(new[] { Text(company, buy) }, sent.ToArray());
            PersistenceCollection<SMSendPending> pending = new PersistenceCollection<SMSendPending>();
            pending.Retrieve(new QLCondition(SelectionTypes.Equal, "RefNo1", company + "-0"));
            // The offset day counts as cycle 1 and each 7-day span adds one, so 10 + 2×7 days is
            // cycle 3 in RefNo2.
            Assert.Equal("3", pending[0].RefNo2);
        }

        [Fact]
        public void ShortItemWarningQueuesTheVendorsItemsWaitingAtLeastTheAlertDays()
        {
            string company = "C" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string[] statuses = { "Waitorder", "Waitorder", "Purchased" };
            // Only item 0 both waits for an order and is old enough (5 ≥ 3 days). Item 1 is too
            // recent and item 2 is already purchased.
            int[] ages = { 5, 1, 5 };
            List<string> orders = new List<string>();
            for (int i = 0; i < 3; i++)
            {
                PTShortItem item = new PTShortItem { OrderNo = company + "-" + i, PartNo = "P" + i, Vendor = company, ProcessStatus = statuses[i], ShortItemQuantity = 2, PurchaseDate = DateTime.Today.AddDays(-ages[i]) };
                SolbenoTests.Saved(item);
                orders.Add(item.OrderNo);
            }
            string bizType = "B" + company.Substring(1, 10);
            SolbenoTests.Saved(new SMSendRuleDefine { BizType = bizType });
            // The recipient list after "#" holds one valid mobile number and one entry that is not
            // a number. The asserts expect exactly one message, sent to that number.
            string ruleCode = "3|0|0|a#13800000000,bad";
            SMSendRule rule = SolbenoTests.Saved(new SMSendRule { BizType = bizType, CompanyCode = company, RuleCode = ruleCode, SignText = "S" });

            new ShortItemSenderDefine().BuildSMS(new SendRuleCopy { SendRuleId = rule.SendRuleId, RuleCode = ruleCode, BizType = bizType, CompanyCode = company, CreateUser = "U1" });
            PersistenceCollection<SMSendPending> pendings = new PersistenceCollection<SMSendPending>();
            // Messages are looked up by order number in RefNo2, so the single result must be item
            // 0's order.
            pendings.Retrieve(new QLCondition(SelectionTypes.In, "RefNo2", orders.ToArray()));
            Assert.Single(pendings);
            Assert.Equal(company + "-0", pendings[0].RefNo2);
            Assert.Equal("13800000000", pendings[0].DestAddr);
            Assert.Contains("已等待5天", pendings[0].MsgContent);
        }
    }
}
