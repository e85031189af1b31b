/*
 * Carries the search fields for a membership query as a QueryCondition. Unlike the entity classes,
 * its setters only store values and raise no change callbacks. The two date bounds are excluded
 * from XML serialization. Each is exposed instead through a string twin, serialized under the
 * date's own element name and converted with D2Str and Str2D.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using ALLATRO.Persistence;
namespace MS.Entity
{
	/// <summary>
	/// 会员查询
	/// </summary>
	[Serializable]
	public class MSMemberShipSimpleCondition: QueryCondition
	{
		public const string OBJECT_NAME="MSMemberShipSimpleCondition";
		public const string MSMemberShipSimpleCondition_MemberShipId="MemberShipId";
		public const string MSMemberShipSimpleCondition_MemberShipNo="MemberShipNo";
		public const string MSMemberShipSimpleCondition_MemberCategory="MemberCategory";
		public const string MSMemberShipSimpleCondition_IsMember="IsMember";
		public const string MSMemberShipSimpleCondition_CardID="CardID";
		public const string MSMemberShipSimpleCondition_LicenseNumber="LicenseNumber";
		public const string MSMemberShipSimpleCondition_MemberName="MemberName";
		public const string MSMemberShipSimpleCondition_ChassisNumber="ChassisNumber";
		public const string MSMemberShipSimpleCondition_IDCardNumber="IDCardNumber";
		public const string MSMemberShipSimpleCondition_MobilePhone="MobilePhone";
		public const string MSMemberShipSimpleCondition_CardDateFrom="CardDateFrom";
		public const string MSMemberShipSimpleCondition_CardDateTo="CardDateTo";

		/// <summary>
		/// String criteria start as null, IsMember as false, and the two dates as DateTime.MinValue
		/// until set.
		/// </summary>
		private string m_MemberShipId;
		private string m_MemberShipNo;
		private string m_MemberCategory;
		private bool m_IsMember;
		private string m_CardID;
		private string m_LicenseNumber;
		private string m_MemberName;
		private string m_ChassisNumber;
		private string m_IDCardNumber;
		private string m_MobilePhone;
		private System.DateTime m_CardDateFrom;
		private System.DateTime m_CardDateTo;

		public MSMemberShipSimpleCondition()
		{
		}
		public string MemberShipId 
		{
			get 
			{
				return m_MemberShipId;
			}
			set
			{
				// The equality guard only skips a redundant write here, because the setter has
				// nothing else to do and no callbacks to suppress.
				if(m_MemberShipId == value) return;
				m_MemberShipId = value ;
			}
		}
		public string MemberShipNo 
		{
			get 
			{
				return m_MemberShipNo;
			}
			set
			{
				if(m_MemberShipNo == value) return;
				m_MemberShipNo = value ;
			}
		}
		public string MemberCategory 
		{
			get 
			{
				return m_MemberCategory;
			}
			set
			{
				if(m_MemberCategory == value) return;
				m_MemberCategory = value ;
			}
		}
		public bool IsMember 
		{
			get 
			{
				return m_IsMember;
			}
			set
			{
				// IsMember is a non-nullable bool, so a condition always carries true or false,
				// and false is the value of a new instance.
				if(m_IsMember == value) return;
				m_IsMember = value ;
			}
		}
		public string CardID 
		{
			get 
			{
				return m_CardID;
			}
			set
			{
				if(m_CardID == value) return;
				m_CardID = value ;
			}
		}
		public string LicenseNumber 
		{
			get 
			{
				return m_LicenseNumber;
			}
			set
			{
				if(m_LicenseNumber == value) return;
				m_LicenseNumber = value ;
			}
		}
		public string MemberName 
		{
			get 
			{
				return m_MemberName;
			}
			set
			{
				if(m_MemberName == value) return;
				m_MemberName = value ;
			}
		}
		public string ChassisNumber 
		{
			get 
			{
				return m_ChassisNumber;
			}
			set
			{
				if(m_ChassisNumber == value) return;
				m_ChassisNumber = value ;
			}
		}
		public string IDCardNumber 
		{
			get 
			{
				return m_IDCardNumber;
			}
			set
			{
				if(m_IDCardNumber == value) return;
				m_IDCardNumber = value ;
			}
		}
		public string MobilePhone 
		{
			get 
			{
				return m_MobilePhone;
			}
			set
			{
				if(m_MobilePhone == value) return;
				m_MobilePhone = value ;
			}
		}
		/// <summary>
		/// XmlIgnore keeps the DateTime out of XML. CardDateFromX, which is serialized under the
		/// element name CardDateFrom, is the form that round-trips through XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public System.DateTime CardDateFrom 
		{
			get 
			{
				return m_CardDateFrom;
			}
			set
			{
				if(m_CardDateFrom == value) return;
				m_CardDateFrom = value ;
			}
		}
		[System.Xml.Serialization.XmlElement("CardDateFrom")]
		[SqlXmlIgnore]
		public string CardDateFromX
		{
			get
			{
				// D2Str receives true here and false in CardDateToX, so the two bounds are
				// converted with different flags. On the way in, Str2D's result goes through the
				// CardDateFrom setter, which returns early on an equal value.
				return D2Str(this.CardDateFrom, true);
			}
			set
			{
				this.CardDateFrom = Str2D(value);
			}
		}
		[System.Xml.Serialization.XmlIgnore]
		public System.DateTime CardDateTo 
		{
			get 
			{
				return m_CardDateTo;
			}
			set
			{
				if(m_CardDateTo == value) return;
				m_CardDateTo = value ;
			}
		}
		[System.Xml.Serialization.XmlElement("CardDateTo")]
		[SqlXmlIgnore]
		public string CardDateToX
		{
			get
			{
				// Both X properties read and write the DateTime properties rather than the fields,
				// so the XML form and the DateTime form always reflect the same stored value.
				return D2Str(this.CardDateTo, false);
			}
			set
			{
				this.CardDateTo = Str2D(value);
			}
		}

		/// <summary>
		/// The new modifier hides an inherited static MyType member, so code that reads MyType
		/// through this class gets typeof(MSMemberShipSimpleCondition) rather than the base value.
		/// </summary>
		public new static Type MyType = typeof(MSMemberShipSimpleCondition);
	}
}
