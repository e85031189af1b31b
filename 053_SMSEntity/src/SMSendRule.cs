/*
 * Represents one short-message send rule row and lets a rule be loaded by id, or looked up by
 * company code and business type, falling back to the row whose company code is "默认". In that
 * fallback the found row's values are copied in, then CompanyCode and BizType are overwritten with
 * the requested ones. The *_ constants hold the column names passed to the Column attributes and
 * to query conditions. Every property setter writes its field only when the value differs and
 * raises OnPropertyValueChanging before the write and OnPropertyValueChanged after it, with the
 * old and new values.
 */
using System;
using System.Data.SqlTypes;
using ALLATRO.Persistence;
using System.Xml.Serialization;

namespace SMS.Entity
{
	/// <summary>
	/// SMSendRule 表示SMSendRule表的实体。
	/// </summary>
	[Serializable()]
	[Table("BIMS", "SMSendRule", "SMSendRule", "MsSqlServer", "短信发送规则表", true)]
	public class SMSendRule : PersistenceEntity
	{
        #region Persistence Support
        /// <summary>
        /// 实体所对应的数据表名称。
        /// </summary>
        public const string OBJECT_NAME = "SMSendRule";

        /// <summary>
        ///SMSendRule_SendRuleId
        /// </summary>
        public const string SMSendRule_SendRuleId = "SendRuleId";
        /// <summary>
        ///SMSendRule_BizType
        /// </summary>
        public const string SMSendRule_BizType = "BizType";
        /// <summary>
        ///SMSendRule_IsInUse
        /// </summary>
        public const string SMSendRule_IsInUse = "IsInUse";
        /// <summary>
        ///SMSendRule_RuleCode
        /// </summary>
        public const string SMSendRule_RuleCode = "RuleCode";
        /// <summary>
        ///SMSendRule_MsgContent
        /// </summary>
        public const string SMSendRule_MsgContent = "MsgContent";
        /// <summary>
        ///SMSendRule_CompanyCode
        /// </summary>
        public const string SMSendRule_CompanyCode = "CompanyCode";
        /// <summary>
        ///SMSendRule_CreateUser
        /// </summary>
        public const string SMSendRule_CreateUser = "CreateUser";
        /// <summary>
        ///SMSendRule_CreateDatetime
        /// </summary>
        public const string SMSendRule_CreateDatetime = "CreateDatetime";
        /// <summary>
        ///SMSendRule_LastUpdateUser
        /// </summary>
        public const string SMSendRule_LastUpdateUser = "LastUpdateUser";
        /// <summary>
        ///SMSendRule_LastUpdateDatetime
        /// </summary>
        public const string SMSendRule_LastUpdateDatetime = "LastUpdateDatetime";
        /// <summary>
        ///SMSendRule_DataTimeStamp
        /// </summary>
        public const string SMSendRule_DataTimeStamp = "DataTimeStamp";
		/// <summary>
		///SMSendRule_UseSign
		/// </summary>
		public const string SMSendRule_UseSign = "UseSign";
		/// <summary>
		///SMSendRule_SignText
		/// </summary>
		public const string SMSendRule_SignText = "SignText";
		/// <summary>
		///SMSendRule_RefNo
		/// </summary>
		public const string SMSendRule_RefNo = "RefNo";
		#endregion
        #region Private Data Members
        /// <summary>
        /// Each backing field is assigned only inside its matching property setter, including
        /// m_RefNo further down, so every change raises both notifications. Until loaded, fields
        /// hold C# defaults: 0, false, null and DateTime.MinValue.
        /// </summary>
        private decimal m_SendRuleID;
        private string m_BizType;
        private bool m_IsInUse;
        private string m_RuleCode;
        private string m_CompanyCode;
        private string m_MsgContent;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        /// <summary>
        /// Held as a byte array, so setter comparisons on it are by reference, not by content.
        /// </summary>
        private byte[] m_DataTimeStamp;
        private bool m_UseSign;
		private string m_SignText;
		#endregion

