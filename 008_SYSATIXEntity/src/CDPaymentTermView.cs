/*
 * Represents one code-list entry as a persistence entity: a string code and its description, each
 * mapped to a column through its Column attribute. Both setters use the same order of steps. They
 * exit when the value is unchanged. Otherwise they call OnPropertyValueChanging, assign the field,
 * then call OnPropertyValueChanged with the same pair of values.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 付款方式定义: one code of the list, keyed by PaymentTerm, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDPaymentTermView", "CDPaymentTermView", "MsSqlServer", "付款方式定义", false)]
	public class CDPaymentTermView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDPaymentTermView";
		/// <summary>
		/// The setters hand these names to the change hooks, so each must match its property's
		/// name.
		/// </summary>
		public const string CDPaymentTermView_PaymentTerm = "PaymentTerm";
		public const string CDPaymentTermView_Description = "Description";

		private string m_PaymentTerm;
		private string m_Description;

		public CDPaymentTermView()
		{
		}

		/// <summary>
		/// 付款方式
		/// </summary>
		[Column(1, "", "PaymentTerm", "PaymentTerm", "付款方式", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PaymentTerm
		{
			get { return m_PaymentTerm; }
			set
			{
				if (m_PaymentTerm == value) return;
				string oldValue = m_PaymentTerm;
				// The field still holds oldValue while this runs; the assignment happens only
				// after it returns.
				OnPropertyValueChanging(this, CDPaymentTermView_PaymentTerm, oldValue, value);
				m_PaymentTerm = value;
				OnPropertyValueChanged(this, CDPaymentTermView_PaymentTerm, oldValue, value);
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
				OnPropertyValueChanging(this, CDPaymentTermView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDPaymentTermView_Description, oldValue, value);
			}
		}
	}
}
