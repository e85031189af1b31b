/*
 * Represents a vehicle category under a series. It holds a code, a description and the series
 * code, several descriptive columns, flags, a display sequence number and audit columns, plus two
 * relations. Each value setter skips an unchanged value and otherwise brackets the assignment with
 * OnPropertyValueChanging and OnPropertyValueChanged. TorlalioModelsList holds the models carrying
 * this category's code and is created and parented lazily on read. TorlalioSeriesRef points up to
 * the owning series. Assigning it copies the series code into TorlalioSeries through that
 * property's setter, and GetTorlalioSeriesRef asks the base class to fill the reference when it is
 * still empty.
 */
namespace BRAMENEX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 车型类别, under a series. Reached through TorlalioCategoryRef of MTTorlalioMaster, MTTorlalioModels and
	/// MTTorlalioProduct; listed by the category providers (code TorlalioCategory, name Description, parent TorlalioSeries).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTTorlalioCategory", "MTTorlalioCategory", "MsSqlServer", "车型类别", false)]
	public class MTTorlalioCategory : PersistenceEntity
	{
		/// <summary>
		/// Object name matching the class and the table name in the Table attribute.
		/// </summary>
		public const string OBJECT_NAME = "MTTorlalioCategory";
		public const string MTTorlalioCategory_TorlalioCategory = "TorlalioCategory";
		public const string MTTorlalioCategory_Description = "Description";
		public const string MTTorlalioCategory_TorlalioSeries = "TorlalioSeries";

		private string m_TorlalioCategory;
		private string m_Description;
		/// <summary>
		/// Code of the owning series. The TorlalioSeriesRef setter brings it in line when a series
		/// is assigned, but it can also hold a code while no series object is loaded.
		/// </summary>
		private string m_TorlalioSeries;

		public MTTorlalioCategory()
		{
		}

		/// <summary>
		/// 车型类别
		/// </summary>
		[Column(1, "Code", "TorlalioCategory", "TorlalioCategory", "车型类别", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioCategory
		{
			get { return m_TorlalioCategory; }
			set
			{
				// Category code used as the key of TorlalioModelsList. Changing it here raises
				// this entity's notifications only and leaves models already in the list
				// untouched.
				if (m_TorlalioCategory == value) return;
				string oldValue = m_TorlalioCategory;
				OnPropertyValueChanging(this, MTTorlalioCategory_TorlalioCategory, oldValue, value);
				m_TorlalioCategory = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_TorlalioCategory, oldValue, value);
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
				OnPropertyValueChanging(this, MTTorlalioCategory_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_Description, oldValue, value);
			}
		}

		/// <summary>
		/// 系列
		/// </summary>
		[Column(3, "Code", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.Code)]
		public string TorlalioSeries
		{
			get { return m_TorlalioSeries; }
			set
			{
				// This value is reached directly or through the TorlalioSeriesRef setter. Both
				// paths raise the same notifications, and an unchanged code returns early with
				// none.
				if (m_TorlalioSeries == value) return;
				string oldValue = m_TorlalioSeries;
				OnPropertyValueChanging(this, MTTorlalioCategory_TorlalioSeries, oldValue, value);
				m_TorlalioSeries = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_TorlalioSeries, oldValue, value);
			}
		}

		#region members of the SYSATIX client (007)
		/// <summary>
		/// Name constants for the second group of columns; each must equal its property name
		/// because it is what the notifications report.
		/// </summary>
		public const string MTTorlalioCategory_TorlalioClass = "TorlalioClass";
		public const string MTTorlalioCategory_GBClass = "GBClass";
		public const string MTTorlalioCategory_FrameType = "FrameType";
		public const string MTTorlalioCategory_GradesType = "GradesType";
		public const string MTTorlalioCategory_IsNewTorlalioModels = "IsNewTorlalioModels";
		public const string MTTorlalioCategory_FreeShipping = "FreeShipping";
		public const string MTTorlalioCategory_SeqNum = "SeqNum";
		public const string MTTorlalioCategory_Remark = "Remark";
		public const string MTTorlalioCategory_CreateUser = "CreateUser";
		public const string MTTorlalioCategory_CreateDatetime = "CreateDatetime";
		public const string MTTorlalioCategory_LastUpdateUser = "LastUpdateUser";
		public const string MTTorlalioCategory_LastUpdateDatetime = "LastUpdateDatetime";
		private string m_TorlalioClass;
		private string m_GBClass;
		private string m_FrameType;
		private string m_GradesType;
		/// <summary>
		/// The bool fields default to false and SeqNum to 0. A new category is therefore neither
		/// marked new-model nor free-shipping, and it sorts with sequence 0, until these are set.
		/// </summary>
		private bool m_IsNewTorlalioModels;
		private bool m_FreeShipping;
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
				OnPropertyValueChanging(this, MTTorlalioCategory_TorlalioClass, oldValue, value);
				m_TorlalioClass = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_TorlalioClass, oldValue, value);
			}
		}

		/// <summary>
		/// 国标类别
		/// </summary>
		[Column(5, "", "GBClass", "GBClass", "国标类别", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GBClass
		{
			get { return m_GBClass; }
			set
			{
				if (m_GBClass == value) return;
				string oldValue = m_GBClass;
				OnPropertyValueChanging(this, MTTorlalioCategory_GBClass, oldValue, value);
				m_GBClass = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_GBClass, oldValue, value);
			}
		}

		/// <summary>
		/// 车体类别
		/// </summary>
		[Column(6, "", "FrameType", "FrameType", "车体类别", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string FrameType
		{
			get { return m_FrameType; }
			set
			{
				if (m_FrameType == value) return;
				string oldValue = m_FrameType;
				OnPropertyValueChanging(this, MTTorlalioCategory_FrameType, oldValue, value);
				m_FrameType = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_FrameType, oldValue, value);
			}
		}

		/// <summary>
		/// 档次
		/// </summary>
		[Column(7, "", "GradesType", "GradesType", "档次", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GradesType
		{
			get { return m_GradesType; }
			set
			{
				if (m_GradesType == value) return;
				string oldValue = m_GradesType;
				OnPropertyValueChanging(this, MTTorlalioCategory_GradesType, oldValue, value);
				m_GradesType = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_GradesType, oldValue, value);
			}
		}

		/// <summary>
		/// 是新车型
		/// </summary>
		[Column(8, "", "IsNewTorlalioModels", "IsNewTorlalioModels", "是新车型", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool IsNewTorlalioModels
		{
			get { return m_IsNewTorlalioModels; }
			set
			{
				// Bool comparison: on a new instance, assigning false matches the default and
				// returns without raising either notification.
				if (m_IsNewTorlalioModels == value) return;
				bool oldValue = m_IsNewTorlalioModels;
				OnPropertyValueChanging(this, MTTorlalioCategory_IsNewTorlalioModels, oldValue, value);
				m_IsNewTorlalioModels = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_IsNewTorlalioModels, oldValue, value);
			}
		}

		/// <summary>
		/// 免运费
		/// </summary>
		[Column(9, "", "FreeShipping", "FreeShipping", "免运费", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public bool FreeShipping
		{
			get { return m_FreeShipping; }
			set
			{
				if (m_FreeShipping == value) return;
				bool oldValue = m_FreeShipping;
				OnPropertyValueChanging(this, MTTorlalioCategory_FreeShipping, oldValue, value);
				m_FreeShipping = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_FreeShipping, oldValue, value);
			}
		}

		/// <summary>
		/// 序号
		/// </summary>
		[Column(10, "", "SeqNum", "SeqNum", "序号", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int SeqNum
		{
			get { return m_SeqNum; }
			set
			{
				// Plain int with no range check, so zero, negative values and numbers repeated
				// across categories are all stored as given.
				if (m_SeqNum == value) return;
				int oldValue = m_SeqNum;
				OnPropertyValueChanging(this, MTTorlalioCategory_SeqNum, oldValue, value);
				m_SeqNum = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_SeqNum, oldValue, value);
			}
		}

		/// <summary>
		/// 备注
		/// </summary>
		[Column(11, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, MTTorlalioCategory_Remark, oldValue, value);
				m_Remark = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_Remark, oldValue, value);
			}
		}

		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(12, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set
			{
				if (m_CreateUser == value) return;
				string oldValue = m_CreateUser;
				OnPropertyValueChanging(this, MTTorlalioCategory_CreateUser, oldValue, value);
				m_CreateUser = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_CreateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(13, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set
			{
				// DateTime == ignores Kind and compares ticks. Re-assigning DateTime.MinValue to a
				// new instance therefore raises nothing.
				if (m_CreateDatetime == value) return;
				DateTime oldValue = m_CreateDatetime;
				OnPropertyValueChanging(this, MTTorlalioCategory_CreateDatetime, oldValue, value);
				m_CreateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_CreateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// 修改用户
		/// </summary>
		[Column(14, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set
			{
				if (m_LastUpdateUser == value) return;
				string oldValue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MTTorlalioCategory_LastUpdateUser, oldValue, value);
				m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_LastUpdateUser, oldValue, value);
			}
		}

		/// <summary>
		/// 修改日期
		/// </summary>
		[Column(15, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set
			{
				if (m_LastUpdateDatetime == value) return;
				DateTime oldValue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MTTorlalioCategory_LastUpdateDatetime, oldValue, value);
				m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioCategory_LastUpdateDatetime, oldValue, value);
			}
		}

		/// <summary>
		/// Null until TorlalioModelsList is first read or assigned.
		/// </summary>
		private PersistenceCollection<MTTorlalioModels> m_TorlalioModelsList;

		/// <summary>
		/// Pairs this category's TorlalioCategory with the TorlalioCategory column of each
		/// MTTorlalioModels. XML output names the array TorlalioModelsList, with MTTorlalioModels
		/// items.
		/// </summary>
		[FKColumnPair(3, "TorlalioCategory", "TorlalioCategory")]
		[System.Xml.Serialization.XmlArray("TorlalioModelsList"), System.Xml.Serialization.XmlArrayItem("MTTorlalioModels", typeof(MTTorlalioModels))]
		public PersistenceCollection<MTTorlalioModels> TorlalioModelsList
		{
			get
			{
				// On every read the collection is created if it is missing. It is also given this
				// category as Parent and its property name when either is unset, so a list
				// assigned through the setter is attached at its next read.
				if (m_TorlalioModelsList == null)
					m_TorlalioModelsList = new PersistenceCollection<MTTorlalioModels>();
				if (m_TorlalioModelsList.Parent == null)
					m_TorlalioModelsList.Parent = this;
				if (m_TorlalioModelsList.PropertyNameAsChild == null)
					m_TorlalioModelsList.PropertyNameAsChild = "TorlalioModelsList";
				return m_TorlalioModelsList;
			}
			// Assigns without notification or parenting; null is replaced by an empty collection
			// at the next read.
			set { m_TorlalioModelsList = value; }
		}

		/// <summary>
		/// Cached series object. Because the property is XmlIgnore, XML serialization skips it, and
		/// after an XML round trip only the TorlalioSeries code is present while this starts as
		/// null.
		/// </summary>
		private MTTorlalioSeries m_TorlalioSeriesRef;

		/// <summary>
		/// The series of the category.
		/// </summary>
		[FKColumnPair(3, "TorlalioSeries", "TorlalioSeries")]
		[System.Xml.Serialization.XmlIgnore]
		public MTTorlalioSeries TorlalioSeriesRef
		{
			get { return m_TorlalioSeriesRef; }
			set
			{
				// A non-null series writes its code into TorlalioSeries before being cached. For
				// example, assigning a series coded S2 to a category holding S1 notifies the
				// change from S1 to S2, then stores the object.
				if (value != null)
					TorlalioSeries = value.TorlalioSeries;
				// Null clears the cached object but leaves TorlalioSeries as it was, so the code
				// still names the previous series. The reference itself raises no change
				// notification.
				m_TorlalioSeriesRef = value;
			}
		}

		/// <summary>
		/// Returns the cached series and loads it only when the field is null. In that case it
		/// passes the reference property's name to GetFKProperty, then returns whatever the field
		/// holds.
		/// </summary>
		public MTTorlalioSeries GetTorlalioSeriesRef()
		{
			if (m_TorlalioSeriesRef == null)
				GetFKProperty("TorlalioSeriesRef");
			return m_TorlalioSeriesRef;
		}
		#endregion
	    /// <summary>The editor of this entity in the explorers (007).</summary>
	    public override string EditorTypeName
	    {
	        // Plain assembly-qualified type name of the editor control; renaming that control
	        // needs this string changed.
	        get { return "SYSATIX.Client.ctlMTTorlalioCategory, SYSATIX.Client"; }
	    }
		/// <summary>Field names of the category (the pick lists' code and name fields).</summary>
		public static class Field
		{
			/// <summary>
			/// Aliases of the outer constants, fixed at compile time. Callers in other assemblies
			/// keep the old text until they are recompiled if these values change.
			/// </summary>
			public const string TorlalioCategory = MTTorlalioCategory_TorlalioCategory;
			public const string Description = MTTorlalioCategory_Description;
		}
	}
}
