/*
 * Maps a VIPBalance row of the MTS store to a PersistenceEntity with nine columns and two
 * navigations: one to CSServiceTerm through ServiceTerm and one to MTUserAccounts through
 * AccountNo. Column setters skip equal values; otherwise they raise OnPropertyValueChanging, write
 * the field, then raise OnPropertyValueChanged with the old and new values. Each navigation setter
 * copies the key from a non-null object into its column. Each Get…Ref method calls GetFKProperty
 * with the navigation's name only while its own cache is null, and the two caches are independent.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
	[Serializable, Table("MTS", "VIPBalance", "VIPBalance", "MsSqlServer", "VIP用户服务项目内容", false)]
	public class VIPBalance: PersistenceEntity
	{
		/// <summary>
		/// The VIPBalance_* constants match the property names and are passed to the change events
		/// by each setter.
		/// </summary>
		public const string OBJECT_NAME = "VIPBalance";
		public const string VIPBalance_TermId = "TermId";
		public const string VIPBalance_AccountNo = "AccountNo";
		public const string VIPBalance_ServiceTerm = "ServiceTerm";
		public const string VIPBalance_SourceId = "SourceId";
		public const string VIPBalance_ServiceName = "ServiceName";
		public const string VIPBalance_UseModel = "UseModel";
		public const string VIPBalance_RenewDate = "RenewDate";
		public const string VIPBalance_ExpirationDate = "ExpirationDate";
		public const string VIPBalance_Balance = "Balance";
		private int m_TermId;
		private string m_AccountNo;
		private string m_ServiceTerm;
		private int m_SourceId;
		private string m_ServiceName;
		private string m_UseModel;
		/// <summary>
		/// DateTime fields start at DateTime.MinValue, so setting that value on a new instance
		/// raises no events.
		/// </summary>
		private DateTime m_RenewDate;
		private DateTime m_ExpirationDate;
		private int m_Balance;
		private CSServiceTerm m_ServiceTermRef;
		private MTUserAccounts m_UserAccountsRef;

		public VIPBalance()
		{ 
		}

		[Column(1, "", "TermId", "TermId", "TermId", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public int TermId 
		{
			get 
			{ 
				return m_TermId;
			}
			set 
			{ 
				if (m_TermId == value)
					return;
				int oldValue = m_TermId;
				OnPropertyValueChanging(this, VIPBalance_TermId, oldValue, value) ;
				m_TermId = value;
				OnPropertyValueChanged(this, VIPBalance_TermId, oldValue, value) ;
			}
		}
		/// <summary>
		/// The only column here marked FieldDomainType.Guid, yet it is a VarChar 50 string, and the
		/// setter stores any string as given. It is also the key that UserAccountsRef copies in.
		/// </summary>
		[Column(2, "RowGuid", "AccountNo", "AccountNo", "AccountNo", "VarChar", 50, -1, false, true, true, false, 0, 0, true, false, false, null, FieldDomainType.Guid)]
		public string AccountNo 
		{
			get 
			{ 
				return m_AccountNo;
			}
			set 
			{ 
				if (m_AccountNo == value)
					return;
				string oldValue = m_AccountNo;
				OnPropertyValueChanging(this, VIPBalance_AccountNo, oldValue, value) ;
				m_AccountNo = value;
				OnPropertyValueChanged(this, VIPBalance_AccountNo, oldValue, value) ;
			}
		}
		[Column(3, "单据编号", "ServiceTerm", "ServiceTerm", "服务项目", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string ServiceTerm 
		{
			get 
			{ 
				return m_ServiceTerm;
			}
			set 
			{ 
				if (m_ServiceTerm == value)
					return;
				string oldValue = m_ServiceTerm;
				OnPropertyValueChanging(this, VIPBalance_ServiceTerm, oldValue, value) ;
				m_ServiceTerm = value;
				OnPropertyValueChanged(this, VIPBalance_ServiceTerm, oldValue, value) ;
			}
		}
		[Column(4, "SourceId", "SourceId", "SourceId", "SourceId", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public int SourceId 
		{
			get 
			{ 
				return m_SourceId;
			}
			set 
			{ 
				if (m_SourceId == value)
					return;
				int oldValue = m_SourceId;
				OnPropertyValueChanging(this, VIPBalance_SourceId, oldValue, value) ;
				m_SourceId = value;
				OnPropertyValueChanged(this, VIPBalance_SourceId, oldValue, value) ;
			}
		}
		[Column(5, "", "ServiceName", "ServiceName", "服务名称", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string ServiceName 
		{
			get 
			{ 
				return m_ServiceName;
			}
			set 
			{ 
				if (m_ServiceName == value)
					return;
				string oldValue = m_ServiceName;
				OnPropertyValueChanging(this, VIPBalance_ServiceName, oldValue, value) ;
				m_ServiceName = value;
				OnPropertyValueChanged(this, VIPBalance_ServiceName, oldValue, value) ;
			}
		}
		[Column(6, "", "UseModel", "UseModel", "赠送方式", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string UseModel 
		{
			get 
			{ 
				return m_UseModel;
			}
			set 
			{ 
				if (m_UseModel == value)
					return;
				string oldValue = m_UseModel;
				OnPropertyValueChanging(this, VIPBalance_UseModel, oldValue, value) ;
				m_UseModel = value;
				OnPropertyValueChanged(this, VIPBalance_UseModel, oldValue, value) ;
			}
		}
		[Column(7, "", "RenewDate", "RenewDate", "有效期起始日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public DateTime RenewDate 
		{
			get 
			{ 
				return m_RenewDate;
			}
			set 
			{ 
				// DateTime == compares ticks and ignores Kind, so replacing a Local value with a
				// Utc value of the same ticks is skipped and the old Kind stays.
				if (m_RenewDate == value)
					return;
				DateTime oldValue = m_RenewDate;
				OnPropertyValueChanging(this, VIPBalance_RenewDate, oldValue, value) ;
				m_RenewDate = value;
				OnPropertyValueChanged(this, VIPBalance_RenewDate, oldValue, value) ;
			}
		}
		/// <summary>
		/// Nothing here checks that ExpirationDate falls after RenewDate.
		/// </summary>
		[Column(8, "", "ExpirationDate", "ExpirationDate", "失效日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public DateTime ExpirationDate 
		{
			get 
			{ 
				return m_ExpirationDate;
			}
			set 
			{ 
				if (m_ExpirationDate == value)
					return;
				DateTime oldValue = m_ExpirationDate;
				OnPropertyValueChanging(this, VIPBalance_ExpirationDate, oldValue, value) ;
				m_ExpirationDate = value;
				OnPropertyValueChanged(this, VIPBalance_ExpirationDate, oldValue, value) ;
			}
		}
		/// <summary>
		/// Any int is accepted, and nothing here stops Balance from going below zero or checks it
		/// against the dates.
		/// </summary>
		[Column(9, "", "Balance", "Balance", "剩余次数", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public int Balance 
		{
			get 
			{ 
				return m_Balance;
			}
			set 
			{ 
				if (m_Balance == value)
					return;
				int oldValue = m_Balance;
				OnPropertyValueChanging(this, VIPBalance_Balance, oldValue, value) ;
				m_Balance = value;
				OnPropertyValueChanged(this, VIPBalance_Balance, oldValue, value) ;
			}
		}
		/// <summary>
		/// Pairs ServiceTerm with the term's own ServiceTerm; the first argument, 3, matches
		/// ServiceTerm's column ordinal, just as 2 on UserAccountsRef matches AccountNo.
		/// </summary>
		[FKColumnPair(3, "ServiceTerm", "ServiceTerm"), XmlIgnore]
		public CSServiceTerm ServiceTermRef 
		{ 
			get 
			{ 
				// Sets the child property name on the cached term only once, while it is still
				// null.
				if (m_ServiceTermRef != null && m_ServiceTermRef.PropertyNameAsChild == null)
					m_ServiceTermRef.PropertyNameAsChild = "ServiceTermRef" ;
				return m_ServiceTermRef; 
			}
			set
			{
				// A null term clears the cache but leaves ServiceTerm unchanged; a non-null one
				// writes its key through the setter, so the change events fire.
				if (value != null)
				{
					this.ServiceTerm = value.ServiceTerm;
				}
				m_ServiceTermRef = value;
			}
		}
		/// <summary>
		/// Loads through GetFKProperty only when nothing is cached; after ServiceTerm changes, a
		/// term that is already cached is still returned.
		/// </summary>
		public CSServiceTerm GetServiceTermRef()
		{
			if (m_ServiceTermRef == null)
				GetFKProperty("ServiceTermRef");
			return m_ServiceTermRef;
		}
		[XmlIgnore, FKColumnPair(2, "AccountNo", "AccountNo")]
		public MTUserAccounts UserAccountsRef 
		{ 
			get 
			{ 
				if (m_UserAccountsRef != null && m_UserAccountsRef.PropertyNameAsChild == null)
					m_UserAccountsRef.PropertyNameAsChild = "UserAccountsRef" ;
				return m_UserAccountsRef; 
			}
			set
			{
				// Copies the account's AccountNo into this row through the setter, which raises
				// events only if the value differs.
				if (value != null)
				{
					this.AccountNo = value.AccountNo;
				}
				m_UserAccountsRef = value;
			}
		}
		/// <summary>
		/// Same lazy pattern as GetServiceTermRef; this returns null if GetFKProperty leaves
		/// m_UserAccountsRef unset.
		/// </summary>
		public MTUserAccounts GetUserAccountsRef()
		{
			if (m_UserAccountsRef == null)
				GetFKProperty("UserAccountsRef");
			return m_UserAccountsRef;
		}
	}
}
