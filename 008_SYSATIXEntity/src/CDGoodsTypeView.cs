/*
 * Maps one row of the CDGoodsTypeView table, a goods-type code with its description, to an entity;
 * the Table attribute's final false means the table keeps no timestamp column. Both setters follow
 * one pattern: equal values are ignored, and otherwise the old value is kept so both the changing
 * and the changed notifications can report it.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 物料类别定义: one code of the list, keyed by GoodsType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDGoodsTypeView", "CDGoodsTypeView", "MsSqlServer", "物料类别定义", false)]
	public class CDGoodsTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDGoodsTypeView";
		public const string CDGoodsTypeView_GoodsType = "GoodsType";
		public const string CDGoodsTypeView_Description = "Description";

		private string m_GoodsType;
		private string m_Description;

		public CDGoodsTypeView()
		{
		}

		/// <summary>
		/// 物料类别
		/// </summary>
		[Column(1, "", "GoodsType", "GoodsType", "物料类别", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string GoodsType
		{
			get { return m_GoodsType; }
			set
			{
				if (m_GoodsType == value) return;
				// Captured before the write, so both notifications receive the value being
				// replaced.
				string oldValue = m_GoodsType;
				OnPropertyValueChanging(this, CDGoodsTypeView_GoodsType, oldValue, value);
				m_GoodsType = value;
				OnPropertyValueChanged(this, CDGoodsTypeView_GoodsType, oldValue, value);
			}
		}

		/// <summary>
		/// 描述
		/// </summary>
		[Column(2, "", "Description", "Description", "描述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				if (m_Description == value) return;
				string oldValue = m_Description;
				// Description allows null in its Column attribute, so null is a valid value here
				// and raises the notifications when it replaces text.
				OnPropertyValueChanging(this, CDGoodsTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDGoodsTypeView_Description, oldValue, value);
			}
		}
	}
}
