using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using G2.Glob;
using G2.Session;
using G2.Transactions;
using SMS.Common;
using SMS.Controller;
using SMS.Entity;
using SmsGateway;

namespace SM.Service
{
    /// <summary>
    /// The SMS send server (SMS.Common.ISMSService): builds and checks a send task for the billing
    /// account (SMSendTask), splits it per carrier through the account's gateway settings (SMServer),
    /// prices it (Fee), hands each message to the carrier's gateway and records the task, its report
    /// and results and the account's charge (BIMS).
    /// </summary>
    public class SMSService : GMarshalByRefObject, ISMSService
    {
        public bool MuilSend(string bizUser, string bizType, List<string> addresses, string content, DateTime sendTime, bool useSign, string sign, ref string responseInfo)
        {
            SMUser user = new SMUser(AccountOf(bizUser));
            if (!user.IsPersistent || user.AccountStatus != UserStatus.正常)
            {
                responseInfo = ResponseTypes.EUSERCODE.ToString();
                return false;
            }
            SMessage message = new SMessage();
            message.BizType = bizType ?? string.Empty;
            message.RefNo = string.Empty;
            message.SendUser = bizUser;
            message.Content = useSign ? content + "[" + (sign ?? user.UserSign) + "]" : content;
            message.DestNumbers = string.Join(",", addresses.ToArray());
            message.SendTime = sendTime == DateTime.MinValue ? DateTime.Now : sendTime;

            SMSendTask task = SMSendTask.CreateTask(user, message);
            task.VerifySendBefore();
            SMSendAccount account = SMSendAccount.GetAccount(user.AccountCode);
            SMServer server = account == null ? null : account.GetSMService();
            if (IsOK(task))
            {
                if (server == null)
                    Refuse(task, ResponseTypes.EUSERCODE);
                else
                {
                    task.CreateTaskReport(server);
                    task.VerifySendAfterSplitMessage();
                }
            }
            SMCharge charge = IsOK(task) ? task.Fee(user, account) : null;
            if (charge != null && user.InsufficientBalance(charge))
                Refuse(task, ResponseTypes.EBALANCE);

            bool sent = IsOK(task);
            if (sent)
            {
                foreach (SMResult result in task.SendList)
                {
                    int status;
                    result.MessageId = Gateway.Submit(account.SMSAccountCode, account.SMSPassword, result.OrgAddr, result.DestAddr, result.SM_Content, result.SendTime, out status);
                    result.MsgStatus = status;
                    result.Sent_Time = DateTime.Now;
                }
                user.RecordCharge(charge);
                task.TaskReport.Amount = charge.Amount;
            }
            else
            {
                task.TaskStatus = (int)SendStatusTypes.FAIL;
            }
            using (TransactionContext tc = TransactionContextFactory.GetContext(TransactionAffinity.Required))
            {
                tc.Enter();
                task.SaveAll();
                // the report shares the task's key both ways, which SaveAll does not follow (README, Known gaps)
                task.TaskReport.TaskID = task.TaskID;
                task.TaskReport.Save();
                if (sent) user.Save();
                tc.VoteCommit();
            }
            responseInfo = task.TaskReport.ReturnInfo;
            return sent;
        }

        /// <summary>
        /// A system notice: to a mobile number, or to the mobiles of a company's SMS contactors of
        /// the given type (SMContactor.ContactType, e.g. 职务职能, OUTBOUND), sent for the signed-in
        /// user as SMSClient sends (number check, carriers the company may send to).
        /// </summary>
        public bool SMSNotice(string addr, ContactTypes addrType, string content, ref string msg)
        {
            List<string> numbers = new List<string>();
            if (addrType == ContactTypes.Mobile)
                numbers.Add(addr);
            else
            {
                PersistenceCollection<SMContactor> contactors = new PersistenceCollection<SMContactor>();
                contactors.Retrieve(new QLCondition(SelectionTypes.Equal, SMContactor.SMContactor_CompanyCode, addr),
                    new QLCondition(SelectionTypes.Equal, SMContactor.SMContactor_ContactType, addrType.ToString()));
                contactors.ForEach(c => { if (!string.IsNullOrEmpty(c.Mobile)) numbers.Add(c.Mobile); });
            }
            if (numbers.Count == 0)
            {
                msg = string.Format("{0}没有维护{1}联系人的手机号码。", addr, addrType);
                return false;
            }
            return SMSClient.MuilSendEx(null, addrType.ToString(), numbers, content, DateTime.MinValue, true, null, ref msg);
        }

        /// <summary>Sends a text to comma-separated mobile numbers for the signed-in user (046 UrgentPartRegistorService).</summary>
        public bool Send(string mobileNums, string content)
        {
            return SMSClient.Send(mobileNums, content);
        }

        /// <summary>The billing account of a business user: its one SMAccountMap row, else the signed-in user's company (as SMSClient picks it).</summary>
        private static string AccountOf(string bizUser)
        {
            PersistenceCollection<SMAccountMap> maps = new PersistenceCollection<SMAccountMap>();
            maps.Retrieve(new QLCondition(SelectionTypes.Equal, "BizUser", bizUser));
            return maps.Count == 1 ? maps[0].UserCode : G2UserSession.Current.CompanyCode;
        }

        private static bool IsOK(SMSendTask task)
        {
            return task.TaskReport.ReturnInfo == ResponseTypes.OK.ToString();
        }

        private static void Refuse(SMSendTask task, ResponseTypes response)
        {
            task.TaskReport.ReturnCode = ((int)response).ToString();
            task.TaskReport.ReturnInfo = response.ToString();
        }
    }
}
