/*
 * Holds one consumption record as a persistence entity, with fifteen Column-tagged properties plus
 * a reference to the related MSMemberShip. Each mapped setter returns early on an equal value, and
 * otherwise calls OnPropertyValueChanging, stores the value, and calls OnPropertyValueChanged. The
 * reference is linked to the row through MemberShipId. Assigning MemberShipRef copies the member's
 * MemberShipId into this record. GetMemberShipRef calls GetFKProperty("MemberShipRef") when the
 * reference field is null. The MemberShipRef getter stamps "MemberShipRef" as the referenced
 * object's PropertyNameAsChild the first time it finds that value null.
 */
using System;
using ALLATRO.Persistence;
namespace MS.Entity
{
	/// <summary>
	/// 消费记录
	/// </summary>
	[Serializable]
	[Table("MS","MSConsume","MSConsume","MsSqlServer","消费记录",true)]
	public class MSConsume: PersistenceEntity
	{
		/// <summary>
		/// These constants are the property names passed to the change callbacks. There is no
		/// constant for MemberShipRef, because its setter raises no callbacks of its own.
		/// </summary>
		public const string OBJECT_NAME="MSConsume";
		public const string MSConsume_ConsumeId="ConsumeId";
		public const string MSConsume_MemberShipId="MemberShipId";
		public const string MSConsume_MemberShipNo="MemberShipNo";
		public const string MSConsume_CardID="CardID";
		public const string MSConsume_MemberName="MemberName";
		public const string MSConsume_ConsumeTime="ConsumeTime";
		public const string MSConsume_ConsumeAmount="ConsumeAmount";
		public const string MSConsume_DiscountRate="DiscountRate";
		public const string MSConsume_ActualAmount="ActualAmount";
		public const string MSConsume_Checker="Checker";
		public const string MSConsume_CreateDatetime="CreateDatetime";
		public const string MSConsume_CreateUser="CreateUser";
		public const string MSConsume_LastUpdateDatetime="LastUpdateDatetime";
		public const string MSConsume_LastUpdateUser="LastUpdateUser";
		public const string MSConsume_DataTimeStamp="DataTimeStamp";

		/// <summary>
		/// At construction the int and decimal fields start at 0, the DateTime fields at
		/// DateTime.MinValue, and the strings, the byte array and m_MemberShipRef at null.
		/// m_MemberShipRef has no Column attribute and is reached only through MemberShipRef and
		/// GetMemberShipRef.
		/// </summary>
		private int m_ConsumeId;
		private int m_MemberShipId;
		private string m_MemberShipNo;
		private string m_CardID;
		private string m_MemberName;
		private System.DateTime m_ConsumeTime;
		private decimal m_ConsumeAmount;
		private int m_DiscountRate;
		private decimal m_ActualAmount;
		private string m_Checker;
		private System.DateTime m_CreateDatetime;
		private string m_CreateUser;
		private System.DateTime m_LastUpdateDatetime;
		private string m_LastUpdateUser;
		private byte[] m_DataTimeStamp;
		private MSMemberShip m_MemberShipRef;

