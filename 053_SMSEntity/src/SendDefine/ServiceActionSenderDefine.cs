/*
 * Finds the send rule for a service term and builds the message text from it. GetSendMsg keeps the
 * last loaded rule in a static field and asks LoadSendRule for a new one when needed. LoadSendRule
 * returns either the first stored match or a new rule built in memory, so callers always get a
 * rule object.
 */
using System;
using G2.Glob;
using ALLATRO.Persistence;
using G2.Session;

using SMS.Common;
namespace SMS.Entity.SendDefine
{
    public class ServiceActionSenderDefine : ISMSBuilder
    {
        const string BizType = "服务活动";
        /// <summary>
        /// Shared by all callers in the process and replaced whenever GetSendMsg asks for a
        /// different term.
        /// </summary>
        static SMSendRule sendRule = null;

        #region ISMSBuilder 成员
        public void BuildSMS(SendRuleCopy copy)
        {

        }
        #endregion
 

        #region 增值服务活动短信
        public static SMSendRule LoadSendRule(string serviceTerm)
        {
            SMSendRule rule = null;

            PersistenceCollection<SMSendRule> coll = new PersistenceCollection<SMSendRule>();
            // Both conditions are passed together, matching BizType to the constant above and
            // RefNo to serviceTerm.
            coll.Retrieve(new QLCondition(SelectionTypes.NONE,
                                                "BizType",
                                                BizType),
                                  new QLCondition(SelectionTypes.NONE,
                                                 "RefNo",
                                                 serviceTerm)
                                  );
            if (coll.Count > 0)
            {
                // If several rows match, only the first one retrieved is used.
                rule = coll[0];
            }
            else
            {//如果数据库中不存在下列配置，则初始化一条。
                // The new rule carries only BizType, RefNo and the current CompanyCode. Other
                // fields keep their defaults, such as IsInUse, which GetSendMsg checks.
                rule = new SMSendRule();
                rule.BizType = BizType;
                rule.RefNo = serviceTerm;
                rule.CompanyCode = GlobParamers.CompanyCode;
            }

            return rule;
        }

       
       
        /// <summary>
        /// 取增值服务活动短信
        /// </summary>
        public static string GetSendMsg(string serviceTerm, string customerName)
        {
            // A reload happens when nothing is cached yet or when the cached rule's RuleCode
            // differs from the requested term.
            if (sendRule == null || sendRule.RuleCode != serviceTerm)
            { sendRule = LoadSendRule(serviceTerm); }

            if (sendRule != null && sendRule.IsInUse)
            {
                // Every "[Driver]" tag is replaced with the customer name. For example, "Hello
                // [Driver]" with "ABC" becomes "Hello ABC", and with UseSign and SignText "S" the
                // result is "Hello ABC[S]".
                string msg = sendRule.MsgContent.Replace("[Driver]", customerName);

                if (sendRule.UseSign)
                {
                    msg += "[" + sendRule.SignText + "]";
                }

                return msg;
            }

            // A null return means the rule is not in use, so callers must handle null rather than
            // an empty message.
            return null;
        }

        #endregion
        

    }
}
