/*
 * Checks MSMemberShip's client-side validation, which returns an empty string when every rule
 * passes and otherwise a text naming each failed rule. The same validation fills Birthday from the
 * ID card number when no birthday was set. Further cases check the dues amount for each member
 * category and a member built from an owner record, whose category follows the record's residence
 * type.
 */
using System;
using MS.Entity;
using MS.Entity.Types;
using Xunit;

namespace ALLATRO.Tests.Entities
{
    /// <summary>042 MS.Entity: checking a club member before it is saved, the dues tariff and the member made from an owner record.</summary>
    public class MSMemberShipTests
    {
        /// <summary>
        /// Builds a member that passes every rule, so each test changes only the fields under test
        /// and any reported error comes from that change.
        /// </summary>
        private static MSMemberShip ValidMember()
        {
            MSMemberShip m = MSMemberShip.CrreateNewMemberShip();
            m.MemberName = "张三";
            m.Gender = "男";
            m.Address = "丰城市剑光街道";
            m.MobilePhone = "13907950000";
            m.IDCardNumber = "36098119850312001X";
            return m;
        }

        [Fact]
        public void ValidMemberPassesAndTakesItsBirthdayFromThe18DigitIdCard()
        {
            MSMemberShip m = ValidMember();
            // Validation fills Birthday from the eight date digits after the six-digit region code
            // of the 18-digit number, and a new member's category is 市县用户.
            Assert.Equal(string.Empty, m.VelidateFromClient());
            Assert.Equal(new DateTime(1985, 3, 12), m.Birthday);
            Assert.Equal(MSMemberCategoryType.市县用户, m.CategoryType);
        }

        [Fact]
        public void A15DigitIdCardIsReadAsNineteenHundredsAndAGivenBirthdayIsKept()
        {
            MSMemberShip m = ValidMember();
            // A 15-digit number holds only a two-digit year, which is read with 19 in front.
            m.IDCardNumber = "360981850312001";
            Assert.Equal(string.Empty, m.VelidateFromClient());
            Assert.Equal(new DateTime(1985, 3, 12), m.Birthday);

            // Once Birthday holds a value, validation keeps it and does not read it again from the
            // ID card.
            m.Birthday = new DateTime(1980, 1, 1);
            Assert.Equal(string.Empty, m.VelidateFromClient());
            Assert.Equal(new DateTime(1980, 1, 1), m.Birthday);
        }

        [Fact]
        public void EveryFailedRuleIsReported()
        {
            MSMemberShip m = ValidMember();
            // Three faults are set together to show that validation collects every message instead
            // of stopping at the first.
            m.MobilePhone = null;
            m.IDCardNumber = "360981198513120011";   // month 13
            m.Address = "";
            string error = m.VelidateFromClient();
            Assert.Contains("手机，固定电话，小灵通必须输入一个", error);
            Assert.Contains("身份证号码格式不准确", error);
            Assert.Contains("联系地址", error);
            // An impossible date in the number leaves Birthday at DateTime.MinValue, its unset
            // value.
            Assert.Equal(DateTime.MinValue, m.Birthday);

            m = ValidMember();
            // A 14-digit number and an 18-character one with letters both get the length message,
            // so the check covers digits as well as length.
            m.IDCardNumber = "36098119850312";
            Assert.Contains("身份证号码位数应为15位或者18位", m.VelidateFromClient());
            m.IDCardNumber = "360981198503120ABC";
            Assert.Contains("身份证号码位数应为15位或者18位", m.VelidateFromClient());
        }

        [Fact]
        public void DuesFollowTheMemberCategory()
        {
            Assert.Equal(200, MSDues.GetDuesAmountByCategoryType(MSMemberCategoryType.经销商));
            Assert.Equal(100, MSDues.GetDuesAmountByCategoryType(MSMemberCategoryType.市县用户));
            Assert.Equal(50, MSDues.GetDuesAmountByCategoryType(MSMemberCategoryType.乡镇用户));
        }

        [Fact]
        public void MemberFromOwnerRecordTakesItsCategoryFromTheResidence()
        {
            MSUserDocument doc = new MSUserDocument { CustomerName = "李四", ChassisNumber = "LX123", ResidenceType = "农村" };
            MSMemberShip m = MSMemberShip.CreateFormUserDocument(doc);
            Assert.Equal("李四", m.MemberName);
            Assert.Equal("LX123", m.ChassisNumber);
            Assert.Equal(MSMemberCategoryType.乡镇用户, m.CategoryType);
            Assert.False(m.IsMember);

            doc.ResidenceType = "城市";
            Assert.Equal("市县用户", MSMemberShip.CreateFormUserDocument(doc).MemberCategory);

            // With no residence type the category stays null, and validation then reports the
            // category as missing.
            doc.ResidenceType = null;
            m = MSMemberShip.CreateFormUserDocument(doc);
            Assert.Null(m.MemberCategory);
            Assert.Contains("会员类别", m.VelidateFromClient());
        }
    }
}
