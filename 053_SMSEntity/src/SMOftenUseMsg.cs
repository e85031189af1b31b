/*
 * Holds one row of the BIMS.SMOftenUseMsg table as a PersistenceEntity subclass whose Table and
 * Column attributes describe the mapping. Each property wraps a private m_ field. Every setter
 * follows one sequence: return early when the value is unchanged; otherwise call
 * OnPropertyValueChanging with the property name and the old and new values, store the new value,
 * then call OnPropertyValueChanged. The string constants supply the names passed to those calls,
 * so listeners identify the changed column by them.
 */
using System;


using G2;
using G2.Glob;
using ALLATRO.Persistence;

namespace SMS.Entity
{
	#region SMOftenUseMsg


	/// <summary>
	/// O/R mapping for MSSQL Table "BIMS.SMOftenUseMsg"
	/// <para>常用短信表</para>
	/// </summary>
	[Serializable]
	[Table("BIMS", "SMOftenUseMsg", "SMOftenUseMsg", "MsSqlServer", "常用短信表", true)]
	public class SMOftenUseMsg : PersistenceEntity
	{

		/// <summary>
		/// The setters pass these names to both change callbacks. Editing a constant's value
		/// changes the name every listener receives for that property.
		/// </summary>
		public const string OBJECT_NAME = "SMOftenUseMsg";
		public const string SMOftenUseMsg_ID = "ID";
		public const string SMOftenUseMsg_BizType = "BizType";
		public const string SMOftenUseMsg_MsgContent = "MsgContent";
		public const string SMOftenUseMsg_CompanyCode = "CompanyCode";
		public const string SMOftenUseMsg_IsShare = "IsShare";
		public const string SMOftenUseMsg_CreateUser = "CreateUser";
		public const string SMOftenUseMsg_CreateDatetime = "CreateDatetime";
		public const string SMOftenUseMsg_LastUpdateUser = "LastUpdateUser";
		public const string SMOftenUseMsg_LastUpdateDatetime = "LastUpdateDatetime";
		public const string SMOftenUseMsg_DataTimeStamp = "DataTimeStamp";

		#region Private Fields


		/// <summary>
		/// Fields start at their CLR defaults: 0, null, false and DateTime.MinValue. On a fresh
		/// object, setting ID to 0 or a string to null therefore hits the early return and raises
		/// no notification.
		/// </summary>
		private int m_ID;
		private string m_BizType;
		private string m_MsgContent;
		private string m_CompanyCode;
		private bool m_IsShare;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;
		private byte[] m_DataTimeStamp;

		#endregion  //Private Fields


		#region Constructors

		/// <summary>
		/// Default Constructor for SMOftenUseMsg class
		/// </summary>
		public SMOftenUseMsg()
		{

		}


		#endregion  //Constructors

		#region	Public Properties

		/// <summary>
		/// O/R Mapping on MSSQL: "ID"
		/// <para>编号</para>
		/// </summary>
		[Column(1, "", "ID", "ID", "编号", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public int ID
		{
			set
			{
				// The equality check stops a repeated assignment from raising the callbacks again.
				// For an int it compares values, so assigning 5 twice fires the callbacks only on
				// the first assignment.
				if( m_ID == value) return;
				int oldValue = m_ID;
				// Changing fires before the field is written, so a handler that reads ID through
				// the getter still sees the old value. Changed fires after the write, when the
				// getter already returns the new one.
				OnPropertyValueChanging( this, SMOftenUseMsg_ID, oldValue, value);
				m_ID = value;
				OnPropertyValueChanged( this, SMOftenUseMsg_ID, oldValue, value);
			}
			get{ return m_ID; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "BizType"
		/// <para>类型</para>
		/// </summary>
		[Column(1, "", "BizType", "BizType", "类型", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string BizType
		{
			set
			{
				// For strings, == compares contents, so an equal string built elsewhere still
				// returns early. Null equals null, but null versus an empty string counts as a
				// change and raises both callbacks.
				if( m_BizType == value) return;
				string oldValue = m_BizType;
				OnPropertyValueChanging( this, SMOftenUseMsg_BizType, oldValue, value);
				m_BizType = value;
				OnPropertyValueChanged( this, SMOftenUseMsg_BizType, oldValue, value);
			}
			get{ return m_BizType; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "MsgContent"
		/// <para>短信内容</para>
		/// </summary>
		[Column(2, "", "MsgContent", "MsgContent", "短信内容", "NVarChar", 255, -1, false, false, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string MsgContent
		{
			set
			{
				if( m_MsgContent == value) return;
				string oldValue = m_MsgContent;
				OnPropertyValueChanging( this, SMOftenUseMsg_MsgContent, oldValue, value);
				m_MsgContent = value;
				OnPropertyValueChanged( this, SMOftenUseMsg_MsgContent, oldValue, value);
			}
			get{ return m_MsgContent; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "CompanyCode"
		/// <para>公司编号</para>
		/// </summary>
		[Column(3, "", "CompanyCode", "CompanyCode", "公司编号", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string CompanyCode
		{
			set
			{
				if( m_CompanyCode == value) return;
				string oldValue = m_CompanyCode;
				OnPropertyValueChanging( this, SMOftenUseMsg_CompanyCode, oldValue, value);
				m_CompanyCode = value;
				OnPropertyValueChanged( this, SMOftenUseMsg_CompanyCode, oldValue, value);
			}
			get{ return m_CompanyCode; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "IsShare"
		/// <para>全局</para>
		/// </summary>
		[Column(4, "", "IsShare", "IsShare", "全局", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public bool IsShare
		{
			set
			{
				if( m_IsShare == value) return;
				bool oldValue = m_IsShare;
				OnPropertyValueChanging( this, SMOftenUseMsg_IsShare, oldValue, value);
				m_IsShare = value;
				OnPropertyValueChanged( this, SMOftenUseMsg_IsShare, oldValue, value);
			}
			get{ return m_IsShare; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "CreateUser"
		/// <para>创建用户</para>
		/// </summary>
		[Column(15, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
		public string CreateUser
		{
			set
			{
				// The audit columns use the same setter sequence as the data columns. Nothing in
				// this class fills them, so whoever sets them triggers the same callbacks as an
				// ordinary edit.
				if( m_CreateUser == value) return;
				string oldValue = m_CreateUser;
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
				// DateTime equality compares ticks only. Two values that differ just in Kind count
				// as equal here and raise no notification.
				if( m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging( this, SMOftenUseMsg_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged( this, SMOftenUseMsg_CreateDatetime, oldValue, value);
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
				OnPropertyValueChanging( this, SMOftenUseMsg_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged( this, SMOftenUseMsg_LastUpdateUser, oldValue, value);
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
				OnPropertyValueChanging( this, SMOftenUseMsg_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged( this, SMOftenUseMsg_LastUpdateDatetime, oldValue, value);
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
				// For byte[], == compares references, not contents. Assigning a new array with
				// identical bytes passes this check and raises both callbacks, while assigning the
				// same array instance again returns early.
				if( m_DataTimeStamp == value) return;
				byte[] oldValue = m_DataTimeStamp;
				OnPropertyValueChanging( this, SMOftenUseMsg_DataTimeStamp, oldValue, value);
				m_DataTimeStamp = value;
				OnPropertyValueChanged( this, SMOftenUseMsg_DataTimeStamp, oldValue, value);
			}
			get{ return m_DataTimeStamp; }
		}


		#endregion  //Public Properties


	}

	#endregion  //SMOftenUseMsg
}
