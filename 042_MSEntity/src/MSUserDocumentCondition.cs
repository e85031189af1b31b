/*
 * Carries the filter values for a user-document search as a query condition object. The text
 * filters are plain properties that skip equal assignments and raise no events. The card-date and
 * handle-time ranges are each a From and a To DateTime that is excluded from XML. Each has a
 * string twin ending in X that is written under the DateTime name, excluded from SQL XML, and
 * converted through the base class's D2Str and Str2D.
 */
using System;
using ALLATRO.Persistence;
using System.Xml;
using System.Xml.Serialization;

namespace MS.Entity
{
	/// <summary>
	/// MSUserDocumentCondition 
	/// <remarks>
	/// 会员查询条件类
	/// </remarks>
	/// </summary>
	[Serializable]
	public class MSUserDocumentCondition : QueryCondition
	{
		/// <summary>
		/// Name of this condition type, kept as a constant.
		/// </summary>
		public const string OBJECT_NAME = "MSUserDocumentCondition";

		/// <summary>
		/// Filter-name constants equal to the property names. The date ones match the DateTime
		/// properties and the XML element names, not the X-suffixed twins.
		/// </summary>
		public const string MSUserDocumentCondition_CardID = "CardID";
		public const string MSUserDocumentCondition_LicenseNumber = "LicenseNumber";
		public const string MSUserDocumentCondition_CustomerName = "CustomerName";
		public const string MSUserDocumentCondition_ChassisNumber = "ChassisNumber";
		public const string MSUserDocumentCondition_IDCardNumber = "IDCardNumber";
		public const string MSUserDocumentCondition_MobilePhone = "MobilePhone";
		public const string MSUserDocumentCondition_CardDateFrom = "CardDateFrom";
		public const string MSUserDocumentCondition_CardDateTo = "CardDateTo";
		public const string MSUserDocumentCondition_HandleTimeFrom = "HandleTimeFrom";
		public const string MSUserDocumentCondition_HandleTimeTo = "HandleTimeTo";

		#region 変数
		private string	m_CardID;
		private string	m_LicenseNumber;
		private string	m_CustomerName;
		private string	m_ChassisNumber;
		private string	m_IDCardNumber;
		private string	m_MobilePhone;
		/// <summary>
		/// Unset date bounds hold DateTime.MinValue, since DateTime cannot be null.
		/// </summary>
		private DateTime m_CardDateFrom;
		private DateTime m_CardDateTo;
		private DateTime m_HandleTimeFrom;
		private DateTime m_HandleTimeTo;
		#endregion
		/// <summary>
		/// 构造函数
		/// </summary>
		public MSUserDocumentCondition()
		{
		}

    
		/// <summary>
		/// E卡号码
		/// </summary>
		public string CardID
		{
			get
			{
				return m_CardID;
			} 
			set
			{
				// Equal values skip the assignment, and no notification exists in this class.
				if ( m_CardID == value ) return;
				m_CardID = value;
			}
		}
        
		/// <summary>
		/// 会员卡号
		/// </summary>
		public string LicenseNumber
		{
			get
			{
				return m_LicenseNumber;
			} 
			set
			{
				if ( m_LicenseNumber == value ) return;
				m_LicenseNumber = value;
			}
		}
        
		/// <summary>
		/// 姓名
		/// </summary>
		public string CustomerName
		{
			get
			{
				return m_CustomerName;
			} 
			set
			{
				if ( m_CustomerName == value ) return;
				m_CustomerName = value;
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
		/// 手机号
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
				// Lower card-date bound as text. D2Str receives true for From bounds and false for
				// To bounds.
				return D2Str(this.CardDateFrom, true);
			} 
			
			// 仅为满足XmlSerializer
			set
			{
				// Deserialization writes through CardDateFrom, so the parsed value lands in the
				// same field the query reads.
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
				this.CardDateTo = Str2D(value);
			}
		}
        
		/// <summary>
		/// 业务时间范围自
		/// </summary>
		[XmlIgnore()]
		public DateTime HandleTimeFrom
		{
			get
			{
				return m_HandleTimeFrom;
			} 
			set
			{
				if ( m_HandleTimeFrom == value ) return;
				m_HandleTimeFrom = value;
			}
		}

		/// <summary>
		/// X业务时间范围自时间戳(用于XML序列化, 拆分数据库DataSet格式和XML格式的差异)
		/// </summary>
		[XmlElement("HandleTimeFrom")]
		[SqlXmlIgnore]
		public string HandleTimeFromX
		{
			get
			{
				// The handle-time range follows the same pattern, passing true for the From bound.
				return D2Str(this.HandleTimeFrom, true);
			} 
			
			// 仅为满足XmlSerializer
			set
			{
				this.HandleTimeFrom = Str2D(value);
			}
		}
        
		/// <summary>
		/// 业务时间范围
		/// </summary>
		[XmlIgnore()]
		public DateTime HandleTimeTo
		{
			get
			{
				return m_HandleTimeTo;
			} 
			set
			{
				if ( m_HandleTimeTo == value ) return;
				m_HandleTimeTo = value;
			}
		}

		/// <summary>
		/// X业务时间范围时间戳(用于XML序列化, 拆分数据库DataSet格式和XML格式的差异)
		/// </summary>
		[XmlElement("HandleTimeTo")]
		[SqlXmlIgnore]
		public string HandleTimeToX {
			get
			{
				// The upper handle-time bound passes false to D2Str, like the other To bounds.
				return D2Str(this.HandleTimeTo, false);
			} 
			
			// 仅为满足XmlSerializer
			set
			{
				// Parsed through Str2D and stored through HandleTimeTo, so the XML value and the
				// DateTime property share one field.
				this.HandleTimeTo = Str2D(value);
			}
		}
        
		/// <summary>
		/// Hides the base class's static MyType so that reading it through this class gives this
		/// type.
		/// </summary>
		public static new Type MyType = typeof(MSUserDocumentCondition);
	}

}
