namespace SYSATIX.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;

	/// <summary>
	/// A grouping of the vehicle models (组别); it holds groups (MTGroup), groups hold classes (MTClass), classes hold models (MTClassProd).
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTGroupType", "MTGroupType", "MsSqlServer", "车型组别", false)]
	public class MTGroupType : PersistenceEntity
	{
		public const string OBJECT_NAME = "MTGroupType";
		public const string MTGroupType_GroupTypeID = "GroupTypeID";
		public const string MTGroupType_GroupTypeName = "GroupTypeName";

		private int m_GroupTypeID;
		private string m_GroupTypeName;
		private PersistenceCollection<MTGroup> m_GroupList;

		public MTGroupType()
		{
		}

		/// <summary>
		/// Loads the row of the given key; IsPersistent tells whether it exists.
		/// </summary>
		public MTGroupType(int groupTypeID)
		{
			GroupTypeID = groupTypeID;
			Retrieve();
		}

		/// <summary>
		/// 组别编号
		/// </summary>
		[Column(1, "", "GroupTypeID", "GroupTypeID", "组别编号", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int GroupTypeID
		{
			get { return m_GroupTypeID; }
			set
			{
				if (m_GroupTypeID == value) return;
				int oldValue = m_GroupTypeID;
				OnPropertyValueChanging(this, MTGroupType_GroupTypeID, oldValue, value);
				m_GroupTypeID = value;
				OnPropertyValueChanged(this, MTGroupType_GroupTypeID, oldValue, value);
			}
		}

		/// <summary>
		/// 组别名称
		/// </summary>
		[Column(2, "", "GroupTypeName", "GroupTypeName", "组别名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GroupTypeName
		{
			get { return m_GroupTypeName; }
			set
			{
				if (m_GroupTypeName == value) return;
				string oldValue = m_GroupTypeName;
				OnPropertyValueChanging(this, MTGroupType_GroupTypeName, oldValue, value);
				m_GroupTypeName = value;
				OnPropertyValueChanged(this, MTGroupType_GroupTypeName, oldValue, value);
			}
		}

		[FKColumnPair(3, "GroupTypeID", "GroupTypeID")]
		[XmlArray("GroupList"), XmlArrayItem("MTGroup", typeof(MTGroup))]
		public PersistenceCollection<MTGroup> GroupList
		{
			get
			{
				if (m_GroupList == null)
					m_GroupList = new PersistenceCollection<MTGroup>();
				if (m_GroupList.Parent == null)
					m_GroupList.Parent = this;
				if (m_GroupList.PropertyNameAsChild == null)
					m_GroupList.PropertyNameAsChild = "GroupList";
				return m_GroupList;
			}
			set { m_GroupList = value; }
		}

		/// <summary>
		/// The node of this group type in the tree of frmTorlalioGroupExplore (as VWGroupTree shows it).
		/// </summary>
		public VWGroupTree ToTreeView()
		{
			VWGroupTree node = new VWGroupTree();
			node.ID = GroupTypeID;
			node.Code = "T" + GroupTypeID;
			node.Parent = null;
			node.Name = GroupTypeName;
			node.Category = "组别";
			node.Level = 1;
			return node;
		}
	}
}
