/*
 * Holds one row of the BIMS.SMSendRuleDefine table as a PersistenceEntity: a business type, a rule
 * name, a RuleAssembly string, a remark, audit user and date columns, a timestamp, and an IsHQItem
 * flag. Every setter follows the same guard-then-notify sequence: return when unchanged, call
 * OnPropertyValueChanging with a name and the old and new values, store, then call
 * OnPropertyValueChanged. Most setters take the name from a constant; IsHQItem passes a string
 * literal.
 */
using System;

using G2;
using G2.Glob;
using ALLATRO.Persistence;

namespace SMS.Entity
{
	#region SMSendRuleDefine


	/// <summary>
	/// O/R mapping for MSSQL Table "BIMS.SMSendRuleDefine"
	/// <para>短信发送规则定义表</para>
	/// </summary>
	[Serializable]
	[Table("BIMS", "SMSendRuleDefine", "SMSendRuleDefine", "MsSqlServer", "短信发送规则定义表", true)]
	public class SMSendRuleDefine : PersistenceEntity
	{

		public const string OBJECT_NAME = "SMSendRuleDefine";
		public const string SMSendRuleDefine_BizType = "BizType";
		public const string SMSendRuleDefine_SendRuleDefineName = "SendRuleDefineName";
		public const string SMSendRuleDefine_RuleAssembly = "RuleAssembly";
		public const string SMSendRuleDefine_Remark = "Remark";
		/// <summary>
		/// This constant is declared in this class under the SMOftenUseMsg prefix. The CreateUser
		/// setter below passes it, so renaming or removing it requires updating that setter.
		/// </summary>
		public const string SMOftenUseMsg_CreateUser = "CreateUser";
		public const string SMSendRuleDefine_CreateDatetime = "CreateDatetime";
		public const string SMSendRuleDefine_LastUpdateUser = "LastUpdateUser";
		public const string SMSendRuleDefine_LastUpdateDatetime = "LastUpdateDatetime";
		public const string SMSendRuleDefine_DataTimeStamp = "DataTimeStamp";

		#region Private Fields


		/// <summary>
		/// Fields start at their CLR defaults: strings null, dates DateTime.MinValue, and the
		/// timestamp array null. On a new instance, assigning any of those defaults raises no
		/// callbacks.
		/// </summary>
		private string m_BizType;
		private string m_SendRuleDefineName;
		private string m_RuleAssembly;
		private string m_Remark;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;
		private byte[] m_DataTimeStamp;

		#endregion  //Private Fields


		#region Constructors

		/// <summary>
		/// Default Constructor for SMSendRuleDefine class
		/// </summary>
		public SMSendRuleDefine()
		{

		}


		#endregion  //Constructors

		#region	Public Properties

