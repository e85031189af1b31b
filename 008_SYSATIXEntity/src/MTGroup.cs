/*
 * Maps a vehicle-model group row, linked to a group type by GroupTypeID, and owns the MTClass rows
 * of that group through ClassList. Loading by key, the lazy child list and tree-node building
 * follow the same scheme as MTClass, one level up. Groups become level-2 nodes whose codes start
 * with "G", and each MTClass can then build its level-3 node beneath one of them.
 */
namespace SYSATIX.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;

	/// <summary>
	/// A group (分组) of a group type.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTGroup", "MTGroup", "MsSqlServer", "车型分组", false)]
	public class MTGroup : PersistenceEntity
	{
		public const string OBJECT_NAME = "MTGroup";
		public const string MTGroup_GroupID = "GroupID";
		public const string MTGroup_GroupName = "GroupName";
		public const string MTGroup_GroupTypeID = "GroupTypeID";

		private int m_GroupID;
		private string m_GroupName;
		private int m_GroupTypeID;
		private PersistenceCollection<MTClass> m_ClassList;

		public MTGroup()
		{
		}

		/// <summary>
		/// Loads the row of the given key; IsPersistent tells whether it exists.
		/// </summary>
		public MTGroup(int groupID)
		{
			// The key is set before Retrieve so it is in place for the load. Passing 0 matches the
			// default of a new object, so no notification fires.
			GroupID = groupID;
			Retrieve();
		}

		/// <summary>
		/// 分组编号
		/// </summary>
		[Column(1, "", "GroupID", "GroupID", "分组编号", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int GroupID
		{
			get { return m_GroupID; }
			set
			{
				if (m_GroupID == value) return;
				int oldValue = m_GroupID;
				OnPropertyValueChanging(this, MTGroup_GroupID, oldValue, value);
				m_GroupID = value;
				OnPropertyValueChanged(this, MTGroup_GroupID, oldValue, value);
			}
		}

		/// <summary>
		/// 分组名称
		/// </summary>
		[Column(2, "", "GroupName", "GroupName", "分组名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GroupName
		{
			get { return m_GroupName; }
			set
			{
				if (m_GroupName == value) return;
				string oldValue = m_GroupName;
				OnPropertyValueChanging(this, MTGroup_GroupName, oldValue, value);
				m_GroupName = value;
				OnPropertyValueChanged(this, MTGroup_GroupName, oldValue, value);
			}
		}

		/// <summary>
		/// 组别编号
		/// </summary>
		[Column(3, "", "GroupTypeID", "GroupTypeID", "组别编号", "Int", -1, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int GroupTypeID
		{
			get { return m_GroupTypeID; }
			set
			{
				if (m_GroupTypeID == value) return;
				int oldValue = m_GroupTypeID;
				OnPropertyValueChanging(this, MTGroup_GroupTypeID, oldValue, value);
				m_GroupTypeID = value;
				OnPropertyValueChanged(this, MTGroup_GroupTypeID, oldValue, value);
			}
		}

		/// <summary>
		/// The pair names GroupID on both sides: the key of this group and the GroupID column of
		/// MTClass. XmlSerializer writes the list as a ClassList element with one MTClass element
		/// per entry.
		/// </summary>
		[FKColumnPair(4, "GroupID", "GroupID")]
		[XmlArray("ClassList"), XmlArrayItem("MTClass", typeof(MTClass))]
		public PersistenceCollection<MTClass> ClassList
		{
			get
			{
				// The first read on a new group returns an empty collection, never null.
				if (m_ClassList == null)
					m_ClassList = new PersistenceCollection<MTClass>();
				// Wiring only fills values that are unset, so an assigned collection already
				// parented to another group keeps that parent.
				if (m_ClassList.Parent == null)
					m_ClassList.Parent = this;
				if (m_ClassList.PropertyNameAsChild == null)
					m_ClassList.PropertyNameAsChild = "ClassList";
				return m_ClassList;
			}
			set { m_ClassList = value; }
		}

		/// <summary>
		/// The node of this group in the tree of frmTorlalioGroupExplore (as VWGroupTree shows it).
		/// </summary>
		public VWGroupTree ToTreeView(VWGroupTree parent)
		{
			VWGroupTree node = new VWGroupTree();
			node.ID = GroupID;
			// With GroupID 7 the code is "G7". An MTClass placed under this node copies "G7" into
			// its Parent, which links the two levels.
			node.Code = "G" + GroupID;
			// parent is dereferenced for its Code, so a null parent throws NullReferenceException.
			node.Parent = parent.Code;
			node.Name = GroupName;
			node.Category = "分组";
			node.Level = 2;
			return node;
		}
	}
}
