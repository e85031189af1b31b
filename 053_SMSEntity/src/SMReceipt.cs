/*
 * Holds one row of the SMReceipt table as an object whose properties mirror the columns, with
 * attributes from the persistence library describing the table and each column. All nine
 * properties share one setter sequence. An equality check returns early on no change. Otherwise
 * OnPropertyValueChanging is called with the column name and the old and new values, then the
 * field is assigned, then OnPropertyValueChanged is called with the same arguments. Eight
 * properties take their column name from a public constant; Remarks has no constant and passes a
 * literal string. The class does no loading or saving of its own.
 */
using System;
using System.Xml;
using G2.Glob;
using ALLATRO.Persistence;

namespace SMS.Entity
{
    /// <summary>
    /// 发送回执记录_SMReceipt 数据库实体类。
    /// </summary>
    [Serializable, Table( "BIMS", "SMReceipt", "SMReceipt", "MsSqlServer", "发送回执记录", false)]
    public class SMReceipt: PersistenceEntity
    {
        /// <summary>
        /// 实体对象名
        /// </summary>
        public const string OBJECT_NAME = "SMReceipt";

        /// <summary>
        /// ReceiptID
        /// </summary>
        public const string SMReceipt_ReceiptID = "ReceiptID";
        /// <summary>
        /// GroupID
        /// </summary>
        public const string SMReceipt_GroupID = "GroupID";
        /// <summary>
        /// 发送信息编号
        /// </summary>
        public const string SMReceipt_MessageId = "MessageId";
        /// <summary>
        /// 被叫号码
        /// </summary>
        public const string SMReceipt_DestAddr = "DestAddr";
        /// <summary>
        /// 接收内容
        /// </summary>
        public const string SMReceipt_Content = "Content";
        /// <summary>
        /// 处理状态
        /// </summary>
        public const string SMReceipt_HandleStatus = "HandleStatus";
        /// <summary>
        /// 接收状态
        /// </summary>
        public const string SMReceipt_RecvStatus = "RecvStatus";
        /// <summary>
        /// 接收时间
        /// </summary>
        public const string SMReceipt_RecvTime = "RecvTime";

        #region 字段声明

        /// <summary>
        /// ReceiptID starts at 0, so setting it to 0 on a new receipt raises nothing; only a
        /// nonzero assignment is reported.
        /// </summary>
        private int m_ReceiptID;
        private string m_GroupID;
        private string m_MessageId;
        private string m_DestAddr;
        private string m_Content;
        private int m_HandleStatus;
        private int m_RecvStatus;
        /// <summary>
        /// RecvTime starts as DateTime.MinValue, so explicitly assigning DateTime.MinValue cannot
        /// be told apart from never setting it, and raises no notification.
        /// </summary>
        private DateTime m_RecvTime;
        /// <summary>
        /// Remarks has a backing field and a property but no name constant among those declared
        /// above.
        /// </summary>
        private string m_Remarks;

        #endregion

        /// <summary>
        /// Leaves every field at its default. No constructor takes values, so a receipt is filled
        /// in by setting properties one at a time, and each real change raises its own notification
        /// pair.
        /// </summary>
        public SMReceipt()
        {
        }

