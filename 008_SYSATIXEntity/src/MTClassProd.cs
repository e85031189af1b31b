namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A vehicle model (ProdNo, a TorlalioModels code) filed under a class; a model stands in one class only.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "MTClassProd", "MTClassProd", "MsSqlServer", "类别车型", false)]
	public class MTClassProd : PersistenceEntity
	{
		public const string OBJECT_NAME = "MTClassProd";
		public const string MTClassProd_ProdId = "ProdId";
		public const string MTClassProd_ClassID = "ClassID";
		public const string MTClassProd_ProdNo = "ProdNo";
		public const string MTClassProd_ProdName = "ProdName";

		private int m_ProdId;
		private int m_ClassID;
		private string m_ProdNo;
		private string m_ProdName;

		public MTClassProd()
		{
		}

		/// <summary>
		/// Loads the row of the given key; IsPersistent tells whether it exists.
		/// </summary>
		public MTClassProd(int prodId)
		{
			ProdId = prodId;
			Retrieve();
		}

		/// <summary>
		/// 编号
		/// </summary>
		[Column(1, "", "ProdId", "ProdId", "编号", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int ProdId
		{
			get { return m_ProdId; }
			set
			{
				if (m_ProdId == value) return;
				int oldValue = m_ProdId;
				OnPropertyValueChanging(this, MTClassProd_ProdId, oldValue, value);
				m_ProdId = value;
				OnPropertyValueChanged(this, MTClassProd_ProdId, oldValue, value);
			}
		}

		/// <summary>
		/// 类别编号
		/// </summary>
		[Column(2, "", "ClassID", "ClassID", "类别编号", "Int", -1, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public int ClassID
		{
			get { return m_ClassID; }
			set
			{
				if (m_ClassID == value) return;
				int oldValue = m_ClassID;
				OnPropertyValueChanging(this, MTClassProd_ClassID, oldValue, value);
				m_ClassID = value;
				OnPropertyValueChanged(this, MTClassProd_ClassID, oldValue, value);
			}
		}

		/// <summary>
		/// 车型代码
		/// </summary>
		[Column(3, "", "ProdNo", "ProdNo", "车型代码", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ProdNo
		{
			get { return m_ProdNo; }
			set
			{
				if (m_ProdNo == value) return;
				string oldValue = m_ProdNo;
				OnPropertyValueChanging(this, MTClassProd_ProdNo, oldValue, value);
				m_ProdNo = value;
				OnPropertyValueChanged(this, MTClassProd_ProdNo, oldValue, value);
			}
		}

		/// <summary>
		/// 车型名称
		/// </summary>
		[Column(4, "", "ProdName", "ProdName", "车型名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ProdName
		{
			get { return m_ProdName; }
			set
			{
				if (m_ProdName == value) return;
				string oldValue = m_ProdName;
				OnPropertyValueChanging(this, MTClassProd_ProdName, oldValue, value);
				m_ProdName = value;
				OnPropertyValueChanged(this, MTClassProd_ProdName, oldValue, value);
			}
		}

		/// <summary>
		/// The node of this model in the tree of frmTorlalioGroupExplore (as VWGroupTree shows it).
		/// </summary>
		public VWGroupTree ToTreeView(VWGroupTree parent)
		{
			VWGroupTree node = new VWGroupTree();
			node.ID = ProdId;
			node.Code = "P" + ProdId;
			node.Parent = parent.Code;
			node.Name = ProdName;
			node.Category = "产品";
			node.Level = 4;
			return node;
		}
	}
}
