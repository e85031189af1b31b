namespace SMS.Common
{
    /// <summary>
    /// A send-rule builder (053: UserBirthdaySenderDefine, HolidayWishSenderDefine, ...): reads the
    /// rule named by the copy, extracts the receivers and queues SMSendPending rows.
    /// SMSendRuleDefine.RuleAssembly names the builder class per business type.
    /// </summary>
    public interface ISMSBuilder
    {
        void BuildSMS(SendRuleCopy copy);
    }
}
