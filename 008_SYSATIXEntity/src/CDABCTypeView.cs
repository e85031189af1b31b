namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// ABC分类: one code of the list, keyed by ABC, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDABCTypeView", "CDABCTypeView", "MsSqlServer", "ABC分类", false)]
	public class CDABCTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDABCTypeView";
		public const string CDABCTypeView_ABC = "ABC";
		public const string CDABCTypeView_Description = "Description";

		private string m_ABC;
		private string m_Description;

		public CDABCTypeView()
		{
		}

		/// <summary>
		/// ABC分类码
		/// </summary>
		[Column(1, "", "ABC", "ABC", "ABC分类码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string ABC
		{
			get { return m_ABC; }
			set
			{
				if (m_ABC == value) return;
				string oldValue = m_ABC;
				OnPropertyValueChanging(this, CDABCTypeView_ABC, oldValue, value);
				m_ABC = value;
				OnPropertyValueChanged(this, CDABCTypeView_ABC, oldValue, value);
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
				OnPropertyValueChanging(this, CDABCTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDABCTypeView_Description, oldValue, value);
			}
		}
	}
}
