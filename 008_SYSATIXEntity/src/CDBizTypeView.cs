namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 业务类型: one code of the list, keyed by BizType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDBizTypeView", "CDBizTypeView", "MsSqlServer", "业务类型", false)]
	public class CDBizTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDBizTypeView";
		public const string CDBizTypeView_BizType = "BizType";
		public const string CDBizTypeView_Description = "Description";

		private string m_BizType;
		private string m_Description;

		public CDBizTypeView()
		{
		}

		/// <summary>
		/// 业务类型
		/// </summary>
		[Column(1, "", "BizType", "BizType", "业务类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string BizType
		{
			get { return m_BizType; }
			set
			{
				if (m_BizType == value) return;
				string oldValue = m_BizType;
				OnPropertyValueChanging(this, CDBizTypeView_BizType, oldValue, value);
				m_BizType = value;
				OnPropertyValueChanged(this, CDBizTypeView_BizType, oldValue, value);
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
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDBizTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDBizTypeView_Description, oldValue, value);
			}
		}
	}
}
