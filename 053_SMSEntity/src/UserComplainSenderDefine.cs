/*
 * Builds pending complaint text messages. The rule code supplies three notification flags and a
 * head-office phone list. The flags go to a stored procedure that returns the complaints to
 * report, and each complaint row becomes one queued message. Every message goes to the row's
 * mobile number plus all valid head-office numbers, joined by commas. All messages are saved
 * together after the loop.
 */
using System;
using System.Linq;

using ALLATRO.Persistence;
using G2.Glob;
using SMS.Common;

namespace SMS.Entity
{
    /// <summary>
    /// 用户投诉触发器
    /// </summary>
    public class UserComplainSenderDefine : ISMSBuilder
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

            string notifySaleManager = null;
            string notifyRegionManager = null;
            string notifyCompanyManager = null;
            string hqMobilePhones = null;
            // The rule code must hold at least four '|' segments in order: three flags, then the
            // comma-separated head-office numbers.
            AnalyRuleCode(rule.RuleCode, out notifySaleManager, out notifyRegionManager, out notifyCompanyManager, out hqMobilePhones);
            // Each flag is parsed as Int16 and then widened. An empty segment throws
            // FormatException and a value past 32767 throws OverflowException; "1|0|1|..." yields
            // 1, 0 and 1.
            int nNotifySaleManager = Convert.ToInt16(notifySaleManager);
            int nNotifyRegionManager = Convert.ToInt16(notifyRegionManager);
            int nNotifyCompanyManager = Convert.ToInt16(notifyCompanyManager); 


            //抽取满足规则的投诉清单
            System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_SMS_EXTRACT_FOR_USER_COMPLAIN",
                new object[]{nNotifySaleManager,
                             nNotifyRegionManager,
                             nNotifyCompanyManager});
            // Unlike the null check alone, this also ends the run when the set has no tables,
            // before Tables[0] is read.
            if (ds == null ||  ds.Tables.Count < 1) { return; }

            PersistenceCollection<SMSendPending> pc = new PersistenceCollection<SMSendPending>();
            System.Text.RegularExpressions.Regex mobileRegex = new System.Text.RegularExpressions.Regex(GlobParamers.MobileRegex);
            //拆分总部手机号
            string[] hqMobilePhonesArr = hqMobilePhones.Split(',');
            // The list starts empty and each valid number adds ",n", so a non-empty list reads
            // ",a,b" and an empty one reads "".
            hqMobilePhones = "";
            foreach (string mobilePhone in hqMobilePhonesArr)
            {
                // Keeps the text after the last '#'. With no '#', LastIndexOf gives -1 and the +1
                // makes it 0, so the whole entry is kept; for "name#n" only n is checked against
                // the mobile pattern.
                string mobileNumber = mobilePhone.Substring(mobilePhone.LastIndexOf('#')+1);
                if (string.IsNullOrEmpty(mobileNumber) || !mobileRegex.Match(mobileNumber).Success)
                { continue; }
                hqMobilePhones += "," + mobileNumber;
            }

            foreach (System.Data.DataRow dr in ds.Tables[0].Rows)
            {
                // DBNull renders as an empty string here. With row phone p and head-office list
                // ",a,b" this gives "p,a,b", and a blank row phone gives ",a,b". Only the
                // head-office entries were checked against the mobile pattern, not the row phone.
                string mobilePhone = dr["MobilePhone"] + hqMobilePhones;
                // True when the row phone is blank and there are no head-office numbers.
                if (string.IsNullOrEmpty(mobilePhone))
                {
                    continue;
                }
                // Strips the leading comma left when the row phone is blank and head-office
                // numbers follow.
                if ( mobilePhone.IndexOf(",")==0)
                 mobilePhone = mobilePhone.Substring(1);

                //下面的替换参数也需要在界面上作说明
                string newMsgContent = rule.MsgContent;
                newMsgContent = newMsgContent.Replace("[客户名]", dr["CustomerName"].ToString());
                newMsgContent = newMsgContent.Replace("[投诉对象]", dr["CTargetName"].ToString());
                newMsgContent = newMsgContent.Replace("[投诉内容]", dr["CContent"].ToString());
                newMsgContent = newMsgContent.Replace("[用户要求]", dr["CRequirements"].ToString());
                newMsgContent = newMsgContent.Replace("[投诉记录状态]", dr["Status"].ToString()); 

                // Keyed by complaint number, with today's date as yyyy-MM-dd text in the second
                // argument.
                SMSendPending send = new SMSendPending(dr["ComplaintNo"].ToString(),
                    DateTime.Now.ToString("yyyy-MM-dd"),
                    rule.BizType,
                    copy.CompanyCode.ToString(),
                    mobilePhone,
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

        public static void AnalyRuleCode(string ruleCode,
            out string notifySaleManager,
            out string notifyRegionManager,
            out string notifyCompanyManager,
            out string hqMobilePhones)
        {
            // Segments beyond the fourth are ignored; a null ruleCode throws at Split, before the
            // length check.
            string[] ruleArr = ruleCode.Split('|');
            if (ruleArr.Length < 4)
            {
                throw new ApplicationException("对不起，UserComplainSenderDefine规则码有误！请联系系统管理员");
            }

            notifySaleManager = ruleArr[0];
            notifyRegionManager = ruleArr[1];
            notifyCompanyManager = ruleArr[2];
            hqMobilePhones = ruleArr[3];
        }

 
        #endregion
    }
}
