/*
 * Holds one node of a tree as six properties: four strings and two ints, ID and Level. Parent is a
 * string, so a node points to its parent by text rather than by ID, and nothing in the class
 * checks that the parent exists, that Level matches the depth, or that Code, ID and Category
 * agree. The int setters follow the same rule as the strings: an equal value returns at once,
 * otherwise the base class is told before and after the field is written.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// The tree of group types, groups, classes and their models (view VWGroupTree): Code is the category letter and the row id.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "VWGroupTree", "VWGroupTree", "MsSqlServer", "车型分组树", false)]
	public class VWGroupTree : PersistenceEntity
	{
		public const string OBJECT_NAME = "VWGroupTree";
		/// <summary>
		/// Each name constant feeds the notifications for its property.
		/// </summary>
		public const string VWGroupTree_Code = "Code";
		public const string VWGroupTree_ID = "ID";
		public const string VWGroupTree_Parent = "Parent";
		public const string VWGroupTree_Name = "Name";
		public const string VWGroupTree_Category = "Category";
		public const string VWGroupTree_Level = "Level";

		private string m_Code;
		/// <summary>
		/// ID and Level default to 0 on a new instance, so assigning 0 to either before anything
		/// else raises no notification.
		/// </summary>
		private int m_ID;
		/// <summary>
		/// Parent is plain text with no tie to ID; nothing here resolves it to another VWGroupTree
		/// instance.
		/// </summary>
		private string m_Parent;
		private string m_Name;
		private string m_Category;
		private int m_Level;

		public VWGroupTree()
		{
		}

		/// <summary>
		/// 节点代码
		/// </summary>
		[Column(1, "", "Code", "Code", "节点代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Code
		{
			get { return m_Code; }
			set
			{
				if (m_Code == value) return;
				string oldValue = m_Code;
				OnPropertyValueChanging(this, VWGroupTree_Code, oldValue, value);
				m_Code = value;
				OnPropertyValueChanged(this, VWGroupTree_Code, oldValue, value);
			}
		}

		/// <summary>
		/// 编号
		/// </summary>
		[Column(2, "", "ID", "ID", "编号", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int ID
		{
			get { return m_ID; }
			set
			{
				// Int comparison by value: setting 5 over 5 returns here, while setting 6 over 5
				// fires both notifications with 5 and 6.
				if (m_ID == value) return;
				int oldValue = m_ID;
				OnPropertyValueChanging(this, VWGroupTree_ID, oldValue, value);
				m_ID = value;
				OnPropertyValueChanged(this, VWGroupTree_ID, oldValue, value);
			}
		}

		/// <summary>
		/// 上级节点
		/// </summary>
		[Column(3, "", "Parent", "Parent", "上级节点", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Parent
		{
			get { return m_Parent; }
			set
			{
				if (m_Parent == value) return;
				string oldValue = m_Parent;
				OnPropertyValueChanging(this, VWGroupTree_Parent, oldValue, value);
				m_Parent = value;
				OnPropertyValueChanged(this, VWGroupTree_Parent, oldValue, value);
			}
		}

		/// <summary>
		/// 名称
		/// </summary>
		[Column(4, "", "Name", "Name", "名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Name
		{
			get { return m_Name; }
			set
			{
				if (m_Name == value) return;
				string oldValue = m_Name;
				OnPropertyValueChanging(this, VWGroupTree_Name, oldValue, value);
				m_Name = value;
				OnPropertyValueChanged(this, VWGroupTree_Name, oldValue, value);
			}
		}

		/// <summary>
		/// 节点类别
		/// </summary>
		[Column(5, "", "Category", "Category", "节点类别", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Category
		{
			get { return m_Category; }
			set
			{
				// Category text is compared case-sensitively, so a change in case alone raises
				// both notifications.
				if (m_Category == value) return;
				string oldValue = m_Category;
				OnPropertyValueChanging(this, VWGroupTree_Category, oldValue, value);
				m_Category = value;
				OnPropertyValueChanged(this, VWGroupTree_Category, oldValue, value);
			}
		}

		/// <summary>
		/// 层次
		/// </summary>
		[Column(6, "", "Level", "Level", "层次", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int Level
		{
			get { return m_Level; }
			set
			{
				// Level is accepted as given; negative numbers or values that disagree with Parent
				// are not rejected.
				if (m_Level == value) return;
				int oldValue = m_Level;
				OnPropertyValueChanging(this, VWGroupTree_Level, oldValue, value);
				m_Level = value;
				OnPropertyValueChanged(this, VWGroupTree_Level, oldValue, value);
			}
		}
	}
}
