/*
 * Maps an invoicing customer row with a code key and a name. Each setter notifies listeners before
 * and after a change, and only when the new string differs.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// A customer the group invoices.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "HQCustomer", "HQCustomer", "MsSqlServer", "财务开票客户", false)]
	public class HQCustomer : PersistenceEntity
	{
		public const string OBJECT_NAME = "HQCustomer";
		public const string HQCustomer_CustomerCode = "CustomerCode";
		public const string HQCustomer_CustomerName = "CustomerName";

		/// <summary>
		/// Both fields are null on a new customer until they are assigned or loaded.
		/// </summary>
		private string m_CustomerCode;
		private string m_CustomerName;

		public HQCustomer()
		{
		}

		/// <summary>
		/// 代码
		/// </summary>
		[Column(1, "", "CustomerCode", "CustomerCode", "代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CustomerCode
		{
			get { return m_CustomerCode; }
			set
			{
				// An identical code returns at once. Otherwise Changing sees the old code, the
				// field is replaced, and Changed reports both values.
				if (m_CustomerCode == value) return;
				string oldValue = m_CustomerCode;
				OnPropertyValueChanging(this, HQCustomer_CustomerCode, oldValue, value);
				m_CustomerCode = value;
				OnPropertyValueChanged(this, HQCustomer_CustomerCode, oldValue, value);
			}
		}

		/// <summary>
		/// 名称
		/// </summary>
		[Column(2, "", "CustomerName", "CustomerName", "名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string CustomerName
		{
			get { return m_CustomerName; }
			set
			{
				// Null and an empty name are distinct values here: going from null to an empty
				// string raises both notifications.
				if (m_CustomerName == value) return;
				string oldValue = m_CustomerName;
				OnPropertyValueChanging(this, HQCustomer_CustomerName, oldValue, value);
				m_CustomerName = value;
				OnPropertyValueChanged(this, HQCustomer_CustomerName, oldValue, value);
			}
		}
	}
}
