/*
 * Maps one row of the table named in the Table attribute to 38 properties. Each property is backed
 * by a private field and carries a Column attribute numbered 1 to 38. Every setter passes its
 * matching string constant as the property name to the two notification methods it calls on
 * PersistenceEntity, so those base methods see each change by name and by old and new value. The
 * class adds no state of its own beyond the fields, and its properties never read one another, so
 * callers may set them in any order.
 */
using System;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
	/// <summary>
	/// One row of the MTTorlalioProduct table, serializable by field, so renaming a private field
	/// breaks binary data already serialized. Every setter follows the same order. An unchanged
	/// value returns before any notification. Otherwise the changing notification fires while the
	/// field still holds the old value, then the field is written, then the changed notification
	/// fires with the same old and new values. If a changing handler throws, the field keeps its
	/// old value and no changed notification is raised.
	/// </summary>
	[Serializable()]
	[Table("MTS", "MTTorlalioProduct", "MTTorlalioProduct", "MsSqlServer", "MTTorlalioProduct", true)]

	public class MTTorlalioProduct : PersistenceEntity
	{
		/// <summary>
		/// Its value equals the class name and the second, third and fifth strings of the Table
		/// attribute, so a rename of the class or table has to keep these in step.
		/// </summary>
		public const string OBJECT_NAME = "MTTorlalioProduct";
		/// <summary>
		/// Each of the 38 constants from here down holds exactly its property's name and is the
		/// only name argument that property's setter passes. A constant whose text drifted from its
		/// property would report changes under a different name than the property has.
		/// </summary>
		public const string MTTorlalioProduct_ProductId = "ProductId";
		public const string MTTorlalioProduct_ProductName = "ProductName";
		public const string MTTorlalioProduct_FactoryCode = "FactoryCode";
		public const string MTTorlalioProduct_FactoryName = "FactoryName";
		public const string MTTorlalioProduct_TorlalioBrand = "TorlalioBrand";
		public const string MTTorlalioProduct_Description = "Description";
		public const string MTTorlalioProduct_TorlalioSeries = "TorlalioSeries";
		public const string MTTorlalioProduct_SeriesId = "SeriesId";
		public const string MTTorlalioProduct_Description_1 = "Description_1";
		public const string MTTorlalioProduct_TorlalioCategory = "TorlalioCategory";
		public const string MTTorlalioProduct_CategoryId = "CategoryId";
		public const string MTTorlalioProduct_Description_2 = "Description_2";
		public const string MTTorlalioProduct_ModelsId = "ModelsId";
		public const string MTTorlalioProduct_ModelsName = "ModelsName";
		public const string MTTorlalioProduct_TorlalioClass = "TorlalioClass";
		public const string MTTorlalioProduct_GBClass = "GBClass";
		public const string MTTorlalioProduct_GradesType = "GradesType";
		public const string MTTorlalioProduct_EngineModels = "EngineModels";
		public const string MTTorlalioProduct_EngineType = "EngineType";
		public const string MTTorlalioProduct_PackageType = "PackageType";
		public const string MTTorlalioProduct_Configuration = "Configuration";
		public const string MTTorlalioProduct_Properties = "Properties";
		public const string MTTorlalioProduct_SellingPoint = "SellingPoint";
		public const string MTTorlalioProduct_FuelCapacity = "FuelCapacity";
		public const string MTTorlalioProduct_FuelEconomy = "FuelEconomy";
		public const string MTTorlalioProduct_SalesGrade = "SalesGrade";
		public const string MTTorlalioProduct_MarketTime = "MarketTime";
		public const string MTTorlalioProduct_CutOffTime = "CutOffTime";
		public const string MTTorlalioProduct_IsActivity = "IsActivity";
		public const string MTTorlalioProduct_IsNewTorlalioModels = "IsNewTorlalioModels";
		public const string MTTorlalioProduct_ColorCode = "ColorCode";
		public const string MTTorlalioProduct_TorlalioColor = "TorlalioColor";
		public const string MTTorlalioProduct_Remark = "Remark";
		public const string MTTorlalioProduct_CreateUser = "CreateUser";
		public const string MTTorlalioProduct_CreateDatetime = "CreateDatetime";
		public const string MTTorlalioProduct_LastUpdateUser = "LastUpdateUser";
		public const string MTTorlalioProduct_LastUpdateDatetime = "LastUpdateDatetime";
		public const string MTTorlalioProduct_DataTimeStamp = "DataTimeStamp";

		/// <summary>
		/// The empty body leaves every field at its language default: null for the strings and the
		/// byte array, 0 for the two decimals, false for the two bools and DateTime.MinValue for
		/// the four dates. Because each setter compares against the current field, assigning one of
		/// these defaults to a fresh instance raises nothing. For example, FuelCapacity = 0m
		/// returns at the equality test.
		/// </summary>
		public MTTorlalioProduct()
		{
		}
		
		/// <summary>
		/// Backing fields are the only storage; the getters return them directly, so a read never
		/// raises a notification.
		/// </summary>
		private string m_ProductId;
		/// <summary>
		/// This is the only column whose ninth attribute argument is true, and its eleventh
		/// argument is false, as it is only for FactoryCode, TorlalioBrand, TorlalioSeries and
		/// TorlalioCategory. Copy these flags from a similar column when adding one.
		/// </summary>
		[Column(1, "Code", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, true, false, false, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string ProductId
		{
			get { return m_ProductId; }
			set
			{
				// String == compares contents ordinally, so a different string object with the
				// same text returns here. Null and the empty string are not equal: setting "" on a
				// fresh instance passes this test and raises both notifications with null as the
				// old value.
				if (m_ProductId == value) return;
				// The old value is held in a local because the field is overwritten two lines
				// below, and the changed notification still needs the value from before the write.
				string oldvalue = m_ProductId;
				OnPropertyValueChanging(this, MTTorlalioProduct_ProductId, oldvalue, value);
                m_ProductId = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_ProductId, oldvalue, value);
			}

		}

		private string m_ProductName;
		/// <summary>
		/// ProductName, TorlalioColor and Remark carry "Description" as the second attribute
		/// argument, and ProductId carries "Code". The four audit columns and DataTimeStamp repeat
		/// their own name there, and every other column leaves it empty.
		/// </summary>
		[Column(2, "Description", "ProductName", "ProductName", "ProductName", "NVarChar", 255, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string ProductName
		{
			get { return m_ProductName; }
			set
			{
				if (m_ProductName == value) return;
				string oldvalue = m_ProductName;
				OnPropertyValueChanging(this, MTTorlalioProduct_ProductName, oldvalue, value);
                m_ProductName = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_ProductName, oldvalue, value);
			}

		}

		private string m_FactoryCode;
		/// <summary>
		/// The seventh argument is the declared length. FactoryCode is 20, while the brand, series
		/// and category codes that follow are 30. The setter itself never checks length, so a
		/// longer string is stored as given.
		/// </summary>
		[Column(3, "", "FactoryCode", "FactoryCode", "FactoryCode", "NVarChar", 20, -1, false, false, false, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string FactoryCode
		{
			get { return m_FactoryCode; }
			set
			{
				if (m_FactoryCode == value) return;
				string oldvalue = m_FactoryCode;
				OnPropertyValueChanging(this, MTTorlalioProduct_FactoryCode, oldvalue, value);
                m_FactoryCode = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_FactoryCode, oldvalue, value);
			}

		}

		private string m_FactoryName;
		/// <summary>
		/// FactoryName is the only column declared with length 125. Like every other string setter
		/// here, this one accepts any length and any null.
		/// </summary>
		[Column(4, "", "FactoryName", "FactoryName", "FactoryName", "NVarChar", 125, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string FactoryName
		{
			get { return m_FactoryName; }
			set
			{
				if (m_FactoryName == value) return;
				string oldvalue = m_FactoryName;
				OnPropertyValueChanging(this, MTTorlalioProduct_FactoryName, oldvalue, value);
                m_FactoryName = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_FactoryName, oldvalue, value);
			}

		}

		private string m_TorlalioBrand;
		/// <summary>
		/// TorlalioBrand pairs with the Description column that follows, whose fifth argument names
		/// it as the brand's name column. The two setters are independent, so changing one does not
		/// touch the other.
		/// </summary>
		[Column(5, "", "TorlalioBrand", "TorlalioBrand", "TorlalioBrand", "NVarChar", 30, -1, false, false, false, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string TorlalioBrand
		{
			get { return m_TorlalioBrand; }
			set
			{
				if (m_TorlalioBrand == value) return;
				string oldvalue = m_TorlalioBrand;
				OnPropertyValueChanging(this, MTTorlalioProduct_TorlalioBrand, oldvalue, value);
                m_TorlalioBrand = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_TorlalioBrand, oldvalue, value);
			}

		}

		private string m_Description;
		/// <summary>
		/// The fifth attribute argument is TorlalioBrandName rather than the property name.
		/// Description_1 and Description_2 do the same with TorlalioSeriesName and TorlalioCategoryName, so
		/// these three columns are not interchangeable when copied or renamed.
		/// </summary>
		[Column(6, "", "Description", "Description", "TorlalioBrandName", "NVarChar", 255, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string Description
		{
			get { return m_Description; }
			set
			{
				if (m_Description == value) return;
				string oldvalue = m_Description;
				OnPropertyValueChanging(this, MTTorlalioProduct_Description, oldvalue, value);
                m_Description = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_Description, oldvalue, value);
			}

		}

		private string m_TorlalioSeries;
		/// <summary>
		/// TorlalioSeries is NVarChar, but the SeriesId column after it is VarChar, so the two are
		/// not interchangeable in the attribute even though both are strings in C#.
		/// </summary>
		[Column(7, "", "TorlalioSeries", "TorlalioSeries", "TorlalioSeries", "NVarChar", 30, -1, false, false, false, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string TorlalioSeries
		{
			get { return m_TorlalioSeries; }
			set
			{
				if (m_TorlalioSeries == value) return;
				string oldvalue = m_TorlalioSeries;
				OnPropertyValueChanging(this, MTTorlalioProduct_TorlalioSeries, oldvalue, value);
                m_TorlalioSeries = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_TorlalioSeries, oldvalue, value);
			}

		}

		private string m_SeriesId;
		/// <summary>
		/// SeriesId, CategoryId and ModelsId are the only three columns declared VarChar. Every
		/// other text column is NVarChar.
		/// </summary>
		[Column(8, "", "SeriesId", "SeriesId", "SeriesId", "VarChar", 20, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string SeriesId
		{
			get { return m_SeriesId; }
			set
			{
				if (m_SeriesId == value) return;
				string oldvalue = m_SeriesId;
				OnPropertyValueChanging(this, MTTorlalioProduct_SeriesId, oldvalue, value);
                m_SeriesId = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_SeriesId, oldvalue, value);
			}

		}

		private string m_Description_1;
		[Column(9, "", "Description_1", "Description_1", "TorlalioSeriesName", "NVarChar", 255, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string Description_1
		{
			get { return m_Description_1; }
			set
			{
				if (m_Description_1 == value) return;
				string oldvalue = m_Description_1;
				OnPropertyValueChanging(this, MTTorlalioProduct_Description_1, oldvalue, value);
                m_Description_1 = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_Description_1, oldvalue, value);
			}

		}

		private string m_TorlalioCategory;
		/// <summary>
		/// TorlalioCategory follows the same code, id and name layout as the series group: the code
		/// column here, CategoryId next, then Description_2 as the name.
		/// </summary>
		[Column(10, "", "TorlalioCategory", "TorlalioCategory", "TorlalioCategory", "NVarChar", 30, -1, false, false, false, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string TorlalioCategory
		{
			get { return m_TorlalioCategory; }
			set
			{
				if (m_TorlalioCategory == value) return;
				string oldvalue = m_TorlalioCategory;
				OnPropertyValueChanging(this, MTTorlalioProduct_TorlalioCategory, oldvalue, value);
                m_TorlalioCategory = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_TorlalioCategory, oldvalue, value);
			}

		}

		private string m_CategoryId;
		[Column(11, "", "CategoryId", "CategoryId", "CategoryId", "VarChar", 20, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string CategoryId
		{
			get { return m_CategoryId; }
			set
			{
				if (m_CategoryId == value) return;
				string oldvalue = m_CategoryId;
				OnPropertyValueChanging(this, MTTorlalioProduct_CategoryId, oldvalue, value);
                m_CategoryId = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_CategoryId, oldvalue, value);
			}

		}

		private string m_Description_2;
		[Column(12, "", "Description_2", "Description_2", "TorlalioCategoryName", "NVarChar", 255, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string Description_2
		{
			get { return m_Description_2; }
			set
			{
				if (m_Description_2 == value) return;
				string oldvalue = m_Description_2;
				OnPropertyValueChanging(this, MTTorlalioProduct_Description_2, oldvalue, value);
                m_Description_2 = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_Description_2, oldvalue, value);
			}

		}

		private string m_ModelsId;
		/// <summary>
		/// ModelsId is the one VarChar column with length 30, where the other two VarChar columns
		/// use 20.
		/// </summary>
		[Column(13, "", "ModelsId", "ModelsId", "ModelsId", "VarChar", 30, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string ModelsId
		{
			get { return m_ModelsId; }
			set
			{
				if (m_ModelsId == value) return;
				string oldvalue = m_ModelsId;
				OnPropertyValueChanging(this, MTTorlalioProduct_ModelsId, oldvalue, value);
                m_ModelsId = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_ModelsId, oldvalue, value);
			}

		}

		private string m_ModelsName;
		/// <summary>
		/// ModelsName is the only column declared with length 100.
		/// </summary>
		[Column(14, "", "ModelsName", "ModelsName", "ModelsName", "NVarChar", 100, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string ModelsName
		{
			get { return m_ModelsName; }
			set
			{
				if (m_ModelsName == value) return;
				string oldvalue = m_ModelsName;
				OnPropertyValueChanging(this, MTTorlalioProduct_ModelsName, oldvalue, value);
                m_ModelsName = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_ModelsName, oldvalue, value);
			}

		}

		private string m_TorlalioClass;
		/// <summary>
		/// TorlalioClass, EngineModels, EngineType and ColorCode carry 0, 0 in the thirteenth and
		/// fourteenth arguments, where every other column carries 1, 1. Keep the right pair when
		/// editing or adding a column.
		/// </summary>
		[Column(15, "", "TorlalioClass", "TorlalioClass", "TorlalioClass", "NVarChar", 30, -1, false, false, true, false,  0,  0, false, false, false, null,  FieldDomainType.Name)]
		public string TorlalioClass
		{
			get { return m_TorlalioClass; }
			set
			{
				if (m_TorlalioClass == value) return;
				string oldvalue = m_TorlalioClass;
				OnPropertyValueChanging(this, MTTorlalioProduct_TorlalioClass, oldvalue, value);
                m_TorlalioClass = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_TorlalioClass, oldvalue, value);
			}

		}

		private string m_GBClass;
		[Column(16, "", "GBClass", "GBClass", "GBClass", "NVarChar", 30, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string GBClass
		{
			get { return m_GBClass; }
			set
			{
				if (m_GBClass == value) return;
				string oldvalue = m_GBClass;
				OnPropertyValueChanging(this, MTTorlalioProduct_GBClass, oldvalue, value);
                m_GBClass = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_GBClass, oldvalue, value);
			}

		}

		private string m_GradesType;
		[Column(17, "", "GradesType", "GradesType", "GradesType", "NVarChar", 30, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string GradesType
		{
			get { return m_GradesType; }
			set
			{
				if (m_GradesType == value) return;
				string oldvalue = m_GradesType;
				OnPropertyValueChanging(this, MTTorlalioProduct_GradesType, oldvalue, value);
                m_GradesType = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_GradesType, oldvalue, value);
			}

		}

		private string m_EngineModels;
		[Column(18, "", "EngineModels", "EngineModels", "EngineModels", "NVarChar", 30, -1, false, false, true, false,  0,  0, false, false, false, null,  FieldDomainType.Name)]
		public string EngineModels
		{
			get { return m_EngineModels; }
			set
			{
				if (m_EngineModels == value) return;
				string oldvalue = m_EngineModels;
				OnPropertyValueChanging(this, MTTorlalioProduct_EngineModels, oldvalue, value);
                m_EngineModels = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_EngineModels, oldvalue, value);
			}

		}

		private string m_EngineType;
		[Column(19, "", "EngineType", "EngineType", "EngineType", "NVarChar", 30, -1, false, false, true, false,  0,  0, false, false, false, null,  FieldDomainType.Name)]
		public string EngineType
		{
			get { return m_EngineType; }
			set
			{
				if (m_EngineType == value) return;
				string oldvalue = m_EngineType;
				OnPropertyValueChanging(this, MTTorlalioProduct_EngineType, oldvalue, value);
                m_EngineType = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_EngineType, oldvalue, value);
			}

		}

		private string m_PackageType;
		[Column(20, "", "PackageType", "PackageType", "PackageType", "NVarChar", 30, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string PackageType
		{
			get { return m_PackageType; }
			set
			{
				if (m_PackageType == value) return;
				string oldvalue = m_PackageType;
				OnPropertyValueChanging(this, MTTorlalioProduct_PackageType, oldvalue, value);
                m_PackageType = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_PackageType, oldvalue, value);
			}

		}

		private string m_Configuration;
		[Column(21, "", "Configuration", "Configuration", "Configuration", "NVarChar", 255, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string Configuration
		{
			get { return m_Configuration; }
			set
			{
				if (m_Configuration == value) return;
				string oldvalue = m_Configuration;
				OnPropertyValueChanging(this, MTTorlalioProduct_Configuration, oldvalue, value);
                m_Configuration = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_Configuration, oldvalue, value);
			}

		}

		private string m_Properties;
		[Column(22, "", "Properties", "Properties", "Properties", "NVarChar", 255, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string Properties
		{
			get { return m_Properties; }
			set
			{
				if (m_Properties == value) return;
				string oldvalue = m_Properties;
				OnPropertyValueChanging(this, MTTorlalioProduct_Properties, oldvalue, value);
                m_Properties = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_Properties, oldvalue, value);
			}

		}

		private string m_SellingPoint;
		[Column(23, "", "SellingPoint", "SellingPoint", "SellingPoint", "NVarChar", 255, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string SellingPoint
		{
			get { return m_SellingPoint; }
			set
			{
				if (m_SellingPoint == value) return;
				string oldvalue = m_SellingPoint;
				OnPropertyValueChanging(this, MTTorlalioProduct_SellingPoint, oldvalue, value);
                m_SellingPoint = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_SellingPoint, oldvalue, value);
			}

		}

		private decimal m_FuelCapacity;
		/// <summary>
		/// The eighth argument is 2 for the two Decimal columns, 0 for the two Bit columns and -1
		/// for every other column. Here the 10 and 2 travel with the decimal type rather than with
		/// a string length.
		/// </summary>
		[Column(24, "", "FuelCapacity", "FuelCapacity", "FuelCapacity", "Decimal", 10, 2, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public decimal FuelCapacity
		{
			get { return m_FuelCapacity; }
			set
			{
				// Decimal == compares numeric value and ignores scale. Setting 1.00m over a stored
				// 1.0m returns here, so the field keeps 1.0m with its single decimal place and no
				// notification fires.
				if (m_FuelCapacity == value) return;
				decimal oldvalue = m_FuelCapacity;
				OnPropertyValueChanging(this, MTTorlalioProduct_FuelCapacity, oldvalue, value);
                m_FuelCapacity = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_FuelCapacity, oldvalue, value);
			}

		}

		private decimal m_FuelEconomy;
		/// <summary>
		/// Declared Decimal with 10 and 2, as FuelCapacity, so a value such as 45.6 fits as given.
		/// </summary>
		[Column(25, "", "FuelEconomy", "FuelEconomy", "FuelEconomy", "Decimal", 10, 2, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public decimal FuelEconomy
		{
			get { return m_FuelEconomy; }
			set
			{
				// The same value comparison applies here. Nothing in this setter rounds or
				// range-checks, so 12.345m or a negative number is stored exactly as given.
				if (m_FuelEconomy == value) return;
				decimal oldvalue = m_FuelEconomy;
				OnPropertyValueChanging(this, MTTorlalioProduct_FuelEconomy, oldvalue, value);
                m_FuelEconomy = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_FuelEconomy, oldvalue, value);
			}

		}

		private string m_SalesGrade;
		[Column(26, "", "SalesGrade", "SalesGrade", "SalesGrade", "NVarChar", 20, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string SalesGrade
		{
			get { return m_SalesGrade; }
			set
			{
				if (m_SalesGrade == value) return;
				string oldvalue = m_SalesGrade;
				OnPropertyValueChanging(this, MTTorlalioProduct_SalesGrade, oldvalue, value);
                m_SalesGrade = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_SalesGrade, oldvalue, value);
			}

		}

		private DateTime m_MarketTime;
		/// <summary>
		/// The two plain date columns and the two audit dates carry -1 in both size arguments, like
		/// the TimeStamp column.
		/// </summary>
		[Column(27, "", "MarketTime", "MarketTime", "MarketTime", "DateTime", -1, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public DateTime MarketTime
		{
			get { return m_MarketTime; }
			set
			{
				// DateTime == compares only Ticks and ignores Kind. A value with the same ticks
				// but a different Kind returns here, and the field keeps its old Kind.
				if (m_MarketTime == value) return;
				DateTime oldvalue = m_MarketTime;
				OnPropertyValueChanging(this, MTTorlalioProduct_MarketTime, oldvalue, value);
                m_MarketTime = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_MarketTime, oldvalue, value);
			}

		}

		private DateTime m_CutOffTime;
		[Column(28, "", "CutOffTime", "CutOffTime", "CutOffTime", "DateTime", -1, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public DateTime CutOffTime
		{
			get { return m_CutOffTime; }
			set
			{
				// No setter compares CutOffTime with MarketTime, so a cut-off earlier than the
				// market time is stored without complaint.
				if (m_CutOffTime == value) return;
				DateTime oldvalue = m_CutOffTime;
				OnPropertyValueChanging(this, MTTorlalioProduct_CutOffTime, oldvalue, value);
                m_CutOffTime = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_CutOffTime, oldvalue, value);
			}

		}

		private bool m_IsActivity;
		/// <summary>
		/// IsActivity and IsNewTorlalioModels map to Bit, so each holds only true or false and never
		/// null.
		/// </summary>
		[Column(29, "", "IsActivity", "IsActivity", "IsActivity", "Bit", 1, 0, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public bool IsActivity
		{
			get { return m_IsActivity; }
			set
			{
				// Only a real flip passes this test. Assigning false to a fresh instance returns
				// at once, because the field already holds false by default.
				if (m_IsActivity == value) return;
				bool oldvalue = m_IsActivity;
				OnPropertyValueChanging(this, MTTorlalioProduct_IsActivity, oldvalue, value);
                m_IsActivity = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_IsActivity, oldvalue, value);
			}

		}

		private bool m_IsNewTorlalioModels;
		[Column(30, "", "IsNewTorlalioModels", "IsNewTorlalioModels", "IsNewTorlalioModels", "Bit", 1, 0, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public bool IsNewTorlalioModels
		{
			get { return m_IsNewTorlalioModels; }
			set
			{
				if (m_IsNewTorlalioModels == value) return;
				bool oldvalue = m_IsNewTorlalioModels;
				OnPropertyValueChanging(this, MTTorlalioProduct_IsNewTorlalioModels, oldvalue, value);
                m_IsNewTorlalioModels = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_IsNewTorlalioModels, oldvalue, value);
			}

		}

		private string m_ColorCode;
		[Column(31, "", "ColorCode", "ColorCode", "ColorCode", "NVarChar", 30, -1, false, false, true, false,  0,  0, false, false, false, null,  FieldDomainType.Name)]
		public string ColorCode
		{
			get { return m_ColorCode; }
			set
			{
				if (m_ColorCode == value) return;
				string oldvalue = m_ColorCode;
				OnPropertyValueChanging(this, MTTorlalioProduct_ColorCode, oldvalue, value);
                m_ColorCode = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_ColorCode, oldvalue, value);
			}

		}

		private string m_TorlalioColor;
		/// <summary>
		/// TorlalioColor is the name column for the ColorCode column just above it, and it carries
		/// "Description" in the second argument like ProductName and Remark.
		/// </summary>
		[Column(32, "Description", "TorlalioColor", "TorlalioColor", "TorlalioColor", "NVarChar", 255, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string TorlalioColor
		{
			get { return m_TorlalioColor; }
			set
			{
				if (m_TorlalioColor == value) return;
				string oldvalue = m_TorlalioColor;
				OnPropertyValueChanging(this, MTTorlalioProduct_TorlalioColor, oldvalue, value);
                m_TorlalioColor = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_TorlalioColor, oldvalue, value);
			}

		}

		private string m_Remark;
		[Column(33, "Description", "Remark", "Remark", "Remark", "NVarChar", 255, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Name)]
		public string Remark
		{
			get { return m_Remark; }
			set
			{
				if (m_Remark == value) return;
				string oldvalue = m_Remark;
				OnPropertyValueChanging(this, MTTorlalioProduct_Remark, oldvalue, value);
                m_Remark = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_Remark, oldvalue, value);
			}

		}

		private string m_CreateUser;
		/// <summary>
		/// The last five columns are the only ones whose domain type differs from Name: Modifier,
		/// CreateDate, Operator, LastUpdatedate and TimeStamp. The other 33 all carry Name.
		/// </summary>
		[Column(34, "CreateUser", "CreateUser", "CreateUser", "CreateUser", "NVarChar", 20, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Modifier)]
		public string CreateUser
		{
			get { return m_CreateUser; }
			set
			{
				// Audit values are set through the same setter pattern as any other column.
				// Nothing in this class fills in the user or time on its own.
				if (m_CreateUser == value) return;
				string oldvalue = m_CreateUser;
				OnPropertyValueChanging(this, MTTorlalioProduct_CreateUser, oldvalue, value);
                m_CreateUser = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_CreateUser, oldvalue, value);
			}

		}

		private DateTime m_CreateDatetime;
		[Column(35, "CreateDatetime", "CreateDatetime", "CreateDatetime", "CreateDatetime", "DateTime", -1, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.CreateDate)]
		public DateTime CreateDatetime
		{
			get { return m_CreateDatetime; }
			set
			{
				if (m_CreateDatetime == value) return;
				DateTime oldvalue = m_CreateDatetime;
				OnPropertyValueChanging(this, MTTorlalioProduct_CreateDatetime, oldvalue, value);
                m_CreateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_CreateDatetime, oldvalue, value);
			}

		}

		private string m_LastUpdateUser;
		[Column(36, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "NVarChar", 20, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.Operator)]
		public string LastUpdateUser
		{
			get { return m_LastUpdateUser; }
			set
			{
				if (m_LastUpdateUser == value) return;
				string oldvalue = m_LastUpdateUser;
				OnPropertyValueChanging(this, MTTorlalioProduct_LastUpdateUser, oldvalue, value);
                m_LastUpdateUser = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_LastUpdateUser, oldvalue, value);
			}

		}

		private DateTime m_LastUpdateDatetime;
		/// <summary>
		/// LastUpdateDatetime obeys the same Ticks comparison as the other dates. Writing an
		/// identical timestamp raises nothing, even on a save that changed other columns.
		/// </summary>
		[Column(37, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "DateTime", -1, -1, false, false, true, false,  1,  1, false, false, false, null,  FieldDomainType.LastUpdatedate)]
		public DateTime LastUpdateDatetime
		{
			get { return m_LastUpdateDatetime; }
			set
			{
				if (m_LastUpdateDatetime == value) return;
				DateTime oldvalue = m_LastUpdateDatetime;
				OnPropertyValueChanging(this, MTTorlalioProduct_LastUpdateDatetime, oldvalue, value);
                m_LastUpdateDatetime = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_LastUpdateDatetime, oldvalue, value);
			}

		}

		private byte[] m_DataTimeStamp;
		/// <summary>
		/// DataTimeStamp is the only column declared TimeStamp and the only one with true in the
		/// sixteenth argument.
		/// </summary>
		[Column(38, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "TimeStamp", -1, -1, false, false, true, false,  1,  1, false, true, false, null,  FieldDomainType.TimeStamp)]
		public byte[] DataTimeStamp
		{
			get { return m_DataTimeStamp; }
			set
			{
				// For byte[] the == operator compares references, not contents. A new array with
				// the same bytes passes this test and raises both notifications. The same array
				// changed in place and then assigned back returns here and raises none.
				if (m_DataTimeStamp == value) return;
				byte[] oldvalue = m_DataTimeStamp;
				OnPropertyValueChanging(this, MTTorlalioProduct_DataTimeStamp, oldvalue, value);
                // The field stores the caller's array reference itself. Edits made later through
                // that array, or through the array the getter returns, change the stored bytes
                // without any notification.
                m_DataTimeStamp = value;
				OnPropertyValueChanged(this, MTTorlalioProduct_DataTimeStamp, oldvalue, value);
			}

		}
	}

}
