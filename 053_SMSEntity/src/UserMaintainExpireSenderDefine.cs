/*
 * Builds pending reminder messages for equipment whose warranty period is about to end. After the
 * head-office check, it splits the copy's rule code into two segments and passes them unchanged,
 * as strings, with the company code to a stored procedure. Each returned row with a valid mobile
 * number becomes one queued message, and all of them are saved at once.
 */
using System;

using ALLATRO.Persistence;
using G2.Glob;
using SMS.Common;

namespace SMS.Entity
{
    /// <summary>
    /// 三包期即将到期提醒触发器
    /// </summary>
    public class UserMaintainExpireSenderDefine : ISMSBuilder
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
            // Non-head-office companies stop here for head-office items, without raising an error.
            if (defineTemplate.IsHQItem && copy.CompanyCode != GlobParamers.CompanyCode)
            {
                return;
            }

            string warrantyYear = null;
            string advanceDays = null;
            // Uses copy.RuleCode; the loaded rule's own RuleCode is not consulted.
            AnalyRuleCode(copy.RuleCode, out warrantyYear, out advanceDays);

            //抽取满足规则的三包设备清单
            System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_SMS_EXTRACT_FOR_MAINTAIN_EXPIRE",
                new object[]{copy.CompanyCode,
                             warrantyYear,
                             advanceDays});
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
                // BuyDate must render to at least ten characters or Substring throws.
                newMsgContent = newMsgContent.Replace("[BuyDate]", dr["BuyDate"].ToString().Substring(0, 10));

                // Keyed by chassis number, with an empty second argument.
                SMSendPending send = new SMSendPending(dr["ChassisNumber"].ToString(),
                    "",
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

        public static void AnalyRuleCode(string ruleCode,out string warrantyYear, out string advanceDays)
        {
            // Needs at least two segments: "2|15" gives warrantyYear "2" and advanceDays "15". No
            // numeric check happens here, so malformed numbers reach the procedure as text, and
            // extra segments are ignored.
            string[] ruleArr = ruleCode.Split('|');
            if(ruleArr.Length < 2)
            {
                throw new ApplicationException("对不起，UserMaintainExpireSenderDefine规则码有误！请联系系统管理员");
            }

            warrantyYear = ruleArr[0];
            advanceDays = ruleArr[1];
        }

        #endregion


    }
}
