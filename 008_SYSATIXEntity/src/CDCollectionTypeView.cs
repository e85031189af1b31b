namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 收付款类型: one code of the list, keyed by RPFlag, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDCollectionTypeView", "CDCollectionTypeView", "MsSqlServer", "收付款类型", false)]
	public class CDCollectionTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDCollectionTypeView";
		public const string CDCollectionTypeView_RPFlag = "RPFlag";
		public const string CDCollectionTypeView_Description = "Description";

		private string m_RPFlag;
		private string m_Description;

		public CDCollectionTypeView()
		{
		}

		/// <summary>
		/// 收付类型
		/// </summary>
		[Column(1, "", "RPFlag", "RPFlag", "收付类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string RPFlag
		{
			get { return m_RPFlag; }
			set
			{
				if (m_RPFlag == value) return;
				string oldValue = m_RPFlag;
				OnPropertyValueChanging(this, CDCollectionTypeView_RPFlag, oldValue, value);
				m_RPFlag = value;
				OnPropertyValueChanged(this, CDCollectionTypeView_RPFlag, oldValue, value);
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
				OnPropertyValueChanging(this, CDCollectionTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDCollectionTypeView_Description, oldValue, value);
			}
		}
	}
}
