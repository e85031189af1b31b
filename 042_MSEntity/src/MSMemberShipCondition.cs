/*
 * Carries the filter values for a member search as a query condition object, with plain get/set
 * properties and no change notifications. Each date range is split into a From and a To DateTime.
 * The DateTime properties are excluded from XML, and each has a string twin ending in X that is
 * written under the DateTime property's name. These twins are excluded from SQL XML. The twins
 * convert through the base class's D2Str and Str2D, and their setters write back through the
 * DateTime property, so the XML form and the DateTime form share one field.
 */
using System;
using ALLATRO.Persistence;
using System.Xml;
using System.Xml.Serialization;

namespace MS.Entity
{
	/// <summary>
	/// MSMemberShipCondition 
	/// <remarks>
	/// 会员查询条件类
	/// </remarks>
	/// </summary>
	[Serializable]
	public class MSMemberShipCondition : QueryCondition
	{
		/// <summary>
		/// Name of this condition type, kept as a constant.
		/// </summary>
		public const string OBJECT_NAME = "MSMemberShipCondition";

		/// <summary>
		/// Filter-name constants, each equal to a property name. The date-range names match the
		/// DateTime properties and the XML element names, not the X-suffixed twins.
		/// </summary>
		public const string MSMemberShipCondition_MemberShipId = "MemberShipId";
		public const string MSMemberShipCondition_MemberShipNo = "MemberShipNo";
		public const string MSMemberShipCondition_MemberCategory = "MemberCategory";
		public const string MSMemberShipCondition_DuesId = "DuesId";
		public const string MSMemberShipCondition_LastDuesDateFrom = "LastDuesDateFrom";
		public const string MSMemberShipCondition_LastDuesDateTo = "LastDuesDateTo";
		public const string MSMemberShipCondition_IsMember = "IsMember";
		public const string MSMemberShipCondition_CardID = "CardID";
		public const string MSMemberShipCondition_MemberName = "MemberName";
		public const string MSMemberShipCondition_ChassisNumber = "ChassisNumber";
		public const string MSMemberShipCondition_Gender = "Gender";
		public const string MSMemberShipCondition_BirthdayFrom = "BirthdayFrom";
		public const string MSMemberShipCondition_BirthdayTo = "BirthdayTo";
		public const string MSMemberShipCondition_IDCardNumber = "IDCardNumber";
		public const string MSMemberShipCondition_HomePhone = "HomePhone";
		public const string MSMemberShipCondition_MobilePhone = "MobilePhone";
		public const string MSMemberShipCondition_SmallPhone = "SmallPhone";
		public const string MSMemberShipCondition_City = "City";
		public const string MSMemberShipCondition_CardDateFrom = "CardDateFrom";
		public const string MSMemberShipCondition_CardDateTo = "CardDateTo";
		public const string MSMemberShipCondition_IsMobileReported = "IsMobileReported";
		public const string MSMemberShipCondition_DocumentStatus = "DocumentStatus";

		#region 変数
		/// <summary>
		/// The member id is a string here, though the dues entity holds MemberShipId as an int.
		/// </summary>
		private string	m_MemberShipId;
		private string	m_MemberShipNo;
		private string	m_MemberCategory;
		/// <summary>
		/// An int with no null state, so an unset DuesId reads as 0.
		/// </summary>
		private int	m_DuesId;
		/// <summary>
		/// Unset DateTime fields hold DateTime.MinValue, since DateTime cannot be null.
		/// </summary>
		private DateTime m_LastDuesDateFrom;
		private DateTime m_LastDuesDateTo;
		/// <summary>
		/// A bool cannot tell "not set" from false, so an unset IsMember reads as false.
		/// </summary>
		private bool	m_IsMember;
		private string	m_CardID;
		private string	m_MemberName;
		private string	m_ChassisNumber;
		private string	m_Gender;
		private DateTime m_BirthdayFrom;
		private DateTime m_BirthdayTo;
		private string	m_IDCardNumber;
		private string	m_HomePhone;
		private string	m_MobilePhone;
		private string	m_SmallPhone;
		private string	m_City;
		private DateTime m_CardDateFrom;
		private DateTime m_CardDateTo;
		private bool	m_IsMobileReported;
		private string	m_DocumentStatus;
		#endregion
		/// <summary>
		/// 构造函数
		/// </summary>
		public MSMemberShipCondition()
		{
		}

    
		/// <summary>
		/// 会员ID
		/// </summary>
		public string MemberShipId
		{
			get
			{
				return m_MemberShipId;
			} 
			set
			{
				// Skips the assignment when the value is equal, but unlike the entity classes, no
				// event is raised either way.
				if ( m_MemberShipId == value ) return;
				m_MemberShipId = value;
			}
		}
        
		/// <summary>
		/// 会员卡号
		/// </summary>
		public string MemberShipNo
		{
			get
			{
				return m_MemberShipNo;
			} 
			set
			{
				if ( m_MemberShipNo == value ) return;
				m_MemberShipNo = value;
			}
		}
        
