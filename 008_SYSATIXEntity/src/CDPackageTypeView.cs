/*
 * Stores one code-list row as a persistence entity: a string code and its description, each bound
 * to a column by its Column attribute. The setters share one flow. An unchanged value exits early.
 * A change is bracketed by OnPropertyValueChanging before the write and OnPropertyValueChanged
 * after it, with old and new values passed to both.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 包装类型定义: one code of the list, keyed by PackageType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDPackageTypeView", "CDPackageTypeView", "MsSqlServer", "包装类型定义", false)]
	public class CDPackageTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDPackageTypeView";
		/// <summary>
		/// These strings name the properties in the change hooks and must equal the property names.
		/// </summary>
		public const string CDPackageTypeView_PackageType = "PackageType";
		public const string CDPackageTypeView_Description = "Description";

		private string m_PackageType;
		private string m_Description;

		public CDPackageTypeView()
		{
		}

		/// <summary>
		/// 包装类型
		/// </summary>
		[Column(1, "", "PackageType", "PackageType", "包装类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PackageType
		{
			get { return m_PackageType; }
			set
			{
				// Returns before any hook when the new code equals the stored one, including null
				// over null.
				if (m_PackageType == value) return;
				string oldValue = m_PackageType;
				OnPropertyValueChanging(this, CDPackageTypeView_PackageType, oldValue, value);
				m_PackageType = value;
				OnPropertyValueChanged(this, CDPackageTypeView_PackageType, oldValue, value);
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
				OnPropertyValueChanging(this, CDPackageTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDPackageTypeView_Description, oldValue, value);
			}
		}
	}
}
