/*
 * Holds one row of the WHActivityHistory table as an entity derived from
 * ALLATRO.Persistence.PersistenceEntity. The row has an int key plus string, DateTime and byte[]
 * columns, and five related entities loaded on demand. Each scalar column has a Column attribute
 * and a property whose setter skips unchanged values. Otherwise the setter surrounds the store
 * with OnPropertyValueChanging and OnPropertyValueChanged, passing the column-name constant and
 * the old and new values. FKColumnPair attributes tie each reference property to scalar columns.
 * Assigning a non-null reference copies its key values into those columns through the same
 * setters, so their events fire, and each Get*Ref method passes its property name to the inherited
 * GetFKProperty and returns whatever the backing field then holds.
 */
using System;

using ALLATRO.Persistence;
using System.Xml.Serialization;

namespace BRAMENEX.Entity
{
	/// <summary>
	/// Under [Serializable], runtime serialization covers every instance field, the five cached
	/// reference fields included. XmlSerializer instead works from the public properties, where
	/// XmlIgnore leaves the reference properties out and keeps only the scalar columns.
	/// </summary>
	[Serializable]
	[ALLATRO.Persistence.Table("TORLALIO", "WHActivityHistory", "WHActivityHistory", "MsSqlServer" , "机车动态库", true)]
	public class WHActivityHistory : ALLATRO.Persistence.PersistenceEntity
	{
		/// <summary>
		/// Leaves every field at its default: HistoryID 0, the strings and DataTimeStamp null, each
		/// DateTime at DateTime.MinValue and all references null. A fresh instance therefore raises
		/// no change events until a setter assigns a different value.
		/// </summary>
		public WHActivityHistory() { }

		#region Constants
		/// <summary>
		/// Equal to the class name and to the table name given twice in the Table attribute.
		/// </summary>
		public const string OBJECT_NAME = "WHActivityHistory";
		/// <summary>
		/// Each constant holds exactly the name of the property it pairs with, and that property's
		/// setter passes it to both change events. A property and its constant have to be renamed
		/// together to keep the reported column name matching.
		/// </summary>
		public const string WHActivityHistory_HistoryID="HistoryID";
		public const string WHActivityHistory_AuthorizationNo="AuthorizationNo";
		public const string WHActivityHistory_ControlCompany="ControlCompany";
		public const string WHActivityHistory_ControlWarehouse="ControlWarehouse";
		public const string WHActivityHistory_Slot="Slot";
		public const string WHActivityHistory_BookingNo="BookingNo";
		public const string WHActivityHistory_WarehouseFrom="WarehouseFrom";
		public const string WHActivityHistory_WarehouseTo="WarehouseTo";
		public const string WHActivityHistory_CardID="CardID";
		public const string WHActivityHistory_ChassisNumber="ChassisNumber";
		public const string WHActivityHistory_EngineNumber="EngineNumber";
		public const string WHActivityHistory_TorlalioBrand="TorlalioBrand";
		public const string WHActivityHistory_TorlalioSeries="TorlalioSeries";
		public const string WHActivityHistory_TorlalioCategory="TorlalioCategory";
		public const string WHActivityHistory_TorlalioModels="TorlalioModels";
		public const string WHActivityHistory_ModelsName="ModelsName";
		public const string WHActivityHistory_ProductId="ProductId";
		public const string WHActivityHistory_ProductName="ProductName";
		public const string WHActivityHistory_GradesType="GradesType";
		public const string WHActivityHistory_Configuration="Configuration";
		public const string WHActivityHistory_ColorCode="ColorCode";
		public const string WHActivityHistory_TorlalioColor="TorlalioColor";
		public const string WHActivityHistory_PackageNumber="PackageNumber";
		public const string WHActivityHistory_CertificationNumber="CertificationNumber";
		public const string WHActivityHistory_WarehouseDate="WarehouseDate";
		public const string WHActivityHistory_OutgoingDate="OutgoingDate";
		public const string WHActivityHistory_SaleDate="SaleDate";
		public const string WHActivityHistory_ActivityCode="ActivityCode";
		public const string WHActivityHistory_ActivityDate="ActivityDate";
		public const string WHActivityHistory_NextActivity="NextActivity";
		public const string WHActivityHistory_InventoryStatus="InventoryStatus";
		public const string WHActivityHistory_Remark="Remark";
		public const string WHActivityHistory_LastUpdateUser="LastUpdateUser";
		public const string WHActivityHistory_LastUpdateDatetime="LastUpdateDatetime";
		public const string WHActivityHistory_CreateUser="CreateUser";
		public const string WHActivityHistory_CreateDatetime="CreateDatetime";
		public const string WHActivityHistory_DataTimeStamp="DataTimeStamp";
		#endregion 


