/*
 * Reads and writes the first line of a scan report file: action type, business type, action time,
 * ecard user and scan user, joined by '~'. Extract and Export must keep the same field order so
 * that a written line parses back.
 */
using System;
using System.Text;

namespace RALNEZO.Entity
{
    /// <summary>
    /// 报表头
    /// </summary>
    public class DCFileHeader
    {
        /// <summary>
        /// 报表类型：输出 输入 接收
        /// </summary>
        private string actionType;
        public string ActionType
        {
            get { return actionType; }
            set { actionType = value; }
        }
        /// <summary>
        /// 业务类型：入库 盘点
        /// </summary>
        private string bizType;
        public string BizType
        {
            get { return bizType; }
            set { bizType = value; }
        }
        /// <summary>
        /// 操作时间
        /// </summary>
        private DateTime actionTime;
        public DateTime ActionTime
        {
            get { return actionTime; }
            set { actionTime = value; }
        }
        /// <summary>
        /// 电子标签录入用户
        /// </summary>
        private string ecardUser;
        public string EcardUser
        {
            get { return ecardUser; }
            set { ecardUser = value; }
        }
        /// <summary>
        /// 扫描操作员编码
        /// </summary>
        private string scanUser;
        public string ScanUser
        {
            get { return scanUser; }
            set { scanUser = value; }
        }
        /// <summary>
        /// 报表文件的完整文件目录和名称
        /// </summary>
        private string fileName;
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        public static DCFileHeader Extract(string content)
        {
            DCFileHeader tmpObj = new DCFileHeader();
            // Needs at least five fields. The time text goes through ScanHelper.ParseDateTime, and
            // any extra fields are ignored.
            string[] tmp = content.Split('~');
            tmpObj.ActionType = tmp[0];//报表类型
            tmpObj.BizType = tmp[1];//业务类型
            tmpObj.ActionTime = ScanHelper.ParseDateTime(tmp[2]);//操作时间
            tmpObj.EcardUser = tmp[3];//电子标签录入用户
            tmpObj.ScanUser = tmp[4];//扫描操作员编码
            return tmpObj;
        }
        public void Export(StringBuilder builder)
        {
            // Every field, including the last, is followed by '~'. Splitting the written line
            // therefore yields a sixth, empty field, which Extract ignores. The time is written as
            // yyyyMMddHHmmss.
            builder.Append(ActionType).Append("~");
            builder.Append(BizType).Append("~");
            builder.Append(ActionTime.ToString("yyyyMMddHHmmss")).Append("~");
            builder.Append(EcardUser).Append("~");
            builder.Append(ScanUser).Append("~");
            builder.Append(ScanHelper.NewLine);
        }
    }
}
