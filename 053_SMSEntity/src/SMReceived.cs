/*
 * Holds one row of the BIMS.SMReceived table as a PersistenceEntity. Its eleven scalar properties
 * share the guarded setter sequence: skip when unchanged, call OnPropertyValueChanging, store,
 * then call OnPropertyValueChanged. It also carries a related SMNumberType object, CallNumberType,
 * paired with the OrignAddrType column. Assigning that object copies its NumberType into
 * OrignAddrType. GetCallNumberType calls base.GetFKProperty only when no object is held yet.
 */
using System;
using System.Xml.Serialization;


using G2;
using G2.Glob;
using ALLATRO.Persistence;


namespace SMS.Entity
{
	#region SMReceived

	/// <summary>
	/// O/R mapping for MSSQL Table "BIMS.SMReceived"
	/// <para>接收记录</para>
	/// </summary>
	[Serializable]
	[Table("BIMS", "SMReceived", "SMReceived", "MsSqlServer", "接收记录", false)]
	public class SMReceived : PersistenceEntity
	{

		/// <summary>
		/// These are the names the scalar setters pass to the change callbacks. CallNumberType has
		/// no constant here and raises no callbacks of its own.
		/// </summary>
		public const string OBJECT_NAME = "SMReceived";
		public const string SMReceived_SMSID = "SMSID";
		public const string SMReceived_OrgAddr = "OrgAddr";
		public const string SMReceived_OrignAddrType = "OrignAddrType";
		public const string SMReceived_DestAddr = "DestAddr";
		public const string SMReceived_SM_Content = "SM_Content";
		public const string SMReceived_RecvTime = "RecvTime";
		public const string SMReceived_SMType = "SMType";
		public const string SMReceived_ServiceID = "ServiceID";
		public const string SMReceived_ProtocolType = "ProtocolType";
		public const string SMReceived_Readed = "Readed";
		public const string SMReceived_Droped = "Droped";

		#region Private Fields


		private int m_SMSID;
		private string m_OrgAddr;
		private string m_OrignAddrType;
		private string m_DestAddr;
		private string m_SM_Content;
		private DateTime m_RecvTime;
		private byte m_SMType;
		private string m_ServiceID;
		private string m_ProtocolType;
		private byte m_Readed;
		private byte m_Droped;
		/// <summary>
		/// This field caches the related object and is not one of the scalar columns. Within this
		/// class it is assigned only by the CallNumberType setter.
		/// </summary>
		private SMNumberType m_CallNumberType;

		#endregion  //Private Fields


		#region Constructors

		/// <summary>
		/// Default Constructor for SMReceived class
		/// </summary>
		public SMReceived()
		{

		}


		#endregion  //Constructors

		#region	Public Properties