		#region " private variables "

		/// <summary>
		/// Backing fields for the 37 mapped columns, declared in the same order as Column ordinals
		/// 1 to 37. The setters write them only after the equality check and the Changing event.
		/// </summary>
		private int m_HistoryID;
		private string m_AuthorizationNo;
		private string m_ControlCompany;
		private string m_ControlWarehouse;
		private string m_Slot;
		private string m_BookingNo;
		private string m_WarehouseFrom;
		private string m_WarehouseTo;
		private string m_CardID;
		private string m_ChassisNumber;
		private string m_EngineNumber;
		private string m_TorlalioBrand;
		private string m_TorlalioSeries;
		private string m_TorlalioCategory;
		private string m_TorlalioModels;
		private string m_ModelsName;
		private string m_ProductId;
		private string m_ProductName;
		private string m_GradesType;
		private string m_Configuration;
		private string m_ColorCode;
		private string m_TorlalioColor;
		private string m_PackageNumber;
		private string m_CertificationNumber;
		private DateTime m_WarehouseDate;
		private DateTime m_OutgoingDate;
		private DateTime m_SaleDate;
		private string m_ActivityCode;
		private DateTime m_ActivityDate;
		private string m_NextActivity;
		private string m_InventoryStatus;
		private string m_Remark;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private byte[] m_DataTimeStamp;
		/// <summary>
		/// Cached related entities, filled by the Ref setters or by the Get*Ref loaders. Setting a
		/// scalar key column directly never clears or replaces them.
		/// </summary>
		private OGCompany m_ControlCompanyRef;
		private WHSlots m_SlotsRef;
		private MTTorlalioMaster m_TorlalioMasterRef;
		private WHActivityType m_ActivityTypeRef;
		private WHActivityType m_NextActivityRef;
		#endregion


		/// <summary>
		/// Column ordinal 1, the only column mapped as PersistenceDBType.Int and the only one
		/// tagged FieldDomainType.FixedValue.
		/// </summary>
		[ALLATRO.Persistence.Column(1, "RowId", "HistoryID", "HistoryID", "HistoryID", PersistenceDBType.Int, -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.FixedValue)]
		
