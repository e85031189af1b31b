namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 用户类型: one code of the list, keyed by CustomerType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDCustomerTypeView", "CDCustomerTypeView", "MsSqlServer", "用户类型", false)]
	public class CDCustomerTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDCustomerTypeView";
		public const string CDCustomerTypeView_CustomerType = "CustomerType";
		public const string CDCustomerTypeView_Description = "Description";

		private string m_CustomerType;
		private string m_Description;

		public CDCustomerTypeView()
		{
		}

		/// <summary>
		/// 客户类型
		/// </summary>
		[Column(1, "", "CustomerType", "CustomerType", "客户类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CustomerType
		{
			get { return m_CustomerType; }
			set
			{
				if (m_CustomerType == value) return;
				string oldValue = m_CustomerType;
				OnPropertyValueChanging(this, CDCustomerTypeView_CustomerType, oldValue, value);
				m_CustomerType = value;
				OnPropertyValueChanged(this, CDCustomerTypeView_CustomerType, oldValue, value);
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
				OnPropertyValueChanging(this, CDCustomerTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDCustomerTypeView_Description, oldValue, value);
			}
		}
	}
}
