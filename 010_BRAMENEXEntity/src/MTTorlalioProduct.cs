/*
 * Describes one persisted product row and maps it to a database table through attributes. Each
 * column has a property whose setter does nothing when the value is unchanged. Otherwise it raises
 * a changing notification, stores the value, then raises a changed notification. Five reference
 * properties hold linked records, and their setters copy each record's key into the matching code
 * column. The Get…Ref methods call the base class's lookup only when nothing is cached yet. A
 * second constructor sets the product id and then calls Retrieve; the parameterless one leaves
 * every field at its default.
 */
using System;

using System.Xml.Serialization;

using ALLATRO.Persistence;


namespace BRAMENEX.Entity
{
	/// <summary>
	/// MTTorlalioProduct
	/// 摩托车产品
	/// </summary>
	[Serializable]
	[Table(
	"TORLALIO",
	"MTTorlalioProduct",
	"MTTorlalioProduct",
	"MsSqlServer",
	"摩托车产品",
	true)]
	public class MTTorlalioProduct : PersistenceEntity 
	{
		/// <summary>
		/// 对象名称: MTTorlalioProduct
		/// </summary>
		public const string  OBJECT_NAME = "MTTorlalioProduct";
		
		/// <summary>
		/// Each constant's value is exactly the name of its property, and the setters pass it as
		/// the property name to both change notifications. Renaming a property without updating its
		/// constant makes the notifications report the old name.
		/// </summary>
		public const string  MTTorlalioProduct_ProductId = "ProductId";
		public const string  MTTorlalioProduct_ProductName = "ProductName";
		public const string  MTTorlalioProduct_TorlalioModels = "TorlalioModels";
		public const string  MTTorlalioProduct_ModelsName = "ModelsName";
		public const string  MTTorlalioProduct_TorlalioBrand = "TorlalioBrand";
		public const string  MTTorlalioProduct_TorlalioCategory = "TorlalioCategory";
		public const string  MTTorlalioProduct_TorlalioSeries = "TorlalioSeries";
		public const string  MTTorlalioProduct_EngineModels = "EngineModels";
		public const string  MTTorlalioProduct_GradesType = "GradesType";
		public const string  MTTorlalioProduct_PackageType = "PackageType";
		public const string  MTTorlalioProduct_ColorCode = "ColorCode";
		public const string  MTTorlalioProduct_TorlalioColor = "TorlalioColor";
		public const string  MTTorlalioProduct_Configuration = "Configuration";
		public const string  MTTorlalioProduct_Properties = "Properties";
		public const string  MTTorlalioProduct_SellingPoint = "SellingPoint";
		public const string  MTTorlalioProduct_FuelCapacity = "FuelCapacity";
		public const string  MTTorlalioProduct_FuelEconomy = "FuelEconomy";
		public const string  MTTorlalioProduct_MarketTime = "MarketTime";
		public const string  MTTorlalioProduct_CutOffTime = "CutOffTime";
		public const string  MTTorlalioProduct_IsActivity = "IsActivity";
		public const string  MTTorlalioProduct_Remark = "Remark";
		public const string  MTTorlalioProduct_QMSCode = "QMSCode";
		public const string  MTTorlalioProduct_CreateUser = "CreateUser";
		public const string  MTTorlalioProduct_CreateDatetime = "CreateDatetime";
		public const string  MTTorlalioProduct_LastUpdateUser = "LastUpdateUser";
		public const string  MTTorlalioProduct_LastUpdateDatetime = "LastUpdateDatetime";
		public const string  MTTorlalioProduct_DataTimeStamp = "DataTimeStamp";

		#region Private memeber vairiable