		public int HistoryID
		{
			get { return this.m_HistoryID;}
			set 
			{ 
				// Plain int comparison: assigning 0 to a fresh instance returns here and raises
				// neither event.
				if (this.m_HistoryID == value) return;
				Int32 oldvalue = this.m_HistoryID;
				// The Changing event runs before the field is written, so handlers still read the
				// old value through the property. If a handler throws, the field keeps its old
				// value and Changed is never raised.
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_HistoryID, oldvalue, value);
				this.m_HistoryID = value;
				// Changed runs only after the store, so a handler reading HistoryID here sees the
				// new value.
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_HistoryID, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// The attribute declares NVarChar 50, but the setter checks neither length nor null, so
		/// longer or null strings are accepted in memory.
		/// </summary>
		[ALLATRO.Persistence.Column(2, "", "AuthorizationNo", "AuthorizationNo", "作业流水号", PersistenceDBType.NVarChar, 50, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		
		public string AuthorizationNo
		{
			get { return this.m_AuthorizationNo;}
			set 
			{ 
				// String == compares contents, so an equal string from another instance is a
				// no-op. Null to null also returns early, while null against an empty string
				// counts as a change and fires both events.
				if (this.m_AuthorizationNo == value) return;
				String oldvalue = this.m_AuthorizationNo;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_AuthorizationNo, oldvalue, value);
				this.m_AuthorizationNo = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_AuthorizationNo, oldvalue, value);
			} 
		}
		

		/// <summary>
		/// Ordinal 3 is named by FKColumnPair(3, ...) on both ControlCompanyRef and SlotsRef, so
		/// assigning either reference can overwrite this value.
		/// </summary>
		[ALLATRO.Persistence.Column(3, "Code", "ControlCompany", "ControlCompany", "责任公司", PersistenceDBType.NVarChar, 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		
		public string ControlCompany
		{
			get { return this.m_ControlCompany;}
			set 
			{ 
				if (this.m_ControlCompany == value) return;
				String oldvalue = this.m_ControlCompany;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_ControlCompany, oldvalue, value);
				this.m_ControlCompany = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_ControlCompany, oldvalue, value);
			} 
		}

		/// <summary>
		/// Ordinal 4, NVarChar 20; besides direct assignment, only the SlotsRef setter writes it,
		/// from the slot's WarehouseCode.
		/// </summary>
		[ALLATRO.Persistence.Column(4, "", "ControlWarehouse", "ControlWarehouse", "责任仓库", PersistenceDBType.NVarChar, 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		
		public string ControlWarehouse
		{
			get { return this.m_ControlWarehouse;}
			set 
			{ 
				if (this.m_ControlWarehouse == value) return;
				String oldvalue = this.m_ControlWarehouse;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_ControlWarehouse, oldvalue, value);
				this.m_ControlWarehouse = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_ControlWarehouse, oldvalue, value);
			} 
		}

		/// <summary>
		/// VarChar 125, the longest string column here. Together with ControlCompany and
		/// ControlWarehouse it forms the three-column key behind SlotsRef.
		/// </summary>
		[ALLATRO.Persistence.Column(5, "", "Slot", "Slot", "库位编码", PersistenceDBType.VarChar, 125, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		
		public string Slot
		{
			get { return this.m_Slot;}
			set 
			{ 
				// Setting Slot directly leaves m_SlotsRef as it is; only the SlotsRef setter moves
				// the slot columns and the cached WHSlots together.
				if (this.m_Slot == value) return;
				String oldvalue = this.m_Slot;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_Slot, oldvalue, value);
				this.m_Slot = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_Slot, oldvalue, value);
			} 
		}

		/// <summary>
		/// VarChar 30 and not named by any FKColumnPair in this class, so it is a plain value with
		/// no loader.
		/// </summary>
		[ALLATRO.Persistence.Column(6, "", "BookingNo", "BookingNo", "单证号", PersistenceDBType.VarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string BookingNo
		{
			get { return this.m_BookingNo;}
			set 
			{ 
				if (this.m_BookingNo == value) return;
				String oldvalue = this.m_BookingNo;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_BookingNo, oldvalue, value);
				this.m_BookingNo = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_BookingNo, oldvalue, value);
			} 
		}

		/// <summary>
		/// WarehouseFrom and WarehouseTo are both NVarChar 20. Unlike ControlWarehouse, no
		/// FKColumnPair here points at either of them.
		/// </summary>
		[ALLATRO.Persistence.Column(7, "", "WarehouseFrom", "WarehouseFrom", "仓库(起)", PersistenceDBType.NVarChar, 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		
		public string WarehouseFrom
		{
			get { return this.m_WarehouseFrom;}
			set 
			{ 
				if (this.m_WarehouseFrom == value) return;
				String oldvalue = this.m_WarehouseFrom;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_WarehouseFrom, oldvalue, value);
				this.m_WarehouseFrom = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_WarehouseFrom, oldvalue, value);
			} 
		}

		[ALLATRO.Persistence.Column(8, "", "WarehouseTo", "WarehouseTo", "仓库(至)", PersistenceDBType.NVarChar, 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		
		public string WarehouseTo
		{
			get { return this.m_WarehouseTo;}
			set 
			{ 
				if (this.m_WarehouseTo == value) return;
				String oldvalue = this.m_WarehouseTo;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_WarehouseTo, oldvalue, value);
				this.m_WarehouseTo = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_WarehouseTo, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// VarChar 50 and not tied to any reference property, so changing it triggers no
		/// related-entity behaviour here.
		/// </summary>
		[ALLATRO.Persistence.Column(9, "编号", "CardID", "CardID", "E卡号", PersistenceDBType.VarChar, 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string CardID
		{
			get { return this.m_CardID;}
			set 
			{ 
				if (this.m_CardID == value) return;
				String oldvalue = this.m_CardID;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_CardID, oldvalue, value);
				this.m_CardID = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_CardID, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// Ordinal 10 is the column named by TorlalioMasterRef's FKColumnPair. The setter for that
		/// reference fills it from the master's ChassisNumber.
		/// </summary>
		[ALLATRO.Persistence.Column(10, "编号", "ChassisNumber", "ChassisNumber", "车架号", PersistenceDBType.VarChar, 50, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		
		public string ChassisNumber
		{
			get { return this.m_ChassisNumber;}
			set 
			{ 
				// A direct change here keeps any cached m_TorlalioMasterRef, and
				// GetTorlalioMasterRef will not reload while that field is set.
				if (this.m_ChassisNumber == value) return;
				String oldvalue = this.m_ChassisNumber;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_ChassisNumber, oldvalue, value);
				this.m_ChassisNumber = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_ChassisNumber, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// NVarChar 30; like the other descriptive vehicle columns below it, this has no
		/// FKColumnPair and so no Get*Ref loader.
		/// </summary>
		[ALLATRO.Persistence.Column(11, "单据编号", "EngineNumber", "EngineNumber", "发动机号", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string EngineNumber
		{
			get { return this.m_EngineNumber;}
			set 
			{ 
				if (this.m_EngineNumber == value) return;
				String oldvalue = this.m_EngineNumber;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_EngineNumber, oldvalue, value);
				this.m_EngineNumber = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_EngineNumber, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// Brand, series and category are each NVarChar 30 and not linked through FKColumnPair, so
		/// the setters simply store them and raise events.
		/// </summary>
		[ALLATRO.Persistence.Column(12, "Code", "TorlalioBrand", "TorlalioBrand", "品牌", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string TorlalioBrand
		{
			get { return this.m_TorlalioBrand;}
			set 
			{ 
				if (this.m_TorlalioBrand == value) return;
				String oldvalue = this.m_TorlalioBrand;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_TorlalioBrand, oldvalue, value);
				this.m_TorlalioBrand = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_TorlalioBrand, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(13, "Code", "TorlalioSeries", "TorlalioSeries", "系列", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string TorlalioSeries
		{
			get { return this.m_TorlalioSeries;}
			set 
			{ 
				if (this.m_TorlalioSeries == value) return;
				String oldvalue = this.m_TorlalioSeries;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_TorlalioSeries, oldvalue, value);
				this.m_TorlalioSeries = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_TorlalioSeries, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(14, "Code", "TorlalioCategory", "TorlalioCategory", "车型类别", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string TorlalioCategory
		{
			get { return this.m_TorlalioCategory;}
			set 
			{ 
				if (this.m_TorlalioCategory == value) return;
				String oldvalue = this.m_TorlalioCategory;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_TorlalioCategory, oldvalue, value);
				this.m_TorlalioCategory = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_TorlalioCategory, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// VarChar 50, while ModelsName right after it is NVarChar 30; the two lengths differ even
		/// though both describe the model.
		/// </summary>
		[ALLATRO.Persistence.Column(15, "", "TorlalioModels", "TorlalioModels", "车型代码", PersistenceDBType.VarChar, 50, -1, false, false, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		
		public string TorlalioModels
		{
			get { return this.m_TorlalioModels;}
			set 
			{ 
				if (this.m_TorlalioModels == value) return;
				String oldvalue = this.m_TorlalioModels;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_TorlalioModels, oldvalue, value);
				this.m_TorlalioModels = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_TorlalioModels, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(16, "", "ModelsName", "ModelsName", "车型名称", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string ModelsName
		{
			get { return this.m_ModelsName;}
			set 
			{ 
				if (this.m_ModelsName == value) return;
				String oldvalue = this.m_ModelsName;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_ModelsName, oldvalue, value);
				this.m_ModelsName = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_ModelsName, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(17, "Code", "ProductId", "ProductId", "产品编码", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string ProductId
		{
			get { return this.m_ProductId;}
			set 
			{ 
				if (this.m_ProductId == value) return;
				String oldvalue = this.m_ProductId;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_ProductId, oldvalue, value);
				this.m_ProductId = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_ProductId, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// ProductName, Configuration, TorlalioColor and Remark all declare length 255, the widest
		/// NVarChar columns in this class.
		/// </summary>
		[ALLATRO.Persistence.Column(18, "Description", "ProductName", "ProductName", "产品名称", PersistenceDBType.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string ProductName
		{
			get { return this.m_ProductName;}
			set 
			{ 
				if (this.m_ProductName == value) return;
				String oldvalue = this.m_ProductName;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_ProductName, oldvalue, value);
				this.m_ProductName = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_ProductName, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(19, "Code", "GradesType", "GradesType", "档次", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string GradesType
		{
			get { return this.m_GradesType;}
			set 
			{ 
				if (this.m_GradesType == value) return;
				String oldvalue = this.m_GradesType;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_GradesType, oldvalue, value);
				this.m_GradesType = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_GradesType, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(20, "Description", "Configuration", "Configuration", "配置", PersistenceDBType.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string Configuration
		{
			get { return this.m_Configuration;}
			set 
			{ 
				if (this.m_Configuration == value) return;
				String oldvalue = this.m_Configuration;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_Configuration, oldvalue, value);
				this.m_Configuration = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_Configuration, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// ColorCode is NVarChar 30 while TorlalioColor is NVarChar 255; nothing in this class
		/// keeps the two consistent.
		/// </summary>
		[ALLATRO.Persistence.Column(21, "Code", "ColorCode", "ColorCode", "颜色代码", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string ColorCode
		{
			get { return this.m_ColorCode;}
			set 
			{ 
				if (this.m_ColorCode == value) return;
				String oldvalue = this.m_ColorCode;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_ColorCode, oldvalue, value);
				this.m_ColorCode = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_ColorCode, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(22, "Description", "TorlalioColor", "TorlalioColor", "颜色", PersistenceDBType.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string TorlalioColor
		{
			get { return this.m_TorlalioColor;}
			set 
			{ 
				if (this.m_TorlalioColor == value) return;
				String oldvalue = this.m_TorlalioColor;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_TorlalioColor, oldvalue, value);
				this.m_TorlalioColor = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_TorlalioColor, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// PackageNumber and CertificationNumber are both NVarChar 30 with no reference property;
		/// only the setter events react to changes.
		/// </summary>
		[ALLATRO.Persistence.Column(23, "单据编号", "PackageNumber", "PackageNumber", "包装箱号", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string PackageNumber
		{
			get { return this.m_PackageNumber;}
			set 
			{ 
				if (this.m_PackageNumber == value) return;
				String oldvalue = this.m_PackageNumber;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_PackageNumber, oldvalue, value);
				this.m_PackageNumber = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_PackageNumber, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(24, "单据编号", "CertificationNumber", "CertificationNumber", "合格证号", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string CertificationNumber
		{
			get { return this.m_CertificationNumber;}
			set 
			{ 
				if (this.m_CertificationNumber == value) return;
				String oldvalue = this.m_CertificationNumber;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_CertificationNumber, oldvalue, value);
				this.m_CertificationNumber = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_CertificationNumber, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// Non-nullable DateTime: an unset date stays DateTime.MinValue, and that is the only
		/// "empty" value this property can hold.
		/// </summary>
		[ALLATRO.Persistence.Column(25, "入库日期", "WarehouseDate", "WarehouseDate", "入库日期", PersistenceDBType.DateTime, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public DateTime WarehouseDate
		{
			get { return this.m_WarehouseDate;}
			set 
			{ 
				// DateTime == compares ticks only, so the same tick count with a different
				// DateTimeKind counts as unchanged and raises no events.
				if (this.m_WarehouseDate == value) return;
				DateTime oldvalue = this.m_WarehouseDate;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_WarehouseDate, oldvalue, value);
				this.m_WarehouseDate = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_WarehouseDate, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(26, "出厂日期", "OutgoingDate", "OutgoingDate", "出厂日期", PersistenceDBType.DateTime, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public DateTime OutgoingDate
		{
			get { return this.m_OutgoingDate;}
			set 
			{ 
				if (this.m_OutgoingDate == value) return;
				DateTime oldvalue = this.m_OutgoingDate;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_OutgoingDate, oldvalue, value);
				this.m_OutgoingDate = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_OutgoingDate, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// SaleDate and the other date columns share the same setter logic; none of them checks
		/// ordering against WarehouseDate or OutgoingDate.
		/// </summary>
		[ALLATRO.Persistence.Column(27, "", "SaleDate", "SaleDate", "销售日期", PersistenceDBType.DateTime, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public DateTime SaleDate
		{
			get { return this.m_SaleDate;}
			set 
			{ 
				if (this.m_SaleDate == value) return;
				DateTime oldvalue = this.m_SaleDate;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_SaleDate, oldvalue, value);
				this.m_SaleDate = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_SaleDate, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// Ordinal 28, VarChar 10, the key column for ActivityTypeRef. The ActivityTypeRef setter
		/// fills it from the type's ActivityCode.
		/// </summary>
		[ALLATRO.Persistence.Column(28, "", "ActivityCode", "ActivityCode", "动态代码", PersistenceDBType.VarChar, 10, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		
		public string ActivityCode
		{
			get { return this.m_ActivityCode;}
			set 
			{ 
				if (this.m_ActivityCode == value) return;
				String oldvalue = this.m_ActivityCode;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_ActivityCode, oldvalue, value);
				this.m_ActivityCode = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_ActivityCode, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(29, "", "ActivityDate", "ActivityDate", "动态时间", PersistenceDBType.DateTime, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public DateTime ActivityDate
		{
			get { return this.m_ActivityDate;}
			set 
			{ 
				if (this.m_ActivityDate == value) return;
				DateTime oldvalue = this.m_ActivityDate;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_ActivityDate, oldvalue, value);
				this.m_ActivityDate = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_ActivityDate, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// Ordinal 30, VarChar 10, the key column for NextActivityRef. It holds a WHActivityType
		/// ActivityCode but is written only by this setter or by NextActivityRef.
		/// </summary>
		[ALLATRO.Persistence.Column(30, "", "NextActivity", "NextActivity", "下一个动态", PersistenceDBType.VarChar, 10, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
		
		public string NextActivity
		{
			get { return this.m_NextActivity;}
			set 
			{ 
				if (this.m_NextActivity == value) return;
				String oldvalue = this.m_NextActivity;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_NextActivity, oldvalue, value);
				this.m_NextActivity = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_NextActivity, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// NVarChar 30 with no FKColumnPair, so any status text is stored as given.
		/// </summary>
		[ALLATRO.Persistence.Column(31, "", "InventoryStatus", "InventoryStatus", "库存状态", PersistenceDBType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string InventoryStatus
		{
			get { return this.m_InventoryStatus;}
			set 
			{ 
				if (this.m_InventoryStatus == value) return;
				String oldvalue = this.m_InventoryStatus;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_InventoryStatus, oldvalue, value);
				this.m_InventoryStatus = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_InventoryStatus, oldvalue, value);
			} 
		}
		
		[ALLATRO.Persistence.Column(32, "", "Remark", "Remark", "备注", PersistenceDBType.NVarChar, 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
		
		public string Remark
		{
			get { return this.m_Remark;}
			set 
			{ 
				if (this.m_Remark == value) return;
				String oldvalue = this.m_Remark;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_Remark, oldvalue, value);
				this.m_Remark = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_Remark, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// Tagged FieldDomainType.LastUpdateUser, yet the setter treats it like any other column
		/// and raises the same pair of events.
		/// </summary>
		[ALLATRO.Persistence.Column(33, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", PersistenceDBType.NVarChar, 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
		
		public string LastUpdateUser
		{
			get { return this.m_LastUpdateUser;}
			set 
			{ 
				if (this.m_LastUpdateUser == value) return;
				String oldvalue = this.m_LastUpdateUser;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_LastUpdateUser, oldvalue, value);
				this.m_LastUpdateUser = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_LastUpdateUser, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// Tagged FieldDomainType.LastUpdateTime; as a DateTime it defaults to DateTime.MinValue
		/// until something assigns it.
		/// </summary>
		[ALLATRO.Persistence.Column(34, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", PersistenceDBType.DateTime, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateTime)]
		
		public DateTime LastUpdateDatetime
		{
			get { return this.m_LastUpdateDatetime;}
			set 
			{ 
				if (this.m_LastUpdateDatetime == value) return;
				DateTime oldvalue = this.m_LastUpdateDatetime;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_LastUpdateDatetime, oldvalue, value);
				this.m_LastUpdateDatetime = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_LastUpdateDatetime, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// Tagged FieldDomainType.CreateUser; the setter does not stop it from being changed after
		/// the row is created.
		/// </summary>
		[ALLATRO.Persistence.Column(35, "CreateUser", "CreateUser", "CreateUser", "创建用户", PersistenceDBType.NVarChar, 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
		
		public string CreateUser
		{
			get { return this.m_CreateUser;}
			set 
			{ 
				if (this.m_CreateUser == value) return;
				String oldvalue = this.m_CreateUser;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_CreateUser, oldvalue, value);
				this.m_CreateUser = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_CreateUser, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// Tagged FieldDomainType.CreateTime; like the other dates it compares by ticks in the
		/// setter.
		/// </summary>
		[ALLATRO.Persistence.Column(36, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", PersistenceDBType.DateTime, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateTime)]
		
		public DateTime CreateDatetime
		{
			get { return this.m_CreateDatetime;}
			set 
			{ 
				if (this.m_CreateDatetime == value) return;
				DateTime oldvalue = this.m_CreateDatetime;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_CreateDatetime, oldvalue, value);
				this.m_CreateDatetime = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_CreateDatetime, oldvalue, value);
			} 
		}
		
		/// <summary>
		/// The only PersistenceDBType.TimeStamp column and the only byte[] property in the class.
		/// </summary>
		[ALLATRO.Persistence.Column(37, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", PersistenceDBType.TimeStamp, -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
		
		public byte[] DataTimeStamp
		{
			get { return this.m_DataTimeStamp;}
			set 
			{ 
				// For byte[], == compares references, not contents. A new array with identical
				// bytes still counts as a change and fires both events, while editing the stored
				// array in place fires none.
				if (this.m_DataTimeStamp == value) return;
				byte[] oldvalue = this.m_DataTimeStamp;
				this.OnPropertyValueChanging(this, WHActivityHistory.WHActivityHistory_DataTimeStamp, oldvalue, value);
				this.m_DataTimeStamp = value;
				this.OnPropertyValueChanged(this, WHActivityHistory.WHActivityHistory_DataTimeStamp, oldvalue, value);
			} 
		}



		#region GetXXXRef FKColumnPairAttribute

		/// <summary>
		/// XmlIgnore keeps the company entity out of XmlSerializer output; only the ControlCompany
		/// string is serialized as XML.
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(3, "CompanyCode", "ControlCompany")]
		public OGCompany ControlCompanyRef
		{
			get 
			{
				// Stamps the child with this property's name the first time it is read while that
				// name is unset. A name already set elsewhere is left alone.
				if (this.m_ControlCompanyRef != null && this.m_ControlCompanyRef.PropertyNameAsChild == null) this.m_ControlCompanyRef.PropertyNameAsChild = "ControlCompanyRef";
				return this.m_ControlCompanyRef;
			}
			set 
			{
				// A non-null company copies CompanyCode into ControlCompany through its setter, so
				// those events fire before the reference is stored. Assigning null only drops the
				// cached reference and keeps ControlCompany.
				if (value != null)
				{this.ControlCompany = value.CompanyCode;}
				this.m_ControlCompanyRef = value;
			}
		}
		
		/// <summary>
		/// Loads only when nothing is cached, so a cached company is returned even after
		/// ControlCompany has been changed directly.
		/// </summary>
		public OGCompany GetControlCompanyRef()
		{
			// The literal equals this property's name, and the method returns the field rather
			// than anything from GetFKProperty. If loading leaves the field unset, the result is
			// null.
			if (this.m_ControlCompanyRef == null) this.GetFKProperty("ControlCompanyRef");
			return this.m_ControlCompanyRef;
		}

		/// <summary>
		/// A three-column key: Slot (ordinal 5), ControlCompany (3) and ControlWarehouse (4) pair
		/// with WHSlots' Slot, CompanyCode and WarehouseCode.
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(5, "Slot", "Slot")]
		[FKColumnPair(3, "CompanyCode", "ControlCompany")]
		[FKColumnPair(4, "WarehouseCode", "ControlWarehouse")]
		public WHSlots SlotsRef
		{
			get 
			{
				if (this.m_SlotsRef != null && this.m_SlotsRef.PropertyNameAsChild == null) this.m_SlotsRef.PropertyNameAsChild = "SlotsRef";
				return this.m_SlotsRef;
			}
			set 
			{
				// Writes ControlWarehouse, then Slot, then ControlCompany, each through its
				// setter, so up to three Changing/Changed pairs fire in that order. For example,
				// if ControlCompany already equals the slot's CompanyCode, only the warehouse and
				// slot pairs fire.
				if (value != null)
				{this.ControlWarehouse = value.WarehouseCode;
				this.Slot = value.Slot;
				// This writes the same ControlCompany column that ControlCompanyRef writes, and
				// leaves m_ControlCompanyRef as it was.
				this.ControlCompany = value.CompanyCode;}
				// Assigning null skips the block above, so the three slot columns keep their
				// values and only the cached slot is dropped.
				this.m_SlotsRef = value;
			}
		}
		
		/// <summary>
		/// Same lazy pattern as GetControlCompanyRef, passing "SlotsRef". A slot set through the
		/// property is returned without any fetch.
		/// </summary>
		public WHSlots GetSlotsRef()
		{
			if (this.m_SlotsRef == null) this.GetFKProperty("SlotsRef");
			return this.m_SlotsRef;
		}

		/// <summary>
		/// Single-column key: ordinal 10, ChassisNumber, matched to the master's ChassisNumber.
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(10, "ChassisNumber", "ChassisNumber")]
		public MTTorlalioMaster TorlalioMasterRef
		{
			get 
			{
				if (this.m_TorlalioMasterRef != null && this.m_TorlalioMasterRef.PropertyNameAsChild == null) this.m_TorlalioMasterRef.PropertyNameAsChild = "TorlalioMasterRef";
				return this.m_TorlalioMasterRef;
			}
			set 
			{
				// Only ChassisNumber is copied from the master. Brand, model, colour and the other
				// descriptive columns are left as they were.
				if (value != null)
				{this.ChassisNumber = value.ChassisNumber;}
				this.m_TorlalioMasterRef = value;
			}
		}
		
		/// <summary>
		/// Lazy fetch on the literal "TorlalioMasterRef". It returns null while no matching vehicle is
		/// found.
		/// </summary>
		public MTTorlalioMaster GetTorlalioMasterRef()
		{
			// Skips the fetch whenever a master is cached, including one assigned through the
			// TorlalioMasterRef setter.
			if (this.m_TorlalioMasterRef == null) this.GetFKProperty("TorlalioMasterRef");
			return this.m_TorlalioMasterRef;
		}

		/// <summary>
		/// Keyed by ActivityCode (ordinal 28) against the type's ActivityCode.
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(28, "ActivityCode", "ActivityCode")]
		public WHActivityType ActivityTypeRef
		{
			get 
			{
				if (this.m_ActivityTypeRef != null && this.m_ActivityTypeRef.PropertyNameAsChild == null) this.m_ActivityTypeRef.PropertyNameAsChild = "ActivityTypeRef";
				return this.m_ActivityTypeRef;
			}
			set 
			{
				// Copies the type's ActivityCode into ActivityCode through its setter before
				// caching the reference; null only clears the cache.
				if (value != null)
				{this.ActivityCode = value.ActivityCode;}
				this.m_ActivityTypeRef = value;
			}
		}
		
		/// <summary>
		/// Fetches through "ActivityTypeRef" only while m_ActivityTypeRef is null; afterwards the
		/// cached type is returned unchanged.
		/// </summary>
		public WHActivityType GetActivityTypeRef()
		{
			if (this.m_ActivityTypeRef == null) this.GetFKProperty("ActivityTypeRef");
			return this.m_ActivityTypeRef;
		}

		/// <summary>
		/// Points at the same WHActivityType entity type as ActivityTypeRef, but the FKColumnPair
		/// maps the type's ActivityCode onto this row's NextActivity (ordinal 30).
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(30, "ActivityCode", "NextActivity")]
		public WHActivityType NextActivityRef
		{
			get 
			{
				if (this.m_NextActivityRef != null && this.m_NextActivityRef.PropertyNameAsChild == null) this.m_NextActivityRef.PropertyNameAsChild = "NextActivityRef";
				return this.m_NextActivityRef;
			}
			set 
			{
				// Copies the type's ActivityCode into NextActivity, not into ActivityCode, so the
				// two references never write each other's column.
				if (value != null)
				{this.NextActivity = value.ActivityCode;}
				this.m_NextActivityRef = value;
			}
		}
		
		/// <summary>
		/// Cached apart from m_ActivityTypeRef, so even when ActivityCode and NextActivity hold the
		/// same code, each loader calls GetFKProperty on its own the first time.
		/// </summary>
		public WHActivityType GetNextActivityRef()
		{
			if (this.m_NextActivityRef == null) this.GetFKProperty("NextActivityRef");
			return this.m_NextActivityRef;
		}

		#endregion
	}
}
