/*
 * Builds pending birthday text messages for one company from a stored rule. It loads the rule,
 * parses a trigger date from its rule code, asks a stored procedure for matching customers, and
 * queues one message per row with a valid mobile number. All queued messages are saved together at
 * the end, so an exception partway through leaves none saved.
 */
using System;

using ALLATRO.Persistence;
using G2.Glob;
using SMS.Common;

namespace SMS.Entity
{
    /// <summary>
    /// 用户生日触发器
    /// </summary>
    public class UserBirthdaySenderDefine : ISMSBuilder
    {

        #region ISMSBuilder 成员

        public void BuildSMS(SMS.Common.SendRuleCopy copy)
        {
            //载入短信发送规则
            SMSendRule rule = new SMSendRule(copy.SendRuleId);
            if (!rule.IsPersistent)
            {
                throw new ApplicationException(string.Format("对不起，规则代码{0}不存在！", copy.SendRuleId.ToString()));
            }

            //解释触发规则
            DateTime firstTriggerDate = AnalyCode(rule.RuleCode);

            //抽取满足规则的用户清单
            System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_SMS_EXTRACT_FOR_USER_BIRTHDAY",
                new object[]{copy.CompanyCode,
                             firstTriggerDate});
            // A null data set ends the run with nothing queued; an empty first table reaches Save
            // with an empty collection.
            if (ds == null) return;

            PersistenceCollection<SMSendPending> pc = new PersistenceCollection<SMSendPending>();
            System.Text.RegularExpressions.Regex mobileRegex = new System.Text.RegularExpressions.Regex(GlobParamers.MobileRegex);
            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                if (string.IsNullOrEmpty(dr["MobilePhone"].ToString()) || !mobileRegex.Match(dr["MobilePhone"].ToString()).Success)
                {
                    continue;
                }

                //下面的替换参数也需要在界面上作说明
                string newMsgContent = rule.MsgContent.Replace("[Driver]", dr["CustomerName"].ToString());
                // BuyDate must render to at least ten characters, otherwise Substring throws and
                // the whole batch is lost.
                newMsgContent = newMsgContent.Replace("[BuyDate]", dr["BuyDate"].ToString().Substring(0,10));

                // The second constructor argument is the current year as four-digit text.
                SMSendPending send = new SMSendPending(dr["ChassisNumber"].ToString(),
                    DateTime.Now.Year.ToString(),
                    rule.BizType,
                    copy.CompanyCode.ToString(),
                    dr["MobilePhone"].ToString(),
                    newMsgContent);

                //处理签名
                send.UseSign = rule.UseSign;
                send.SignText = rule.SignText;

                send.CreateUser = copy.CreateUser;
                send.LastUpdateUser = copy.CreateUser;

                send.TaskStatus = copy.GetInitSendStatus();
                pc.Add(send);
            }
            pc.Save();

        }

        /// <summary>
        /// 此方法固定了解释方式，所有后台设置用户生日触发器的规则设置，都需要采用
        /// 本方法定义的格式进行规则定义
        /// </summary>
        /// <param name="ruleCode"></param>
        /// <returns></returns>
        public static DateTime AnalyCode(string ruleCode)
        {
            // Only the segment after the first '|' is read; the first is ignored and any extras
            // are dropped. For "x|d" the text d is parsed by Convert.ToDateTime under the current
            // culture, and .Date drops any time part, so a value with an afternoon time becomes
            // midnight of that day.
            string[] ruleArr = ruleCode.Split('|');
            if (ruleArr.Length < 2)
            {
                throw new ApplicationException("对不起，UserBirthdaySenderDefine规则码有误！请联系系统管理员");
            }

            DateTime triggerDate = Convert.ToDateTime(ruleArr[1]).Date;

            return triggerDate;
        }

        #endregion


    }
}