		/// <summary>
		/// Backing storage for the column properties. There are no initializers, so a new instance
		/// starts with null strings and arrays, zero decimals, false for the flag and
		/// DateTime.MinValue for every date until something assigns or loads them.
		/// </summary>
		private string m_ProductId;
		private string m_ProductName;
		private string m_TorlalioModels;
		private string m_ModelsName;
		private string m_TorlalioBrand;
		private string m_TorlalioCategory;
		private string m_TorlalioSeries;
		private string m_EngineModels;
		private string m_GradesType;
		private string m_PackageType;
		private string m_ColorCode;
		private string m_TorlalioColor;
		private string m_Configuration;
		private string m_Properties;
		private string m_SellingPoint;
		/// <summary>
		/// Decimals start at 0, so a product that was never given a capacity or economy reads 0
		/// rather than "unknown".
		/// </summary>
		private decimal m_FuelCapacity;
		private decimal m_FuelEconomy;
		/// <summary>
		/// An unset MarketTime or CutOffTime reads as DateTime.MinValue; code that tests for "no
		/// date" has to compare against that value, because DateTime cannot be null.
		/// </summary>
		private DateTime m_MarketTime;
		private DateTime m_CutOffTime;
		private bool m_IsActivity;
		private string m_Remark;
		private string m_QMSCode;
		private string m_CreateUser;
		private DateTime m_CreateDatetime;
		private string m_LastUpdateUser;
		private DateTime m_LastUpdateDatetime;
		/// <summary>
		/// Stays null until assigned, unlike the value-type fields, which always hold a value.
		/// </summary>
		private byte[] m_DataTimeStamp;
		/// <summary>
		/// Cached linked records. In this class only the matching Ref setters assign these fields;
		/// the Get…Ref methods only read them after calling the base lookup.
		/// </summary>
		private MTTorlalioModels m_TorlalioModelsRef;
		private MTTorlalioSeries m_TorlalioSeriesRef;
		private MTTorlalioCategory m_TorlalioCategoryRef;
		private MTTorlalioBrand m_TorlalioBrandRef;
		private MTEngineModels m_EngineModelsRef;
		#endregion
		/// <summary>
		/// Builds an empty entity with no id and no loading; use the string constructor to
		/// construct and retrieve in one step.
		/// </summary>
		public MTTorlalioProduct()
		{
		}

		#region Public Properties


