/*
 * Models one code-list row as a persistence entity holding a string code and its description, each
 * tied to a column by its Column attribute. Each setter runs no hooks for an equal value. For a
 * different value it calls the changing hook, stores the value, then calls the changed hook, both
 * with old and new values.
 */
namespace SYSATIX.Entity
{
	using System;
	using ALLATRO.Persistence;

	/// <summary>
	/// 采购类型: one code of the list, keyed by PurchaseType, with its description.
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "CDPurchaseTypeView", "CDPurchaseTypeView", "MsSqlServer", "采购类型", false)]
	public class CDPurchaseTypeView : PersistenceEntity
	{
		public const string OBJECT_NAME = "CDPurchaseTypeView";
		/// <summary>
		/// Property-name strings passed to the change hooks; they must stay identical to the
		/// property names.
		/// </summary>
		public const string CDPurchaseTypeView_PurchaseType = "PurchaseType";
		public const string CDPurchaseTypeView_Description = "Description";

		private string m_PurchaseType;
		private string m_Description;

		public CDPurchaseTypeView()
		{
		}

		/// <summary>
		/// 采购类型
		/// </summary>
		[Column(1, "", "PurchaseType", "PurchaseType", "采购类型", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		public string PurchaseType
		{
			get { return m_PurchaseType; }
			set
			{
				// String equality is by value, so reassigning the same code, or null over null,
				// fires nothing.
				if (m_PurchaseType == value) return;
				string oldValue = m_PurchaseType;
				OnPropertyValueChanging(this, CDPurchaseTypeView_PurchaseType, oldValue, value);
				m_PurchaseType = value;
				OnPropertyValueChanged(this, CDPurchaseTypeView_PurchaseType, oldValue, value);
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
				// The description uses the same early exit, so an unchanged description produces
				// no notifications.
				if (m_Description == value) return;
				string oldValue = m_Description;
				OnPropertyValueChanging(this, CDPurchaseTypeView_Description, oldValue, value);
				m_Description = value;
				OnPropertyValueChanged(this, CDPurchaseTypeView_Description, oldValue, value);
			}
		}
	}
}