		public MSConsume()
		{
		}
		/// <summary>
		/// 登录记录ID
		/// </summary>
		[Column(1,"RowId","ConsumeId","ConsumeId","登录记录ID","Int",-1,-1,true,false,false,true,1,1,false,false,false,null,FieldDomainType.RowId)]
		public int ConsumeId 
		{
			get 
			{
				return m_ConsumeId;
			}
			set
			{
				// Because the guard is equality-based, setting ConsumeId to 0 on a new instance
				// changes nothing and raises no callbacks, since 0 is already stored.
				if(m_ConsumeId == value) return;
				int oldValue = m_ConsumeId;
				OnPropertyValueChanging(this, MSConsume_ConsumeId, oldValue, value);
				m_ConsumeId = value ;
				OnPropertyValueChanged(this, MSConsume_ConsumeId, oldValue, value);
			}
		}
		/// <summary>
		/// 会员ID
		/// </summary>
		[Column(2,"RowId","MemberShipId","MemberShipId","会员ID","Int",-1,-1,false,true,false,false,0,0,false,false,false,null,FieldDomainType.RowId)]
		public int MemberShipId 
		{
			get 
			{
				return m_MemberShipId;
			}
			set
			{
				// The MemberShipRef setter also writes this property, so the callbacks here can
				// fire from assigning a member object and not only from direct assignment.
				if(m_MemberShipId == value) return;
				int oldValue = m_MemberShipId;
				OnPropertyValueChanging(this, MSConsume_MemberShipId, oldValue, value);
				m_MemberShipId = value ;
				OnPropertyValueChanged(this, MSConsume_MemberShipId, oldValue, value);
			}
		}
		/// <summary>
		/// 会员卡号
		/// </summary>
		[Column(3,"","MemberShipNo","MemberShipNo","会员卡号","VarChar",30,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string MemberShipNo 
		{
			get 
			{
				return m_MemberShipNo;
			}
			set
			{
				if(m_MemberShipNo == value) return;
				string oldValue = m_MemberShipNo;
				OnPropertyValueChanging(this, MSConsume_MemberShipNo, oldValue, value);
				m_MemberShipNo = value ;
				OnPropertyValueChanged(this, MSConsume_MemberShipNo, oldValue, value);
			}
		}
		/// <summary>
		/// E卡号
		/// </summary>
		[Column(4,"编号","CardID","CardID","E卡号","VarChar",50,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string CardID 
		{
			get 
			{
				return m_CardID;
			}
			set
			{
				if(m_CardID == value) return;
				string oldValue = m_CardID;
				OnPropertyValueChanging(this, MSConsume_CardID, oldValue, value);
				m_CardID = value ;
				OnPropertyValueChanged(this, MSConsume_CardID, oldValue, value);
			}
		}
		/// <summary>
		/// 姓名
		/// </summary>
		[Column(5,"","MemberName","MemberName","姓名","NVarChar",20,-1,false,false,false,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string MemberName 
		{
			get 
			{
				return m_MemberName;
			}
			set
			{
				if(m_MemberName == value) return;
				string oldValue = m_MemberName;
				OnPropertyValueChanging(this, MSConsume_MemberName, oldValue, value);
				m_MemberName = value ;
				OnPropertyValueChanged(this, MSConsume_MemberName, oldValue, value);
			}
		}
		/// <summary>
		/// 消费时间
		/// </summary>
		[Column(6,"","ConsumeTime","ConsumeTime","消费时间","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public System.DateTime ConsumeTime 
		{
			get 
			{
				return m_ConsumeTime;
			}
			set
			{
				// DateTime == compares ticks only and ignores Kind, so a UTC time with the same
				// ticks as the stored local time returns here and the Kind of the stored value is
				// kept.
				if(m_ConsumeTime == value) return;
				System.DateTime oldValue = m_ConsumeTime;
				OnPropertyValueChanging(this, MSConsume_ConsumeTime, oldValue, value);
				m_ConsumeTime = value ;
				OnPropertyValueChanged(this, MSConsume_ConsumeTime, oldValue, value);
			}
		}
		/// <summary>
		/// 消费金额
		/// </summary>
		[Column(7,"金额","ConsumeAmount","ConsumeAmount","消费金额","Decimal",10,2,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public decimal ConsumeAmount 
		{
			get 
			{
				return m_ConsumeAmount;
			}
			set
			{
				if(m_ConsumeAmount == value) return;
				decimal oldValue = m_ConsumeAmount;
				OnPropertyValueChanging(this, MSConsume_ConsumeAmount, oldValue, value);
				m_ConsumeAmount = value ;
				OnPropertyValueChanged(this, MSConsume_ConsumeAmount, oldValue, value);
			}
		}
		/// <summary>
		/// 折扣率
		/// </summary>
		[Column(8,"","DiscountRate","DiscountRate","折扣率","Int",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public int DiscountRate 
		{
			get 
			{
				return m_DiscountRate;
			}
			set
			{
				// DiscountRate is a plain int with no range check, so any int value is stored,
				// including negatives.
				if(m_DiscountRate == value) return;
				int oldValue = m_DiscountRate;
				OnPropertyValueChanging(this, MSConsume_DiscountRate, oldValue, value);
				m_DiscountRate = value ;
				OnPropertyValueChanged(this, MSConsume_DiscountRate, oldValue, value);
			}
		}
		/// <summary>
		/// 实收金额
		/// </summary>
		[Column(9,"金额","ActualAmount","ActualAmount","实收金额","Decimal",10,2,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public decimal ActualAmount 
		{
			get 
			{
				return m_ActualAmount;
			}
			set
			{
				// Nothing in this class computes ActualAmount from ConsumeAmount or DiscountRate.
				// Each of the three values is stored only when assigned.
				if(m_ActualAmount == value) return;
				decimal oldValue = m_ActualAmount;
				OnPropertyValueChanging(this, MSConsume_ActualAmount, oldValue, value);
				m_ActualAmount = value ;
				OnPropertyValueChanged(this, MSConsume_ActualAmount, oldValue, value);
			}
		}
		/// <summary>
		/// 收银员
		/// </summary>
		[Column(10,"","Checker","Checker","收银员","VarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public string Checker 
		{
			get 
			{
				return m_Checker;
			}
			set
			{
				if(m_Checker == value) return;
				string oldValue = m_Checker;
				OnPropertyValueChanging(this, MSConsume_Checker, oldValue, value);
				m_Checker = value ;
				OnPropertyValueChanged(this, MSConsume_Checker, oldValue, value);
			}
		}
		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(11,"CreateDatetime","CreateDatetime","CreateDatetime","创建日期","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.CreateDatetime)]
		public System.DateTime CreateDatetime 
		{
			get 
			{
				return m_CreateDatetime;
			}
			set
			{
				// CreateDatetime starts at DateTime.MinValue. Assigning MinValue to a new instance
				// therefore hits this guard and raises no callbacks.
				if(m_CreateDatetime == value) return;
				System.DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, MSConsume_CreateDatetime, oldValue, value);
				m_CreateDatetime = value ;
				OnPropertyValueChanged(this, MSConsume_CreateDatetime, oldValue, value);
			}
		}
		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(12,"CreateUser","CreateUser","CreateUser","创建用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.CreateBy)]
		public string CreateUser 
		{
			get 
			{
				return m_CreateUser;
			}
			set
			{
				if(m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MSConsume_CreateUser, oldValue, value);
				m_CreateUser = value ;
				OnPropertyValueChanged(this, MSConsume_CreateUser, oldValue, value);
			}
		}
		/// <summary>
		/// 修改日期
		/// </summary>
		[Column(13,"LastUpdateDatetime","LastUpdateDatetime","LastUpdateDatetime","修改日期","DateTime",-1,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.LastUpdateDatetime)]
		public System.DateTime LastUpdateDatetime 
		{
			get 
			{
				return m_LastUpdateDatetime;
			}
			set
			{
				if(m_LastUpdateDatetime == value) return;
				System.DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MSConsume_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value ;
				OnPropertyValueChanged(this, MSConsume_LastUpdateDatetime, oldValue, value);
			}
		}
		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(14,"LastUpdateUser","LastUpdateUser","LastUpdateUser","修改用户","NVarChar",20,-1,false,false,true,false,1,1,false,false,false,null,FieldDomainType.LastUpdateBy)]
		public string LastUpdateUser 
		{
			get 
			{
				return m_LastUpdateUser;
			}
			set
			{
				if(m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MSConsume_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value ;
				OnPropertyValueChanged(this, MSConsume_LastUpdateUser, oldValue, value);
			}
		}
		/// <summary>
		/// 数据时间戳
		/// </summary>
		[Column(15,"DataTimeStamp","DataTimeStamp","DataTimeStamp","数据时间戳","TimeStamp",-1,-1,false,false,true,false,1,1,false,true,false,null,FieldDomainType.DataTimeStamp)]
		public byte[] DataTimeStamp 
		{
			get 
			{
				return m_DataTimeStamp;
			}
			set
			{
				// For a byte array, == compares references and not contents. A different array
				// with the same bytes therefore passes the guard, raises both callbacks and
				// replaces the stored array, while reassigning the same array instance returns
				// here.
				if(m_DataTimeStamp == value) return;
				byte[] oldValue = m_DataTimeStamp;
				OnPropertyValueChanging(this, MSConsume_DataTimeStamp, oldValue, value);
				m_DataTimeStamp = value ;
				OnPropertyValueChanged(this, MSConsume_DataTimeStamp, oldValue, value);
			}
		}
		/// <summary>
		/// 会员ID
		/// </summary>
		[FKColumnPair(2,"MemberShipId","MemberShipId")]
		[System.Xml.Serialization.XmlIgnore]
		public MSMemberShip MemberShipRef 
		{
			get 
			{
				// The name is assigned only when a reference is held and its PropertyNameAsChild
				// is still null, so a name already set on that object is left as it is. With no
				// reference held, the getter simply returns null.
				if (this.m_MemberShipRef != null && this.m_MemberShipRef.PropertyNameAsChild == null )
					this.m_MemberShipRef.PropertyNameAsChild = "MemberShipRef";
				return m_MemberShipRef;
			}
			set
			{
				// The member's MemberShipId is copied through the MemberShipId property, so its
				// change callbacks fire if the ID differs. This happens before the reference field
				// is stored. Example: a record holding 0 that is given a member whose ID is 7
				// raises callbacks for MemberShipId going from 0 to 7.
				if(value != null)
				{
					MemberShipId = value.MemberShipId;
				}
				// Assigning null clears only the reference field. MemberShipId keeps its last
				// value, so the record still carries that ID with no object attached.
				m_MemberShipRef = value;
			}
		}

		/// <summary>
		/// 取得 会员ID
		/// </summary>
		public MSMemberShip GetMemberShipRef()
		{
			// GetFKProperty is called only when no reference is held, and the value returned
			// afterwards is whatever the field then contains. It can still be null if that call
			// assigns nothing, and a reference already present is returned without calling it.
			if( m_MemberShipRef == null ) GetFKProperty("MemberShipRef");
			return m_MemberShipRef;
		}
	}
}
