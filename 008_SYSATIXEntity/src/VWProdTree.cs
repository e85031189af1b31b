/*
 * Holds one node of a tree as four strings and an int Level, each setter returning early on an
 * equal value and otherwise telling the base class of the change before and after the write.
 * Unlike VWGroupTree it has no ID property, so a node carries only Code, Parent, Name, Category
 * and Level. Nothing in the class checks that Parent names an existing node or that Level fits the
 * depth.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// The brands, series and models that can be filed under a class (view VWProdTree); a model row (产品) has the model code as Code.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "VWProdTree", "VWProdTree", "MsSqlServer", "车型树", false)]
	public class VWProdTree : PersistenceEntity
	{
		public const string OBJECT_NAME = "VWProdTree";
		public const string VWProdTree_Code = "Code";
		public const string VWProdTree_Parent = "Parent";
		public const string VWProdTree_Name = "Name";
		public const string VWProdTree_Category = "Category";
		public const string VWProdTree_Level = "Level";

		/// <summary>
		/// All strings begin null and Level begins 0, since the constructor assigns nothing.
		/// </summary>
		private string m_Code;
		private string m_Parent;
		private string m_Name;
		private string m_Category;
		private int m_Level;

		public VWProdTree()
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
				// Code is compared by text and case, so "A1" replacing "a1" raises both
				// notifications.
				if (m_Code == value) return;
				string oldValue = m_Code;
				OnPropertyValueChanging(this, VWProdTree_Code, oldValue, value);
				m_Code = value;
				OnPropertyValueChanged(this, VWProdTree_Code, oldValue, value);
			}
		}

		/// <summary>
		/// 上级节点
		/// </summary>
		[Column(2, "", "Parent", "Parent", "上级节点", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Parent
		{
			get { return m_Parent; }
			set
			{
				// Parent is plain text; changing it does not touch Level or any other node.
				if (m_Parent == value) return;
				string oldValue = m_Parent;
				OnPropertyValueChanging(this, VWProdTree_Parent, oldValue, value);
				m_Parent = value;
				OnPropertyValueChanged(this, VWProdTree_Parent, oldValue, value);
			}
		}

		/// <summary>
		/// 名称
		/// </summary>
		[Column(3, "", "Name", "Name", "名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Name
		{
			get { return m_Name; }
			set
			{
				if (m_Name == value) return;
				string oldValue = m_Name;
				// Name carries no uniqueness check; two nodes may share it.
				OnPropertyValueChanging(this, VWProdTree_Name, oldValue, value);
				m_Name = value;
				OnPropertyValueChanged(this, VWProdTree_Name, oldValue, value);
			}
		}

		/// <summary>
		/// 节点类别
		/// </summary>
		[Column(4, "", "Category", "Category", "节点类别", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Category
		{
			get { return m_Category; }
			set
			{
				if (m_Category == value) return;
				string oldValue = m_Category;
				OnPropertyValueChanging(this, VWProdTree_Category, oldValue, value);
				m_Category = value;
				OnPropertyValueChanged(this, VWProdTree_Category, oldValue, value);
			}
		}

		/// <summary>
		/// 层次
		/// </summary>
		[Column(5, "", "Level", "Level", "层次", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int Level
		{
			get { return m_Level; }
			set
			{
				// Int comparison by value: on a fresh instance Level = 0 returns here, while Level
				// = 2 fires both notifications with 0 and 2.
				if (m_Level == value) return;
				int oldValue = m_Level;
				// Runs while m_Level still holds the old number.
				OnPropertyValueChanging(this, VWProdTree_Level, oldValue, value);
				m_Level = value;
				OnPropertyValueChanged(this, VWProdTree_Level, oldValue, value);
			}
		}
	}
}
