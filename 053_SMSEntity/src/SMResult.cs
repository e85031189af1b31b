/*
 * Holds one persisted send record as a PersistenceEntity whose Column-mapped properties carry IDs,
 * addresses, content, several timestamps and status codes, plus three navigation properties for
 * the related task, user and number-type objects. Every scalar setter follows the same path: an
 * equal value returns at once; otherwise the old value is captured, OnPropertyValueChanging fires,
 * the field is written and OnPropertyValueChanged fires with both values. Each navigation setter
 * copies the related object's key into its matching scalar column before caching the reference.
 * Each Get method calls the base GetFKProperty when its cache is empty and then returns the cache.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using G2.Glob;
using G2.Session;
using ALLATRO.Persistence;

namespace SMS.Entity
{
	/// <summary>
	/// 发送记录
	/// </summary>
	[Serializable]
	[Table("BIMS", "SMResult", "SMResult", "MsSqlServer", "发送记录", false)]
	public class SMResult : PersistenceEntity
	{

		/// <summary>
		/// The object name equals the Table attribute's table name, and each SMResult_ constant
		/// below is the exact property-name string passed to the change notifications, so renaming
		/// a property without its constant would report changes under the old name.
		/// </summary>
		public const string OBJECT_NAME = "SMResult";

		public const string SMResult_SMSID = "SMSID";

		public const string SMResult_TaskID = "TaskID";

		public const string SMResult_UserCode = "UserCode";

		public const string SMResult_SubTime = "SubTime";

		public const string SMResult_OrgAddr = "OrgAddr";

		public const string SMResult_DestAddr = "DestAddr";

		public const string SMResult_DestAddrType = "DestAddrType";

		public const string SMResult_SM_Content = "SM_Content";

		public const string SMResult_SendTime = "SendTime";

		public const string SMResult_Valid_Time = "Valid_Time";

		public const string SMResult_Sent_Time = "Sent_Time";

		public const string SMResult_MsgStatus = "MsgStatus";

		public const string SMResult_RecvStatus = "RecvStatus";

		public const string SMResult_Recv_Time = "Recv_Time";

		/// <summary>
		/// Backing fields start at their defaults (0, null, DateTime.MinValue), and setters compare
		/// against them, so assigning 0 to a fresh SMSID raises no notifications.
		/// </summary>
		private int m_SMSID;

		private int m_TaskID;

		private string m_UserCode;

		private DateTime m_SubTime;

		private string m_OrgAddr;

		private string m_DestAddr;

		private string m_DestAddrType;

		private string m_SM_Content;

		private DateTime m_SendTime;

		private DateTime m_Valid_Time;

		private DateTime m_Sent_Time;

		private int m_MsgStatus;

		private int m_RecvStatus;

		private DateTime m_Recv_Time;

		/// <summary>
		/// A null cached related object makes the matching Get method call the base GetFKProperty.
		/// </summary>
		private SMSendTask m_Task;

		private SMUser m_UserAccount;

		private SMNumberType m_CallNumberType;

		public SMResult()
		{
		}

		/// <summary>
		/// 记录ID
		/// </summary>
		[Column(1, "RowId", "SMSID", "SMSID", "SMSID", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public int SMSID
		{
			get
			{
				return m_SMSID; 
			}
			set
			{
				// Equality short-circuit: setting SMSID to 5 when it already holds 5 raises
				// neither notification, so listeners only see real changes.
				if( m_SMSID == value ) return;

				// The old value is captured before the write so both notifications get the pair:
				// going from 5 to 7 raises Changing(5,7), stores 7, then raises Changed(5,7).
				int oldValue = m_SMSID;
				OnPropertyValueChanging(this, SMResult_SMSID, oldValue, value);
				m_SMSID = value;
				// Changed fires only after the field is written, so a handler that reads SMSID
				// already sees the new value.
				OnPropertyValueChanged(this, SMResult_SMSID, oldValue, value);
			}
		}

		/// <summary>
		/// 任务ID
		/// </summary>
		[Column(2, "RowId", "TaskID", "TaskID", "TaskID", "Int", -1, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Sequence)]
		public int TaskID
		{
			get
			{
				return m_TaskID; 
			}
			set
			{
				if( m_TaskID == value ) return;

				int oldValue = m_TaskID;
				// The Task setter routes through this property, so assigning a task raises these
				// same TaskID notifications.
				OnPropertyValueChanging(this, SMResult_TaskID, oldValue, value);
				m_TaskID = value;
				OnPropertyValueChanged(this, SMResult_TaskID, oldValue, value);
			}
		}

		/// <summary>
		/// 发送信息编号
		/// </summary>
		[Column(6, "", "MessageId", "MessageId", "发送信息编号", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public string MessageId
		{
			get
			{
				return m_MessageId; 
			}
			set
			{
				if( m_MessageId == value ) return;

				string oldValue = m_MessageId;
				// No SMResult_ constant exists for MessageId, so the literal passed here must be
				// kept equal to the property name by hand.
				OnPropertyValueChanging(this, "MessageId", oldValue, value);
				m_MessageId = value;
				OnPropertyValueChanged(this, "MessageId", oldValue, value);
			}
		}
		private string m_MessageId;
		/// <summary>
		/// 账户名
		/// </summary>
		[Column(3, "", "UserCode", "UserCode", "账户名", "VarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Text)]
		public string UserCode
		{
			get
			{
				return m_UserCode; 
			}
			set
			{
				// String == compares by value, so an equal string from another source raises
				// nothing; null and "" count as different, so switching between them raises both
				// notifications.
				if( m_UserCode == value ) return;

				string oldValue = m_UserCode;
				// The UserAccount setter writes UserCode through here, so assigning an account
				// also raises these notifications.
				OnPropertyValueChanging(this, SMResult_UserCode, oldValue, value);
				m_UserCode = value;
				OnPropertyValueChanged(this, SMResult_UserCode, oldValue, value);
			}
		}

		/// <summary>
		/// 提交时间
		/// </summary>
		[Column(4, "", "SubTime", "SubTime", "提交时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public DateTime SubTime
		{
			get
			{
				return m_SubTime; 
			}
			set
			{
				// DateTime == compares ticks only, so assigning the same instant with a different
				// Kind is treated as unchanged and the stored Kind is kept.
				if( m_SubTime == value ) return;

				DateTime oldValue = m_SubTime;
				OnPropertyValueChanging(this, SMResult_SubTime, oldValue, value);
				m_SubTime = value;
				OnPropertyValueChanged(this, SMResult_SubTime, oldValue, value);
			}
		}

		/// <summary>
		/// 主叫号码
		/// </summary>
		[Column(5, "", "OrgAddr", "OrgAddr", "主叫号码", "VarChar", 21, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public string OrgAddr
		{
			get
			{
				return m_OrgAddr; 
			}
			set
			{
				if( m_OrgAddr == value ) return;

				string oldValue = m_OrgAddr;
				OnPropertyValueChanging(this, SMResult_OrgAddr, oldValue, value);
				m_OrgAddr = value;
				OnPropertyValueChanged(this, SMResult_OrgAddr, oldValue, value);
			}
		}

		/// <summary>
		/// 被叫号码
		/// </summary>
		[Column(6, "", "DestAddr", "DestAddr", "被叫号码", "VarChar", 36, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public string DestAddr
		{
			get
			{
				return m_DestAddr; 
			}
			set
			{
				if( m_DestAddr == value ) return;

				string oldValue = m_DestAddr;
				OnPropertyValueChanging(this, SMResult_DestAddr, oldValue, value);
				m_DestAddr = value;
				OnPropertyValueChanged(this, SMResult_DestAddr, oldValue, value);
			}
		}

		/// <summary>
		/// 被叫号码类型
		/// </summary>
		[Column(7, "", "DestAddrType", "DestAddrType", "被叫号码类型", "VarChar", 10, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Text)]
		public string DestAddrType
		{
			get
			{
				return m_DestAddrType; 
			}
			set
			{
				// The CallNumberType setter also writes this column by copying the number type's
				// NumberType value, which raises these notifications.
				if( m_DestAddrType == value ) return;

				string oldValue = m_DestAddrType;
				OnPropertyValueChanging(this, SMResult_DestAddrType, oldValue, value);
				m_DestAddrType = value;
				OnPropertyValueChanged(this, SMResult_DestAddrType, oldValue, value);
			}
		}

		/// <summary>
		/// 短信内容
		/// </summary>
		[Column(8, "", "SM_Content", "SM_Content", "短信内容", "VarChar", 1600, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public string SM_Content
		{
			get
			{
				return m_SM_Content; 
			}
			set
			{
				// Content is not trimmed or length-checked here; any string, including one longer
				// than the column size in the attribute, is stored as given.
				if( m_SM_Content == value ) return;

				string oldValue = m_SM_Content;
				OnPropertyValueChanging(this, SMResult_SM_Content, oldValue, value);
				m_SM_Content = value;
				OnPropertyValueChanged(this, SMResult_SM_Content, oldValue, value);
			}
		}

		/// <summary>
		/// 要求下发时间
		/// </summary>
		[Column(9, "", "SendTime", "SendTime", "要求下发时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public DateTime SendTime
		{
			get
			{
				return m_SendTime; 
			}
			set
			{
				if( m_SendTime == value ) return;

				DateTime oldValue = m_SendTime;
				OnPropertyValueChanging(this, SMResult_SendTime, oldValue, value);
				m_SendTime = value;
				OnPropertyValueChanged(this, SMResult_SendTime, oldValue, value);
			}
		}

		/// <summary>
		/// 入库时间
		/// </summary>
		[Column(10, "", "Valid_Time", "Valid_Time", "入库时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public DateTime Valid_Time
		{
			get
			{
				return m_Valid_Time; 
			}
			set
			{
				if( m_Valid_Time == value ) return;

				DateTime oldValue = m_Valid_Time;
				OnPropertyValueChanging(this, SMResult_Valid_Time, oldValue, value);
				m_Valid_Time = value;
				OnPropertyValueChanged(this, SMResult_Valid_Time, oldValue, value);
			}
		}

		/// <summary>
		/// 下发时间
		/// </summary>
		[Column(11, "", "Sent_Time", "Sent_Time", "下发时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public DateTime Sent_Time
		{
			get
			{
				return m_Sent_Time; 
			}
			set
			{
				if( m_Sent_Time == value ) return;

				DateTime oldValue = m_Sent_Time;
				OnPropertyValueChanging(this, SMResult_Sent_Time, oldValue, value);
				m_Sent_Time = value;
				OnPropertyValueChanged(this, SMResult_Sent_Time, oldValue, value);
			}
		}

		/// <summary>
		/// 消息状态
		/// </summary>
		[Column(12, "", "MsgStatus", "MsgStatus", "消息状态", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int MsgStatus
		{
			get
			{
				return m_MsgStatus; 
			}
			set
			{
				// Status is a plain int with no range check, so any value, negatives included, is
				// stored and reported.
				if( m_MsgStatus == value ) return;

				int oldValue = m_MsgStatus;
				OnPropertyValueChanging(this, SMResult_MsgStatus, oldValue, value);
				m_MsgStatus = value;
				OnPropertyValueChanged(this, SMResult_MsgStatus, oldValue, value);
			}
		}

		/// <summary>
		/// 接收状态
		/// </summary>
		[Column(13, "", "RecvStatus", "RecvStatus", "接收状态", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int RecvStatus
		{
			get
			{
				return m_RecvStatus; 
			}
			set
			{
				if( m_RecvStatus == value ) return;

				int oldValue = m_RecvStatus;
				OnPropertyValueChanging(this, SMResult_RecvStatus, oldValue, value);
				m_RecvStatus = value;
				OnPropertyValueChanged(this, SMResult_RecvStatus, oldValue, value);
			}
		}

		/// <summary>
		/// 接收时间
		/// </summary>
		[Column(14, "", "Recv_Time", "Recv_Time", "接收时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public DateTime Recv_Time
		{
			get
			{
				return m_Recv_Time; 
			}
			set
			{
				if( m_Recv_Time == value ) return;

				DateTime oldValue = m_Recv_Time;
				OnPropertyValueChanging(this, SMResult_Recv_Time, oldValue, value);
				m_Recv_Time = value;
				OnPropertyValueChanged(this, SMResult_Recv_Time, oldValue, value);
			}
		}

		/// <summary>
		/// The attribute pairs Task with the TaskID column; XmlIgnore keeps the related object out
		/// of XML serialization, so only the TaskID scalar is written.
		/// </summary>
		[FKColumnPair(2, "TaskID", "TaskID")]
		[XmlIgnore()]
		public SMSendTask Task
		{
			get
			{
				// The child name is stamped only when still null, so a task reached here reports
				// "Task"; a name already set on that object is left alone.
				if(m_Task != null && m_Task.PropertyNameAsChild == null) m_Task.PropertyNameAsChild = "Task";
				return m_Task; 
			}
			set
			{
				// A null assignment leaves TaskID unchanged and only clears the cache, so the key
				// still names the old task and a later GetTask calls GetFKProperty again.
				if(value != null) 
				{
					 // The key is copied first: a task whose TaskID is 9 sets TaskID to 9, raising
					 // its notifications, before the reference is cached.
					 TaskID = value.TaskID;
				}
				m_Task = value;
			}
		}

		/// <summary>
		/// 获取外键对象
		/// </summary>
		/// <returns></returns>
		public SMSendTask GetTask()
		{
			// The call's result is discarded and m_Task is returned afterwards, so the caller gets
			// an object only if that call assigns the Task property or its field.
			if(m_Task == null)	base.GetFKProperty("Task");
			return m_Task;
		}

		[FKColumnPair(3, "UserCode", "UserCode")]
		[XmlIgnore()]
		public SMUser UserAccount
		{
			get
			{
				// This works like the Task getter: the name "UserAccount" is stamped once on an
				// unnamed child.
				if(m_UserAccount != null && m_UserAccount.PropertyNameAsChild == null) m_UserAccount.PropertyNameAsChild = "UserAccount";
				return m_UserAccount; 
			}
			set
			{
				if(value != null) 
				{
					 // Assigning an account copies its UserCode first; null leaves UserCode as it
					 // was.
					 UserCode = value.UserCode;
				}
				m_UserAccount = value;
			}
		}

		/// <summary>
		/// 获取外键对象
		/// </summary>
		/// <returns></returns>
		public SMUser GetUserAccount()
		{
			// The string passed must match the property name, since only m_UserAccount is returned
			// afterwards.
			if(m_UserAccount == null)	base.GetFKProperty("UserAccount");
			return m_UserAccount;
		}

		/// <summary>
		/// This is the one navigation here whose paired column names differ: the related type's
		/// NumberType maps to this entity's DestAddrType, and the setter mirrors that by copying
		/// value.NumberType.
		/// </summary>
		[FKColumnPair(7, "NumberType", "DestAddrType")]
		[XmlIgnore()]
		public SMNumberType CallNumberType
		{
			get
			{
				if(m_CallNumberType != null && m_CallNumberType.PropertyNameAsChild == null) m_CallNumberType.PropertyNameAsChild = "CallNumberType";
				return m_CallNumberType; 
			}
			set
			{
				if(value != null) 
				{
					 // A number type whose NumberType is "X" sets DestAddrType to "X" before the
					 // reference is cached; null keeps the old DestAddrType.
					 DestAddrType = value.NumberType;
				}
				m_CallNumberType = value;
			}
		}

		/// <summary>
		/// 获取外键对象
		/// </summary>
		/// <returns></returns>
		public SMNumberType GetCallNumberType()
		{
			// With an empty cache, this relies on GetFKProperty("CallNumberType") to populate
			// m_CallNumberType; otherwise null is returned.
			if(m_CallNumberType == null)	base.GetFKProperty("CallNumberType");
			return m_CallNumberType;
		}
	}
}
