/*
 * Builds pending repair and maintenance reminders. The loaded rule's code is passed unparsed, with
 * the company code, to a stored procedure. Each returned row with a valid mobile number becomes
 * one message keyed by chassis number and bill number; there is no head-office check here. The
 * placeholders cover the customer, repair date, service type and next maintenance time, and all
 * messages are saved together.
 */
using System;

using ALLATRO.Persistence;
using G2.Glob;
using SMS.Common;

namespace SMS.Entity
{
    /// <summary>
    /// 维修保养提醒触发器
    /// </summary>
    public class UserRepairMaintainSenderDefine : ISMSBuilder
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


            //抽取满足规则的维修保养清单
            System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_SMS_EXTRACT_FOR_REPAIR_MAINTAIN",
                new object[]{copy.CompanyCode,
                             rule.RuleCode});
            // A null data set ends the run before any message is built.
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
                // The repair date must format to at least ten characters; an empty
                // NextMaintenanceTime leaves its placeholder empty.
                newMsgContent = newMsgContent.Replace("[维修日期]", dr["MaintainDate"].ToString().Substring(0, 10));
                // ServiceType is inserted as it is; DBNull renders as an empty string.
                newMsgContent = newMsgContent.Replace("[维修类型]", dr["ServiceType"].ToString());
                // A non-null NextMaintenanceTime is cut to its first ten characters, so it must
                // render to at least ten.
                newMsgContent = newMsgContent.Replace("[下次保养时间]", dr["NextMaintenanceTime"] is DBNull ? "" : dr["NextMaintenanceTime"].ToString().Substring(0, 10));

                // The bill number fills the second argument, so each message ties to one repair
                // bill.
                SMSendPending send = new SMSendPending(dr["Chassisnumber"].ToString(),
                    dr["BillNo"].ToString(),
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

        #endregion
    }
}