		/// <summary>
		/// 会员类别
		/// </summary>
		public string MemberCategory
		{
			get
			{
				return m_MemberCategory;
			} 
			set
			{
				if ( m_MemberCategory == value ) return;
				m_MemberCategory = value;
			}
		}
        
		/// <summary>
		/// 最近一次会费记录ID
		/// </summary>
		public int DuesId
		{
			get
			{
				return m_DuesId;
			} 
			set
			{
				if ( m_DuesId == value ) return;
				m_DuesId = value;
			}
		}
        
		/// <summary>
		/// 最后一次会费时间范围自
		/// </summary>
		[XmlIgnore()]
		public DateTime LastDuesDateFrom
		{
			get
			{
				return m_LastDuesDateFrom;
			} 
			set
			{
				if ( m_LastDuesDateFrom == value ) return;
				m_LastDuesDateFrom = value;
			}
		}

		/// <summary>
		/// X最后一次会费时间范围自时间戳(用于XML序列化, 拆分数据库DataSet格式和XML格式的差异)
		/// </summary>
		[XmlElement("LastDuesDateFrom")]
		[SqlXmlIgnore]
		public string LastDuesDateFromX
		{
			// XML form of the lower date bound. D2Str receives true for each From bound and false
			// for each To bound in this class.
			get
			{
				return D2Str(this.LastDuesDateFrom, true);
			} 
			
			// 仅为满足XmlSerializer
			set
			{
				// Used when the XmlSerializer reads the element back. The parsed value goes
				// through the DateTime property, so it lands in the same field.
				this.LastDuesDateFrom = Str2D(value);
			}
		}
        
		/// <summary>
		/// 最后一次会费时间范围
		/// </summary>
		[XmlIgnore()]
		public DateTime LastDuesDateTo
		{
			get
			{
				return m_LastDuesDateTo;
			} 
			set
			{
				if ( m_LastDuesDateTo == value ) return;
				m_LastDuesDateTo = value;
			}
		}

		/// <summary>
		/// X最后一次会费时间范围时间戳(用于XML序列化, 拆分数据库DataSet格式和XML格式的差异)
		/// </summary>
		[XmlElement("LastDuesDateTo")]
		[SqlXmlIgnore]
		public string LastDuesDateToX {
			get
			{
				// Same conversion as the lower bound, but with false passed to D2Str.
				return D2Str(this.LastDuesDateTo, false);
			} 
			
			// 仅为满足XmlSerializer
			set
			{
				// Writes through LastDuesDateTo, so the XML round trip and direct assignment
				// update the same field.
				this.LastDuesDateTo = Str2D(value);
			}
		}
        
		/// <summary>
		/// 已登记入会的会员
		/// </summary>
		public bool IsMember
		{
			get
			{
				return m_IsMember;
			} 
			set
			{
				// Equal values skip the assignment, as in the string setters.
				if ( m_IsMember == value ) return;
				m_IsMember = value;
			}
		}
        
		/// <summary>
		/// E卡号
		/// </summary>
		public string CardID
		{
			get
			{
				return m_CardID;
			} 
			set
			{
				if ( m_CardID == value ) return;
				m_CardID = value;
			}
		}
        
		/// <summary>
		/// 姓名
		/// </summary>
		public string MemberName
		{
			get
			{
				return m_MemberName;
			} 
			set
			{
				if ( m_MemberName == value ) return;
				m_MemberName = value;
			}
		}
        
		/// <summary>
		/// 车架号
		/// </summary>
		public string ChassisNumber
		{
			get
			{
				return m_ChassisNumber;
			} 
			set
			{
				if ( m_ChassisNumber == value ) return;
				m_ChassisNumber = value;
			}
		}
        
		/// <summary>
		/// 性别
		/// </summary>
		public string Gender
		{
			get
			{
				return m_Gender;
			} 
			set
			{
				if ( m_Gender == value ) return;
				m_Gender = value;
			}
		}
        
		/// <summary>
		/// 出生日期范围自
		/// </summary>
		[XmlIgnore()]
		public DateTime BirthdayFrom
		{
			get
			{
				return m_BirthdayFrom;
			} 
			set
			{
				if ( m_BirthdayFrom == value ) return;
				m_BirthdayFrom = value;
			}
		}

		/// <summary>
		/// X出生日期范围自时间戳(用于XML序列化, 拆分数据库DataSet格式和XML格式的差异)
		/// </summary>
		[XmlElement("BirthdayFrom")]
		[SqlXmlIgnore]
		public string BirthdayFromX
		{
			get
			{
				// The birthday range follows the same From/To pattern, passing true for the From
				// bound.
				return D2Str(this.BirthdayFrom, true);
			} 
			
			// 仅为满足XmlSerializer
			set
			{
				this.BirthdayFrom = Str2D(value);
			}
		}
        
