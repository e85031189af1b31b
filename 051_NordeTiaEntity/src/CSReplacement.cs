/*
 * Maps one row of the CSReplacement table in the MTS store onto a PersistenceEntity subclass with
 * twenty-two column properties and one navigation to a CSBill. Every column setter follows the
 * same path. It returns early on an equal value; otherwise it raises OnPropertyValueChanging with
 * the old and new values, stores the field, then raises OnPropertyValueChanged, so the base class
 * sees each real change twice and in that order. The BillRef navigation is tied to the BillNo
 * column through FKColumnPair, and assigning a bill copies its BillNo in. GetBillRef asks the base
 * class for the bill through GetFKProperty only while the cached reference is null.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
	/// <summary>
	/// Table metadata read by the persistence layer; the table name and the last text argument are
	/// both CSReplacement, and MsSqlServer names the provider.
	/// </summary>
	[Serializable, Table("MTS", "CSReplacement", "CSReplacement", "MsSqlServer", "CSReplacement", false)]
	public class CSReplacement: PersistenceEntity
	{
		/// <summary>
		/// OBJECT_NAME and the CSReplacement_* constants spell each property name exactly, and the
		/// setters pass them to the change events, so a renamed property needs its constant renamed
		/// too or listeners will see the old name.
		/// </summary>
		public const string OBJECT_NAME = "CSReplacement";
		public const string CSReplacement_ReplacementID = "ReplacementID";
		public const string CSReplacement_SourceId = "SourceId";
		public const string CSReplacement_BillNo = "BillNo";
		public const string CSReplacement_PartCode = "PartCode";
		public const string CSReplacement_PartName = "PartName";
		public const string CSReplacement_Quantity = "Quantity";
		public const string CSReplacement_Price = "Price";
		public const string CSReplacement_Amount = "Amount";
		public const string CSReplacement_ReplacementType = "ReplacementType";
		public const string CSReplacement_FaultScope = "FaultScope";
		public const string CSReplacement_FaultCategory = "FaultCategory";
		public const string CSReplacement_Fault = "Fault";
		public const string CSReplacement_FaultCause = "FaultCause";
		public const string CSReplacement_FaultHandle = "FaultHandle";
		public const string CSReplacement_GuaranteesID = "GuaranteesID";
		public const string CSReplacement_Status = "Status";
		public const string CSReplacement_Remark = "Remark";
		public const string CSReplacement_PartUnit = "PartUnit";
		public const string CSReplacement_ReceivablePrice = "ReceivablePrice";
		public const string CSReplacement_ReceivableAmount = "ReceivableAmount";
		public const string CSReplacement_IsOffset = "IsOffset";
		public const string CSReplacement_PartCategory = "PartCategory";
		/// <summary>
		/// Backing fields start at the CLR defaults: 0 for the ints and decimals, false for
		/// IsOffset, and null for the strings and m_BillRef. Because setters skip equal values,
		/// assigning 0, false or null to a fresh instance raises no events.
		/// </summary>
		private int m_ReplacementID;
		private int m_SourceId;
		private string m_BillNo;
		private string m_PartCode;
		private string m_PartName;
		private int m_Quantity;
		private decimal m_Price;
		private decimal m_Amount;
		private string m_ReplacementType;
		private string m_FaultScope;
		private string m_FaultCategory;
		private string m_Fault;
		private string m_FaultCause;
		private string m_FaultHandle;
		private string m_GuaranteesID;
		private string m_Status;
		private string m_Remark;
		private string m_PartUnit;
		private decimal m_ReceivablePrice;
		private decimal m_ReceivableAmount;
		private bool m_IsOffset;
		private string m_PartCategory;
		/// <summary>
		/// Cached bill behind BillRef; setting BillNo directly does not clear it, so it can keep
		/// pointing at a bill whose BillNo no longer matches.
		/// </summary>
		private CSBill m_BillRef;

		/// <summary>
		/// Does no initialisation, so every field keeps its default until a setter runs.
		/// </summary>
		public CSReplacement()
		{ 
		}

		[Column(1, "", "ReplacementID", "ReplacementID", "ReplacementID", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public int ReplacementID 
		{
			get 
			{ 
				return m_ReplacementID;
			}
			set 
			{ 
				// An unchanged value fires neither event, so listeners only ever see real changes.
				if (m_ReplacementID == value)
					return;
				// The old value is captured before the write so that both events can carry it.
				int oldValue = m_ReplacementID;
				// Changing fires before the field is written and Changed after, so a handler on
				// the first event still reads the old value from the property.
				OnPropertyValueChanging(this, CSReplacement_ReplacementID, oldValue, value) ;
				m_ReplacementID = value;
				OnPropertyValueChanged(this, CSReplacement_ReplacementID, oldValue, value) ;
			}
		}
		[Column(2, "SourceId", "SourceId", "SourceId", "SourceId", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public int SourceId 
		{
			get 
			{ 
				return m_SourceId;
			}
			set 
			{ 
				if (m_SourceId == value)
					return;
				int oldValue = m_SourceId;
				OnPropertyValueChanging(this, CSReplacement_SourceId, oldValue, value) ;
				m_SourceId = value;
				OnPropertyValueChanged(this, CSReplacement_SourceId, oldValue, value) ;
			}
		}
		/// <summary>
		/// BillNo is the local half of the FKColumnPair on BillRef; the metadata gives NVarChar 30,
		/// but nothing here trims or rejects longer strings.
		/// </summary>
		[Column(3, "", "BillNo", "BillNo", "BillNo", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string BillNo 
		{
			get 
			{ 
				return m_BillNo;
			}
			set 
			{ 
				// For strings, == compares contents, so an equal but separate string instance is
				// skipped. Null to null is skipped too, while null to empty counts as a change and
				// raises both events.
				if (m_BillNo == value)
					return;
				string oldValue = m_BillNo;
				OnPropertyValueChanging(this, CSReplacement_BillNo, oldValue, value) ;
				m_BillNo = value;
				OnPropertyValueChanged(this, CSReplacement_BillNo, oldValue, value) ;
			}
		}
		[Column(4, "", "PartCode", "PartCode", "PartCode", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string PartCode 
		{
			get 
			{ 
				return m_PartCode;
			}
			set 
			{ 
				if (m_PartCode == value)
					return;
				string oldValue = m_PartCode;
				OnPropertyValueChanging(this, CSReplacement_PartCode, oldValue, value) ;
				m_PartCode = value;
				OnPropertyValueChanged(this, CSReplacement_PartCode, oldValue, value) ;
			}
		}
		[Column(5, "", "PartName", "PartName", "PartName", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string PartName 
		{
			get 
			{ 
				return m_PartName;
			}
			set 
			{ 
				if (m_PartName == value)
					return;
				string oldValue = m_PartName;
				OnPropertyValueChanging(this, CSReplacement_PartName, oldValue, value) ;
				m_PartName = value;
				OnPropertyValueChanged(this, CSReplacement_PartName, oldValue, value) ;
			}
		}
		/// <summary>
		/// Any int is accepted here, including zero and negatives.
		/// </summary>
		[Column(6, "", "Quantity", "Quantity", "Quantity", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public int Quantity 
		{
			get 
			{ 
				return m_Quantity;
			}
			set 
			{ 
				if (m_Quantity == value)
					return;
				int oldValue = m_Quantity;
				OnPropertyValueChanging(this, CSReplacement_Quantity, oldValue, value) ;
				m_Quantity = value;
				OnPropertyValueChanged(this, CSReplacement_Quantity, oldValue, value) ;
			}
		}
		/// <summary>
		/// The metadata gives Decimal with 10 and 2, but the setter does not round, so in memory a
		/// value with more decimal places stays as given.
		/// </summary>
		[Column(7, "", "Price", "Price", "Price", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public decimal Price 
		{
			get 
			{ 
				return m_Price;
			}
			set 
			{ 
				// decimal == compares numeric value and ignores scale. With 5.0m stored, setting
				// 5.00m returns here, and the field keeps 5.0m.
				if (m_Price == value)
					return;
				decimal oldValue = m_Price;
				OnPropertyValueChanging(this, CSReplacement_Price, oldValue, value) ;
				m_Price = value;
				OnPropertyValueChanged(this, CSReplacement_Price, oldValue, value) ;
			}
		}
		/// <summary>
		/// Amount is stored, not computed. With Quantity 3 and Price 2.50, it holds whatever was
		/// last assigned until a caller sets 7.50.
		/// </summary>
		[Column(8, "", "Amount", "Amount", "Amount", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public decimal Amount 
		{
			get 
			{ 
				return m_Amount;
			}
			set 
			{ 
				if (m_Amount == value)
					return;
				decimal oldValue = m_Amount;
				OnPropertyValueChanging(this, CSReplacement_Amount, oldValue, value) ;
				m_Amount = value;
				OnPropertyValueChanged(this, CSReplacement_Amount, oldValue, value) ;
			}
		}
		[Column(9, "", "ReplacementType", "ReplacementType", "ReplacementType", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string ReplacementType 
		{
			get 
			{ 
				return m_ReplacementType;
			}
			set 
			{ 
				if (m_ReplacementType == value)
					return;
				string oldValue = m_ReplacementType;
				OnPropertyValueChanging(this, CSReplacement_ReplacementType, oldValue, value) ;
				m_ReplacementType = value;
				OnPropertyValueChanged(this, CSReplacement_ReplacementType, oldValue, value) ;
			}
		}
		[Column(10, "", "FaultScope", "FaultScope", "FaultScope", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string FaultScope 
		{
			get 
			{ 
				return m_FaultScope;
			}
			set 
			{ 
				if (m_FaultScope == value)
					return;
				string oldValue = m_FaultScope;
				OnPropertyValueChanging(this, CSReplacement_FaultScope, oldValue, value) ;
				m_FaultScope = value;
				OnPropertyValueChanged(this, CSReplacement_FaultScope, oldValue, value) ;
			}
		}
		[Column(11, "", "FaultCategory", "FaultCategory", "FaultCategory", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string FaultCategory 
		{
			get 
			{ 
				return m_FaultCategory;
			}
			set 
			{ 
				if (m_FaultCategory == value)
					return;
				string oldValue = m_FaultCategory;
				OnPropertyValueChanging(this, CSReplacement_FaultCategory, oldValue, value) ;
				m_FaultCategory = value;
				OnPropertyValueChanged(this, CSReplacement_FaultCategory, oldValue, value) ;
			}
		}
		[Column(12, "", "Fault", "Fault", "Fault", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string Fault 
		{
			get 
			{ 
				return m_Fault;
			}
			set 
			{ 
				if (m_Fault == value)
					return;
				string oldValue = m_Fault;
				OnPropertyValueChanging(this, CSReplacement_Fault, oldValue, value) ;
				m_Fault = value;
				OnPropertyValueChanged(this, CSReplacement_Fault, oldValue, value) ;
			}
		}
		[Column(13, "", "FaultCause", "FaultCause", "FaultCause", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string FaultCause 
		{
			get 
			{ 
				return m_FaultCause;
			}
			set 
			{ 
				if (m_FaultCause == value)
					return;
				string oldValue = m_FaultCause;
				OnPropertyValueChanging(this, CSReplacement_FaultCause, oldValue, value) ;
				m_FaultCause = value;
				OnPropertyValueChanged(this, CSReplacement_FaultCause, oldValue, value) ;
			}
		}
		[Column(14, "", "FaultHandle", "FaultHandle", "FaultHandle", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string FaultHandle 
		{
			get 
			{ 
				return m_FaultHandle;
			}
			set 
			{ 
				if (m_FaultHandle == value)
					return;
				string oldValue = m_FaultHandle;
				OnPropertyValueChanging(this, CSReplacement_FaultHandle, oldValue, value) ;
				m_FaultHandle = value;
				OnPropertyValueChanged(this, CSReplacement_FaultHandle, oldValue, value) ;
			}
		}
		/// <summary>
		/// Declared VarChar, while the other text columns in this class are NVarChar.
		/// </summary>
		[Column(15, "", "GuaranteesID", "GuaranteesID", "GuaranteesID", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string GuaranteesID 
		{
			get 
			{ 
				return m_GuaranteesID;
			}
			set 
			{ 
				if (m_GuaranteesID == value)
					return;
				string oldValue = m_GuaranteesID;
				OnPropertyValueChanging(this, CSReplacement_GuaranteesID, oldValue, value) ;
				m_GuaranteesID = value;
				OnPropertyValueChanged(this, CSReplacement_GuaranteesID, oldValue, value) ;
			}
		}
		[Column(16, "", "Status", "Status", "Status", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string Status 
		{
			get 
			{ 
				return m_Status;
			}
			set 
			{ 
				if (m_Status == value)
					return;
				string oldValue = m_Status;
				OnPropertyValueChanging(this, CSReplacement_Status, oldValue, value) ;
				m_Status = value;
				OnPropertyValueChanged(this, CSReplacement_Status, oldValue, value) ;
			}
		}
		[Column(17, "", "Remark", "Remark", "Remark", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string Remark 
		{
			get 
			{ 
				return m_Remark;
			}
			set 
			{ 
				if (m_Remark == value)
					return;
				string oldValue = m_Remark;
				OnPropertyValueChanging(this, CSReplacement_Remark, oldValue, value) ;
				m_Remark = value;
				OnPropertyValueChanged(this, CSReplacement_Remark, oldValue, value) ;
			}
		}
		[Column(18, "", "PartUnit", "PartUnit", "PartUnit", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string PartUnit 
		{
			get 
			{ 
				return m_PartUnit;
			}
			set 
			{ 
				if (m_PartUnit == value)
					return;
				string oldValue = m_PartUnit;
				OnPropertyValueChanging(this, CSReplacement_PartUnit, oldValue, value) ;
				m_PartUnit = value;
				OnPropertyValueChanged(this, CSReplacement_PartUnit, oldValue, value) ;
			}
		}
		/// <summary>
		/// Kept apart from Price with the same Decimal 10, 2 metadata; nothing in this class
		/// relates the receivable pair to Price and Amount.
		/// </summary>
		[Column(19, "", "ReceivablePrice", "ReceivablePrice", "ReceivablePrice", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public decimal ReceivablePrice 
		{
			get 
			{ 
				return m_ReceivablePrice;
			}
			set 
			{ 
				if (m_ReceivablePrice == value)
					return;
				decimal oldValue = m_ReceivablePrice;
				OnPropertyValueChanging(this, CSReplacement_ReceivablePrice, oldValue, value) ;
				m_ReceivablePrice = value;
				OnPropertyValueChanged(this, CSReplacement_ReceivablePrice, oldValue, value) ;
			}
		}
		/// <summary>
		/// Like Amount, this is not derived from a price and quantity here; it stays whatever was
		/// last assigned.
		/// </summary>
		[Column(20, "", "ReceivableAmount", "ReceivableAmount", "ReceivableAmount", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public decimal ReceivableAmount 
		{
			get 
			{ 
				return m_ReceivableAmount;
			}
			set 
			{ 
				if (m_ReceivableAmount == value)
					return;
				decimal oldValue = m_ReceivableAmount;
				OnPropertyValueChanging(this, CSReplacement_ReceivableAmount, oldValue, value) ;
				m_ReceivableAmount = value;
				OnPropertyValueChanged(this, CSReplacement_ReceivableAmount, oldValue, value) ;
			}
		}
		/// <summary>
		/// Bit column backed by a bool that starts false, so setting false on a new instance raises
		/// no events.
		/// </summary>
		[Column(21, "", "IsOffset", "IsOffset", "IsOffset", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public bool IsOffset 
		{
			get 
			{ 
				return m_IsOffset;
			}
			set 
			{ 
				if (m_IsOffset == value)
					return;
				bool oldValue = m_IsOffset;
				OnPropertyValueChanging(this, CSReplacement_IsOffset, oldValue, value) ;
				m_IsOffset = value;
				OnPropertyValueChanged(this, CSReplacement_IsOffset, oldValue, value) ;
			}
		}
		[Column(22, "", "PartCategory", "PartCategory", "PartCategory", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ExpandProperty)]
		public string PartCategory 
		{
			get 
			{ 
				return m_PartCategory;
			}
			set 
			{ 
				if (m_PartCategory == value)
					return;
				string oldValue = m_PartCategory;
				OnPropertyValueChanging(this, CSReplacement_PartCategory, oldValue, value) ;
				m_PartCategory = value;
				OnPropertyValueChanged(this, CSReplacement_PartCategory, oldValue, value) ;
			}
		}
		/// <summary>
		/// FKColumnPair links the local BillNo to the bill's BillNo, and its first argument 3
		/// matches BillNo's column ordinal. XmlIgnore only stops XmlSerializer, so XML output
		/// carries BillNo but not the bill object.
		/// </summary>
		[FKColumnPair(3, "BillNo", "BillNo"), XmlIgnore]
		public CSBill BillRef 
		{ 
			get 
			{ 
				// Tags the cached bill with the property name it sits under, but only while that
				// name is still null, so a name already set elsewhere is kept.
				if (m_BillRef != null && m_BillRef.PropertyNameAsChild == null)
					m_BillRef.PropertyNameAsChild = "BillRef" ;
				return m_BillRef; 
			}
			set
			{
				// Only a non-null bill updates BillNo. Assigning null drops the cache and leaves
				// BillNo as it was, and the reference itself never raises change events.
				if (value != null)
				{
					// Goes through the BillNo setter, so the change events fire unless the bill's
					// BillNo equals the current one.
					this.BillNo = value.BillNo;
				}
				m_BillRef = value;
			}
		}
		/// <summary>
		/// With a cached bill, this returns it without touching the store. Otherwise it passes the
		/// navigation name to GetFKProperty and returns whatever m_BillRef holds afterwards, which
		/// is still null if that call did not set it.
		/// </summary>
		public CSBill GetBillRef()
		{
			if (m_BillRef == null)
				GetFKProperty("BillRef");
			return m_BillRef;
		}
	}
}
