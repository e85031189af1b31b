/*
 * Represents a motorcycle series under a brand. It holds its code, description and brand code, a
 * style, a sequence number, a remark and audit columns, plus the list of categories under it.
 * Value setters ignore unchanged values; otherwise they raise OnPropertyValueChanging, assign, and
 * then raise OnPropertyValueChanged with the old and new values. TorlalioCategoryList is created
 * on first read and attached to this series as its parent. Its FKColumnPair ties this series' code
 * to the categories' TorlalioSeries. The link to the brand is held only as the TorlalioBrand code.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 摩托车系列, under a brand. Reached through TorlalioSeriesRef of MTTorlalioMaster, MTTorlalioModels and
	/// MTTorlalioProduct; listed by the series providers (code TorlalioSeries, name Description, parent TorlalioBrand).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTTorlalioSeries", "MTTorlalioSeries", "MsSqlServer", "摩托车系列", false)]
	public class MTTorlalioSeries : PersistenceEntity
	{
		/// <summary>
		/// Object name matching the class and the table name in the Table attribute.
		/// </summary>
		public const string OBJECT_NAME = "MTTorlalioSeries";
		public const string MTTorlalioSeries_TorlalioSeries = "TorlalioSeries";
		public const string MTTorlalioSeries_Description = "Description";
		public const string MTTorlalioSeries_TorlalioBrand = "TorlalioBrand";

		/// <summary>
		/// Strings start null; the code fields are matched against other entities by value.
		/// </summary>
		private string m_TorlalioSeries;
		private string m_Description;
		private string m_TorlalioBrand;

		public MTTorlalioSeries()
		{
		}

		/// <summary>
		/// 系列
		/// </summary>
		[Column(1, "Code", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioSeries
		{
			get { return m_TorlalioSeries; }
			set
			{
				// Changing the series code touches neither the categories in TorlalioCategoryList
				// nor their TorlalioSeries values; only this entity's notifications fire.
				if (m_TorlalioSeries == value) return;
				string oldValue = m_TorlalioSeries;
				OnPropertyValueChanging(this, MTTorlalioSeries_TorlalioSeries, oldValue, value);
				m_TorlalioSeries = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_TorlalioSeries, oldValue, value);
			}
		}

		/// <summary>
		/// 描述
		/// </summary>
		[Column(2, "描述", "Description", "Description", "描述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, MTTorlalioSeries_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_Description, oldValue, value);
			}
		}

		/// <summary>
		/// 品牌
		/// </summary>
		[Column(3, "Code", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioBrand
		{
			// Code of the owning brand, which the brand's TorlalioSeriesList pairs on. Assigning
			// another code points this series at a different brand by value alone, with no brand
			// object checked.
			get { return m_TorlalioBrand; }
			set
			{
				if (m_TorlalioBrand == value) return;
				string oldValue = m_TorlalioBrand;
				OnPropertyValueChanging(this, MTTorlalioSeries_TorlalioBrand, oldValue, value);
				m_TorlalioBrand = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_TorlalioBrand, oldValue, value);
			}
		}

		#region members of the SYSATIX client (007)
		/// <summary>
		/// Name constants for the second group of columns; each must equal its property name, as
		/// the setters report changes under it.
		/// </summary>
		public const string MTTorlalioSeries_TorlalioClass = "TorlalioClass";
		public const string MTTorlalioSeries_SeqNum = "SeqNum";
		public const string MTTorlalioSeries_Remark = "Remark";
		public const string MTTorlalioSeries_CreateUser = "CreateUser";
		public const string MTTorlalioSeries_CreateDatetime = "CreateDatetime";
		public const string MTTorlalioSeries_LastUpdateUser = "LastUpdateUser";
		public const string MTTorlalioSeries_LastUpdateDatetime = "LastUpdateDatetime";
		private string m_TorlalioClass;
		/// <summary>
		/// SeqNum defaults to 0 and the DateTime fields to DateTime.MinValue.
		/// </summary>
		private int m_SeqNum;
		private string m_Remark;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;

		/// <summary>
		/// 款式
		/// </summary>
		[Column(4, "", "TorlalioClass", "TorlalioClass", "款式", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string TorlalioClass
		{
			get { return m_TorlalioClass; }
			set
			{
				if (m_TorlalioClass == value) return;
				string oldValue = m_TorlalioClass;
				OnPropertyValueChanging(this, MTTorlalioSeries_TorlalioClass, oldValue, value);
				m_TorlalioClass = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_TorlalioClass, oldValue, value);
			}
		}

		/// <summary>
		/// 序号
		/// </summary>
		[Column(5, "", "SeqNum", "SeqNum", "序号", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int SeqNum
		{
			get { return m_SeqNum; }
			set
			{
				// No range check, so zero, negative or repeated sequence numbers are stored as
				// given. Setting 0 on a new series returns early because the field already holds
				// 0.
				if (m_SeqNum == value) return;
				int oldValue = m_SeqNum;
				OnPropertyValueChanging(this, MTTorlalioSeries_SeqNum, oldValue, value);
				m_SeqNum = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_SeqNum, oldValue, value);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		[Column(6, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, MTTorlalioSeries_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_Remark, oldValue, value);
			}
		}

		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(7, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set
			{
				// Tagged FieldDomainType.InsertUser, like the creation date tagged InsertTime; the
				// setter treats it like any other string.
				if (m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MTTorlalioSeries_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(8, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set
			{
				// Compares ticks only, so an equal instant with a different DateTimeKind is
				// treated as unchanged and the stored Kind is kept.
				if (m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, MTTorlalioSeries_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(9, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set
			{
				// Tagged FieldDomainType.UpdateUser, paired with the UpdateTime column below.
				if (m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MTTorlalioSeries_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		[Column(10, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set
			{
				if (m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MTTorlalioSeries_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioSeries_LastUpdateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// Null until TorlalioCategoryList is first read or assigned.
		/// </summary>
		private PersistenceCollection<MTTorlalioCategory> m_TorlalioCategoryList;

		/// <summary>
		/// Pairs this series' TorlalioSeries with the TorlalioSeries column of each
		/// MTTorlalioCategory. XML writes the list as a TorlalioCategoryList element with
		/// MTTorlalioCategory items.
		/// </summary>
		[FKColumnPair(3, "TorlalioSeries", "TorlalioSeries")]
		[System.Xml.Serialization.XmlArray("TorlalioCategoryList"), System.Xml.Serialization.XmlArrayItem("MTTorlalioCategory", typeof(MTTorlalioCategory))]
		public PersistenceCollection<MTTorlalioCategory> TorlalioCategoryList
		{
			get
			{
				// Runs on every read. A collection from the setter that has no Parent or
				// PropertyNameAsChild is attached to this series here, and values already set are
				// kept.
				if (m_TorlalioCategoryList == null)
					m_TorlalioCategoryList = new PersistenceCollection<MTTorlalioCategory>();
				if (m_TorlalioCategoryList.Parent == null)
					m_TorlalioCategoryList.Parent = this;
				if (m_TorlalioCategoryList.PropertyNameAsChild == null)
					m_TorlalioCategoryList.PropertyNameAsChild = "TorlalioCategoryList";
				return m_TorlalioCategoryList;
			}
			// Stores the collection as given, null included, with no notification; a null is
			// replaced by an empty list at the next read.
			set { m_TorlalioCategoryList = value; }
		}
		#endregion
	    /// <summary>The editor of this entity in the explorers (007).</summary>
	    public override string EditorTypeName
	    {
	        // Editor control named by a plain string, so a wrong or outdated name is not caught
	        // when compiling.
	        get { return "SYSATIX.Client.ctlMTTorlalioSeries, SYSATIX.Client"; }
	    }
	}
}