		/// <summary>
		/// 出生日期至
		/// </summary>
		[XmlIgnore()]
		public DateTime BirthdayTo
		{
			get
			{
				return m_BirthdayTo;
			} 
			set
			{
				if ( m_BirthdayTo == value ) return;
				m_BirthdayTo = value;
			}
		}

		/// <summary>
		/// X出生日期至时间戳(用于XML序列化, 拆分数据库DataSet格式和XML格式的差异)
		/// </summary>
		[XmlElement("BirthdayTo")]
		[SqlXmlIgnore]
		public string BirthdayToX {
			get
			{
				// The To bound of the birthday range passes false to D2Str.
				return D2Str(this.BirthdayTo, false);
			} 
			
			// 仅为满足XmlSerializer
			set
			{
				this.BirthdayTo = Str2D(value);
			}
		}
        
		/// <summary>
		/// 身份证号
		/// </summary>
		public string IDCardNumber
		{
			get
			{
				return m_IDCardNumber;
			} 
			set
			{
				if ( m_IDCardNumber == value ) return;
				m_IDCardNumber = value;
			}
		}
        
		/// <summary>
		/// 家庭电话
		/// </summary>
		public string HomePhone
		{
			get
			{
				return m_HomePhone;
			} 
			set
			{
				if ( m_HomePhone == value ) return;
				m_HomePhone = value;
			}
		}
        
		/// <summary>
		/// 手机号码
		/// </summary>
		public string MobilePhone
		{
			get
			{
				return m_MobilePhone;
			} 
			set
			{
				if ( m_MobilePhone == value ) return;
				m_MobilePhone = value;
			}
		}
        
		/// <summary>
		/// 小灵通
		/// </summary>
		public string SmallPhone
		{
			get
			{
				return m_SmallPhone;
			} 
			set
			{
				if ( m_SmallPhone == value ) return;
				m_SmallPhone = value;
			}
		}
        
		/// <summary>
		/// 市县
		/// </summary>
		public string City
		{
			get
			{
				return m_City;
			} 
			set
			{
				if ( m_City == value ) return;
				m_City = value;
			}
		}
        
		/// <summary>
		/// 领证时间范围自
		/// </summary>
		[XmlIgnore()]
		public DateTime CardDateFrom
		{
			get
			{
				return m_CardDateFrom;
			} 
			set
			{
				if ( m_CardDateFrom == value ) return;
				m_CardDateFrom = value;
			}
		}

		/// <summary>
		/// X领证时间范围自时间戳(用于XML序列化, 拆分数据库DataSet格式和XML格式的差异)
		/// </summary>
		[XmlElement("CardDateFrom")]
		[SqlXmlIgnore]
		public string CardDateFromX
		{
			get
			{
				// The card date range uses the same pairing: true for From, and false for the To
				// twin below.
				return D2Str(this.CardDateFrom, true);
			} 
			
			// 仅为满足XmlSerializer
			set
			{
				this.CardDateFrom = Str2D(value);
			}
		}
        
		/// <summary>
		/// 领证时间范围至
		/// </summary>
		[XmlIgnore()]
		public DateTime CardDateTo
		{
			get
			{
				return m_CardDateTo;
			} 
			set
			{
				if ( m_CardDateTo == value ) return;
				m_CardDateTo = value;
			}
		}

		/// <summary>
		/// X领证时间范围至时间戳(用于XML序列化, 拆分数据库DataSet格式和XML格式的差异)
		/// </summary>
		[XmlElement("CardDateTo")]
		[SqlXmlIgnore]
		public string CardDateToX
		{
			get
			{
				return D2Str(this.CardDateTo, false);
			} 
			
			// 仅为满足XmlSerializer
			set
			{
				// Parsed through Str2D and stored through CardDateTo, so the XML value and the
				// DateTime property share one field.
				this.CardDateTo = Str2D(value);
			}
		}
        
		/// <summary>
		/// 已上报
		/// </summary>
		public bool IsMobileReported
		{
			get
			{
				return m_IsMobileReported;
			} 
			set
			{
				// The same bool limit applies, so an unset IsMobileReported reads as false.
				if ( m_IsMobileReported == value ) return;
				m_IsMobileReported = value;
			}
		}
        
		/// <summary>
		/// 资料上报状态 0-未上报，1-已上报，2-已通过, 3-已拒绝
		/// </summary>
		public string DocumentStatus
		{
			get
			{
				return m_DocumentStatus;
			} 
			set
			{
				// The status is held as a string, so a filter compares text codes, for example
				// "1", not numbers.
				if ( m_DocumentStatus == value ) return;
				m_DocumentStatus = value;
			}
		}
        
		/// <summary>
		/// The new keyword hides a same-named static member of the base class, so MyType read
		/// through this class gives this type, while the base declaration keeps its own value.
		/// </summary>
		public static new Type MyType = typeof(MSMemberShipCondition);
	}

}
