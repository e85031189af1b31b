/*
 * Checks SMSendTask as built from a user and a message. Its pre-send check writes the result into
 * TaskReport, and Fee prices the report's per-carrier message counts against the gateway account,
 * after which the user records the charge. Two fee types are compared: one pays money per message
 * and the other spends a stock of messages. Further cases check how a holiday rule code is split
 * and which festivals LunarDateCallanor finds on the solar and lunar calendars.
 */
using System;
using SMS.Common;
using SMS.Entity;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>053 SMS.Entity: checking a send task, pricing it for the account and the holiday rule's festival test.</summary>
    public class SMSendTaskTests
    {
        /// <summary>
        /// Every task has the same user and account codes, so only the numbers and the text differ
        /// between cases.
        /// </summary>
        private static SMSendTask Task(string numbers, string content)
        {
            SMUser user = new SMUser { UserCode = "U01", AccountCode = "A01" };
            SMessage message = new SMessage { DestNumbers = numbers, Content = content, BizType = "TEST", SendTime = DateTime.Now };
            return SMSendTask.CreateTask(user, message);
        }

        [Fact]
        public void VerifySendBeforeReportsTheLimitsOfNumbersAndText()
        {
            SMSendTask task = Task("13900000001,13900000002", "你好");
            Assert.Equal((int)SendStatusTypes.READY, task.TaskStatus);
            task.VerifySendBefore();
            // A passing check stores the numeric OK code as a string in ReturnCode, while the
            // limit failures below are read from ReturnInfo by enum name.
            Assert.Equal(((int)ResponseTypes.OK).ToString(), task.TaskReport.ReturnCode);

            // Joining 201 nulls yields 200 commas; each comma becomes a number plus a comma, and
            // one more number at the end makes 201 numbers.
            task = Task(string.Join(",", new string[201]).Replace(",", "13900000000,") + "13900000000", "你好");
            task.VerifySendBefore();
            Assert.Equal(ResponseTypes.ENUMLIMIT.ToString(), task.TaskReport.ReturnInfo);

            // 251 characters go past the content limit, while two characters above passed.
            task = Task("13900000001", new string('字', 251));
            task.VerifySendBefore();
            Assert.Equal(ResponseTypes.ECONTENTLIMIT.ToString(), task.TaskReport.ReturnInfo);

            // With empty numbers, empty content and no user code, the check reports ECONTENT by
            // its numeric code.
            task = Task("", "");
            task.UserCode = null;
            task.VerifySendBefore();
            Assert.Equal(((int)ResponseTypes.ECONTENT).ToString(), task.TaskReport.ReturnCode);
        }

        [Fact]
        public void MoneyAccountsPayPerMessageAndCountAccountsSpendMessages()
        {
            // The gateway prices a message at 0.1 on the first two carriers and 0.2 on the third.
            SMSendAccount gateway = new SMSendAccount { YDSMFee = 0.1m, LTSMFee = 0.1m, DXSMFee = 0.2m };
            SMSendTask task = Task("13900000001", "你好");
            task.TaskReport.YDMessages = 3;
            task.TaskReport.LTMessages = 4;
            task.TaskReport.DXMessages = 6;
            task.TaskReport.Messages = 13;

            SMUser money = new SMUser { FeeTypes = FeeTypes.发送条数记费.ToString(), Balance = 2m };
            SMCharge charge = task.Fee(money, gateway);
            Assert.Equal(2m, charge.Amount);                  // 0.7 + 1.2 = 1.9, rounded up
            Assert.False(money.InsufficientBalance(charge));
            money.RecordCharge(charge);
            Assert.Equal(0m, money.Balance);
            Assert.Equal(2m, money.TotalFee);
            // After the first charge the balance is 0, so a second charge of 2 no longer fits.
            Assert.True(money.InsufficientBalance(task.Fee(money, gateway)));

            SMUser count = new SMUser { FeeTypes = FeeTypes.系统发送记费.ToString(), Riches = 20 };
            charge = task.Fee(count, gateway);
            Assert.Equal(13, charge.SMCount);
            Assert.Equal(0m, charge.Amount);
            Assert.False(count.InsufficientBalance(charge));
            count.RecordCharge(charge);
            // The count account spends all 13 messages of the report from its 20, leaving 7, which
            // cannot cover another 13.
            Assert.Equal(7, count.Riches);
            Assert.True(count.InsufficientBalance(charge));
        }

        [Fact]
        public void HolidayRuleCodeHasFourParts()
        {
            string holiday, advance, child, condition;
            // A rule code holds four fields separated by '|', returned in order.
            HolidayWishSenderDefine.AnalyRuleCode("春节|3|1|C01", out holiday, out advance, out child, out condition);
            Assert.Equal(new[] { "春节", "3", "1", "C01" }, new[] { holiday, advance, child, condition });
            // A null code gives empty fields instead of throwing.
            HolidayWishSenderDefine.AnalyRuleCode(null, out holiday, out advance, out child, out condition);
            Assert.Equal("", holiday);
            // A code with only two fields fails with ApplicationException.
            Assert.Throws<ApplicationException>(() => HolidayWishSenderDefine.AnalyRuleCode("春节|3", out holiday, out advance, out child, out condition));
        }

        [Fact]
        public void FestivalsAreFoundOnTheSolarAndTheLunarCalendar()
        {
            // lunarFeteValue holds festivals found from the lunar date and feteValue those found
            // from the solar date; a day without a festival gives an empty string.
            Assert.Equal("春节", new LunarDateCallanor(new DateTime(2024, 2, 10)).lunarFeteValue);
            Assert.Equal("除夕", new LunarDateCallanor(new DateTime(2024, 2, 9)).lunarFeteValue);
            Assert.Equal("中秋节", new LunarDateCallanor(new DateTime(2024, 9, 17)).lunarFeteValue);
            LunarDateCallanor national = new LunarDateCallanor(new DateTime(2024, 10, 1));
            Assert.Equal("国庆节", national.feteValue);
            Assert.Equal("", national.lunarFeteValue);
            Assert.Equal("", new LunarDateCallanor(new DateTime(2024, 3, 20)).feteValue);
        }
    }
}
