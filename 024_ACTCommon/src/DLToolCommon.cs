/// <summary>
/// Declares a version-string constant and, in ACT.Common, shared contracts: three enums and four
/// interfaces covering actions, participating users, an action service and user-info lookups. Only
/// signatures appear here, so every behaviour belongs to implementers. Most query members return an
/// ADO.NET DataSet, and the tables inside it are fixed by whichever class implements the interface.
/// </summary>
public class AppInfo
{
    /// <summary>
    /// As a const, the value is compiled into every assembly that reads it, so changing it takes
    /// effect there only after those assemblies are rebuilt.
    /// </summary>
    public const string Verison = "2019.02.26.02";
}

namespace ACT.Common
{
    using System;
    using System.Data;
    using System.Data.SqlClient;

    /// <summary>
    /// Members get the implicit values 0 and 1 in declaration order, so inserting or reordering
    /// members changes any numeric value already stored or compared.
    /// </summary>
    public enum ActionMode
    {
        每日一组,
        每期一组
    }

    /// <summary>
    /// Implicit values run 0, 1, 2 in declaration order, and reordering would shift them.
    /// </summary>
    public enum ActionStatus
    {
        新增,
        开始,
        结束
    }

    public enum ActionType
    {
        抽奖,
        销售,
        服务
    }

    public interface IACTService
    {
        /// <summary>
        /// The ref msg lets an implementer hand back a message beside the bool, and C# requires
        /// callers to assign the variable before passing it.
        /// </summary>
        bool ActionJoin(IACTUser user, ref string msg);
        bool AuthenticationUser(ActionType atype, string actionNo, string mobile, string authKey, ref string msg);
        bool AuthorizeECardUser(string userName, string passWord);
        DataSet GetEWinners(DateTime prizeTime, string telephone, string actionNo, int tops);
        DataSet GetLotteryAndEggList();
        DataSet GetSales();
        DataSet GetSearchWinnerslist(DateTime prizeTime, string telephone, string actionNo);
        DataSet GetTopUserList(int tops, string actionNo);
        int GetPending(string actionNo);
        void ResendAuthKey(IACTUser user);
        DataSet ActionRequest(string actionNo);
        DataSet AuthUserInfo(string telephone, string captcha, string actionNo);
        DataSet GrandPass(string actionNo, string chassisNumber);
        DataSet LoadActionList();
        DataSet ScheduleEnd(int scheduleid);
        DataSet ScheduleRequest(string actionNo);
        DataSet WinnerPass(int scheduleid, string chassisNumber);
        DataSet WinnerSearch(string actionNo, string schedule, string username);
        bool SubmitPrizeInfo(string chassisNumber, string actionNo);
    }

    public interface IACTUser
    {
        bool CheckMobile();
        bool Save();

        int AwardId { get; set; }

        string ActionName { get; set; }

        string ActionNo { get; set; }

        string ActType { get; set; }

        /// <summary>
        /// ActTypeEx is read-only and typed, while ActType is a settable string, and this interface
        /// does not define how the two relate.
        /// </summary>
        ActionType ActTypeEx { get; }

        string AuthKey { get; set; }

        string AwardCompanyCode { get; set; }

        string AwardCompanyName { get; set; }

        string ChassisNumber { get; set; }

        string SalesCompanyCode { get; set; }

        string SalesCompanyName { get; set; }

        int ResendTimes { get; set; }

        string UserName { get; set; }

        string ModelCode { get; set; }

        string EngineNumber { get; set; }

        string ProductId { get; set; }

        string Mobile { get; set; }

        DateTime BuyDate { get; set; }

        /// <summary>
        /// IsPass has only a getter, unlike the settable IsAuthPass.
        /// </summary>
        bool IsPass { get; }

        bool IsAuthPass { get; set; }

        bool IsPersistent { get; set; }
    }

    public interface IAction
    {
        /// <summary>
        /// Two overloads, one keyed by chassisNumber, both return int.
        /// </summary>
        int SetAward();
        int SetAward(string chassisNumber);

        string ActionName { get; set; }

        string ActionNo { get; set; }

        string ActionType { get; set; }

        DateTime BeginDate { get; set; }

        DateTime EndDate { get; set; }

        string Status { get; set; }

        string Topic { get; set; }

        bool IsPersistent { get; set; }

        string TextFormat { get; set; }

        bool SendAuthKey { get; set; }
    }

    public interface IUserInfo
    {
        int SaveUserInfo(string mobileNumber, string authCode, string xmlData);
        int SendMobileNumber(string mobileNumber);
        DataSet GetConsumption(string chassisNumber);
        DataSet GetMaintenanceRecord(string chassisNumber);
        DataSet GetNetWord();
        DataSet GetRecharge(string chassisNumber);
        DataSet GetRepairRecord(string chassisNumber);
        DataSet GetUserInfo(string mobileNumber);
        DataSet GetUserInfo(string mobileNumber, string authCode);
    }
}