		/// <summary>
		/// Column ordinals run from 1 to 27 in the same order as the properties, and the
		/// FKColumnPair attributes below refer to these ordinals (3, 5, 6, 7, 8), so renumbering a
		/// column means updating the matching pair.
		/// </summary>
		[Column(
		1, 	"Code" ,
		"ProductId", 
		"ProductId", 
		"产品编码",
		"NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public string  ProductId
		{
			get { return this.m_ProductId; }
			set 
			{
				// The string inequality operator compares content, so assigning equal text raises
				// no notification. Null and an empty string count as different, so assigning "" to
				// a null field does raise both.
				if (this.m_ProductId != value)
				{
					string valueOld = this.m_ProductId; 
					// The old value is captured before the field changes, so the changing
					// notification sees the current value alongside the proposed one. If a handler
					// throws here, the assignment below never runs and the field keeps its old
					// value.
					this.OnPropertyValueChanging(this, MTTorlalioProduct_ProductId, valueOld, value);
             		this.m_ProductId = value; 
             		// Raised after the field is written, so a handler that reads ProductId back
             		// gets the new value.
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_ProductId, valueOld, value);
				}
			}
		}
		[Column(
		2, 	"Description" ,
		"ProductName", 
		"ProductName", 
		"产品名称",
		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public string  ProductName
		{
			get { return this.m_ProductName; }
			set 
			{
				if (this.m_ProductName != value)
				{
					string valueOld = this.m_ProductName; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_ProductName, valueOld, value);
             		this.m_ProductName = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_ProductName, valueOld, value);
				}
			}
		}
		/// <summary>
		/// TorlalioModelsRef's setter writes this code column. Setting the code directly does not
		/// touch m_TorlalioModelsRef, so the cached reference can then hold a record whose key
		/// differs from this code.
		/// </summary>
		[Column(
		3, 	"" ,
		"TorlalioModels", 
		"TorlalioModels", 
		"车型代码",
		"VarChar", 50, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None) ]	
		public string  TorlalioModels
		{
			get { return this.m_TorlalioModels; }
			set 
			{
				if (this.m_TorlalioModels != value)
				{
					string valueOld = this.m_TorlalioModels; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_TorlalioModels, valueOld, value);
             		this.m_TorlalioModels = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_TorlalioModels, valueOld, value);
				}
			}
		}
		[Column(
		4, 	"Code" ,
		"ModelsName", 
		"ModelsName", 
		"车型名称",
		"NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public string  ModelsName
		{
			get { return this.m_ModelsName; }
			set 
			{
				if (this.m_ModelsName != value)
				{
					string valueOld = this.m_ModelsName; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_ModelsName, valueOld, value);
             		this.m_ModelsName = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_ModelsName, valueOld, value);
				}
			}
		}
		/// <summary>
		/// TorlalioBrandRef's setter writes this column. As with the other code columns, a direct
		/// assignment leaves the cached brand reference as it was.
		/// </summary>
		[Column(
		5, 	"Code" ,
		"TorlalioBrand", 
		"TorlalioBrand", 
		"品牌",
		"NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None) ]	
		public string  TorlalioBrand
		{
			get { return this.m_TorlalioBrand; }
			set 
			{
				if (this.m_TorlalioBrand != value)
				{
					string valueOld = this.m_TorlalioBrand; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_TorlalioBrand, valueOld, value);
             		this.m_TorlalioBrand = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_TorlalioBrand, valueOld, value);
				}
			}
		}
		[Column(
		6, 	"Code" ,
		"TorlalioCategory", 
		"TorlalioCategory", 
		"车型类别",
		"NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None) ]	
		public string  TorlalioCategory
		{
			get { return this.m_TorlalioCategory; }
			set 
			{
				if (this.m_TorlalioCategory != value)
				{
					string valueOld = this.m_TorlalioCategory; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_TorlalioCategory, valueOld, value);
             		this.m_TorlalioCategory = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_TorlalioCategory, valueOld, value);
				}
			}
		}
		[Column(
		7, 	"Code" ,
		"TorlalioSeries", 
		"TorlalioSeries", 
		"系列",
		"NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None) ]	
		public string  TorlalioSeries
		{
			get { return this.m_TorlalioSeries; }
			set 
			{
				if (this.m_TorlalioSeries != value)
				{
					string valueOld = this.m_TorlalioSeries; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_TorlalioSeries, valueOld, value);
             		this.m_TorlalioSeries = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_TorlalioSeries, valueOld, value);
				}
			}
		}
		/// <summary>
		/// EngineModelsRef's setter writes this column; its pair attribute names ordinal 8.
		/// </summary>
		[Column(
		8, 	"Code" ,
		"EngineModels", 
		"EngineModels", 
		"发动机类别",
		"NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None) ]	
		public string  EngineModels
		{
			get { return this.m_EngineModels; }
			set 
			{
				if (this.m_EngineModels != value)
				{
					string valueOld = this.m_EngineModels; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_EngineModels, valueOld, value);
             		this.m_EngineModels = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_EngineModels, valueOld, value);
				}
			}
		}
		[Column(
		9, 	"Code" ,
		"GradesType", 
		"GradesType", 
		"档次",
		"NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None) ]	
		public string  GradesType
		{
			get { return this.m_GradesType; }
			set 
			{
				if (this.m_GradesType != value)
				{
					string valueOld = this.m_GradesType; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_GradesType, valueOld, value);
             		this.m_GradesType = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_GradesType, valueOld, value);
				}
			}
		}
		[Column(
		10, 	"Code" ,
		"PackageType", 
		"PackageType", 
		"包装类型",
		"NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None) ]	
		public string  PackageType
		{
			get { return this.m_PackageType; }
			set 
			{
				if (this.m_PackageType != value)
				{
					string valueOld = this.m_PackageType; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_PackageType, valueOld, value);
             		this.m_PackageType = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_PackageType, valueOld, value);
				}
			}
		}
		[Column(
		11, 	"Code" ,
		"ColorCode", 
		"ColorCode", 
		"颜色代码",
		"NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None) ]	
		public string  ColorCode
		{
			get { return this.m_ColorCode; }
			set 
			{
				if (this.m_ColorCode != value)
				{
					string valueOld = this.m_ColorCode; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_ColorCode, valueOld, value);
             		this.m_ColorCode = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_ColorCode, valueOld, value);
				}
			}
		}
		[Column(
		12, 	"Description" ,
		"TorlalioColor", 
		"TorlalioColor", 
		"颜色",
		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public string  TorlalioColor
		{
			get { return this.m_TorlalioColor; }
			set 
			{
				if (this.m_TorlalioColor != value)
				{
					string valueOld = this.m_TorlalioColor; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_TorlalioColor, valueOld, value);
             		this.m_TorlalioColor = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_TorlalioColor, valueOld, value);
				}
			}
		}
		[Column(
		13, 	"Description" ,
		"Configuration", 
		"Configuration", 
		"配置",
		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public string  Configuration
		{
			get { return this.m_Configuration; }
			set 
			{
				if (this.m_Configuration != value)
				{
					string valueOld = this.m_Configuration; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_Configuration, valueOld, value);
             		this.m_Configuration = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_Configuration, valueOld, value);
				}
			}
		}
		[Column(
		14, "备注" ,
		"Properties", 
		"Properties", 
		"产品主要特点说明",
		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public string  Properties
		{
			get { return this.m_Properties; }
			set 
			{
				if (this.m_Properties != value)
				{
					string valueOld = this.m_Properties; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_Properties, valueOld, value);
             		this.m_Properties = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_Properties, valueOld, value);
				}
			}
		}
		[Column(
		15, "备注" ,
		"SellingPoint", 
		"SellingPoint", 
		"产品主要卖点",
		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public string  SellingPoint
		{
			get { return this.m_SellingPoint; }
			set 
			{
				if (this.m_SellingPoint != value)
				{
					string valueOld = this.m_SellingPoint; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_SellingPoint, valueOld, value);
             		this.m_SellingPoint = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_SellingPoint, valueOld, value);
				}
			}
		}
		/// <summary>
		/// Declared with the same "Decimal", 10, 2 arguments as FuelEconomy below.
		/// </summary>
		[Column(
		16, 	"" ,
		"FuelCapacity", 
		"FuelCapacity", 
		"油箱容量(L)",
		"Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public decimal  FuelCapacity
		{
			get { return this.m_FuelCapacity; }
			set 
			{
				// Decimal equality ignores scale: when the field holds 12.5m, assigning 12.50m
				// compares equal. No notification fires, and the field keeps 12.5m with its
				// original scale.
				if (this.m_FuelCapacity != value)
				{
					decimal valueOld = this.m_FuelCapacity; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_FuelCapacity, valueOld, value);
             		this.m_FuelCapacity = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_FuelCapacity, valueOld, value);
				}
			}
		}
		/// <summary>
		/// The column declares precision 10 and scale 2, so economies such as 2.35 fit.
		/// </summary>
		[Column(
		17, 	"" ,
		"FuelEconomy", 
		"FuelEconomy", 
		"经济油耗(L/100KM)",
		"Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public decimal  FuelEconomy
		{
			get { return this.m_FuelEconomy; }
			set 
			{
				if (this.m_FuelEconomy != value)
				{
					decimal valueOld = this.m_FuelEconomy; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_FuelEconomy, valueOld, value);
             		this.m_FuelEconomy = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_FuelEconomy, valueOld, value);
				}
			}
		}
		/// <summary>
		/// The column carries -1 for both size arguments, like every DateTime and the TimeStamp
		/// column here.
		/// </summary>
		[Column(
		18, 	"" ,
		"MarketTime", 
		"MarketTime", 
		"投放市场时间",
		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public DateTime  MarketTime
		{
			get { return this.m_MarketTime; }
			set 
			{
				// DateTime equality compares ticks only and ignores Kind. Assigning the same
				// instant with a different Kind therefore raises nothing, and the old Kind is
				// kept.
				if (this.m_MarketTime != value)
				{
					DateTime valueOld = this.m_MarketTime; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_MarketTime, valueOld, value);
             		this.m_MarketTime = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_MarketTime, valueOld, value);
				}
			}
		}
		[Column(
		19, 	"" ,
		"CutOffTime", 
		"CutOffTime", 
		"停产时间",
		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public DateTime  CutOffTime
		{
			get { return this.m_CutOffTime; }
			set 
			{
				if (this.m_CutOffTime != value)
				{
					DateTime valueOld = this.m_CutOffTime; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_CutOffTime, valueOld, value);
             		this.m_CutOffTime = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_CutOffTime, valueOld, value);
				}
			}
		}
		[Column(
		20, 	"" ,
		"IsActivity", 
		"IsActivity", 
		"是否使用",
		"Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public bool  IsActivity
		{
			get { return this.m_IsActivity; }
			set 
			{
				// Only a real flip between true and false raises the notifications; assigning the
				// current value again is ignored.
				if (this.m_IsActivity != value)
				{
					bool valueOld = this.m_IsActivity; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_IsActivity, valueOld, value);
             		this.m_IsActivity = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_IsActivity, valueOld, value);
				}
			}
		}
		[Column(
		21, 	"Description" ,
		"Remark", 
		"Remark", 
		"备注",
		"NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public string  Remark
		{
			get { return this.m_Remark; }
			set 
			{
				if (this.m_Remark != value)
				{
					string valueOld = this.m_Remark; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_Remark, valueOld, value);
             		this.m_Remark = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_Remark, valueOld, value);
				}
			}
		}
		[Column(
		22, 	"" ,
		"QMSCode", 
		"QMSCode", 
		"QMSCode",
		"VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None) ]	
		public string  QMSCode
		{
			get { return this.m_QMSCode; }
			set 
			{
				if (this.m_QMSCode != value)
				{
					string valueOld = this.m_QMSCode; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_QMSCode, valueOld, value);
             		this.m_QMSCode = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_QMSCode, valueOld, value);
				}
			}
		}
		/// <summary>
		/// Columns 23 to 26 tag their role with a FieldDomainType (CreateUser, CreateTime,
		/// LastUpdateUser, LastUpdateTime), and column 27 uses TimeStamp. Every other column uses
		/// None.
		/// </summary>
		[Column(
		23, "CreateUser" ,
		"CreateUser", 
		"CreateUser", 
		"创建用户",
		"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser) ]	
		public string  CreateUser
		{
			get { return this.m_CreateUser; }
			set 
			{
				if (this.m_CreateUser != value)
				{
					string valueOld = this.m_CreateUser; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_CreateUser, valueOld, value);
             		this.m_CreateUser = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_CreateUser, valueOld, value);
				}
			}
		}
		[Column(
		24, "CreateDatetime" ,
		"CreateDatetime", 
		"CreateDatetime", 
		"创建日期",
		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateTime) ]	
		public DateTime  CreateDatetime
		{
			get { return this.m_CreateDatetime; }
			set 
			{
				if (this.m_CreateDatetime != value)
				{
					DateTime valueOld = this.m_CreateDatetime; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_CreateDatetime, valueOld, value);
             		this.m_CreateDatetime = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_CreateDatetime, valueOld, value);
				}
			}
		}
		[Column(
		25, "LastUpdateUser" ,
		"LastUpdateUser", 
		"LastUpdateUser", 
		"修改用户",
		"NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser) ]	
		public string  LastUpdateUser
		{
			get { return this.m_LastUpdateUser; }
			set 
			{
				if (this.m_LastUpdateUser != value)
				{
					string valueOld = this.m_LastUpdateUser; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_LastUpdateUser, valueOld, value);
             		this.m_LastUpdateUser = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_LastUpdateUser, valueOld, value);
				}
			}
		}
		[Column(
		26, "LastUpdateDatetime" ,
		"LastUpdateDatetime", 
		"LastUpdateDatetime", 
		"修改日期",
		"DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateTime) ]	
		public DateTime  LastUpdateDatetime
		{
			get { return this.m_LastUpdateDatetime; }
			set 
			{
				if (this.m_LastUpdateDatetime != value)
				{
					DateTime valueOld = this.m_LastUpdateDatetime; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_LastUpdateDatetime, valueOld, value);
             		this.m_LastUpdateDatetime = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_LastUpdateDatetime, valueOld, value);
				}
			}
		}
		/// <summary>
		/// The only column declared with type "TimeStamp", and the only one whose fourteenth
		/// argument is true.
		/// </summary>
		[Column(
		27, "DataTimeStamp" ,
		"DataTimeStamp", 
		"DataTimeStamp", 
		"数据时间戳",
		"TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp) ]	
		public byte[]  DataTimeStamp
		{
			get { return this.m_DataTimeStamp; }
			set 
			{
				// Arrays compare by reference here, not by content. A new array with the same
				// bytes raises both notifications. Changing bytes inside the array already stored
				// raises none, because the reference is the same.
				if (this.m_DataTimeStamp != value)
				{
					byte[] valueOld = this.m_DataTimeStamp; 
					this.OnPropertyValueChanging(this, MTTorlalioProduct_DataTimeStamp, valueOld, value);
             		this.m_DataTimeStamp = value; 
             		this.OnPropertyValueChanged(this, MTTorlalioProduct_DataTimeStamp, valueOld, value);
				}
			}
		}
	
		/// <summary>
		/// The first argument matches the ordinal of the TorlalioModels column (3), and both names
		/// refer to that column. The other references follow the same rule: series 7, category 6,
		/// brand 5, engine 8.
		/// </summary>
		[FKColumnPair(3, "TorlalioModels", "TorlalioModels")]
		[XmlIgnoreAttribute()]
		public MTTorlalioModels TorlalioModelsRef
		{
			get
			{
				// The name is stamped on the linked record the first time it is read, and only
				// while the name is null, so a name already set elsewhere is never overwritten.
				// Reading the property can therefore change the referenced object.
				if( m_TorlalioModelsRef != null 
					&& m_TorlalioModelsRef.PropertyNameAsChild == null)
					m_TorlalioModelsRef.PropertyNameAsChild = "TorlalioModelsRef";
				return this.m_TorlalioModelsRef; 
			}
			// Assigning a reference also copies its key into the matching code column, so the row
			// and the linked record stay in step. Assigning null clears only the cached reference
			// and leaves the existing TorlalioModels code as it was.
			set
			{
				if( value != null)
				{
					// The key is written through the TorlalioModels property rather than the field, so
					// the change events fire for the code column as well. It is written before the
					// reference is stored.
					this.TorlalioModels = value.TorlalioModels;
				}
				this.m_TorlalioModelsRef = value;
			}
		}
		
		/// <summary>
		/// When nothing is cached, this asks the base class to resolve the reference by property
		/// name and ignores any return value. It then returns the field, so the result is null
		/// unless that call filled m_TorlalioModelsRef. When a record is already cached, no lookup
		/// runs, even if TorlalioModels has since been changed directly.
		/// </summary>
		public MTTorlalioModels GetTorlalioModelsRef()
		{
			if (this.m_TorlalioModelsRef == null)
				base.GetFKProperty( "TorlalioModelsRef" );

			// Returns the field directly rather than the property, so this path does not stamp
			// PropertyNameAsChild.
			return this.m_TorlalioModelsRef;
		}
	
		
		/// <summary>
		/// Same pattern as TorlalioModelsRef: the setter copies TorlalioSeries into the code column, and a
		/// null value leaves the code unchanged.
		/// </summary>
		[XmlIgnoreAttribute()]
		[FKColumnPair(7, "TorlalioSeries", "TorlalioSeries")]
		public MTTorlalioSeries TorlalioSeriesRef
		{
			get
			{
				if( m_TorlalioSeriesRef != null 
					&& m_TorlalioSeriesRef.PropertyNameAsChild == null)
					m_TorlalioSeriesRef.PropertyNameAsChild = "TorlalioSeriesRef";
				return this.m_TorlalioSeriesRef; 
			}
			set
			{
				// A null value skips the copy, so clearing the series reference leaves the
				// TorlalioSeries code in place.
				if( value != null)
				{
					// Goes through the TorlalioSeries property, so its change notifications fire
					// only if the incoming key differs from the current code.
					this.TorlalioSeries = value.TorlalioSeries;
				}
				this.m_TorlalioSeriesRef = value;
			}
		}
		
		/// <summary>
		/// Works like GetTorlalioModelsRef, passing "TorlalioSeriesRef" to the base lookup.
		/// </summary>
		public MTTorlalioSeries GetTorlalioSeriesRef()
		{
			if (this.m_TorlalioSeriesRef == null)
				base.GetFKProperty( "TorlalioSeriesRef" );

			return this.m_TorlalioSeriesRef;
		}
	
		/// <summary>
		/// Same pattern as TorlalioModelsRef, keyed on the TorlalioCategory column.
		/// </summary>
		[FKColumnPair(6, "TorlalioCategory", "TorlalioCategory")]
		[XmlIgnoreAttribute()]
		public MTTorlalioCategory TorlalioCategoryRef
		{
			get
			{
				if( m_TorlalioCategoryRef != null 
					&& m_TorlalioCategoryRef.PropertyNameAsChild == null)
					m_TorlalioCategoryRef.PropertyNameAsChild = "TorlalioCategoryRef";
				return this.m_TorlalioCategoryRef; 
			}
			set
			{
				if( value != null)
				{
					this.TorlalioCategory = value.TorlalioCategory;
				}
				this.m_TorlalioCategoryRef = value;
			}
		}
		
		/// <summary>
		/// Works like GetTorlalioModelsRef, passing "TorlalioCategoryRef"; a cached category is
		/// returned without any lookup.
		/// </summary>
		public MTTorlalioCategory GetTorlalioCategoryRef()
		{
			if (this.m_TorlalioCategoryRef == null)
				base.GetFKProperty( "TorlalioCategoryRef" );

			return this.m_TorlalioCategoryRef;
		}
		
		/// <summary>
		/// Same pattern as TorlalioModelsRef, keyed on the TorlalioBrand column.
		/// </summary>
		[XmlIgnoreAttribute()]
		[FKColumnPair(5, "TorlalioBrand", "TorlalioBrand")]
		public MTTorlalioBrand TorlalioBrandRef
		{
			get
			{
				if( m_TorlalioBrandRef != null 
					&& m_TorlalioBrandRef.PropertyNameAsChild == null)
					m_TorlalioBrandRef.PropertyNameAsChild = "TorlalioBrandRef";
				return this.m_TorlalioBrandRef; 
			}
			set
			{
				if( value != null)
				{
					this.TorlalioBrand = value.TorlalioBrand;
				}
				this.m_TorlalioBrandRef = value;
			}
		}
		
		/// <summary>
		/// Works like GetTorlalioModelsRef, passing "TorlalioBrandRef".
		/// </summary>
		public MTTorlalioBrand GetTorlalioBrandRef()
		{
			if (this.m_TorlalioBrandRef == null)
				base.GetFKProperty( "TorlalioBrandRef" );

			return this.m_TorlalioBrandRef;
		}
		
		/// <summary>
		/// Same pattern as TorlalioModelsRef, keyed on the EngineModels column.
		/// </summary>
		[XmlIgnoreAttribute()]
		[FKColumnPair(8, "EngineModels", "EngineModels")]
		public MTEngineModels EngineModelsRef
		{
			get
			{
				if( m_EngineModelsRef != null 
					&& m_EngineModelsRef.PropertyNameAsChild == null)
					m_EngineModelsRef.PropertyNameAsChild = "EngineModelsRef";
				return this.m_EngineModelsRef; 
			}
			set
			{
				if( value != null)
				{
					this.EngineModels = value.EngineModels;
				}
				this.m_EngineModelsRef = value;
			}
		}
		
		/// <summary>
		/// Works like GetTorlalioModelsRef, passing "EngineModelsRef".
		/// </summary>
		public MTEngineModels GetEngineModelsRef()
		{
			if (this.m_EngineModelsRef == null)
				base.GetFKProperty( "EngineModelsRef" );

			return this.m_EngineModelsRef;
		}
	
		#endregion
		
		/// <summary>
		///  A new instance with the given query criteria 
		/// </summary>
		public MTTorlalioProduct(string productId)
		{
		    // A null or empty id skips both steps and leaves an empty entity, like the
		    // parameterless constructor. A whitespace id such as " " is not empty, so it is still
		    // assigned and Retrieve is still called.
		    if(!string.IsNullOrEmpty(productId))
		    {
		        // Assigned through the property, so the change notifications fire during
		        // construction. This order also puts the id on the entity before Retrieve is
		        // called.
		        this.ProductId = productId;
                this.Retrieve(); 
		    }
        }

		/// <summary>
		/// Property Description value to show.
		/// </summary>
        public override string DescriptionValue
        {
            get
            {
                // The id and name are joined with no separator, so "P01" and "Bike" give
                // "(P01Bike)". A null name formats as empty, giving "(P01)", and with both null
                // the result is "()".
                return string.Format("({0}{1})", ProductId, ProductName);            
            }
        }
        /// <summary>The editor of this entity in the explorers (007).</summary>
        public override string EditorTypeName
        {
            // The string is in the "type name, assembly name" form, and the compiler does not
            // check it. Renaming the editor class or its assembly requires updating this text by
            // hand.
            get { return "SYSATIX.Client.ctlMTTorlalioProduct, SYSATIX.Client"; }
        }
    }
}
