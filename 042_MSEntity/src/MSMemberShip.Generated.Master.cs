/*
 * Maps one row of the MSMemberShip table to an object and back. String constants name each column,
 * private fields hold the values, and each property setter calls the base class's changing and
 * changed hooks only when the value actually differs. FillEntity builds a fresh entity from a data
 * reader row and marks it persistent. The two static factories build unsaved members, one from an
 * MSUserDocument and one with fixed location defaults. CategoryType presents the MemberCategory
 * text as an MSMemberCategoryType, VelidateFromClient checks required fields and may fill Birthday
 * from the ID card number, and ConsumeList and DuesList lazily create child collections tied back
 * to this entity.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using MS.Entity.Types;
namespace MS.Entity
{
	/// <summary>
	/// MSMemberShip (table: MSMemberShip) DataAccessLayer
	/// </summary>
	[System.Serializable]
	[Table("MS","MSMemberShip","MSMemberShip","MsSqlServer","俱乐部会员",true)]
	public class MSMemberShip : ALLATRO.Persistence.PersistenceEntity, ALLATRO.Persistence.IRevisor , ALLATRO.Persistence.IReaderFillable<MSMemberShip>
	{
		#region Primary Build-in Members
		/// <summary>
		/// Name of the entity itself, kept apart from the column-name constants that follow.
		/// </summary>
		public const string OBJECT_NAME="MSMemberShip";
		/// <summary>
		/// Each constant serves twice: FillEntity uses it as the reader column name, and the
		/// matching setter passes it as the property name to the change hooks. Renaming one changes
		/// both the column that is looked up and the name that is reported.
		/// </summary>
		public const string MSMemberShip_MemberShipId = "MemberShipId";
		public const string MSMemberShip_MemberShipNo = "MemberShipNo";
		public const string MSMemberShip_MemberCategory = "MemberCategory";
		public const string MSMemberShip_LastDuesId = "LastDuesId";
		public const string MSMemberShip_LastDuesDate = "LastDuesDate";
		public const string MSMemberShip_LastDuesAmount = "LastDuesAmount";
		public const string MSMemberShip_IsMember = "IsMember";
		public const string MSMemberShip_Password = "Password";
		public const string MSMemberShip_CardID = "CardID";
		public const string MSMemberShip_LicenseNumber = "LicenseNumber";
		public const string MSMemberShip_MemberName = "MemberName";
		public const string MSMemberShip_ChassisNumber = "ChassisNumber";
		public const string MSMemberShip_Gender = "Gender";
		public const string MSMemberShip_Birthday = "Birthday";
		public const string MSMemberShip_IDCardNumber = "IDCardNumber";
		public const string MSMemberShip_HomePhone = "HomePhone";
		public const string MSMemberShip_MobilePhone = "MobilePhone";
		public const string MSMemberShip_SmallPhone = "SmallPhone";
		public const string MSMemberShip_Province = "Province";
		public const string MSMemberShip_City = "City";
		public const string MSMemberShip_Address = "Address";
		public const string MSMemberShip_PostZip = "PostZip";
		public const string MSMemberShip_EMail = "EMail";
		public const string MSMemberShip_Occupation = "Occupation";
		public const string MSMemberShip_CardDate = "CardDate";
		public const string MSMemberShip_IsMobileReported = "IsMobileReported";
		public const string MSMemberShip_Remark = "Remark";
		public const string MSMemberShip_DocumentStatus = "DocumentStatus";
		public const string MSMemberShip_CreateDatetime = "CreateDatetime";
		public const string MSMemberShip_CreateUser = "CreateUser";
		public const string MSMemberShip_LastUpdateDatetime = "LastUpdateDatetime";
		public const string MSMemberShip_LastUpdateUser = "LastUpdateUser";
		public const string MSMemberShip_DataTimeStamp = "DataTimeStamp";

		/// <summary>
		/// Fields start at CLR defaults: 0, null, false and DateTime.MinValue. VelidateFromClient
		/// treats DateTime.MinValue in the birthday as "not set".
		/// </summary>
		private int m_MemberShipId;
		private string m_MemberShipNo;
		private string m_MemberCategory;
		private int m_LastDuesId;
		private DateTime m_LastDuesDate;
		private decimal m_LastDuesAmount;
		private bool m_IsMember;
		private string m_Password;
		private string m_CardID;
		private string m_LicenseNumber;
		private string m_MemberName;
		private string m_ChassisNumber;
		private string m_Gender;
		private DateTime m_Birthday;
		private string m_IDCardNumber;
		private string m_HomePhone;
		private string m_MobilePhone;
		private string m_SmallPhone;
		private string m_Province;
		private string m_City;
		private string m_Address;
		private string m_PostZip;
		private string m_EMail;
		private string m_Occupation;
		private DateTime m_CardDate;
		private bool m_IsMobileReported;
		private string m_Remark;
		private string m_DocumentStatus;
		private DateTime m_CreateDatetime;
		private string m_CreateUser;
		private DateTime m_LastUpdateDatetime;
		private string m_LastUpdateUser;
		/// <summary>
		/// Holds the TimeStamp column as raw bytes. Its setter compares array references, not
		/// contents.
		/// </summary>
		private byte[] m_DataTimeStamp;
		/// <summary>
		/// Null until the ConsumeList getter first runs, which creates and wires the collection.
		/// </summary>
		private ALLATRO.Persistence.PersistenceCollection< MSConsume > m_ConsumeList;
		/// <summary>
		/// Null until the DuesList getter first runs, which creates and wires the collection.
		/// </summary>
		private ALLATRO.Persistence.PersistenceCollection< MSDues > m_DuesList;
		#endregion
	
		/// <summary>
		/// Fill a new entity from the reader
		/// </summary>
		/// <param name="reader"></param>
		/// <returns>MSMemberShip</returns>
		public MSMemberShip FillEntity(IDataReader reader)
		{
			// Builds a separate instance and leaves the receiver untouched, so any MSMemberShip
			// can act as the IReaderFillable factory for a whole result set.
			MSMemberShip entity = new MSMemberShip();
			// Values go through the public setters rather than the fields, so every non-default
			// value raises the changing and changed hooks on the new entity before it is marked
			// persistent. The reader row must contain every named column, because the name indexer
			// of a data reader fails on a missing column.
			entity.MemberShipId = ConvertHelper.ConvertTo<int>(reader[MSMemberShip_MemberShipId]);
			entity.MemberShipNo = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_MemberShipNo]);
			entity.MemberCategory = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_MemberCategory]);
			entity.LastDuesId = ConvertHelper.ConvertTo<int>(reader[MSMemberShip_LastDuesId]);
			entity.LastDuesDate = ConvertHelper.ConvertTo<DateTime>(reader[MSMemberShip_LastDuesDate]);
			entity.LastDuesAmount = ConvertHelper.ConvertTo<decimal>(reader[MSMemberShip_LastDuesAmount]);
			entity.IsMember = ConvertHelper.ConvertTo<bool>(reader[MSMemberShip_IsMember]);
			entity.Password = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_Password]);
			entity.CardID = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_CardID]);
			entity.LicenseNumber = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_LicenseNumber]);
			entity.MemberName = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_MemberName]);
			entity.ChassisNumber = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_ChassisNumber]);
			entity.Gender = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_Gender]);
			entity.Birthday = ConvertHelper.ConvertTo<DateTime>(reader[MSMemberShip_Birthday]);
			entity.IDCardNumber = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_IDCardNumber]);
			entity.HomePhone = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_HomePhone]);
			entity.MobilePhone = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_MobilePhone]);
			entity.SmallPhone = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_SmallPhone]);
			entity.Province = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_Province]);
			entity.City = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_City]);
			entity.Address = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_Address]);
			entity.PostZip = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_PostZip]);
			entity.EMail = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_EMail]);
			entity.Occupation = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_Occupation]);
			entity.CardDate = ConvertHelper.ConvertTo<DateTime>(reader[MSMemberShip_CardDate]);
			entity.IsMobileReported = ConvertHelper.ConvertTo<bool>(reader[MSMemberShip_IsMobileReported]);
			entity.Remark = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_Remark]);
			entity.DocumentStatus = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_DocumentStatus]);
			entity.CreateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[MSMemberShip_CreateDatetime]);
			entity.CreateUser = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_CreateUser]);
			entity.LastUpdateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[MSMemberShip_LastUpdateDatetime]);
			entity.LastUpdateUser = ConvertHelper.ConvertTo<string>(reader[MSMemberShip_LastUpdateUser]);
			// The timestamp is converted to a byte array, so the entity keeps the row version it
			// was read with.
			entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[MSMemberShip_DataTimeStamp]);
			// The entity is flagged persistent only after all 33 columns are assigned. If any read
			// or conversion throws, the exception leaves the method and no entity is returned.
			entity.SetIsPersistent(true);
			return entity;
		}
		

		#region  IRevisor  Members

		/// <summary>
		/// Part of IRevisor: the getter returns null and the setter keeps nothing, so values
		/// assigned here are lost.
		/// </summary>
		public string CreateUserOffice
		{
			get
			{
				
				return null;
			}
			set
			{
				
			}
		}

		/// <summary>
		/// Same as CreateUserOffice: reads give null and writes are discarded.
		/// </summary>
		public string LastUserOffice
		{
			get
			{
				
				return null;
			}
			set
			{
				
			}
		}

		#endregion

		/// <summary>
		/// Kept out of XML because MemberCategory already carries the same value as text.
		/// </summary>
		[XmlIgnore]
		public MSMemberCategoryType CategoryType
		{
			get
			{
				// The starting value is also the result when parsing fails.
				MSMemberCategoryType result=MSMemberCategoryType.市县用户;
				try
				{
					// Enum.Parse matches the stored text against member names, and also accepts
					// numeric text. For example, MemberCategory "乡镇用户" yields that member. Null,
					// empty or unknown text throws and is handled below.
					result=(MSMemberCategoryType)Enum.Parse(typeof(MSMemberCategoryType),this.MemberCategory);
				}
				catch
				{
					// Any parse failure, including a null MemberCategory on a new entity, falls
					// back to 市县用户 instead of throwing to the caller.
					result=MSMemberCategoryType.市县用户;
				}
				return result;
			}
			set
			{
				// Stores the member name, which the getter parses back, so setting then getting
				// returns the same member. The write goes through the MemberCategory setter and
				// raises its change hooks.
				this.MemberCategory=value.ToString();
			}
		}

		/// <summary>
		/// Returns string.Empty when all checks pass, or the validator manager's error message
		/// otherwise. On success it may also change Birthday, so calling it can modify the entity.
		/// </summary>
		public string VelidateFromClient()
		{

			ValidatorManager validator=new ValidatorManager();
			// Each required text field is registered with a display label. MemberCategory is
			// checked as stored text, so a category assigned through CategoryType or either
			// factory's mapping satisfies it.
			validator.AddValidaor(new StringNotNullValidator(MemberName,"姓名"));
			validator.AddValidaor(new StringNotNullValidator(MemberCategory,"会员类别"));
			validator.AddValidaor(new StringNotNullValidator(Gender,"性别"));
			validator.AddValidaor(new StringNotNullValidator(Address,"联系地址"));
			// The three phone checks are grouped under one combined validator with a single
			// message, rather than being registered as separate required fields.
			validator.AddValidaor(new MulitNotNullValidator("手机，固定电话，小灵通必须输入一个", 
				new StringNotNullValidator(MobilePhone),new StringNotNullValidator(SmallPhone),new StringNotNullValidator(HomePhone)));
			// Kept in a local rather than passed inline, because its Birthdate is read after
			// validation succeeds.
			var idcard=new IDCardValidator(IDCardNumber);
			validator.AddValidaor(idcard);
			// Nothing below runs unless every registered check, including the ID card check,
			// passes.
			if(validator.Validate())
			{
				// Fills the birthday only when it was never set. An existing birthday is kept even
				// if it differs from the one taken from the ID number.
				if(Birthday==DateTime.MinValue)
				{
					Birthday=idcard.Birthdate;
				}
				// Callers detect success by the empty string, so no error message may be empty.
				return string.Empty;
			}
			else
			{
				// On failure the entity is left unchanged, including Birthday.
				return validator.ErrorMessage;
			}
		}
		/// <summary>
		/// Copies the customer fields of a user document into a new, non-persistent member. The
		/// membership number, password, dues fields and audit fields are left at their defaults.
		/// </summary>
		public static MSMemberShip CreateFormUserDocument(MSUserDocument document)
		{
			MSMemberShip ship =new MSMemberShip();
			// A no-op on a fresh instance: the field already defaults to false, so the setter
			// returns early and raises no events.
			ship.IsMember = false;
			ship.CardID = document.CardID;
			ship.LicenseNumber = document.LicenseNumber;
			// The document's CustomerName becomes MemberName; the other fields keep their names.
			ship.MemberName = document.CustomerName;
			ship.ChassisNumber = document.ChassisNumber;
			ship.Gender = document.Gender;
			ship.Birthday = document.Birthday;
			ship.IDCardNumber = document.IDCardNumber;
			ship.HomePhone = document.HomePhone;
			ship.MobilePhone = document.MobilePhone;
			ship.SmallPhone = document.SmallPhone;
			ship.Province = document.Province;
			ship.City = document.City;
			ship.Address = document.Address;
			ship.PostZip = document.PostZip;
			ship.EMail = document.EMail;
			ship.Occupation = document.Occupation;
			ship.CardDate = document.CardDate;
			ship.Remark=document.Remark;
			ship.DocumentStatus = document.DocumentStatus;
			// Maps residence type to category. "城市" becomes 市县用户, and "农村" or "乡镇" become 乡镇用户.
			// Any other value, including null, leaves MemberCategory null; CategoryType then
			// reports 市县用户 through its fallback, while the stored column stays null and
			// VelidateFromClient rejects the missing category.
			if(document.ResidenceType=="城市")
			{
				ship.CategoryType=MSMemberCategoryType.市县用户;
			}
			else if(document.ResidenceType=="农村"||document.ResidenceType=="乡镇")
			{
				ship.CategoryType=MSMemberCategoryType.乡镇用户;
			} 
			return ship;
		}
		/// <summary>
		/// Creates a blank non-persistent member with fixed province, city and licence-number
		/// prefix defaults, and the 市县用户 category stored as text.
		/// </summary>
		public static MSMemberShip CrreateNewMemberShip()
		{
			MSMemberShip ship=new MSMemberShip();
			ship.IsMember = false;
			ship.Province="江西";
			ship.City="丰城";
			ship.LicenseNumber = "赣";
			// Sets MemberCategory to the enum member's name, so the category's required-field
			// check passes without further input.
			ship.CategoryType=MSMemberCategoryType.市县用户;
			return ship;
		}


		#region Constructor
		/// <summary>
		/// Leaves every field at its default. The child collections are created only when first
		/// read.
		/// </summary>
		public MSMemberShip()
		{}
		#endregion

		#region Resource Build-in Members

		/// <summary>
		/// Identity column, ordinal 1. Ordinals run 1 to 33 in the same order as the name constants
		/// and FillEntity's reads. On a new entity the value stays 0 until FillEntity or a caller
		/// sets it.
		/// </summary>
		[ColumnAttribute(1,"RowId", "MemberShipId", "MemberShipId","会员ID", "Int",-1,-1,true,
		    false,false,true,1,1,false,false,false,null,FieldDomainType.Identity)]
		public int MemberShipId
		{
			get
			{
				return m_MemberShipId;
			}
			set
			{
				// The early return keeps repeated assignments of the same value from raising
				// hooks. For strings, == compares contents, so assigning an equal but separate
				// string is also skipped.
				if( m_MemberShipId == value) return;
				int oldValue = m_MemberShipId;
				// The changing hook receives the old and new values before the field is written,
				// and the changed hook receives them after. Every property setter in this class
				// follows this same order.
				OnPropertyValueChanging(this,MSMemberShip_MemberShipId, oldValue, value);
				m_MemberShipId = value;
				OnPropertyValueChanged(this,MSMemberShip_MemberShipId, oldValue, value);
			}
		}

		[ColumnAttribute(2,"", "MemberShipNo", "MemberShipNo","会员卡号", "VarChar",30,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string MemberShipNo
		{
			get
			{
				return m_MemberShipNo;
			}
			set
			{
				if( m_MemberShipNo == value) return;
				string oldValue = m_MemberShipNo;
				OnPropertyValueChanging(this,MSMemberShip_MemberShipNo, oldValue, value);
				m_MemberShipNo = value;
				OnPropertyValueChanged(this,MSMemberShip_MemberShipNo, oldValue, value);
			}
		}

		/// <summary>
		/// Holds the text that CategoryType parses. The column attribute declares VarChar of length
		/// 10.
		/// </summary>
		[ColumnAttribute(3,"", "MemberCategory", "MemberCategory","会员类别", "VarChar",10,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string MemberCategory
		{
			get
			{
				return m_MemberCategory;
			}
			set
			{
				if( m_MemberCategory == value) return;
				string oldValue = m_MemberCategory;
				OnPropertyValueChanging(this,MSMemberShip_MemberCategory, oldValue, value);
				m_MemberCategory = value;
				OnPropertyValueChanged(this,MSMemberShip_MemberCategory, oldValue, value);
			}
		}

		/// <summary>
		/// Neither factory sets the three LastDues columns; they get values from FillEntity or from
		/// callers.
		/// </summary>
		[ColumnAttribute(4,"", "LastDuesId", "LastDuesId","最近会费记录ID", "Int",-1,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public int LastDuesId
		{
			get
			{
				return m_LastDuesId;
			}
			set
			{
				if( m_LastDuesId == value) return;
				int oldValue = m_LastDuesId;
				OnPropertyValueChanging(this,MSMemberShip_LastDuesId, oldValue, value);
				m_LastDuesId = value;
				OnPropertyValueChanged(this,MSMemberShip_LastDuesId, oldValue, value);
			}
		}

		/// <summary>
		/// DateTime.MinValue here means no dues date has been assigned.
		/// </summary>
		[ColumnAttribute(5,"日期", "LastDuesDate", "LastDuesDate","最近会费缴交日期", "SmallDateTime",-1,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public DateTime LastDuesDate
		{
			get
			{
				return m_LastDuesDate;
			}
			set
			{
				if( m_LastDuesDate == value) return;
				DateTime oldValue = m_LastDuesDate;
				OnPropertyValueChanging(this,MSMemberShip_LastDuesDate, oldValue, value);
				m_LastDuesDate = value;
				OnPropertyValueChanged(this,MSMemberShip_LastDuesDate, oldValue, value);
			}
		}

		/// <summary>
		/// Declared in the column attribute as Decimal with 10 and 2 as its size arguments.
		/// </summary>
		[ColumnAttribute(6,"金额", "LastDuesAmount", "LastDuesAmount","最近会费金额", "Decimal",10,2,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public decimal LastDuesAmount
		{
			get
			{
				return m_LastDuesAmount;
			}
			set
			{
				if( m_LastDuesAmount == value) return;
				decimal oldValue = m_LastDuesAmount;
				OnPropertyValueChanging(this,MSMemberShip_LastDuesAmount, oldValue, value);
				m_LastDuesAmount = value;
				OnPropertyValueChanged(this,MSMemberShip_LastDuesAmount, oldValue, value);
			}
		}

		/// <summary>
		/// Both factories set this false explicitly, which on a fresh instance changes nothing.
		/// </summary>
		[ColumnAttribute(7,"", "IsMember", "IsMember","是否为会员", "Bit",1,0,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public bool IsMember
		{
			get
			{
				return m_IsMember;
			}
			set
			{
				if( m_IsMember == value) return;
				bool oldValue = m_IsMember;
				OnPropertyValueChanging(this,MSMemberShip_IsMember, oldValue, value);
				m_IsMember = value;
				OnPropertyValueChanged(this,MSMemberShip_IsMember, oldValue, value);
			}
		}

		/// <summary>
		/// Not set by either factory; it is read and written only through this property and
		/// FillEntity.
		/// </summary>
		[ColumnAttribute(8,"", "Password", "Password","消费密码", "VarChar",255,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string Password
		{
			get
			{
				return m_Password;
			}
			set
			{
				if( m_Password == value) return;
				string oldValue = m_Password;
				OnPropertyValueChanging(this,MSMemberShip_Password, oldValue, value);
				m_Password = value;
				OnPropertyValueChanged(this,MSMemberShip_Password, oldValue, value);
			}
		}

		[ColumnAttribute(9,"编号", "CardID", "CardID","E卡号", "VarChar",50,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string CardID
		{
			get
			{
				return m_CardID;
			}
			set
			{
				if( m_CardID == value) return;
				string oldValue = m_CardID;
				OnPropertyValueChanging(this,MSMemberShip_CardID, oldValue, value);
				m_CardID = value;
				OnPropertyValueChanged(this,MSMemberShip_CardID, oldValue, value);
			}
		}

		/// <summary>
		/// CrreateNewMemberShip seeds this with a one-character prefix that callers are expected to
		/// extend.
		/// </summary>
		[ColumnAttribute(10,"", "LicenseNumber", "LicenseNumber","牌照号", "NVarChar",20,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string LicenseNumber
		{
			get
			{
				return m_LicenseNumber;
			}
			set
			{
				if( m_LicenseNumber == value) return;
				string oldValue = m_LicenseNumber;
				OnPropertyValueChanging(this,MSMemberShip_LicenseNumber, oldValue, value);
				m_LicenseNumber = value;
				OnPropertyValueChanged(this,MSMemberShip_LicenseNumber, oldValue, value);
			}
		}

		/// <summary>
		/// Required by VelidateFromClient. CreateFormUserDocument fills it from the document's
		/// CustomerName.
		/// </summary>
		[ColumnAttribute(11,"", "MemberName", "MemberName","姓名", "NVarChar",20,-1,false,
		    false,false,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string MemberName
		{
			get
			{
				return m_MemberName;
			}
			set
			{
				if( m_MemberName == value) return;
				string oldValue = m_MemberName;
				OnPropertyValueChanging(this,MSMemberShip_MemberName, oldValue, value);
				m_MemberName = value;
				OnPropertyValueChanged(this,MSMemberShip_MemberName, oldValue, value);
			}
		}

		[ColumnAttribute(12,"编号", "ChassisNumber", "ChassisNumber","车架号", "VarChar",50,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string ChassisNumber
		{
			get
			{
				return m_ChassisNumber;
			}
			set
			{
				if( m_ChassisNumber == value) return;
				string oldValue = m_ChassisNumber;
				OnPropertyValueChanging(this,MSMemberShip_ChassisNumber, oldValue, value);
				m_ChassisNumber = value;
				OnPropertyValueChanged(this,MSMemberShip_ChassisNumber, oldValue, value);
			}
		}

		[ColumnAttribute(13,"Code", "Gender", "Gender","性别", "NVarChar",30,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string Gender
		{
			get
			{
				return m_Gender;
			}
			set
			{
				if( m_Gender == value) return;
				string oldValue = m_Gender;
				OnPropertyValueChanging(this,MSMemberShip_Gender, oldValue, value);
				m_Gender = value;
				OnPropertyValueChanged(this,MSMemberShip_Gender, oldValue, value);
			}
		}

		/// <summary>
		/// Besides FillEntity and the factories, VelidateFromClient may set this from the ID card
		/// validator when it is still DateTime.MinValue.
		/// </summary>
		[ColumnAttribute(14,"", "Birthday", "Birthday","生日", "SmallDateTime",-1,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public DateTime Birthday
		{
			get
			{
				return m_Birthday;
			}
			set
			{
				if( m_Birthday == value) return;
				DateTime oldValue = m_Birthday;
				OnPropertyValueChanging(this,MSMemberShip_Birthday, oldValue, value);
				m_Birthday = value;
				OnPropertyValueChanged(this,MSMemberShip_Birthday, oldValue, value);
			}
		}

		/// <summary>
		/// Declared as VarChar of length 18. VelidateFromClient runs it through IDCardValidator on
		/// every validation.
		/// </summary>
		[ColumnAttribute(15,"身份证号", "IDCardNumber", "IDCardNumber","身份证号", "VarChar",18,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string IDCardNumber
		{
			get
			{
				return m_IDCardNumber;
			}
			set
			{
				if( m_IDCardNumber == value) return;
				string oldValue = m_IDCardNumber;
				OnPropertyValueChanging(this,MSMemberShip_IDCardNumber, oldValue, value);
				m_IDCardNumber = value;
				OnPropertyValueChanged(this,MSMemberShip_IDCardNumber, oldValue, value);
			}
		}

		/// <summary>
		/// One of the three phone fields grouped by VelidateFromClient's combined phone check.
		/// </summary>
		[ColumnAttribute(16,"电话", "HomePhone", "HomePhone","固定电话", "NVarChar",20,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string HomePhone
		{
			get
			{
				return m_HomePhone;
			}
			set
			{
				if( m_HomePhone == value) return;
				string oldValue = m_HomePhone;
				OnPropertyValueChanging(this,MSMemberShip_HomePhone, oldValue, value);
				m_HomePhone = value;
				OnPropertyValueChanged(this,MSMemberShip_HomePhone, oldValue, value);
			}
		}

		[ColumnAttribute(17,"电话", "MobilePhone", "MobilePhone","手机", "NVarChar",20,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string MobilePhone
		{
			get
			{
				return m_MobilePhone;
			}
			set
			{
				if( m_MobilePhone == value) return;
				string oldValue = m_MobilePhone;
				OnPropertyValueChanging(this,MSMemberShip_MobilePhone, oldValue, value);
				m_MobilePhone = value;
				OnPropertyValueChanged(this,MSMemberShip_MobilePhone, oldValue, value);
			}
		}

		[ColumnAttribute(18,"电话", "SmallPhone", "SmallPhone","小灵通", "NVarChar",20,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string SmallPhone
		{
			get
			{
				return m_SmallPhone;
			}
			set
			{
				if( m_SmallPhone == value) return;
				string oldValue = m_SmallPhone;
				OnPropertyValueChanging(this,MSMemberShip_SmallPhone, oldValue, value);
				m_SmallPhone = value;
				OnPropertyValueChanged(this,MSMemberShip_SmallPhone, oldValue, value);
			}
		}

		[ColumnAttribute(19,"Description", "Province", "Province","省市", "NVarChar",255,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string Province
		{
			get
			{
				return m_Province;
			}
			set
			{
				if( m_Province == value) return;
				string oldValue = m_Province;
				OnPropertyValueChanging(this,MSMemberShip_Province, oldValue, value);
				m_Province = value;
				OnPropertyValueChanged(this,MSMemberShip_Province, oldValue, value);
			}
		}

		/// <summary>
		/// Unlike the neighbouring columns, its attribute passes 0,0 where others pass 1,1.
		/// CrreateNewMemberShip gives it a fixed default.
		/// </summary>
		[ColumnAttribute(20,"", "City", "City","市县", "NVarChar",50,-1,false,
		    false,true,false,0,0,false,false,false,null,FieldDomainType.Name)]
		public string City
		{
			get
			{
				return m_City;
			}
			set
			{
				if( m_City == value) return;
				string oldValue = m_City;
				OnPropertyValueChanging(this,MSMemberShip_City, oldValue, value);
				m_City = value;
				OnPropertyValueChanged(this,MSMemberShip_City, oldValue, value);
			}
		}

		/// <summary>
		/// Required by VelidateFromClient.
		/// </summary>
		[ColumnAttribute(21,"地址", "Address", "Address","联系地址", "NVarChar",255,-1,false,
		    false,false,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string Address
		{
			get
			{
				return m_Address;
			}
			set
			{
				if( m_Address == value) return;
				string oldValue = m_Address;
				OnPropertyValueChanging(this,MSMemberShip_Address, oldValue, value);
				m_Address = value;
				OnPropertyValueChanged(this,MSMemberShip_Address, oldValue, value);
			}
		}

		/// <summary>
		/// Declared as fixed-length Char of 6.
		/// </summary>
		[ColumnAttribute(22,"", "PostZip", "PostZip","邮编", "Char",6,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string PostZip
		{
			get
			{
				return m_PostZip;
			}
			set
			{
				if( m_PostZip == value) return;
				string oldValue = m_PostZip;
				OnPropertyValueChanging(this,MSMemberShip_PostZip, oldValue, value);
				m_PostZip = value;
				OnPropertyValueChanged(this,MSMemberShip_PostZip, oldValue, value);
			}
		}

		[ColumnAttribute(23,"", "EMail", "EMail","EMail", "VarChar",255,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string EMail
		{
			get
			{
				return m_EMail;
			}
			set
			{
				if( m_EMail == value) return;
				string oldValue = m_EMail;
				OnPropertyValueChanging(this,MSMemberShip_EMail, oldValue, value);
				m_EMail = value;
				OnPropertyValueChanged(this,MSMemberShip_EMail, oldValue, value);
			}
		}

		[ColumnAttribute(24,"Code", "Occupation", "Occupation","职业", "NVarChar",30,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string Occupation
		{
			get
			{
				return m_Occupation;
			}
			set
			{
				if( m_Occupation == value) return;
				string oldValue = m_Occupation;
				OnPropertyValueChanging(this,MSMemberShip_Occupation, oldValue, value);
				m_Occupation = value;
				OnPropertyValueChanged(this,MSMemberShip_Occupation, oldValue, value);
			}
		}

		/// <summary>
		/// Copied from the user document by CreateFormUserDocument and left unset by
		/// CrreateNewMemberShip.
		/// </summary>
		[ColumnAttribute(25,"", "CardDate", "CardDate","发卡日期", "DateTime",-1,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public DateTime CardDate
		{
			get
			{
				return m_CardDate;
			}
			set
			{
				if( m_CardDate == value) return;
				DateTime oldValue = m_CardDate;
				OnPropertyValueChanging(this,MSMemberShip_CardDate, oldValue, value);
				m_CardDate = value;
				OnPropertyValueChanged(this,MSMemberShip_CardDate, oldValue, value);
			}
		}

		[ColumnAttribute(26,"", "IsMobileReported", "IsMobileReported","手机号已登记", "Bit",1,0,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public bool IsMobileReported
		{
			get
			{
				return m_IsMobileReported;
			}
			set
			{
				if( m_IsMobileReported == value) return;
				bool oldValue = m_IsMobileReported;
				OnPropertyValueChanging(this,MSMemberShip_IsMobileReported, oldValue, value);
				m_IsMobileReported = value;
				OnPropertyValueChanged(this,MSMemberShip_IsMobileReported, oldValue, value);
			}
		}

		[ColumnAttribute(27,"描述", "Remark", "Remark","备注", "NVarChar",255,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string Remark
		{
			get
			{
				return m_Remark;
			}
			set
			{
				if( m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this,MSMemberShip_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this,MSMemberShip_Remark, oldValue, value);
			}
		}

		[ColumnAttribute(28,"", "DocumentStatus", "DocumentStatus","状态", "NVarChar",30,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.Name)]
		public string DocumentStatus
		{
			get
			{
				return m_DocumentStatus;
			}
			set
			{
				if( m_DocumentStatus == value) return;
				string oldValue = m_DocumentStatus;
				OnPropertyValueChanging(this,MSMemberShip_DocumentStatus, oldValue, value);
				m_DocumentStatus = value;
				OnPropertyValueChanged(this,MSMemberShip_DocumentStatus, oldValue, value);
			}
		}

		/// <summary>
		/// Audit columns follow; neither factory sets them. This one carries FieldDomainType.None,
		/// while the other three are tagged CreatedUser, ModifiedTime and ModifiedUser.
		/// </summary>
		[ColumnAttribute(29,"CreateDatetime", "CreateDatetime", "CreateDatetime","创建日期", "DateTime",-1,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.None)]
		public DateTime CreateDatetime
		{
			get
			{
				return m_CreateDatetime;
			}
			set
			{
				if( m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this,MSMemberShip_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this,MSMemberShip_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// Tagged FieldDomainType.CreatedUser.
		/// </summary>
		[ColumnAttribute(30,"CreateUser", "CreateUser", "CreateUser","创建用户", "NVarChar",20,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.CreatedUser)]
		public string CreateUser
		{
			get
			{
				return m_CreateUser;
			}
			set
			{
				if( m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this,MSMemberShip_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this,MSMemberShip_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// Tagged FieldDomainType.ModifiedTime.
		/// </summary>
		[ColumnAttribute(31,"LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime","修改日期", "DateTime",-1,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.ModifiedTime)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime;
			}
			set
			{
				if( m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this,MSMemberShip_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this,MSMemberShip_LastUpdateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// Tagged FieldDomainType.ModifiedUser.
		/// </summary>
		[ColumnAttribute(32,"LastUpdateUser", "LastUpdateUser", "LastUpdateUser","修改用户", "NVarChar",20,-1,false,
		    false,true,false,1,1,false,false,false,null,FieldDomainType.ModifiedUser)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser;
			}
			set
			{
				if( m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this,MSMemberShip_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this,MSMemberShip_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// The row-version column, tagged FieldDomainType.Stamp. Its attribute differs from the
		/// others in one flag.
		/// </summary>
		[ColumnAttribute(33,"DataTimeStamp", "DataTimeStamp", "DataTimeStamp","数据时间戳", "TimeStamp",-1,-1,false,
		    false,true,false,1,1,false,true,false,null,FieldDomainType.Stamp)]
		public byte[] DataTimeStamp
		{
			get
			{
				return m_DataTimeStamp;
			}
			set
			{
				// For arrays, == compares references. A new array with identical bytes still
				// counts as a change and raises both hooks.
				if( m_DataTimeStamp == value) return;
				byte[] oldValue = m_DataTimeStamp;
				OnPropertyValueChanging(this,MSMemberShip_DataTimeStamp, oldValue, value);
				m_DataTimeStamp = value;
				OnPropertyValueChanged(this,MSMemberShip_DataTimeStamp, oldValue, value);
			}
		}
		#endregion //Members
		#region Children
		/// <summary>
		/// Pairs this entity's MemberShipId with the MemberShipId of each MSConsume child. The XML
		/// attributes serialise the list as a ConsumeList element of MSConsume items.
		/// </summary>
		[FKColumnPairAttribute( 2,"MemberShipId","MemberShipId")]
		[XmlArrayItem("MSConsume",typeof(MSConsume))]
		[XmlArray("ConsumeList")]
		public ALLATRO.Persistence.PersistenceCollection< MSConsume > ConsumeList
		{
			get
			{
				// Created on first read, so callers always receive a collection, never null.
				if(m_ConsumeList==null)
					m_ConsumeList = new ALLATRO.Persistence.PersistenceCollection< MSConsume >(); 
				// The parent is set only when missing, so a collection that already names a
				// different parent keeps it.
				if(m_ConsumeList.Parent==null)
					m_ConsumeList.Parent=this;
				// Records which property the collection hangs from, again only when not already
				// set.
				if(m_ConsumeList.PropertyNameAsChild == null)
					m_ConsumeList.PropertyNameAsChild="ConsumeList";
				return m_ConsumeList; 
			}
			set
			{
				// Stores the value as given. Parent and property-name wiring waits until the next
				// get, and assigning null makes the next get create a fresh empty collection.
				m_ConsumeList = value; 
			}
		}
		/// <summary>
		/// Same foreign-key pairing and XML layout as ConsumeList, for MSDues children under a
		/// DuesList element.
		/// </summary>
		[FKColumnPairAttribute( 2,"MemberShipId","MemberShipId")]
		[XmlArrayItem("MSDues",typeof(MSDues))]
		[XmlArray("DuesList")]
		public ALLATRO.Persistence.PersistenceCollection< MSDues > DuesList
		{
			get
			{
				// Lazily created and wired on read, in the same order as ConsumeList.
				if(m_DuesList==null)
					m_DuesList = new ALLATRO.Persistence.PersistenceCollection< MSDues >(); 
				if(m_DuesList.Parent==null)
					m_DuesList.Parent=this;
				if(m_DuesList.PropertyNameAsChild == null)
					m_DuesList.PropertyNameAsChild="DuesList";
				return m_DuesList; 
			}
			set
			{
				// As with ConsumeList, wiring of an assigned collection happens on the next read.
				m_DuesList = value; 
			}
		}
		#endregion
		#region IRevisor Members
		/// <summary>
		/// Explicit interface implementation that forwards both get and set to the base class's
		/// IsPersistent, the flag that FillEntity sets through SetIsPersistent.
		/// </summary>
		bool ALLATRO.Persistence.IRevisor.IsPersistent
		{
		    get
		    {
		        return base.IsPersistent;
		    }
		    set
		    {
		        base.IsPersistent=value;
		    }
		}
		#endregion
	}
}