		/// <summary>
		/// O/R Mapping on MSSQL: "SMSID"
		/// <para>SMSID</para>
		/// </summary>
		[Column(1, "RowId", "SMSID", "SMSID", "SMSID", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Identity)]
		public int SMSID
		{
			set
			{
				// Assigning the current value returns here. For example, setting SMSID to 0 on a
				// new instance raises nothing, because the field already defaults to 0.
				if( m_SMSID == value) return;
				int oldValue = m_SMSID;
				OnPropertyValueChanging( this, SMReceived_SMSID, oldValue, value);
				m_SMSID = value;
				OnPropertyValueChanged( this, SMReceived_SMSID, oldValue, value);
			}
			get{ return m_SMSID; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "OrgAddr"
		/// <para>主叫号码</para>
		/// </summary>
		[Column(2, "", "OrgAddr", "OrgAddr", "主叫号码", "VarChar", 36, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string OrgAddr
		{
			set
			{
				if( m_OrgAddr == value) return;
				string oldValue = m_OrgAddr;
				OnPropertyValueChanging( this, SMReceived_OrgAddr, oldValue, value);
				m_OrgAddr = value;
				OnPropertyValueChanged( this, SMReceived_OrgAddr, oldValue, value);
			}
			get{ return m_OrgAddr; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "OrignAddrType"
		/// <para>主叫号码类型</para>
		/// </summary>
		[Column(3, "", "OrignAddrType", "OrignAddrType", "主叫号码类型", "VarChar", 10, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string OrignAddrType
		{
			set
			{
				if( m_OrignAddrType == value) return;
				string oldValue = m_OrignAddrType;
				OnPropertyValueChanging( this, SMReceived_OrignAddrType, oldValue, value);
				m_OrignAddrType = value;
				OnPropertyValueChanged( this, SMReceived_OrignAddrType, oldValue, value);
			}
			get{ return m_OrignAddrType; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "DestAddr"
		/// <para>被叫号码</para>
		/// </summary>
		[Column(4, "", "DestAddr", "DestAddr", "被叫号码", "VarChar", 21, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string DestAddr
		{
			set
			{
				if( m_DestAddr == value) return;
				string oldValue = m_DestAddr;
				OnPropertyValueChanging( this, SMReceived_DestAddr, oldValue, value);
				m_DestAddr = value;
				OnPropertyValueChanged( this, SMReceived_DestAddr, oldValue, value);
			}
			get{ return m_DestAddr; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "SM_Content"
		/// <para>短信内容</para>
		/// </summary>
		[Column(5, "", "SM_Content", "SM_Content", "短信内容", "VarChar", 1600, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string SM_Content
		{
			set
			{
				if( m_SM_Content == value) return;
				string oldValue = m_SM_Content;
				OnPropertyValueChanging( this, SMReceived_SM_Content, oldValue, value);
				m_SM_Content = value;
				OnPropertyValueChanged( this, SMReceived_SM_Content, oldValue, value);
			}
			get{ return m_SM_Content; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "RecvTime"
		/// <para>送达时间</para>
		/// </summary>
		[Column(6, "", "RecvTime", "RecvTime", "送达时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public DateTime RecvTime
		{
			set
			{
				if( m_RecvTime == value) return;
				DateTime oldValue = m_RecvTime;
				OnPropertyValueChanging( this, SMReceived_RecvTime, oldValue, value);
				m_RecvTime = value;
				OnPropertyValueChanged( this, SMReceived_RecvTime, oldValue, value);
			}
			get{ return m_RecvTime; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "SMType"
		/// <para>短信类型</para>
		/// </summary>
		[Column(7, "", "SMType", "SMType", "短信类型", "TinyInt", 3, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public byte SMType
		{
			set
			{
				// SMType, Readed and Droped are bytes, so their values lie in 0–255. The
				// comparison is numeric, so assigning the same number again returns early.
				if( m_SMType == value) return;
				byte oldValue = m_SMType;
				OnPropertyValueChanging( this, SMReceived_SMType, oldValue, value);
				m_SMType = value;
				OnPropertyValueChanged( this, SMReceived_SMType, oldValue, value);
			}
			get{ return m_SMType; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "ServiceID"
		/// <para>业务代码</para>
		/// </summary>
		[Column(8, "", "ServiceID", "ServiceID", "业务代码", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ServiceID
		{
			set
			{
				if( m_ServiceID == value) return;
				string oldValue = m_ServiceID;
				OnPropertyValueChanging( this, SMReceived_ServiceID, oldValue, value);
				m_ServiceID = value;
				OnPropertyValueChanged( this, SMReceived_ServiceID, oldValue, value);
			}
			get{ return m_ServiceID; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "ProtocolType"
		/// <para>通讯协议类型</para>
		/// </summary>
		[Column(9, "", "ProtocolType", "ProtocolType", "通讯协议类型", "NVarChar", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string ProtocolType
		{
			set
			{
				if( m_ProtocolType == value) return;
				string oldValue = m_ProtocolType;
				OnPropertyValueChanging( this, SMReceived_ProtocolType, oldValue, value);
				m_ProtocolType = value;
				OnPropertyValueChanged( this, SMReceived_ProtocolType, oldValue, value);
			}
			get{ return m_ProtocolType; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "Readed"
		/// <para>是否已读</para>
		/// </summary>
		[Column(10, "", "Readed", "Readed", "是否已读", "TinyInt", 3, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public byte Readed
		{
			set
			{
				if( m_Readed == value) return;
				byte oldValue = m_Readed;
				OnPropertyValueChanging( this, SMReceived_Readed, oldValue, value);
				m_Readed = value;
				OnPropertyValueChanged( this, SMReceived_Readed, oldValue, value);
			}
			get{ return m_Readed; }
		}
		/// <summary>
		/// O/R Mapping on MSSQL: "Droped"
		/// <para>是否删除</para>
		/// </summary>
		[Column(11, "", "Droped", "Droped", "是否删除", "TinyInt", 3, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public byte Droped
		{
			set
			{
				if( m_Droped == value) return;
				byte oldValue = m_Droped;
				OnPropertyValueChanging( this, SMReceived_Droped, oldValue, value);
				m_Droped = value;
				OnPropertyValueChanged( this, SMReceived_Droped, oldValue, value);
			}
			get{ return m_Droped; }
		}


		#endregion  //Public Properties

		#region Foreign Key Properties

		/// <summary>
		/// XmlIgnore keeps this object out of XmlSerializer output. After an XML round trip, only
		/// the OrignAddrType string remains and this property reads null.
		/// </summary>
		[XmlIgnore()]
		[FKColumnPair(3, "NumberType", "OrignAddrType")]
		public SMNumberType CallNumberType
		{
			set
			{
				// A null assignment clears the cached object but leaves OrignAddrType untouched,
				// so the column keeps its last number type code.
				if(null != value)
				{
					// The copy goes through the OrignAddrType setter. Its change callbacks fire,
					// unless the code is already equal, before the object itself is stored.
					this.OrignAddrType = value.NumberType;
				}
				// The object is stored without any change callbacks. Setting OrignAddrType
				// directly afterwards neither updates nor clears this object, so the two can hold
				// different codes.
				m_CallNumberType = value;
			}
			get
			{ 
				// On a read, a held object whose PropertyNameAsChild is null is tagged with
				// "CallNumberType". An existing tag is left unchanged.
				if(m_CallNumberType != null && m_CallNumberType.PropertyNameAsChild == null) 
					m_CallNumberType.PropertyNameAsChild = "CallNumberType";
				return m_CallNumberType; 
			}
		}

		public SMNumberType GetCallNumberType()
		{
			// When nothing is held, this calls base.GetFKProperty with the property name and
			// discards its return value. The method then returns whatever m_CallNumberType holds
			// after that call, which is null if the call did not assign it. Unlike the getter,
			// this path does not set PropertyNameAsChild.
			if(null==m_CallNumberType) 
				base.GetFKProperty("CallNumberType");
			return m_CallNumberType;
		}

		#endregion  //Foreign Key Properties

	}

	#endregion  //SMReceived
}