        /// <summary>
        /// ReceiptID
        /// </summary>
        [Column(1, "RowId", "ReceiptID", "ReceiptID", "ReceiptID", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.UniqueId)]
        public int ReceiptID
        {
            set {
                // Comparing the int first means re-assigning the same ReceiptID, for example 42
                // after 42, triggers no notification.
                if ( m_ReceiptID == value )
                    return;
				int oldPropertyValue = m_ReceiptID;
				// The changing notification precedes the write, so code it triggers that reads
				// ReceiptID still gets the old number.
				OnPropertyValueChanging( this, SMReceipt_ReceiptID, oldPropertyValue, value);
				m_ReceiptID = value;
				OnPropertyValueChanged( this, SMReceipt_ReceiptID, oldPropertyValue, value);
 }
            get { return m_ReceiptID; } 
        }
        /// <summary>
        /// GroupID
        /// </summary>
        [Column(2, "", "GroupID", "GroupID", "GroupID", "VarChar", 15, -1, false, false, true, false, 0, 0, false, false, false, null, FieldDomainType.String)]
        public string GroupID
        {
            set {
                if ( m_GroupID == value )
                    return;
				string oldPropertyValue = m_GroupID;
				OnPropertyValueChanging( this, SMReceipt_GroupID, oldPropertyValue, value);
				m_GroupID = value;
				OnPropertyValueChanged( this, SMReceipt_GroupID, oldPropertyValue, value);
 }
            get { return m_GroupID; } 
        }
        /// <summary>
        /// 发送信息编号
        /// </summary>
        [Column(3, "", "MessageId", "MessageId", "发送信息编号", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string MessageId
        {
            set {
                if ( m_MessageId == value )
                    return;
				string oldPropertyValue = m_MessageId;
				OnPropertyValueChanging( this, SMReceipt_MessageId, oldPropertyValue, value);
				m_MessageId = value;
				OnPropertyValueChanged( this, SMReceipt_MessageId, oldPropertyValue, value);
 }
            get { return m_MessageId; } 
        }
        /// <summary>
        /// 被叫号码
        /// </summary>
        [Column(6, "", "DestAddr", "DestAddr", "被叫号码", "VarChar", 36, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string DestAddr
        {
            set {
                if ( m_DestAddr == value )
                    return;
				string oldPropertyValue = m_DestAddr;
				OnPropertyValueChanging( this, SMReceipt_DestAddr, oldPropertyValue, value);
				m_DestAddr = value;
				OnPropertyValueChanged( this, SMReceipt_DestAddr, oldPropertyValue, value);
 }
            get { return m_DestAddr; } 
        }
        /// <summary>
        /// 接收内容
        /// </summary>
        [Column(8, "", "Content", "Content", "接收内容", "VarChar", 1600, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string Content
        {
            set {
                // A Content string with the same characters as the stored one returns here even if
                // it is a separate instance, because string == compares by value.
                if ( m_Content == value )
                    return;
				string oldPropertyValue = m_Content;
				OnPropertyValueChanging( this, SMReceipt_Content, oldPropertyValue, value);
				m_Content = value;
				OnPropertyValueChanged( this, SMReceipt_Content, oldPropertyValue, value);
 }
            get { return m_Content; } 
        }
        /// <summary>
        /// 处理状态
        /// </summary>
        [Column(12, "", "HandleStatus", "HandleStatus", "处理状态", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public int HandleStatus
        {
            set {
                if ( m_HandleStatus == value )
                    return;
				int oldPropertyValue = m_HandleStatus;
				OnPropertyValueChanging( this, SMReceipt_HandleStatus, oldPropertyValue, value);
				m_HandleStatus = value;
				OnPropertyValueChanged( this, SMReceipt_HandleStatus, oldPropertyValue, value);
 }
            get { return m_HandleStatus; } 
        }
        /// <summary>
        /// 接收状态
        /// </summary>
        [Column(13, "", "RecvStatus", "RecvStatus", "接收状态", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public int RecvStatus
        {
            set {
                // Example: with RecvStatus at 0, setting 0 returns here, while setting 2 passes
                // old 0 and new 2 to both notifications before and after the write.
                if ( m_RecvStatus == value )
                    return;
				int oldPropertyValue = m_RecvStatus;
				OnPropertyValueChanging( this, SMReceipt_RecvStatus, oldPropertyValue, value);
				m_RecvStatus = value;
				OnPropertyValueChanged( this, SMReceipt_RecvStatus, oldPropertyValue, value);
 }
            get { return m_RecvStatus; } 
        }
        /// <summary>
        /// 接收时间
        /// </summary>
        [Column(14, "", "RecvTime", "RecvTime", "接收时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public DateTime RecvTime
        {
            set {
                // DateTime == looks only at ticks, not Kind, so swapping in a time with equal
                // ticks but a different Kind is skipped and the stored Kind stays as it was.
                if ( m_RecvTime == value )
                    return;
				DateTime oldPropertyValue = m_RecvTime;
				OnPropertyValueChanging( this, SMReceipt_RecvTime, oldPropertyValue, value);
				m_RecvTime = value;
				OnPropertyValueChanged( this, SMReceipt_RecvTime, oldPropertyValue, value);
 }
            get { return m_RecvTime; } 
        }
        /// <summary>
        /// 备注
        /// </summary>
        [Column(13, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.String)]
        public string Remarks
        {
            set {
                if ( m_Remarks == value )
                    return;
				string oldPropertyValue = m_Remarks;
				// With no constant declared, the column name is passed as the literal "Remarks";
				// this string and the one in the OnPropertyValueChanged call below must be kept in
				// step with each other.
				OnPropertyValueChanging( this, "Remarks", oldPropertyValue, value);
				m_Remarks = value;
				OnPropertyValueChanged( this, "Remarks", oldPropertyValue, value);
 }
            get { return m_Remarks; } 
        }
    }
}
