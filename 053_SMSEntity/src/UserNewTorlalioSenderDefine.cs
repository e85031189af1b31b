/*
 * Builds pending messages for new owners whose purchase falls in a window of days given by the
 * rule code. After the head-office check, the rule code yields a day range for a stored procedure.
 * It also yields a group number that sets each queued message's second field to "New" plus that
 * number. Rows with a valid mobile number are queued and saved together at the end.
 */
using System;

using ALLATRO.Persistence;
using G2.Glob;
using SMS.Common;

namespace SMS.Entity
{
    /// <summary>
    /// 新车主（购机后前N天）触发器
    /// </summary>
    public class UserNewTorlalioSenderDefine : ISMSBuilder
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
            //判断总部项目下发是否允许在非总部公司抽取
            SMSendRuleDefine defineTemplate = new SMSendRuleDefine();
            defineTemplate.BizType = copy.BizType;
            defineTemplate.Retrieve();
            if (defineTemplate.IsHQItem && copy.CompanyCode != GlobParamers.CompanyCode)
            {
                return;
            }

            string buyDaysFrom = null;
            string buyDaysTo = null;
            string groupNo = null;
            // An empty or null rule code does not throw here; it sends two empty strings as the
            // day range.
            AnalyRuleCode(copy.RuleCode, out buyDaysFrom, out buyDaysTo, out groupNo);

            //抽取满足规则的用户清单
            System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_SMS_EXTRACT_FOR_NEWMOTO_USER",
                new object[]{copy.CompanyCode,
                             buyDaysFrom,
                             buyDaysTo});
            if (ds == null) return;

            PersistenceCollection<SMSendPending> pc = new PersistenceCollection<SMSendPending>();
            System.Text.RegularExpressions.Regex mobileRegex = new System.Text.RegularExpressions.Regex(GlobParamers.MobileRegex);
            foreach(System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                if(string.IsNullOrEmpty(dr["MobilePhone"].ToString()) || !mobileRegex.Match(dr["MobilePhone"].ToString()).Success)
                {
                    continue;
                }

                //下面的替换参数也需要在界面上作说明
                string newMsgContent = rule.MsgContent.Replace("[Driver]", dr["CustomerName"].ToString());
                newMsgContent = newMsgContent.Replace("[BuyDate]", dr["BuyDate"].ToString().Substring(0, 10));

                // With group segment "2" the second argument becomes "New2", and an empty rule
                // code gives just "New". The business type comes from the copy, not from the
                // loaded rule.
                SMSendPending send = new SMSendPending(dr["ChassisNumber"].ToString(),
                    "New" + groupNo, //这是为了在界面显示时，新旧品醒抽取将单据号分成两组进行
                    copy.BizType,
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

        public static void AnalyRuleCode(string ruleCode, out string buyDaysFrom, out string buyDaysTo, out string groupNo)
        {
            // Null or empty input is accepted and yields three empty strings, where the other rule
            // parsers throw on short input.
            if (!string.IsNullOrEmpty(ruleCode))
            {
                string[] ruleArr = ruleCode.Split('|');
                // Needs three segments in the order from, to, group: "7|30|1" gives "7", "30" and
                // "1", and extra segments are ignored.
                if (ruleArr.Length < 3)
                {
                    throw new ApplicationException("对不起，UserNewTorlalioSenderDefine规则码有误！请联系系统管理员");
                }

                buyDaysFrom = ruleArr[0];
                buyDaysTo = ruleArr[1];
                groupNo = ruleArr[2];
            }
            else
            {
                buyDaysFrom = "";
                buyDaysTo = "";
                groupNo = "";
            }
        }

        #endregion


    }
}
