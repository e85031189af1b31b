using BRAMENEX.Entity;
using TALLERIX.Entity;

namespace TALLERIX.Common
{
    /// <summary>
    /// Dates are passed as strings, so the compiler does not check their format. Bill history takes
    /// yyyyMM, while capital and integral history take yyyyMMdd. An empty accountType reads every
    /// account. Every call except SubmitOrder is keyed by webUserCode, and most also by
    /// chassisNumber.
    /// </summary>
    public interface IWebService
    {
        /// <summary>
        /// 用户注册
        /// </summary>
        /// <param name="chassisNumber">底盘号</param>
        bool RegistUser(string webUserCode, string chassisNumber, string userName);

        /// <summary>
        /// 获取用户的注册日志
        /// </summary>
        WebUserMap[] GetRegistLogs(string webUserCode);

        /// <summary>
        /// 获取注册产品信息(全车信息)
        /// chassisNumber 底盘号码
        /// </summary>
        MTUserDocument GetProductInfo(string webUserCode, string chassisNumber);

        /// <summary>
        /// 修改个人信息
        /// </summary>
        string UpdateUserInfo(string webUserCode, string chassisNumber,
            string strBirthday, string homePhone, string mobilePhone,
            string smallPhone, string eMail);

        /// <summary>
        /// 读取某个用户的客户消费历史
        /// strFromDate,strToDate  开始日期和结束日期  格式为yyyyMM
        /// </summary>
        CSBill[] LoadBillHistory(string webUserCode, string chassisNumber,
            string strFromDate, string strToDate);

        /// <summary>
        /// 读取某个用户的资金帐户流水
        /// accountType 账户类型(A886改装金帐户,A201购买代金券账户,空值读取所有账户)
        /// strFromDate,strToDate  开始日期和结束日期  格式为yyyyMMdd
        /// </summary>
        MTUserCapitalHistory[] LoadCapitalHistory(string webUserCode, string chassisNumber,
            string accountType,
            string srFromDate, string strToDate);


        /// <summary>
        /// 读取某个用户的积分流水
        /// strFromDate,strToDate  开始日期和结束日期  格式为yyyyMMdd
        /// </summary>
        MTUserIntegralHistory[] LoadIntegralHistory(string webUserCode, string chassisNumber,
            string srFromDate, string strToDate);

        /// <summary>
        /// 提交改装预约
        /// </summary>
        bool SubmitOrder(string mobile, string order);

    }
}
