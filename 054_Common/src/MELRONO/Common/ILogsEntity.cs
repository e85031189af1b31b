namespace MELRONO.Common
{
    /// <summary>
    /// Lets callers log through the contract without depending on LogsEntity itself.
    /// </summary>
    public interface ILogsEntity
    {
        string Activity { get; set; }
        /// <summary>
        /// 主键值(可以多个主键)
        /// </summary>
        string KeyValues { get; set; }
        /// <summary>
        /// 日志ID
        /// </summary>
        int LogId { get; set; }
        /// <summary>
        /// 表名
        /// </summary>
        string TableName { get; set; }

    }
}
