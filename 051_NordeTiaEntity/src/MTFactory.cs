/*
 * Holds one MTFactory record: a code, name and remark, the creating and last-updating user and
 * time, and a timestamp byte array. Each of these is persisted through the same setter pattern:
 * skip if equal, changing notification, field write, changed notification. It also exposes
 * BrandList, a collection of MTBrand children linked by FactoryCode, which is created on first
 * read and wired to this factory as its parent. Readers of BrandList never get null, even after
 * null is assigned, because the getter builds an empty collection whenever the field is null.
 */
using System;
using System.Xml.Serialization;

using ALLATRO.Persistence;

namespace NordeTia.Entity
{
	/// <summary>
	/// MTFactory 业务实体类.
	/// </summary>
	[Serializable]
	[Table("MTS", "MTFactory", "MTFactory", DatabaseType.MsSqlServer, "MTFactory", true)]
	public class MTFactory : PersistenceEntity
	{
		/// <summary>
		/// 作为模块名的常量
		/// </summary>
		public const string OBJECT_NAME = "MTFactory";

		#region 属性名称常量

		/// <summary>
		/// Each constant matches its property's name and is the name that property's setter passes
		/// to both notifications.
		/// </summary>
		public const string MTFactory_FactoryCode = "FactoryCode";
		public const string MTFactory_FactoryName = "FactoryName";
		public const string MTFactory_Remark = "Remark";
		public const string MTFactory_CreateUser = "CreateUser";
		public const string MTFactory_CreateDatetime = "CreateDatetime";
		public const string MTFactory_LastUpdateUser = "LastUpdateUser";
		public const string MTFactory_LastUpdateDatetime = "LastUpdateDatetime";
		public const string MTFactory_DataTimeStamp = "DataTimeStamp";

		#endregion

		#region Constructors

		public MTFactory()
		{
		}
		#endregion

		#region Persistent Properties
		private string m_FactoryCode;
		[Column( 1, "", "FactoryCode", "FactoryCode", "FactoryCode", MetaDataType.NVarChar, 20, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public string FactoryCode
		{
			get
			{
				return m_FactoryCode;
			}
			set
			{
				if(m_FactoryCode == value) 
				{
					return;
				}
				string oldValue = m_FactoryCode;
				// The changing call runs while m_FactoryCode still holds the old code, so a
				// handler reading FactoryCode sees the value being replaced.
				OnPropertyValueChanging(this, MTFactory_FactoryCode, oldValue, value);
				m_FactoryCode = value;
				OnPropertyValueChanged(this, MTFactory_FactoryCode, oldValue, value);
			}
		}


		private string m_FactoryName;
		[Column( 2, "", "FactoryName", "FactoryName", "FactoryName", MetaDataType.NVarChar, 125, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public string FactoryName
		{
			get
			{
				return m_FactoryName;
			}
			set
			{
				if(m_FactoryName == value) 
				{
					return;
				}
				string oldValue = m_FactoryName;
				OnPropertyValueChanging(this, MTFactory_FactoryName, oldValue, value);
				m_FactoryName = value;
				OnPropertyValueChanged(this, MTFactory_FactoryName, oldValue, value);
			}
		}


		private string m_Remark;
		[Column( 3, "", "Remark", "Remark", "Remark", MetaDataType.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public string Remark
		{
			get
			{
				return m_Remark;
			}
			set
			{
				if(m_Remark == value) 
				{
					return;
				}
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, MTFactory_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, MTFactory_Remark, oldValue, value);
			}
		}


		private string m_CreateUser;
		[Column( 4, "", "CreateUser", "CreateUser", "CreateUser", MetaDataType.NVarChar, 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public string CreateUser
		{
			get
			{
				return m_CreateUser;
			}
			set
			{
				if(m_CreateUser == value) 
				{
					return;
				}
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MTFactory_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MTFactory_CreateUser, oldValue, value);
			}
		}


		/// <summary>
		/// Defaults to DateTime.MinValue until assigned, since DateTime is a value type.
		/// </summary>
		private DateTime m_CreateDatetime;
		[Column( 5, "", "CreateDatetime", "CreateDatetime", "CreateDatetime", MetaDataType.DateTime, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public DateTime CreateDatetime
		{
			get
			{
				return m_CreateDatetime;
			}
			set
			{
				// DateTime == compares ticks only, so a value with the same ticks but a different
				// Kind counts as equal and is not stored.
				if(m_CreateDatetime == value) 
				{
					return;
				}
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, MTFactory_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MTFactory_CreateDatetime, oldValue, value);
			}
		}


		private string m_LastUpdateUser;
		[Column( 6, "", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", MetaDataType.NVarChar, 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser;
			}
			set
			{
				if(m_LastUpdateUser == value) 
				{
					return;
				}
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MTFactory_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MTFactory_LastUpdateUser, oldValue, value);
			}
		}


		private DateTime m_LastUpdateDatetime;
		[Column( 7, "", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", MetaDataType.DateTime, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Sequence)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime;
			}
			set
			{
				if(m_LastUpdateDatetime == value) 
				{
					return;
				}
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MTFactory_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MTFactory_LastUpdateDatetime, oldValue, value);
			}
		}


		/// <summary>
		/// Starts null, so a new entity's DataTimeStamp is null until something assigns it.
		/// </summary>
		private byte[] m_DataTimeStamp;
		[Column( 8, "", "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", MetaDataType.TimeStamp, -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.Sequence)]
		public byte[] DataTimeStamp
		{
			get
			{
				return m_DataTimeStamp;
			}
			set
			{
				// Byte arrays compare by reference here, so a new array with the same bytes is
				// stored and raises both notifications, while reassigning the same array instance
				// does nothing.
				if(m_DataTimeStamp == value) 
				{
					return;
				}
				byte[] oldValue = m_DataTimeStamp;
				OnPropertyValueChanging(this, MTFactory_DataTimeStamp, oldValue, value);
				m_DataTimeStamp = value;
				OnPropertyValueChanged(this, MTFactory_DataTimeStamp, oldValue, value);
			}
		}
		#endregion

		#region Public Properties

		/// <summary>
		/// 外键名称为FK_MTBrand_defines_MTFactory的主体(Detail)对象数组,FK_MTBrand_defines_MTFactory的类型为One-Many.
		/// 外键类型是非标识的Not null的.
		/// </summary>
		private PersistenceCollection<MTBrand> m_BrandList;
		[FKColumnPair(2, "FactoryCode", "FactoryCode")]
		[XmlArray("BrandList")]
		[XmlArrayItem("MTBrand",typeof(MTBrand))]
		public PersistenceCollection<MTBrand> BrandList
		{
			get
			{
				// Built lazily on the first read. A null assigned through the setter is replaced
				// on the next read by a fresh empty collection, so earlier items are not restored.
				if(m_BrandList == null)
				{
					m_BrandList = new PersistenceCollection<MTBrand>();
				}
				// Parent and PropertyNameAsChild are set only when still null, so a collection
				// assigned from elsewhere gets linked to this factory on its next read, while any
				// parent it already had is kept.
				if(m_BrandList.Parent == null)
				{
					m_BrandList.Parent = this;
				}
				if(m_BrandList.PropertyNameAsChild == null)
				{
					m_BrandList.PropertyNameAsChild = "BrandList";
				}
				return m_BrandList;
			}
			set
			{
				// Stores the value as given without setting Parent or PropertyNameAsChild; the
				// getter does that on the next read.
				m_BrandList = value;
			}
		}
		#endregion
	}
}
