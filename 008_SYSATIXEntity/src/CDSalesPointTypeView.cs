/*
 * Defines one code-list row as a persistence entity with a string code and its description, each
 * bound to a column by its Column attribute. Every setter checks whether the value differs from
 * the stored one. Only then does it notify before the change, store the value, and notify after,
 * passing old and new values each time.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 网点类型: one code of the list, keyed by PointType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDSalesPointTypeView", "CDSalesPointTypeView", "MsSqlServer", "网点类型", false)]
	public class CDSalesPointTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDSalesPointTypeView";
		/// <summary>
		/// Names used by the setters when calling the change hooks; each must match its property's
		/// name.
		/// </summary>
		public const string CDSalesPointTypeView_PointType = "PointType";
		public const string CDSalesPointTypeView_Description = "Description";

		private string m_PointType;
		private string m_Description;

		public CDSalesPointTypeView()
		{
		}

		/// <summary>
		/// 网点类型
		/// </summary>
		[Column(1, "", "PointType", "PointType", "网点类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PointType
		{
			get { return m_PointType; }
			set
			{
				// Equal values, including null over null, return here with no hook called.
				if (m_PointType == value) return;
				string oldValue = m_PointType;
				OnPropertyValueChanging(this, CDSalesPointTypeView_PointType, oldValue, value);
				m_PointType = value;
				OnPropertyValueChanged(this, CDSalesPointTypeView_PointType, oldValue, value);
			}
		}

		/// <summary>
		/// 类型描述
		/// </summary>
		[Column(2, "", "Description", "Description", "类型描述", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				// The description setter also runs no hooks for an unchanged value.
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDSalesPointTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDSalesPointTypeView_Description, oldValue, value);
			}
		}
	}
}
