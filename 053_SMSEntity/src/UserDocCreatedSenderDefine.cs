/*
 * Builds pending messages for customers whose vehicle records qualify, using a day count taken
 * from the rule code. It stops without queuing anything when the business type is marked as a
 * head-office item and the running company is not the configured head-office company. Valid rows
 * become messages keyed by chassis number and are saved together at the end.
 */
using System;

using ALLATRO.Persistence;
using G2.Glob;
using SMS.Common;
 

namespace SMS.Entity
{
    /// <summary>
    /// 用户机动车档案创建触发器
    /// </summary>
    public class UserDocCreatedSenderDefine : ISMSBuilder
    {

        #region ISMSBuilder 成员

        /// <summary>
        /// 推荐日的默认偏移值，单位为天
        /// </summary>
        public static readonly int RECOMMEND_OFFSET_DAYS = 30;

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
            // Returns without error, so for that company the run ends with nothing queued or
            // saved.
            if (defineTemplate.IsHQItem && copy.CompanyCode != GlobParamers.CompanyCode)
            {
                return;
            }
            //推荐日取规则码
            int recommendSpanDays = Convert.ToInt32(copy.RuleCode);

            //抽取满足规则的用户清单
            System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_SMS_EXTRACT_FOR_USER_DOC_CREATED",
                new object[]{copy.CompanyCode,
                             recommendSpanDays});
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
                // A BuyDate that renders shorter than ten characters makes Substring throw, and
                // the batch is discarded.
                newMsgContent = newMsgContent.Replace("[BuyDate]", dr["BuyDate"].ToString().Substring(0, 10));

                // The second argument is left empty for this message type.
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

        #endregion


    }
}