		/// <summary>
		/// O/R Mapping on MSSQL: "BizType"
		/// <para>类型</para>
		/// </summary>
		[Column(2, "", "BizType", "BizType", "类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string BizType
		{
			set
			{
				// String == compares contents, so an equal string from another source returns
				// early. Null and empty count as different values.
				if( m_BizType == value) return;
				string oldValue = m_BizType;
				OnPropertyValueChanging( this, SMSendRuleDefine_BizType, oldValue, value);
				m_BizType = value;
				OnPropertyValueChanged( this, SMSendRuleDefine_BizType, oldValue, value);
			}
			get{ return m_BizType; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "SendRuleDefineName"
		/// <para>名称</para>
		/// </summary>
		[Column(3, "", "SendRuleDefineName", "SendRuleDefineName", "名称", "NVarChar", 50, -1, false, false, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string SendRuleDefineName
		{
			set
			{
				if( m_SendRuleDefineName == value) return;
				string oldValue = m_SendRuleDefineName;
				OnPropertyValueChanging( this, SMSendRuleDefine_SendRuleDefineName, oldValue, value);
				m_SendRuleDefineName = value;
				OnPropertyValueChanged( this, SMSendRuleDefine_SendRuleDefineName, oldValue, value);
			}
			get{ return m_SendRuleDefineName; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "RuleAssembly"
		/// <para>解析器</para>
		/// </summary>
		[Column(4, "", "RuleAssembly", "RuleAssembly", "解析器", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string RuleAssembly
		{
			set
			{
				if( m_RuleAssembly == value) return;
				string oldValue = m_RuleAssembly;
				OnPropertyValueChanging( this, SMSendRuleDefine_RuleAssembly, oldValue, value);
				m_RuleAssembly = value;
				OnPropertyValueChanged( this, SMSendRuleDefine_RuleAssembly, oldValue, value);
			}
			get{ return m_RuleAssembly; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "Remark"
		/// <para>备注</para>
		/// </summary>
		[Column(5, "", "Remark", "Remark", "备注", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string Remark
		{
			set
			{
				if( m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging( this, SMSendRuleDefine_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged( this, SMSendRuleDefine_Remark, oldValue, value);
			}
			get{ return m_Remark; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "CreateUser"
		/// <para>创建用户</para>
		/// </summary>
		[Column(6, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
		public string CreateUser
		{
			set
			{
				if( m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				// This setter passes SMOftenUseMsg_CreateUser, whose value "CreateUser" matches
				// the property name. Listeners therefore see the same name as for the other audit
				// columns.
				OnPropertyValueChanging( this, SMOftenUseMsg_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged( this, SMOftenUseMsg_CreateUser, oldValue, value);
			}
			get{ return m_CreateUser; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "CreateDatetime"
		/// <para>创建日期</para>
		/// </summary>
		[Column(16, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDateTime)]
		public DateTime CreateDatetime
		{
			set
			{
				// DateTime equality compares ticks only. A value that differs just in Kind returns
				// early without notifying.
				if( m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging( this, SMSendRuleDefine_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged( this, SMSendRuleDefine_CreateDatetime, oldValue, value);
			}
			get{ return m_CreateDatetime; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "LastUpdateUser"
		/// <para>修改用户</para>
		/// </summary>
		[Column(17, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{
			set
			{
				if( m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging( this, SMSendRuleDefine_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged( this, SMSendRuleDefine_LastUpdateUser, oldValue, value);
			}
			get{ return m_LastUpdateUser; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "LastUpdateDatetime"
		/// <para>修改日期</para>
		/// </summary>
		[Column(18, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateDateTime)]
		public DateTime LastUpdateDatetime
		{
			set
			{
				if( m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging( this, SMSendRuleDefine_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged( this, SMSendRuleDefine_LastUpdateDatetime, oldValue, value);
			}
			get{ return m_LastUpdateDatetime; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "DataTimeStamp"
		/// <para>数据时间戳</para>
		/// </summary>
		[Column(19, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.Timestamp)]
		public byte[] DataTimeStamp
		{
			set
			{
				// For byte[], == compares references. A new array with the same bytes still raises
				// both callbacks, while the same instance returns early.
				if( m_DataTimeStamp == value) return;
				byte[] oldValue = m_DataTimeStamp;
				OnPropertyValueChanging( this, SMSendRuleDefine_DataTimeStamp, oldValue, value);
				m_DataTimeStamp = value;
				OnPropertyValueChanged( this, SMSendRuleDefine_DataTimeStamp, oldValue, value);
			}
			get{ return m_DataTimeStamp; }
		}

		/// <summary>
		/// This backing field sits next to its property rather than in the Private Fields region.
		/// It defaults to false, so a new instance reads as not flagged until the property is set.
		/// </summary>
		private bool m_IsHQItem;

		/// <summary>
		/// O/R Mapping on MSSQL: "IsHQItem"
		/// <para>是否为总部项目</para>
		/// </summary>
		[Column(3, "", "IsHQItem", "IsHQItem", "是否为总部项目", "Bit", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public bool IsHQItem
		{
			set
			{
				if (m_IsHQItem == value) return;
				bool oldValue = m_IsHQItem;
				// The name is written as a literal here rather than taken from a constant.
				// Renaming the property means updating both strings by hand, or callbacks will
				// carry the old name.
				OnPropertyValueChanging(this, "IsHQItem", oldValue, value);
				m_IsHQItem = value;
				OnPropertyValueChanged(this, "IsHQItem", oldValue, value);
			}
			get
			{ return m_IsHQItem; }
		}


		#endregion  //Public Properties


	}

	#endregion  //SMSendRuleDefine
}
