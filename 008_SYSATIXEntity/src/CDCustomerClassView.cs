namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 用户等级: one code of the list, keyed by CustomerClassCode, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDCustomerClassView", "CDCustomerClassView", "MsSqlServer", "用户等级", false)]
	public class CDCustomerClassView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDCustomerClassView";
		public const string CDCustomerClassView_CustomerClassCode = "CustomerClassCode";
		public const string CDCustomerClassView_Description = "Description";

		private string m_CustomerClassCode;
		private string m_Description;

		public CDCustomerClassView()
		{
		}

		/// <summary>
		/// 客户等级代码
		/// </summary>
		[Column(1, "", "CustomerClassCode", "CustomerClassCode", "客户等级代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CustomerClassCode
		{
			get { return m_CustomerClassCode; }
			set
			{
				if (m_CustomerClassCode == value) return;
				string oldValue = m_CustomerClassCode;
				OnPropertyValueChanging(this, CDCustomerClassView_CustomerClassCode, oldValue, value);
				m_CustomerClassCode = value;
				OnPropertyValueChanged(this, CDCustomerClassView_CustomerClassCode, oldValue, value);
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
				OnPropertyValueChanging(this, CDCustomerClassView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDCustomerClassView_Description, oldValue, value);
			}
		}
	}
}
