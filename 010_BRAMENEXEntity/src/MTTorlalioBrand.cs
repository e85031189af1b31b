/*
 * Represents a motorcycle brand record keyed by its brand code, with a description, a remark and
 * audit columns, and owns the list of series that carry that code. Its value setters share one
 * pattern. Each skips an unchanged value; otherwise it notifies changing, assigns, and notifies
 * changed with the old and new values. TorlalioSeriesList creates its collection on first read and
 * ties it to this entity. Callers therefore always receive a non-null list that already knows its
 * parent and its property name.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 摩托车品牌. Reached through TorlalioBrandRef of MTTorlalioMaster, MTTorlalioModels and MTTorlalioProduct;
	/// listed by the brand provider of 009 (code TorlalioBrand, name Description).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTTorlalioBrand", "MTTorlalioBrand", "MsSqlServer", "摩托车品牌", false)]
	public class MTTorlalioBrand : PersistenceEntity
	{
		/// <summary>
		/// Object name matching the class and the table name given to the Table attribute.
		/// </summary>
		public const string OBJECT_NAME = "MTTorlalioBrand";
		public const string MTTorlalioBrand_TorlalioBrand = "TorlalioBrand";
		public const string MTTorlalioBrand_Description = "Description";

		private string m_TorlalioBrand;
		private string m_Description;

		public MTTorlalioBrand()
		{
		}

		/// <summary>
		/// 品牌
		/// </summary>
		[Column(1, "Code", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioBrand
		{
			get { return m_TorlalioBrand; }
			set
			{
				// The brand code is the key the series list pairs on. This setter changes only
				// this entity and raises its notifications; it does not rewrite TorlalioBrand on
				// series already held in TorlalioSeriesList.
				if (m_TorlalioBrand == value) return;
				string oldValue = m_TorlalioBrand;
				OnPropertyValueChanging(this, MTTorlalioBrand_TorlalioBrand, oldValue, value);
				m_TorlalioBrand = value;
				OnPropertyValueChanged(this, MTTorlalioBrand_TorlalioBrand, oldValue, value);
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
				OnPropertyValueChanging(this, MTTorlalioBrand_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, MTTorlalioBrand_Description, oldValue, value);
			}
		}

		#region members of the SYSATIX client (007)
		/// <summary>
		/// Constants for the second group of columns. As with the first group, each must equal its
		/// property name, since it is the name reported in the notifications.
		/// </summary>
		public const string MTTorlalioBrand_Remark = "Remark";
		public const string MTTorlalioBrand_CreateUser = "CreateUser";
		public const string MTTorlalioBrand_CreateDatetime = "CreateDatetime";
		public const string MTTorlalioBrand_LastUpdateUser = "LastUpdateUser";
		public const string MTTorlalioBrand_LastUpdateDatetime = "LastUpdateDatetime";
		private string m_Remark;
		private string m_CreateUser;
		/// <summary>
		/// Both DateTime fields hold DateTime.MinValue until assigned.
		/// </summary>
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;

		/// <summary>
		/// 备注
		/// </summary>
		[Column(3, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, MTTorlalioBrand_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, MTTorlalioBrand_Remark, oldValue, value);
			}
		}

		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(4, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
		public string CreateUser
		{
			// This column is tagged FieldDomainType.InsertUser, the create date InsertTime, and
			// the last-update pair UpdateUser and UpdateTime; the setters themselves treat them
			// like any other value.
			get { return m_CreateUser; }
			set
			{
				if (m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MTTorlalioBrand_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MTTorlalioBrand_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(5, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set
			{
				// DateTime == compares ticks only and ignores Kind. Assigning the same instant
				// with a different Kind therefore returns early and keeps the stored Kind.
				if (m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, MTTorlalioBrand_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioBrand_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(6, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set
			{
				if (m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MTTorlalioBrand_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MTTorlalioBrand_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		[Column(7, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set
			{
				if (m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MTTorlalioBrand_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioBrand_LastUpdateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// Stays null until TorlalioSeriesList is first read or assigned; the getter then creates
		/// it.
		/// </summary>
		private PersistenceCollection<MTTorlalioSeries> m_TorlalioSeriesList;

		/// <summary>
		/// Pairs this brand's TorlalioBrand with the TorlalioBrand column of each MTTorlalioSeries.
		/// XML serialization writes the list as a TorlalioSeriesList element with MTTorlalioSeries
		/// items.
		/// </summary>
		[FKColumnPair(3, "TorlalioBrand", "TorlalioBrand")]
		[System.Xml.Serialization.XmlArray("TorlalioSeriesList"), System.Xml.Serialization.XmlArrayItem("MTTorlalioSeries", typeof(MTTorlalioSeries))]
		public PersistenceCollection<MTTorlalioSeries> TorlalioSeriesList
		{
			get
			{
				// The three checks run on every read, not only at creation. A collection handed to
				// the setter without a parent or child name is adopted by this brand at its next
				// read, while existing Parent and PropertyNameAsChild values are left as they are.
				if (m_TorlalioSeriesList == null)
					m_TorlalioSeriesList = new PersistenceCollection<MTTorlalioSeries>();
				if (m_TorlalioSeriesList.Parent == null)
					m_TorlalioSeriesList.Parent = this;
				if (m_TorlalioSeriesList.PropertyNameAsChild == null)
					m_TorlalioSeriesList.PropertyNameAsChild = "TorlalioSeriesList";
				return m_TorlalioSeriesList;
			}
			// Stores the collection as given, including null, and raises no change notification.
			// After a null, the next read replaces it with a new empty collection.
			set { m_TorlalioSeriesList = value; }
		}
		#endregion
	    /// <summary>The editor of this entity in the explorers (007).</summary>
	    public override string EditorTypeName
	    {
	        // Plain assembly-qualified type name of the editor control, so it is not checked when
	        // compiling.
	        get { return "SYSATIX.Client.ctlMTTorlalioBrand, SYSATIX.Client"; }
	    }
	}
}
