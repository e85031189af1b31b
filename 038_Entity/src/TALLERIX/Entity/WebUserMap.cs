/*
 * Represents one persisted row that links a chassis number to a customer name and a web user code.
 * It also carries creation and update audit fields and a row timestamp. The Table and Column
 * attributes describe the table and its columns to the ALLATRO.Persistence layer. Every property
 * setter follows the same sequence: it returns early if the value is unchanged, captures the old
 * value, and calls the base class's changing hook. It then stores the new value and calls the
 * changed hook.
 */
using System;
using System.ComponentModel;
using ALLATRO.Persistence;

namespace TALLERIX.Entity
{
	/// <summary>
	/// <b>业务对象WebUserMap</b>
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "WebUserMap", "WebUserMap", "MsSqlServer", "车架号", false)]
	public class WebUserMap : PersistenceEntity
	{
		/// <summary>
		/// 业务对象名称
		/// </summary>
		public const string OBJECT_NAME = "WebUserMap";

		#region 属性名称
		/// <summary>
		/// Each constant holds its property's name and is passed to the change hooks. The audit
		/// constants keep the OGCompany_ prefix but hold this entity's property names.
		/// </summary>
		public const string WebUserMap_ChassisNumber = "ChassisNumber";
		public const string WebUserMap_CustomerName = "CustomerName";
		public const string WebUserMap_WebUserCode = "WebUserCode";
		public const string OGCompany_CreateUser = "CreateUser";
		public const string OGCompany_CreateDatetime = "CreateDatetime";
		public const string OGCompany_LastUpdateUser = "LastUpdateUser";
		public const string OGCompany_LastUpdateDatetime = "LastUpdateDatetime";
		public const string OGCompany_DataTimeStamp = "DataTimeStamp";
		#endregion

		#region 成员变量
		/// <summary>
		/// Until they are set, the string and array fields are null and the DateTime fields are
		/// DateTime.MinValue.
		/// </summary>
		private string m_ChassisNumber;
		private string m_CustomerName;
		private string m_WebUserCode;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;
		private byte[] m_DataTimeStamp;
		#endregion

		#region IObject 成员

		/// <summary>
		/// The first Column argument numbers the columns 1 through 8 in declaration order, and
		/// ChassisNumber is column 1.
		/// </summary>
		[Column(1, "Code", "ChassisNumber", "ChassisNumber", "车架号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ChassisNumber
		{
			get
			{
				return this.m_ChassisNumber;
			}
			set
			{
				// String equality compares content, so assigning an equal string, or null over
				// null, raises neither hook.
				if (this.m_ChassisNumber == value) return;
				// The old value is captured before the store so that both hooks receive the old
				// and the new value.
				string __old = this.m_ChassisNumber;
				// The changing hook runs while the field still holds the old value, and the
				// changed hook runs only after the store.
				OnPropertyValueChanging(this, WebUserMap_ChassisNumber, __old, value);
				this.m_ChassisNumber = value;
				OnPropertyValueChanged(this, WebUserMap_ChassisNumber, __old, value);
			}
		}

		[Column(2, "Description", "CustomerName", "CustomerName", "姓名", "NVarChar", 255, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string CustomerName
		{
			get
			{
				return this.m_CustomerName;
			}
			set
			{
				if (this.m_CustomerName == value) return;
				string __old = this.m_CustomerName;
				OnPropertyValueChanging(this, WebUserMap_CustomerName, __old, value);
				this.m_CustomerName = value;
				OnPropertyValueChanged(this, WebUserMap_CustomerName, __old, value);
			}
		}

		[Column(3, "", "WebUserCode", "WebUserCode", "Web用户代码", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string WebUserCode
		{
			get
			{
				return this.m_WebUserCode;
			}
			set
			{
				if (this.m_WebUserCode == value) return;
				string __old = this.m_WebUserCode;
				OnPropertyValueChanging(this, WebUserMap_WebUserCode, __old, value);
				this.m_WebUserCode = value;
				OnPropertyValueChanged(this, WebUserMap_WebUserCode, __old, value);
			}
		}

		[Column(4, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreatedUser)]
		public string CreateUser
		{
			get
			{
				return this.m_CreateUser;
			}
			set
			{
				if (this.m_CreateUser == value) return;
				string __old = this.m_CreateUser;
				OnPropertyValueChanging(this, OGCompany_CreateUser, __old, value);
				this.m_CreateUser = value;
				OnPropertyValueChanged(this, OGCompany_CreateUser, __old, value);
			}
		}

		[Column(5, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreatedDatetime)]
		public DateTime CreateDatetime
		{
			get
			{
				return this.m_CreateDatetime;
			}
			set
			{
				// DateTime equality compares ticks only. A value with the same ticks but a
				// different Kind, such as Utc against Local, returns here and is not stored.
				if (this.m_CreateDatetime == value) return;
				DateTime __old = this.m_CreateDatetime;
				OnPropertyValueChanging(this, OGCompany_CreateDatetime, __old, value);
				this.m_CreateDatetime = value;
				OnPropertyValueChanged(this, OGCompany_CreateDatetime, __old, value);
			}
		}

		[Column(6, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdatedUser)]
		public string LastUpdateUser
		{
			get
			{
				return this.m_LastUpdateUser;
			}
			set
			{
				if (this.m_LastUpdateUser == value) return;
				string __old = this.m_LastUpdateUser;
				OnPropertyValueChanging(this, OGCompany_LastUpdateUser, __old, value);
				this.m_LastUpdateUser = value;
				OnPropertyValueChanged(this, OGCompany_LastUpdateUser, __old, value);
			}
		}

		[Column(7, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdatedDatetime)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return this.m_LastUpdateDatetime;
			}
			set
			{
				if (this.m_LastUpdateDatetime == value) return;
				DateTime __old = this.m_LastUpdateDatetime;
				OnPropertyValueChanging(this, OGCompany_LastUpdateDatetime, __old, value);
				this.m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, OGCompany_LastUpdateDatetime, __old, value);
			}
		}

		/// <summary>
		/// Unlike the other seven columns, DataTimeStamp is declared with the TimeStamp type.
		/// </summary>
		[Column(8, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
		public byte[] DataTimeStamp
		{
			get
			{
				return this.m_DataTimeStamp;
			}
			set
			{
				// For byte arrays, == compares references. A new array with identical bytes still
				// counts as a change and raises both hooks, while editing the same array in place
				// raises nothing.
				if (this.m_DataTimeStamp == value) return;
				byte[] __old = this.m_DataTimeStamp;
				OnPropertyValueChanging(this, OGCompany_DataTimeStamp, __old, value);
				// Only the reference is stored, so later edits to the caller's array change this
				// value without any notification.
				this.m_DataTimeStamp = value;
				OnPropertyValueChanged(this, OGCompany_DataTimeStamp, __old, value);
			}
		}
		#endregion
	}
}