		#region Constructors
		/// <summary>
		/// 初始化SMSendRule类的新实例。
		/// </summary>
		public SMSendRule(string companyCode, string bizType)
		{
			// Looks for a rule under the exact company code and business type, passing two
			// equality conditions to one Retrieve call.
			PersistenceCollection<SMSendRule> _coll = new PersistenceCollection<SMSendRule>();
			_coll.Retrieve(
				new QLCondition(SelectionTypes.EqualTo, SMSendRule_BizType, bizType),
				new QLCondition(SelectionTypes.EqualTo, SMSendRule_CompanyCode, companyCode)
			);

			// If several rows match, only the first one in the collection is used.
			if (_coll.Count > 0)
			{
				// The id is assigned before the parameterless Retrieve() call, which then loads
				// this same instance.
				this.SendRuleId = _coll[0].SendRuleId;
				this.Retrieve();
			}
			else
			{
				// A second query for the same business type under the "默认" company code runs only
				// when the company-specific lookup returns nothing.
				PersistenceCollection<SMSendRule> _coll2 = new PersistenceCollection<SMSendRule>();
				_coll2.Retrieve(
					new QLCondition(SelectionTypes.EqualTo, SMSendRule_BizType, bizType),
					new QLCondition(SelectionTypes.EqualTo, SMSendRule_CompanyCode, "默认")
				);

				// If no "默认" row exists either, the object keeps its default field values and gets
				// only the two values set below.
				if (_coll2.Count > 0)
				{
					// Copies the fallback row's column values into this instance through
					// SetColumnsValue.
					this.SetColumnsValue(_coll2[0]);
				}

				// These run after the copy so the copied "默认" code is replaced. For example, with
				// companyCode "A01" and a "默认" row found, the object ends with the default row's
				// content but CompanyCode "A01", and IsDefault returns false.
				this.CompanyCode = companyCode;
				this.BizType = bizType;
			}
		}

		/// <summary>
		/// 初始化SMSendRule类的新实例。
		/// </summary>
		public SMSendRule(decimal ruleId)
		{
			// Same order as the lookup constructor: set the key first, then call Retrieve() with
			// no arguments.
			this.SendRuleId = ruleId;
			this.Retrieve();
		}

		/// <summary>
		/// 是否是默认公司编号
		/// </summary>
		public bool IsDefault
		{
			get
			{
				// Plain string equality, so a null CompanyCode yields false. After the lookup
				// constructor it is true only when "默认" was passed as companyCode.
				return CompanyCode == "默认";
			}
		}


		/// <summary>
		/// 初始化SMSendRule类的新实例。
		/// </summary>
		public SMSendRule()
		{
		}

