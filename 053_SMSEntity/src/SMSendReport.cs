/*
 * Holds one persisted send report as a PersistenceEntity: a return code and message, sent number
 * and message counts, a fee amount, per-group number and message counts, a failed-message count
 * and a fee-returned time, keyed by TaskID. TaskID is also the column paired with the related
 * SMSendTask. Every scalar setter returns early on an unchanged value; otherwise it captures the
 * old value and wraps the field write between OnPropertyValueChanging and OnPropertyValueChanged.
 * The Task setter keeps TaskID aligned with an assigned task, and GetTask calls the base
 * GetFKProperty while its cache is empty.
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
	/// 发送报告
	/// </summary>
	[Serializable]
	[Table("BIMS", "SMSendReport", "SMSendReport", "MsSqlServer", "发送报告", false)]
	public class SMSendReport : PersistenceEntity
	{

		/// <summary>
		/// Each SMSendReport_ constant is the exact property name passed to the change
		/// notifications; MessageId, FailedMessages and FeeReturnedTime have no constant and pass
		/// literals instead.
		/// </summary>
		public const string OBJECT_NAME = "SMSendReport";

		public const string SMSendReport_TaskID = "TaskID";

		public const string SMSendReport_ReturnCode = "ReturnCode";

		public const string SMSendReport_ReturnInfo = "ReturnInfo";

		public const string SMSendReport_Numbers = "Numbers";

		public const string SMSendReport_Messages = "Messages";

		public const string SMSendReport_Amount = "Amount";

		public const string SMSendReport_YDNumbers = "YDNumbers";

		public const string SMSendReport_YDMessages = "YDMessages";

		public const string SMSendReport_LTNumbers = "LTNumbers";

		public const string SMSendReport_LTMessages = "LTMessages";

		public const string SMSendReport_DXNumbers = "DXNumbers";

		public const string SMSendReport_DXMessages = "DXMessages";

		/// <summary>
		/// Fields start at 0, null, 0m or DateTime.MinValue, and setters compare against those
		/// defaults, so assigning 0 to a fresh count raises nothing.
		/// </summary>
		private int m_TaskID;

		private string m_ReturnCode;

		private string m_ReturnInfo;

		private int m_Numbers;

		private int m_Messages;

		private decimal m_Amount;

		private int m_YDNumbers;

		private int m_YDMessages;

		private int m_LTNumbers;

		private int m_LTMessages;

		private int m_DXNumbers;

		private int m_DXMessages;

		/// <summary>
		/// A null cache is what makes GetTask call the base GetFKProperty.
		/// </summary>
		private SMSendTask m_Task;

		public SMSendReport()
		{
		}

		/// <summary>
		/// 任务ID
		/// </summary>
		[Column(1, "RowId", "TaskID", "TaskID", "TaskID", "Int", -1, -1, true, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Sequence)]
		public int TaskID
		{
			get
			{
				return m_TaskID; 
			}
			set
			{
				// Assigning the current value returns before any notification, so repeated writes
				// of the same TaskID are silent.
				if( m_TaskID == value ) return;

				// The old value is saved first, so going from 3 to 4 raises Changing(3,4), stores
				// 4, then raises Changed(3,4).
				int oldValue = m_TaskID;
				OnPropertyValueChanging(this, SMSendReport_TaskID, oldValue, value);
				m_TaskID = value;
				OnPropertyValueChanged(this, SMSendReport_TaskID, oldValue, value);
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
				// This literal must stay equal to the property name, since no constant backs it.
				OnPropertyValueChanging(this, "MessageId", oldValue, value);
				m_MessageId = value;
				OnPropertyValueChanged(this, "MessageId", oldValue, value);
			}
		}
		private string m_MessageId;
		/// <summary>
		/// 返回消息代码
		/// </summary>
		[Column(2, "", "ReturnCode", "ReturnCode", "返回消息代码", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public string ReturnCode
		{
			get
			{
				return m_ReturnCode; 
			}
			set
			{
				// String == is a value comparison; null and "" differ, so switching between them
				// raises both notifications.
				if( m_ReturnCode == value ) return;

				string oldValue = m_ReturnCode;
				OnPropertyValueChanging(this, SMSendReport_ReturnCode, oldValue, value);
				m_ReturnCode = value;
				OnPropertyValueChanged(this, SMSendReport_ReturnCode, oldValue, value);
			}
		}

		/// <summary>
		/// 返回消息内容
		/// </summary>
		[Column(3, "", "ReturnInfo", "ReturnInfo", "返回消息内容", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public string ReturnInfo
		{
			get
			{
				return m_ReturnInfo; 
			}
			set
			{
				// Text is stored as given, with no trimming or length check against the
				// attribute's size.
				if( m_ReturnInfo == value ) return;

				string oldValue = m_ReturnInfo;
				OnPropertyValueChanging(this, SMSendReport_ReturnInfo, oldValue, value);
				m_ReturnInfo = value;
				OnPropertyValueChanged(this, SMSendReport_ReturnInfo, oldValue, value);
			}
		}

		/// <summary>
		/// 发送号码数
		/// </summary>
		[Column(4, "", "Numbers", "Numbers", "发送号码数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int Numbers
		{
			get
			{
				return m_Numbers; 
			}
			set
			{
				// Counts accept any int, including negatives; no range is enforced here.
				if( m_Numbers == value ) return;

				int oldValue = m_Numbers;
				OnPropertyValueChanging(this, SMSendReport_Numbers, oldValue, value);
				m_Numbers = value;
				OnPropertyValueChanged(this, SMSendReport_Numbers, oldValue, value);
			}
		}

		/// <summary>
		/// 发送消息数
		/// </summary>
		[Column(5, "", "Messages", "Messages", "发送消息数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int Messages
		{
			get
			{
				return m_Messages; 
			}
			set
			{
				if( m_Messages == value ) return;

				int oldValue = m_Messages;
				OnPropertyValueChanging(this, SMSendReport_Messages, oldValue, value);
				m_Messages = value;
				OnPropertyValueChanged(this, SMSendReport_Messages, oldValue, value);
			}
		}

		
		
		/// <summary>
		/// 失败消息数
		/// </summary>
		[Column(5, "", "FailedMessages", "FailedMessages", "失败消息数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int FailedMessages
		{
			get
			{
				return m_FailedMessages; 
			}
			set
			{
				// Nothing here ties FailedMessages to Messages, so a failed count larger than
				// Messages is stored as given.
				if( m_FailedMessages == value ) return;

				int oldValue = m_FailedMessages;
				// Uses a literal name like MessageId, so a rename must update this string as well.
				OnPropertyValueChanging(this, "FailedMessages", oldValue, value);
				m_FailedMessages = value;
				OnPropertyValueChanged(this, "FailedMessages", oldValue, value);
			}
		}

		/// <summary>
		/// Declared after its property and starts at 0, so the first nonzero assignment fires both
		/// notifications.
		/// </summary>
		private int m_FailedMessages;

		/// <summary>
		/// 退费时间
		/// </summary>
		[Column(5, "", "FeeReturnedTime", "FeeReturnedTime", "退费时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public DateTime FeeReturnedTime
		{
			get
			{
				return m_FeeReturnedTime; 
			}
			set
			{
				// DateTime == compares ticks only, so the same instant with a different Kind
				// counts as unchanged; the value stays DateTime.MinValue until first set.
				if( m_FeeReturnedTime == value ) return;

				DateTime oldValue = m_FeeReturnedTime;
				OnPropertyValueChanging(this, "FeeReturnedTime", oldValue, value);
				m_FeeReturnedTime = value;
				OnPropertyValueChanged(this, "FeeReturnedTime", oldValue, value);
			}
		}

		private DateTime m_FeeReturnedTime;

		/// <summary>
		/// 费用
		/// </summary>
		[Column(6, "", "Amount", "Amount", "费用", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public decimal Amount
		{
			get
			{
				return m_Amount; 
			}
			set
			{
				// Decimal == compares numeric value, so replacing 1.0m with 1.00m returns early
				// and keeps the old scale.
				if( m_Amount == value ) return;

				decimal oldValue = m_Amount;
				OnPropertyValueChanging(this, SMSendReport_Amount, oldValue, value);
				m_Amount = value;
				OnPropertyValueChanged(this, SMSendReport_Amount, oldValue, value);
			}
		}

		/// <summary>
		/// 移动号码数
		/// </summary>
		[Column(7, "", "YDNumbers", "YDNumbers", "移动号码数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int YDNumbers
		{
			get
			{
				return m_YDNumbers; 
			}
			set
			{
				// The per-group counts are independent fields; nothing here checks that they add
				// up to Numbers or Messages.
				if( m_YDNumbers == value ) return;

				int oldValue = m_YDNumbers;
				OnPropertyValueChanging(this, SMSendReport_YDNumbers, oldValue, value);
				m_YDNumbers = value;
				OnPropertyValueChanged(this, SMSendReport_YDNumbers, oldValue, value);
			}
		}

		/// <summary>
		/// 移动消息数
		/// </summary>
		[Column(8, "", "YDMessages", "YDMessages", "移动消息数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int YDMessages
		{
			get
			{
				return m_YDMessages; 
			}
			set
			{
				if( m_YDMessages == value ) return;

				int oldValue = m_YDMessages;
				OnPropertyValueChanging(this, SMSendReport_YDMessages, oldValue, value);
				m_YDMessages = value;
				OnPropertyValueChanged(this, SMSendReport_YDMessages, oldValue, value);
			}
		}

		/// <summary>
		/// 联通号码数
		/// </summary>
		[Column(9, "", "LTNumbers", "LTNumbers", "联通号码数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int LTNumbers
		{
			get
			{
				return m_LTNumbers; 
			}
			set
			{
				if( m_LTNumbers == value ) return;

				int oldValue = m_LTNumbers;
				OnPropertyValueChanging(this, SMSendReport_LTNumbers, oldValue, value);
				m_LTNumbers = value;
				OnPropertyValueChanged(this, SMSendReport_LTNumbers, oldValue, value);
			}
		}

		/// <summary>
		/// 联通消息数
		/// </summary>
		[Column(10, "", "LTMessages", "LTMessages", "联通消息数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int LTMessages
		{
			get
			{
				return m_LTMessages; 
			}
			set
			{
				if( m_LTMessages == value ) return;

				int oldValue = m_LTMessages;
				OnPropertyValueChanging(this, SMSendReport_LTMessages, oldValue, value);
				m_LTMessages = value;
				OnPropertyValueChanged(this, SMSendReport_LTMessages, oldValue, value);
			}
		}

		/// <summary>
		/// 电信号码数
		/// </summary>
		[Column(11, "", "DXNumbers", "DXNumbers", "电信号码数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int DXNumbers
		{
			get
			{
				return m_DXNumbers; 
			}
			set
			{
				if( m_DXNumbers == value ) return;

				int oldValue = m_DXNumbers;
				OnPropertyValueChanging(this, SMSendReport_DXNumbers, oldValue, value);
				m_DXNumbers = value;
				OnPropertyValueChanged(this, SMSendReport_DXNumbers, oldValue, value);
			}
		}

		/// <summary>
		/// 电信消息数
		/// </summary>
		[Column(12, "", "DXMessages", "DXMessages", "电信消息数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Text)]
		public int DXMessages
		{
			get
			{
				return m_DXMessages; 
			}
			set
			{
				if( m_DXMessages == value ) return;

				int oldValue = m_DXMessages;
				OnPropertyValueChanging(this, SMSendReport_DXMessages, oldValue, value);
				m_DXMessages = value;
				OnPropertyValueChanged(this, SMSendReport_DXMessages, oldValue, value);
			}
		}

		/// <summary>
		/// The attribute pairs this navigation with TaskID, the same column the report is keyed by;
		/// XmlIgnore leaves the task out of XML serialization, so only TaskID is written.
		/// </summary>
		[FKColumnPair(1, "TaskID", "TaskID")]
		[XmlIgnore()]
		public SMSendTask Task
		{
			get
			{
				// The name "Task" is stamped only on a child whose name is still null, so a name
				// set elsewhere is not overwritten.
				if(m_Task != null && m_Task.PropertyNameAsChild == null) m_Task.PropertyNameAsChild = "Task";
				return m_Task; 
			}
			set
			{
				// Null skips the key copy, so clearing the task leaves TaskID pointing at the old
				// value while the cache becomes empty.
				if(value != null) 
				{
					 // A task whose TaskID is 12 sets this report's TaskID to 12 and raises its
					 // notifications before the reference is stored.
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
			// The loader's result is ignored and m_Task is returned, so a non-null answer needs
			// that call to assign Task or its field; the name must match the property.
			if(m_Task == null)	base.GetFKProperty("Task");
			return m_Task;
		}
	}
}
