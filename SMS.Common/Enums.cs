namespace SMS.Common
{
    /// <summary>
    /// Carrier of a mobile number. SMNumberType stores and tests the Chinese names, SMSendTask the
    /// short codes: both spellings are the same value.
    /// </summary>
    public enum MobileNoTypes
    {
        移动 = 0,
        YD = 移动,
        联通 = 1,
        LT = 联通,
        电信 = 2,
        DX = 电信,
        其他 = 3,
        QT = 其他
    }

    /// <summary>
    /// How an SMS account pays (SMUser.FeeTypes): by money per message (SMSendTask.Fee writes
    /// NO for it) or by a count of messages.
    /// </summary>
    public enum FeeTypes
    {
        发送条数记费 = 0,
        NO = 发送条数记费,
        系统发送记费 = 1
    }

    /// <summary>
    /// SMUser.Status.
    /// </summary>
    public enum UserStatus
    {
        正常 = 0,
        冻结 = 1,
        停用 = 2
    }

    /// <summary>
    /// Task status of a send task or pending row (SMSendPending.TaskStatusName: 0 waiting, -1 failed).
    /// </summary>
    public enum SendStatusTypes
    {
        FAIL = -1,
        READY = 0
    }

    public enum SendStateTypes
    {
        READY = 0
    }

    public enum SendLevelTypes
    {
        COMMON = 0
    }

    /// <summary>
    /// SMResult.MsgStatus of a number before the gateway reports on it.
    /// </summary>
    public enum MsgStatusTypes
    {
        QT = 0,
        /// <summary>Accepted by the gateway.</summary>
        SENT = 1,
        /// <summary>Refused by the gateway.</summary>
        FAIL = -1
    }

    /// <summary>
    /// Result of checking a send task (SMSendReport.ReturnCode/ReturnInfo).
    /// </summary>
    public enum ResponseTypes
    {
        OK = 0,
        EUSERCODE = 1,
        EFORBIDDEN = 2,
        ECONTENT = 3,
        ECONTENTLIMIT = 4,
        EDESTADDR = 5,
        ENUMLIMIT = 6,
        /// <summary>The account's balance or message count does not cover the task.</summary>
        EBALANCE = 7
    }

    /// <summary>
    /// Kind of address of a system notice (ISMSService.SMSNotice).
    /// </summary>
    public enum ContactTypes
    {
        Mobile,
        Mail,
        职务职能,
        OUTBOUND
    }
}