		#endregion
		#region Public Properties	
		/// <summary>
		/// 获取或设置规则编号。
		/// </summary>
		[Column(1, "", SMSendRule_SendRuleId, "SendRuleId", "规则编号", "Decimal", 18, 0, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Numeric)]
		public decimal SendRuleId
		{
			get
			{
				return m_SendRuleID;
			}
			set
			{
				// Decimal equality ignores scale, so setting 1.00 when 1.0 is stored raises no
				// notification and leaves the stored scale as it was.
				if (m_SendRuleID != value)
				{
					decimal oldValue = m_SendRuleID;
					// Raised while the field still holds the old value, so a handler reading
					// SendRuleId still sees the old id.
					OnPropertyValueChanging(this, SMSendRule_SendRuleId, oldValue, value);
					m_SendRuleID = value;
					// Raised after the write, so handlers see the new id.
					OnPropertyValueChanged(this, SMSendRule_SendRuleId, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置定义编号。
		/// </summary>
		[Column(2, "", SMSendRule_BizType, "BizType", "定义编号", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Numeric)]
		public string BizType
		{
			get
			{
				return m_BizType;
			}
			set
			{
				// String comparison is by value, so assigning an equal string, or null over null,
				// raises nothing.
				if (m_BizType != value)
				{
					string oldValue = m_BizType;
					OnPropertyValueChanging(this, SMSendRule_BizType, oldValue, value);
					m_BizType = value;
					OnPropertyValueChanged(this, SMSendRule_BizType, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置是否启用。
		/// </summary>
		[Column(3, "", SMSendRule_IsInUse, "IsInUse", "是否启用", "Bit", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Numeric)]
		public bool IsInUse
		{
			get
			{
				return m_IsInUse;
			}
			set
			{
				// A bool setter fires at most once per actual flip.
				if (m_IsInUse != value)
				{
					bool oldValue = m_IsInUse;
					OnPropertyValueChanging(this, SMSendRule_IsInUse, oldValue, value);
					m_IsInUse = value;
					OnPropertyValueChanged(this, SMSendRule_IsInUse, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置规则码。
		/// </summary>
		[Column(4, "", SMSendRule_RuleCode, "RuleCode", "规则码", "NVarChar", 255, -1, false, false, false, false, 0, 0, false, false, false, null, FieldDomainType.Numeric)]
		public string RuleCode
		{
			get
			{
				return m_RuleCode;
			}
			set
			{
				// Same guard-then-notify pattern as the other properties, keyed by
				// SMSendRule_RuleCode.
				if (m_RuleCode != value)
				{
					string oldValue = m_RuleCode;
					OnPropertyValueChanging(this, SMSendRule_RuleCode, oldValue, value);
					m_RuleCode = value;
					OnPropertyValueChanged(this, SMSendRule_RuleCode, oldValue, value);
				}
			}
		}
		/// <summary>
		/// 获取或设置参考号。
		/// </summary>
		[Column(4, "", SMSendRule_RefNo, "RefNo", "参考号", "NVarChar", 50, -1, false, false, false, false, 0, 0, false, false, false, null, FieldDomainType.Numeric)]
		public string RefNo
		{
			get
			{
				return m_RefNo;
			}
			set
			{
				// Uses the same change-then-notify order, with SMSendRule_RefNo as the property
				// name.
				if (m_RefNo != value)
				{
					string oldValue = m_RefNo;
					OnPropertyValueChanging(this, SMSendRule_RefNo, oldValue, value);
					m_RefNo = value;
					OnPropertyValueChanged(this, SMSendRule_RefNo, oldValue, value);
				}
			}
		}
		/// <summary>
		/// Backs RefNo. It is declared here beside its property rather than with the other fields,
		/// but it starts as null like them.
		/// </summary>
		private string m_RefNo;

		/// <summary>
		/// 获取或设置信息内容。
		/// </summary>
		[Column(5, "", SMSendRule_MsgContent, "MsgContent", "信息内容", "NVarChar", 255, -1, false, false, false, false, 0, 0, false, false, false, null, FieldDomainType.Numeric)]
		public string MsgContent
		{
			get
			{
				return m_MsgContent;
			}
			set
			{
				// Unchanged message content raises no events.
				if (m_MsgContent != value)
				{
					string oldValue = m_MsgContent;
					OnPropertyValueChanging(this, SMSendRule_MsgContent, oldValue, value);
					m_MsgContent = value;
					OnPropertyValueChanged(this, SMSendRule_MsgContent, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置公司编号。
		/// </summary>
		[Column(3, "", SMSendRule_CompanyCode, "CompanyCode", "公司编号", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Numeric)]
		public string CompanyCode
		{
			get
			{
				return m_CompanyCode;
			}
			set
			{
				// Setting CompanyCode also changes what IsDefault reports, but no separate
				// notification is raised for IsDefault.
				if (m_CompanyCode != value)
				{
					string oldValue = m_CompanyCode;
					OnPropertyValueChanging(this, SMSendRule_CompanyCode, oldValue, value);
					m_CompanyCode = value;
					OnPropertyValueChanged(this, SMSendRule_CompanyCode, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置创建用户。
		/// </summary>
		[Column(6, "CreateUser", SMSendRule_CreateUser, "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LongString)]
		public string CreateUser
		{
			get
			{
				return m_CreateUser;
			}
			set
			{
				// Follows the same pattern. An identical user name leaves the notifications
				// unraised.
				if (m_CreateUser != value)
				{
					string oldValue = m_CreateUser;
					OnPropertyValueChanging(this, SMSendRule_CreateUser, oldValue, value);
					m_CreateUser = value;
					OnPropertyValueChanged(this, SMSendRule_CreateUser, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置创建日期。
		/// </summary>
		[Column(16, "CreateDatetime", SMSendRule_CreateDatetime, "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Date)]
		public DateTime CreateDatetime
		{
			get
			{
				return m_CreateDatetime;
			}
			set
			{
				// DateTime equality compares ticks only, so a value with the same ticks but a
				// different Kind counts as unchanged and is not stored.
				if (m_CreateDatetime != value)
				{
					DateTime oldValue = m_CreateDatetime;
					OnPropertyValueChanging(this, SMSendRule_CreateDatetime, oldValue, value);
					m_CreateDatetime = value;
					OnPropertyValueChanged(this, SMSendRule_CreateDatetime, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置最后更新用户。
		/// </summary>
		[Column(17, "LastUpdateUser", SMSendRule_LastUpdateUser, "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.OIDString)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser;
			}
			set
			{
				// Same value-based string guard as CreateUser.
				if (m_LastUpdateUser != value)
				{
					string oldValue = m_LastUpdateUser;
					OnPropertyValueChanging(this, SMSendRule_LastUpdateUser, oldValue, value);
					m_LastUpdateUser = value;
					OnPropertyValueChanged(this, SMSendRule_LastUpdateUser, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置最后更新日期。
		/// </summary>
		[Column(18, "LastUpdateDatetime", SMSendRule_LastUpdateDatetime, "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Time)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime;
			}
			set
			{
				// Same tick-based comparison as CreateDatetime, so only a different instant
				// triggers the notifications.
				if (m_LastUpdateDatetime != value)
				{
					DateTime oldValue = m_LastUpdateDatetime;
					OnPropertyValueChanging(this, SMSendRule_LastUpdateDatetime, oldValue, value);
					m_LastUpdateDatetime = value;
					OnPropertyValueChanged(this, SMSendRule_LastUpdateDatetime, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置数据时间戳。
		/// </summary>
		[Column(19, "DataTimeStamp", SMSendRule_DataTimeStamp, "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.BinaryData)]
		public byte[] DataTimeStamp
		{
			get
			{
				return m_DataTimeStamp;
			}
			set
			{
				// Array reference comparison: a new array with identical bytes still counts as a
				// change and raises both notifications, while changing bytes inside the stored
				// array raises none.
				if (m_DataTimeStamp != value)
				{
					byte[] oldValue = m_DataTimeStamp;
					OnPropertyValueChanging(this, SMSendRule_DataTimeStamp, oldValue, value);
					m_DataTimeStamp = value;
					OnPropertyValueChanged(this, SMSendRule_DataTimeStamp, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置是否使用签名。
		/// </summary>
		[Column(22, "UseSign", SMSendRule_UseSign, "UseSign", "是否使用签名", "Bit", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Numeric)]
		public bool UseSign
		{
			get
			{
				return m_UseSign;
			}
			set
			{
				// Only a real change of the flag reaches the notifications.
				if (m_UseSign != value)
				{
					bool oldValue = m_UseSign;
					OnPropertyValueChanging(this, SMSendRule_UseSign, oldValue, value);
					m_UseSign = value;
					OnPropertyValueChanged(this, SMSendRule_UseSign, oldValue, value);
				}
			}
		}

		/// <summary>
		/// 获取或设置签名内容。
		/// </summary>
		[Column(12, "", SMSendRule_SignText, "SignText", "签名内容", "NVarChar", 30, -1, false, false, true, false, 0, 0, false, false, false, null, FieldDomainType.Numeric)]
		public string SignText
		{
			get
			{
				return m_SignText;
			}
			set
			{
				// Compared by value like the other strings, so repeating the same signature text
				// raises nothing.
				if (m_SignText != value)
				{
					string oldValue = m_SignText;
					OnPropertyValueChanging(this, SMSendRule_SignText, oldValue, value);
					m_SignText = value;
					OnPropertyValueChanged(this, SMSendRule_SignText, oldValue, value);
				}
			}
		}
		#endregion
	}
}
