/*
 * Maps one top-up record onto a database table through the persistence base class, with one
 * private field and one property per column. Every property setter follows the same path. It
 * returns early when the new value equals the current one; otherwise it raises
 * OnPropertyValueChanging with the old and new values, stores the value, then raises
 * OnPropertyValueChanged. Base-class listeners therefore see each real change twice, in that
 * order. The UserAccount relation keeps UserCode in step with a referenced SMUser, and
 * GetUserAccount asks the base class to load that reference when it is not yet held.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using ALLATRO.Persistence;
using G2.Glob;
using G2.Session;


namespace SMS.Entity
{
	/// <summary>
	/// 充值记录。
	/// </summary>
	[Serializable()]
	[Table("BIMS","SMCharge","SMCharge","MsSqlServer","充值记录",true)]
	public class SMCharge:PersistenceEntity
	{
		/// <summary>
		/// Column-name constants passed to the change notifications, so each event names the column
		/// being changed; AccountCode and ChargeType have no constant and pass the same text as a
		/// literal instead.
		/// </summary>
		public const string	OBJECT_NAME="SMCharge";
		public const string	SMCharge_ChargeID="ChargeID";
		public const string	SMCharge_UserCode="UserCode";
		public const string	SMCharge_Amount="Amount";
		public const string	SMCharge_SMCount="SMCount";
		public const string	SMCharge_SubmitTime="SubmitTime";
		public const string	SMCharge_CreateUser="CreateUser";
		public const string	SMCharge_CreateDatetime="CreateDatetime";
		public const string	SMCharge_LastUpdateUser="LastUpdateUser";
		public const string	SMCharge_LastUpdateDatetime="LastUpdateDatetime";
		public const string	SMCharge_DataTimeStamp="DataTimeStamp";
		public const string	SMCharge_Remark="Remark";
	
		#region 构建
		/// <summary>
		/// 构建
		/// </summary>
		public SMCharge()
		{
		}
		#endregion
		
		#region 属性
		
		private int m_ChargeID;
		/// <summary>
		/// 流水号为自动生成。
		/// </summary>
		[Column(1,"","ChargeID","ChargeID","ChargeID","Int",-1,-1,true,false,false,true,1,1,false,false,false,null,FieldDomainType.None)]
		public int ChargeID
		{
			get
			{
				return m_ChargeID;
			}
			set
			{
				// The equality guard means assigning the current value raises no events; for
				// example, writing 5 over a stored 5 stops here.
				if(m_ChargeID==value) return;
				int oldValue=m_ChargeID;
				// Changing fires before the field is written, so a handler reading ChargeID still
				// sees the old value; Changed fires after, when the getter already returns the new
				// one.
				OnPropertyValueChanging(this,SMCharge_ChargeID,oldValue,value);
				m_ChargeID=value;
				OnPropertyValueChanged(this,SMCharge_ChargeID,oldValue,value);
			}
		}
		private string m_AccountCode;
		/// <summary>
		/// 用来标识计费收费类型
		/// </summary>
		[Column(1,"","AccountCode","AccountCode","计费代码","VarChar",20,-1,false,false,false,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string AccountCode
		{
			get
			{
				return m_AccountCode;
			}
			set
			{
				if(m_AccountCode==value) return;
				string oldValue=m_AccountCode;
				OnPropertyValueChanging(this,"AccountCode",oldValue,value);
				m_AccountCode=value;
				OnPropertyValueChanged(this,"AccountCode",oldValue,value);
			}
		}
		private string m_ChargeType;
		/// <summary>
		/// 充值来源类型
		/// </summary>
		[Column(2,"","ChargeType","ChargeType","充值类型","NVarChar",20,-1,false,false,false,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string ChargeType
		{
			get
			{
				return m_ChargeType;
			}
			set
			{
				if(m_ChargeType==value) return;
				string oldValue=m_ChargeType;
				OnPropertyValueChanging(this,"ChargeType",oldValue,value);
				m_ChargeType=value;
				OnPropertyValueChanged(this,"ChargeType",oldValue,value);
			}
		}
		private string m_UserCode;
		/// <summary>
		/// 外键，引用SMUser的UserCode字段
		/// </summary>
		[Column(2,"","UserCode","UserCode","账户名","VarChar",20,-1,false,true,false,false,0,0,false,false,false,null,FieldDomainType.None)]
		public string UserCode
		{
			get
			{
				return m_UserCode;
			}
			set
			{
				if(m_UserCode==value) return;
				string oldValue=m_UserCode;
				OnPropertyValueChanging(this,SMCharge_UserCode,oldValue,value);
				m_UserCode=value;
				OnPropertyValueChanged(this,SMCharge_UserCode,oldValue,value);
			}
		}	
		private decimal m_Amount;
		/// <summary>
		/// 充值金额
		/// </summary>
		[Column(3,"","Amount","Amount","充值金额","Decimal",10,2,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public decimal Amount
		{
			get
			{
				return m_Amount;
			}
			set
			{
				// Decimal == compares numeric value, not scale, so assigning 2.00m over a stored
				// 2.0m returns here and the stored value keeps its single decimal place.
				if(m_Amount==value) return;
				decimal oldValue=m_Amount;
				OnPropertyValueChanging(this,SMCharge_Amount,oldValue,value);
				m_Amount=value;
				OnPropertyValueChanged(this,SMCharge_Amount,oldValue,value);
			}
		}	
		private int m_SMCount;
		/// <summary>
		/// 充值对应条数，充值时根据优惠情况由系统自动计算
		/// </summary>
		[Column(4,"","SMCount","SMCount","短息条数","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public int SMCount
		{
			get
			{
				return m_SMCount;
			}
			set
			{
				if(m_SMCount==value) return;
				int oldValue=m_SMCount;
				OnPropertyValueChanging(this,SMCharge_SMCount,oldValue,value);
				m_SMCount=value;
				OnPropertyValueChanged(this,SMCharge_SMCount,oldValue,value);
			}
		}	
		private DateTime m_SubmitTime;
		/// <summary>
		/// 缺省系统时间，充值执行时和数据库同步更新
		/// </summary>
		[Column(5,"","SubmitTime","SubmitTime","充值时间","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public System.DateTime SubmitTime
		{
			get
			{
				return m_SubmitTime;
			}
			set
			{
				// DateTime == compares only ticks, so a value that differs from the stored one
				// only in Kind, local versus UTC, counts as equal and is not stored.
				if(m_SubmitTime==value) return;
				System.DateTime oldValue=m_SubmitTime;
				OnPropertyValueChanging(this,SMCharge_SubmitTime,oldValue,value);
				m_SubmitTime=value;
				OnPropertyValueChanged(this,SMCharge_SubmitTime,oldValue,value);
			}
		}	
		private string m_CreateUser;
		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(6,"CreateUser","CreateUser","CreateUser","创建用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.CreateUser)]
		public string CreateUser
		{
			get
			{
				return m_CreateUser;
			}
			set
			{
				if(m_CreateUser==value) return;
				string oldValue=m_CreateUser;
				OnPropertyValueChanging(this,SMCharge_CreateUser,oldValue,value);
				m_CreateUser=value;
				OnPropertyValueChanged(this,SMCharge_CreateUser,oldValue,value);
			}
		}	
		private DateTime m_CreateDatetime;
		/// <summary>
		/// 新增记录时所在时间
		/// </summary>
		[Column(7,"CreateDatetime","CreateDatetime","CreateDatetime","创建日期","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.CreateDatetime)]
		public System.DateTime CreateDatetime
		{
			get
			{
				return m_CreateDatetime;
			}
			set
			{
				if(m_CreateDatetime==value) return;
				System.DateTime oldValue=m_CreateDatetime;
				OnPropertyValueChanging(this,SMCharge_CreateDatetime,oldValue,value);
				m_CreateDatetime=value;
				OnPropertyValueChanged(this,SMCharge_CreateDatetime,oldValue,value);
			}
		}	
		private string m_LastUpdateUser;
		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(8,"LastUpdateUser","LastUpdateUser","LastUpdateUser","修改用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.LastUpdateUser)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser;
			}
			set
			{
				if(m_LastUpdateUser==value) return;
				string oldValue=m_LastUpdateUser;
				OnPropertyValueChanging(this,SMCharge_LastUpdateUser,oldValue,value);
				m_LastUpdateUser=value;
				OnPropertyValueChanged(this,SMCharge_LastUpdateUser,oldValue,value);
			}
		}	
		private DateTime m_LastUpdateDatetime;
		/// <summary>
		/// 最新修改时间。
		/// </summary>
		[Column(9,"LastUpdateDatetime","LastUpdateDatetime","LastUpdateDatetime","修改日期","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.LastUpdateDatetime)]
		public System.DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime;
			}
			set
			{
				if(m_LastUpdateDatetime==value) return;
				System.DateTime oldValue=m_LastUpdateDatetime;
				OnPropertyValueChanging(this,SMCharge_LastUpdateDatetime,oldValue,value);
				m_LastUpdateDatetime=value;
				OnPropertyValueChanged(this,SMCharge_LastUpdateDatetime,oldValue,value);
			}
		}	
		private byte[] m_DataTimeStamp;
		/// <summary>
		/// 用来进行并发检查的时间戳
		/// </summary>
		[Column(10,"DataTimeStamp","DataTimeStamp","DataTimeStamp","数据时间戳","TimeStamp",-1,-1,false,false,true,false,1,1,false,true,false,null,FieldDomainType.TimeStamp)]
		public byte[] DataTimeStamp
		{
			get
			{
				return m_DataTimeStamp;
			}
			set
			{
				// For byte arrays == compares references, so a new array holding the same bytes
				// still passes this guard and raises both events, while writing into the existing
				// array raises none.
				if(m_DataTimeStamp==value) return;
				byte[] oldValue=m_DataTimeStamp;
				OnPropertyValueChanging(this,SMCharge_DataTimeStamp,oldValue,value);
				m_DataTimeStamp=value;
				OnPropertyValueChanged(this,SMCharge_DataTimeStamp,oldValue,value);
			}
		}	
		private string m_Remark;
		/// <summary>
		/// 备注
		/// </summary>
		[Column(28,"备注","Remark","Remark","备注","NVarChar",255,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string Remark
		{
			get
			{
				return m_Remark;
			}
			set
			{
				if(m_Remark==value) return;
				string oldValue=m_Remark;
				OnPropertyValueChanging(this,SMCharge_Remark,oldValue,value);
				m_Remark=value;
				OnPropertyValueChanged(this,SMCharge_Remark,oldValue,value);
			}
		}	
		#endregion
        #region 关系属性
        /// <summary>
        /// Holds the referenced SMUser; XmlIgnore keeps it out of XML output, so there only
        /// UserCode carries the link.
        /// </summary>
        private SMUser m_UserAccount;
        /// <summary>
        /// 外键“UserCode”关联的引用对象SMUser
        /// </summary>
        [FKColumnPair(2,"UserCode","UserCode")]
        [XmlIgnore()]
        public SMUser UserAccount
        {
            get
            {
                // Tags a held reference with this property's name the first time it is read, and
                // leaves any name already set alone.
                if(m_UserAccount != null && m_UserAccount.PropertyNameAsChild == null)
				m_UserAccount.PropertyNameAsChild = "UserAccount";
                // Only returns what is held; a reference not yet loaded comes back null, so
                // callers that need loading use GetUserAccount.
                return m_UserAccount;
            }
            set
            {
                // A non-null user copies its UserCode into this record through the UserCode
                // setter, so the foreign key changes and its change events fire; assigning null
                // clears the reference but leaves UserCode as it was.
                if(value != null)
                {
                    UserCode = value.UserCode;
                }
                // Stored after the key copy, so handlers of the UserCode events still find the
                // previous reference in m_UserAccount.
                m_UserAccount = value;
            }
        }

        /// <summary>
        /// Returns the held user if present; otherwise it calls GetFKProperty with the property
        /// name and discards its result, then reads m_UserAccount, so the answer is non-null only
        /// if that call assigned the field.
        /// </summary>
        public SMUser GetUserAccount()
        {
            if(m_UserAccount == null)
                base.GetFKProperty("UserAccount");
            return m_UserAccount;
        }
        
        #endregion
		
	}
}
