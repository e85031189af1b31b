/*
 * Maps a vehicle-model class row that belongs to a group through GroupID and owns a lazily created
 * collection of MTClassProd children. A second constructor takes a key and immediately calls
 * Retrieve with that key in place. ToTreeView turns the class into a level-3 VWGroupTree node
 * placed under a node the caller supplies.
 */
namespace SYSATIX.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;

	/// <summary>
	/// A class (类别) of a group; the models filed under it are its MTClassProd rows.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTClass", "MTClass", "MsSqlServer", "车型类别", false)]
	public class MTClass : PersistenceEntity
	{
		public const string OBJECT_NAME = "MTClass";
		public const string MTClass_ClassID = "ClassID";
		public const string MTClass_ClassName = "ClassName";
		public const string MTClass_GroupID = "GroupID";

		private int m_ClassID;
		private string m_ClassName;
		private int m_GroupID;
		private PersistenceCollection<MTClassProd> m_ClassProdList;

		public MTClass()
		{
		}

		/// <summary>
		/// Loads the row of the given key; IsPersistent tells whether it exists.
		/// </summary>
		public MTClass(int classID)
		{
			// ClassID is assigned before Retrieve is called, so the key is in place when loading
			// starts. A classID of 0 equals the default, so the setter returns early and no
			// notification fires.
			ClassID = classID;
			Retrieve();
		}

		/// <summary>
		/// 类别编号
		/// </summary>
		[Column(1, "", "ClassID", "ClassID", "类别编号", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int ClassID
		{
			get { return m_ClassID; }
			set
			{
				if (m_ClassID == value) return;
				int oldValue = m_ClassID;
				OnPropertyValueChanging(this, MTClass_ClassID, oldValue, value);
				m_ClassID = value;
				OnPropertyValueChanged(this, MTClass_ClassID, oldValue, value);
			}
		}

		/// <summary>
		/// 类别名称
		/// </summary>
		[Column(2, "", "ClassName", "ClassName", "类别名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ClassName
		{
			get { return m_ClassName; }
			set
			{
				if (m_ClassName == value) return;
				string oldValue = m_ClassName;
				OnPropertyValueChanging(this, MTClass_ClassName, oldValue, value);
				m_ClassName = value;
				OnPropertyValueChanged(this, MTClass_ClassName, oldValue, value);
			}
		}

		/// <summary>
		/// 分组编号
		/// </summary>
		[Column(3, "", "GroupID", "GroupID", "分组编号", "Int", -1, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int GroupID
		{
			get { return m_GroupID; }
			set
			{
				if (m_GroupID == value) return;
				int oldValue = m_GroupID;
				OnPropertyValueChanging(this, MTClass_GroupID, oldValue, value);
				m_GroupID = value;
				OnPropertyValueChanged(this, MTClass_GroupID, oldValue, value);
			}
		}

		[FKColumnPair(4, "ClassID", "ClassID")]
		[XmlArray("ClassProdList"), XmlArrayItem("MTClassProd", typeof(MTClassProd))]
		public PersistenceCollection<MTClassProd> ClassProdList
		{
			get
			{
				// The collection is created on first read and linked to this class as parent only
				// when no parent was set, so the first read on a new class yields an empty list.
				if (m_ClassProdList == null)
					m_ClassProdList = new PersistenceCollection<MTClassProd>();
				if (m_ClassProdList.Parent == null)
					m_ClassProdList.Parent = this;
				if (m_ClassProdList.PropertyNameAsChild == null)
					m_ClassProdList.PropertyNameAsChild = "ClassProdList";
				return m_ClassProdList;
			}
			// Assignment bypasses both the change notifications and the parent wiring; the getter
			// applies the wiring on the next read.
			set { m_ClassProdList = value; }
		}

		/// <summary>
		/// The node of this class in the tree of frmTorlalioGroupExplore (as VWGroupTree shows it).
		/// </summary>
		public VWGroupTree ToTreeView(VWGroupTree parent)
		{
			VWGroupTree node = new VWGroupTree();
			// The "C" prefix keeps class codes apart from group codes, which use "G". A class and
			// a group that both have ID 5 become "C5" and "G5".
			node.ID = ClassID;
			node.Code = "C" + ClassID;
			// parent must not be null, because its Code is read here. GroupID is not consulted, so
			// the caller decides which group node this class hangs under.
			node.Parent = parent.Code;
			node.Name = ClassName;
			node.Category = "类别";
			node.Level = 3;
			return node;
		}
	}
}
