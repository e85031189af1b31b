/*
 * Holds one row of the WHActivityHistory table as a change-tracking PersistenceEntity. Each column
 * has a private field, a name constant and a property whose setter skips equal values and
 * otherwise wraps the write in OnPropertyValueChanging and OnPropertyValueChanged. Related rows
 * are reached through *Ref properties. Their setters copy the related entity's key values into
 * this row's columns, and their Get*Ref methods ask GetFKProperty to load the reference only while
 * the cached field is null. The static GetActivity method queries rows by chassis number and
 * activity code. Route and GetTorlalioByChassisNumber derive values from the current columns.
 */
namespace PRIROLOR.Entity
{
	using System;
	using System.Xml.Serialization;
	using System.Diagnostics.CodeAnalysis;
	using System.ComponentModel;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Data.SqlTypes;
	using System.Linq.Expressions;
	using G2;
	using ALLATRO.Persistence;
	using BRAMENEX.Entity;

	/// <summary>
	/// 表示表WHActivityHistory中的一行记录。
	/// </summary>
	/// <remarks>
	/// 实体类WHActivityHistory包含了表WHActivityHistory中一行记录的各个字段以及对应的属性。
	/// <para>
	/// 备注：机车动态库
	/// </para>
	/// </remarks>
	[Serializable]
	[Table("TORLALIO", "WHActivityHistory", "WHActivityHistory", "MsSqlServer", "机车动态库", true)]
	public class WHActivityHistory : PersistenceEntity
	{
		#region class WHActivityHistory
		/// <summary>
		/// 对应于数据库中表或视图的名称。
		/// </summary>
		public const string OBJECT_NAME = "WHActivityHistory";
		/// <summary>
		/// Each constant holds a column name that equals its property name. The setters pass these
		/// constants as the property name to the change notifications, and GetActivity passes two
		/// of them as query field names. Changing a value here therefore changes both what
		/// listeners see and what the query filters on.
		/// </summary>
		public const string WHActivityHistory_HistoryID = "HistoryID";
		public const string WHActivityHistory_AuthorizationNo = "AuthorizationNo";
		public const string WHActivityHistory_ControlCompany = "ControlCompany";
		public const string WHActivityHistory_ControlWarehouse = "ControlWarehouse";
		public const string WHActivityHistory_Slot = "Slot";
		public const string WHActivityHistory_BookingNo = "BookingNo";
		public const string WHActivityHistory_WarehouseFrom = "WarehouseFrom";
		public const string WHActivityHistory_WarehouseTo = "WarehouseTo";
		public const string WHActivityHistory_CardID = "CardID";
		public const string WHActivityHistory_ChassisNumber = "ChassisNumber";
		public const string WHActivityHistory_EngineNumber = "EngineNumber";
		public const string WHActivityHistory_TorlalioBrand = "TorlalioBrand";
		public const string WHActivityHistory_TorlalioSeries = "TorlalioSeries";
		public const string WHActivityHistory_TorlalioCategory = "TorlalioCategory";
		public const string WHActivityHistory_TorlalioModels = "TorlalioModels";
		public const string WHActivityHistory_ModelsName = "ModelsName";
		public const string WHActivityHistory_ProductId = "ProductId";
		public const string WHActivityHistory_ProductName = "ProductName";
		public const string WHActivityHistory_GradesType = "GradesType";
		public const string WHActivityHistory_Configuration = "Configuration";
		public const string WHActivityHistory_ColorCode = "ColorCode";
		public const string WHActivityHistory_TorlalioColor = "TorlalioColor";
		public const string WHActivityHistory_PackageNumber = "PackageNumber";
		public const string WHActivityHistory_CertificationNumber = "CertificationNumber";
		public const string WHActivityHistory_WarehouseDate = "WarehouseDate";
		public const string WHActivityHistory_OutgoingDate = "OutgoingDate";
		public const string WHActivityHistory_SaleDate = "SaleDate";
		public const string WHActivityHistory_ActivityCode = "ActivityCode";
		public const string WHActivityHistory_ActivityDate = "ActivityDate";
		public const string WHActivityHistory_NextActivity = "NextActivity";
		public const string WHActivityHistory_InventoryStatus = "InventoryStatus";
		public const string WHActivityHistory_Remark = "Remark";
		public const string WHActivityHistory_LastUpdateUser = "LastUpdateUser";
		public const string WHActivityHistory_LastUpdateDatetime = "LastUpdateDatetime";
		public const string WHActivityHistory_CreateUser = "CreateUser";
		public const string WHActivityHistory_CreateDatetime = "CreateDatetime";
		public const string WHActivityHistory_DataTimeStamp = "DataTimeStamp";
		public const string WHActivityHistory_ControlWarehouseOUID = "ControlWarehouseOUID";
		public const string WHActivityHistory_WarehouseFromOUID = "WarehouseFromOUID";
		public const string WHActivityHistory_WarehouseToOUID = "WarehouseToOUID";
		public const string WHActivityHistory_GBClass = "GBClass";
		public const string WHActivityHistory_SalesRegion = "SalesRegion";
		public const string WHActivityHistory_Contacter = "Contacter";


		/// <summary>
		/// Backing fields start at their type defaults until a setter writes them: 0 for the int
		/// key, null for strings and the timestamp array, and DateTime.MinValue for the dates. The
		/// setters compare against these defaults, so the first assignment of a default value
		/// raises no notification.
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
		/// <summary>
		/// These DateTime fields are not nullable, so a date that was never set reads as
		/// DateTime.MinValue. Code reading the properties cannot tell "no date" apart from the
		/// minimum date.
		/// </summary>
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
		/// <summary>
		/// Holds the DataTimeStamp column as a raw byte array. Its setter compares arrays by
		/// reference, not by content.
		/// </summary>
		private byte[] m_DataTimeStamp;
		/// <summary>
		/// Cached related entities, one per *Ref property. Each stays null until its setter runs or
		/// its Get*Ref method has GetFKProperty fill it. The key-column setters never touch these
		/// fields, so a cached entity is kept even after the columns it was matched on change.
		/// </summary>
		private MTTorlalioMaster m_TorlalioMasterRef;
		private WHActivityType m_ActivityTypeRef;
		private WHWarehouse m_WarehouseFromRef;
		private WHWarehouse m_ControlWarehouseRef;
		private WHActivityType m_NextActivityRef;
		private WHMovementOrder m_MovementOrderRef;
		private OGCompany m_ControlCompanyRef;
		private WHWarehouse m_WarehouseToRef;
		private WHSlots m_SlotsRef;
		/// <summary>
		/// ModelsId has no name constant among those above. Its property notifies under the literal
		/// "ModelsId" instead.
		/// </summary>
		private string m_ModelsId;
		private string m_ControlWarehouseOUID;
		private string m_WarehouseFromOUID;
		private string m_WarehouseToOUID;
		private string m_GBClass;
		private string m_SalesRegion;
		private string m_Contacter;



		private MTTorlalioMaster torlalio = null;

		/// <summary>
		/// 构造函数
		/// </summary>
		public WHActivityHistory()
		{
		}

		/// <summary>
		/// 表示表WHActivityHistory中HistoryID字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>HistoryID</description></item>
		/// <item><term>数据类型</term><description>Int</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>是</description></item>
		/// <item><term>索引</term><description>是</description></item>
		/// <item><term>说明</term><description>RowId</description></item>
		/// </list>
		/// </remarks>
		[Column(1, "RowId", "HistoryID", "HistoryID", "HistoryID", "Int", -1, -1, true,false, false, true, 1, 1, false, false, false, null, FieldDomainType.Identity)]
		public int HistoryID
		{
			// Returns the stored key. An entity made with the parameterless constructor and never
			// assigned a key reads 0 here.
			get
			{
				return m_HistoryID;
			}
			set
			{
                // Returning early on an equal value means that reassigning 17 over 17 raises
                // neither OnPropertyValueChanging nor OnPropertyValueChanged.
                if (m_HistoryID == value) return;
                // The old value is captured before the write so both notifications receive the
                // same old/new pair, for example (0, 17) when a fresh entity is given key 17.
                int oldValue_ = m_HistoryID;
                // Changing runs before the field is written, so a handler that reads HistoryID at
                // this point still sees the old value.
                OnPropertyValueChanging( this, WHActivityHistory_HistoryID, oldValue_, value );
				m_HistoryID = value;
                // Changed runs after the write, so handlers see the new value through the
                // property. If a Changing handler throws, the field keeps its old value and
                // Changed is never raised.
                OnPropertyValueChanged( this, WHActivityHistory_HistoryID, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中AuthorizationNo字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>AuthorizationNo</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>是</description></item>
		/// <item><term>说明</term><description>作业流水号</description></item>
		/// </list>
		/// </remarks>
		[Column(2, "", "AuthorizationNo", "AuthorizationNo", "作业流水号", "NVarChar", 50, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string AuthorizationNo
		{
			get
			{
				return m_AuthorizationNo;
			}
			// MovementOrderRef's setter also reaches this setter, copying the order's
			// AuthorizationNo into this column.
			set
			{
                // The string == operator compares content ordinally. Assigning "A1" over "A1" is
                // skipped, while "a1" over "A1", or an empty string over null, counts as a change
                // and notifies.
                if (m_AuthorizationNo == value) return;
                string oldValue_ = m_AuthorizationNo;
                OnPropertyValueChanging( this, WHActivityHistory_AuthorizationNo, oldValue_, value );
				m_AuthorizationNo = value;
                OnPropertyValueChanged( this, WHActivityHistory_AuthorizationNo, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中ControlCompany字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>ControlCompany</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>是</description></item>
		/// <item><term>说明</term><description>责任公司</description></item>
		/// </list>
		/// </remarks>
		[Column(3, "Code", "ControlCompany", "ControlCompany", "责任公司", "NVarChar", 30, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string ControlCompany
		{
			get
			{
				return m_ControlCompany;
			}
			// Five reference setters write this column: WarehouseFromRef, ControlWarehouseRef,
			// WarehouseToRef, SlotsRef and ControlCompanyRef. Assigning any one of them can
			// replace a company code set earlier through another.
			set
			{
                // The setter does not check length or trim. The length of 30 declared in the
                // Column attribute is not enforced at this point.
                if (m_ControlCompany == value) return;
                string oldValue_ = m_ControlCompany;
                OnPropertyValueChanging( this, WHActivityHistory_ControlCompany, oldValue_, value );
				m_ControlCompany = value;
                OnPropertyValueChanged( this, WHActivityHistory_ControlCompany, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中ControlWarehouse字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>ControlWarehouse</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>是</description></item>
		/// <item><term>说明</term><description>责任仓库</description></item>
		/// </list>
		/// </remarks>
		[Column(4, "", "ControlWarehouse", "ControlWarehouse", "责任仓库", "NVarChar", 20, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string ControlWarehouse
		{
			get
			{
				return m_ControlWarehouse;
			}
			// Both the WarehouseToRef and SlotsRef setters write this column by copying the
			// related row's WarehouseCode. Whichever of them is assigned last decides the stored
			// value.
			set
			{
                if (m_ControlWarehouse == value) return;
                string oldValue_ = m_ControlWarehouse;
                OnPropertyValueChanging( this, WHActivityHistory_ControlWarehouse, oldValue_, value );
				m_ControlWarehouse = value;
                OnPropertyValueChanged( this, WHActivityHistory_ControlWarehouse, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中Slot字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>Slot</description></item>
		/// <item><term>数据类型</term><description>VarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>是</description></item>
		/// <item><term>说明</term><description>库位编码</description></item>
		/// </list>
		/// </remarks>
		[Column(5, "", "Slot", "Slot", "库位编码", "VarChar", 125, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string Slot
		{
			get
			{
				return m_Slot;
			}
			// SlotsRef's setter writes this column together with ControlWarehouse and
			// ControlCompany. Setting Slot directly leaves the other two columns, and any cached
			// SlotsRef, exactly as they are.
			set
			{
                if (m_Slot == value) return;
                string oldValue_ = m_Slot;
                OnPropertyValueChanging( this, WHActivityHistory_Slot, oldValue_, value );
				m_Slot = value;
                OnPropertyValueChanged( this, WHActivityHistory_Slot, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中BookingNo字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>BookingNo</description></item>
		/// <item><term>数据类型</term><description>VarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>单证号</description></item>
		/// </list>
		/// </remarks>
		[Column(6, "", "BookingNo", "BookingNo", "单证号", "VarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string BookingNo
		{
			get
			{
				return m_BookingNo;
			}
			set
			{
                // No reference property in this class is keyed on BookingNo. Changing it notifies
                // listeners but leaves every cached related entity untouched.
                if (m_BookingNo == value) return;
                string oldValue_ = m_BookingNo;
                OnPropertyValueChanging( this, WHActivityHistory_BookingNo, oldValue_, value );
				m_BookingNo = value;
                OnPropertyValueChanged( this, WHActivityHistory_BookingNo, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中WarehouseFrom字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>WarehouseFrom</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>是</description></item>
		/// <item><term>说明</term><description>仓库(起)</description></item>
		/// </list>
		/// </remarks>
		[Column(7, "", "WarehouseFrom", "WarehouseFrom", "仓库(起)", "NVarChar", 20, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string WarehouseFrom
		{
			get
			{
				return m_WarehouseFrom;
			}
			// WarehouseFromRef's setter writes this column along with ControlCompany. Route reads
			// it as the text before the arrow.
			set
			{
                if (m_WarehouseFrom == value) return;
                string oldValue_ = m_WarehouseFrom;
                OnPropertyValueChanging( this, WHActivityHistory_WarehouseFrom, oldValue_, value );
				m_WarehouseFrom = value;
                OnPropertyValueChanged( this, WHActivityHistory_WarehouseFrom, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中WarehouseTo字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>WarehouseTo</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>是</description></item>
		/// <item><term>说明</term><description>仓库(至)</description></item>
		/// </list>
		/// </remarks>
		[Column(8, "", "WarehouseTo", "WarehouseTo", "仓库(至)", "NVarChar", 20, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string WarehouseTo
		{
			get
			{
				return m_WarehouseTo;
			}
			// ControlWarehouseRef's setter writes this column from the warehouse's WarehouseCode.
			// Route reads it as the text after the arrow.
			set
			{
                if (m_WarehouseTo == value) return;
                string oldValue_ = m_WarehouseTo;
                OnPropertyValueChanging( this, WHActivityHistory_WarehouseTo, oldValue_, value );
				m_WarehouseTo = value;
                OnPropertyValueChanged( this, WHActivityHistory_WarehouseTo, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中CardID字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>CardID</description></item>
		/// <item><term>数据类型</term><description>VarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>E卡号</description></item>
		/// </list>
		/// </remarks>
		[Column(9, "编号", "CardID", "CardID", "E卡号", "VarChar", 50, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string CardID
		{
			get
			{
				return m_CardID;
			}
			set
			{
                // The setter does not trim, so " X" and "X" are different values, and switching
                // between them raises both notifications.
                if (m_CardID == value) return;
                string oldValue_ = m_CardID;
                OnPropertyValueChanging( this, WHActivityHistory_CardID, oldValue_, value );
				m_CardID = value;
                OnPropertyValueChanged( this, WHActivityHistory_CardID, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中ChassisNumber字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>ChassisNumber</description></item>
		/// <item><term>数据类型</term><description>VarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>车架号</description></item>
		/// </list>
		/// </remarks>
		[Column(10, "编号", "ChassisNumber", "ChassisNumber", "车架号", "VarChar", 50, -1, false,true, false, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string ChassisNumber
		{
			// GetTorlalioByChassisNumber reads this property each time it builds a master, so
			// every call uses the value current at that moment.
			get
			{
				return m_ChassisNumber;
			}
			set
			{
                // ChassisNumber is the key that both TorlalioMasterRef and GetActivity rely on.
                // Changing it does not refresh an already cached master.
                if (m_ChassisNumber == value) return;
                string oldValue_ = m_ChassisNumber;
                // TorlalioMasterRef's setter reaches this line too. Assigning a master whose
                // chassis number differs raises both notifications for this column before that
                // master is cached.
                OnPropertyValueChanging( this, WHActivityHistory_ChassisNumber, oldValue_, value );
				m_ChassisNumber = value;
                OnPropertyValueChanged( this, WHActivityHistory_ChassisNumber, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中EngineNumber字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>EngineNumber</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>发动机号</description></item>
		/// </list>
		/// </remarks>
		[Column(11, "单据编号", "EngineNumber", "EngineNumber", "发动机号", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string EngineNumber
		{
			get
			{
				return m_EngineNumber;
			}
			set
			{
                // Only ChassisNumber is copied from an assigned TorlalioMasterRef. EngineNumber
                // changes only through this setter within this class.
                if (m_EngineNumber == value) return;
                string oldValue_ = m_EngineNumber;
                OnPropertyValueChanging( this, WHActivityHistory_EngineNumber, oldValue_, value );
				m_EngineNumber = value;
                OnPropertyValueChanged( this, WHActivityHistory_EngineNumber, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中MotoBrand字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>TorlalioBrand</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>品牌</description></item>
		/// </list>
		/// </remarks>
		[Column(12, "Code", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string TorlalioBrand
		{
			get
			{
				return m_TorlalioBrand;
			}
			set
			{
                // TorlalioBrand, TorlalioSeries, TorlalioCategory and TorlalioModels are plain
                // columns here. No reference property fills them, and assigning TorlalioMasterRef
                // leaves them as they were.
                if (m_TorlalioBrand == value) return;
                string oldValue_ = m_TorlalioBrand;
                OnPropertyValueChanging( this, WHActivityHistory_TorlalioBrand, oldValue_, value );
				m_TorlalioBrand = value;
                OnPropertyValueChanged( this, WHActivityHistory_TorlalioBrand, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中MotoSeries字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>TorlalioSeries</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>系列</description></item>
		/// </list>
		/// </remarks>
		[Column(13, "Code", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string TorlalioSeries
		{
			get
			{
				return m_TorlalioSeries;
			}
			set
			{
                if (m_TorlalioSeries == value) return;
                string oldValue_ = m_TorlalioSeries;
                OnPropertyValueChanging( this, WHActivityHistory_TorlalioSeries, oldValue_, value );
				m_TorlalioSeries = value;
                OnPropertyValueChanged( this, WHActivityHistory_TorlalioSeries, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中MotoCategory字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>TorlalioCategory</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>车型类别</description></item>
		/// </list>
		/// </remarks>
		[Column(14, "Code", "TorlalioCategory", "TorlalioCategory", "车型类别", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string TorlalioCategory
		{
			get
			{
				return m_TorlalioCategory;
			}
			set
			{
                if (m_TorlalioCategory == value) return;
                string oldValue_ = m_TorlalioCategory;
                OnPropertyValueChanging( this, WHActivityHistory_TorlalioCategory, oldValue_, value );
				m_TorlalioCategory = value;
                OnPropertyValueChanged( this, WHActivityHistory_TorlalioCategory, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中MotoModels字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>TorlalioModels</description></item>
		/// <item><term>数据类型</term><description>VarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>车型代码</description></item>
		/// </list>
		/// </remarks>
		[Column(15, "", "TorlalioModels", "TorlalioModels", "车型代码", "VarChar", 50, -1, false,false, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string TorlalioModels
		{
			get
			{
				return m_TorlalioModels;
			}
			set
			{
                // TorlalioModels has its own column, separate from ModelsName and from the
                // ModelsId property declared further down. Setting one of them never updates the
                // others.
                if (m_TorlalioModels == value) return;
                string oldValue_ = m_TorlalioModels;
                OnPropertyValueChanging( this, WHActivityHistory_TorlalioModels, oldValue_, value );
				m_TorlalioModels = value;
                OnPropertyValueChanged( this, WHActivityHistory_TorlalioModels, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中ModelsName字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>ModelsName</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>车型名称</description></item>
		/// </list>
		/// </remarks>
		[Column(16, "", "ModelsName", "ModelsName", "车型名称", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string ModelsName
		{
			get
			{
				return m_ModelsName;
			}
			set
			{
                if (m_ModelsName == value) return;
                string oldValue_ = m_ModelsName;
                OnPropertyValueChanging( this, WHActivityHistory_ModelsName, oldValue_, value );
				m_ModelsName = value;
                OnPropertyValueChanged( this, WHActivityHistory_ModelsName, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中ProductId字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>ProductId</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>产品编码</description></item>
		/// </list>
		/// </remarks>
		[Column(17, "Code", "ProductId", "ProductId", "产品编码", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string ProductId
		{
			get
			{
				return m_ProductId;
			}
			set
			{
                // ProductId, ProductName, GradesType, Configuration, ColorCode and TorlalioColor
                // are descriptive columns with no reference property in this class. Their setters
                // differ only in the name constant passed to the notifications.
                if (m_ProductId == value) return;
                string oldValue_ = m_ProductId;
                OnPropertyValueChanging( this, WHActivityHistory_ProductId, oldValue_, value );
				m_ProductId = value;
                OnPropertyValueChanged( this, WHActivityHistory_ProductId, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中ProductName字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>ProductName</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>产品名称</description></item>
		/// </list>
		/// </remarks>
		[Column(18, "Description", "ProductName", "ProductName", "产品名称", "NVarChar", 255, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string ProductName
		{
			get
			{
				return m_ProductName;
			}
			set
			{
                if (m_ProductName == value) return;
                string oldValue_ = m_ProductName;
                OnPropertyValueChanging( this, WHActivityHistory_ProductName, oldValue_, value );
				m_ProductName = value;
                OnPropertyValueChanged( this, WHActivityHistory_ProductName, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中GradesType字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>GradesType</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>档次</description></item>
		/// </list>
		/// </remarks>
		[Column(19, "Code", "GradesType", "GradesType", "档次", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string GradesType
		{
			get
			{
				return m_GradesType;
			}
			set
			{
                if (m_GradesType == value) return;
                string oldValue_ = m_GradesType;
                OnPropertyValueChanging( this, WHActivityHistory_GradesType, oldValue_, value );
				m_GradesType = value;
                OnPropertyValueChanged( this, WHActivityHistory_GradesType, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中Configuration字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>Configuration</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>配置</description></item>
		/// </list>
		/// </remarks>
		[Column(20, "Description", "Configuration", "Configuration", "配置", "NVarChar", 255, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string Configuration
		{
			get
			{
				return m_Configuration;
			}
			set
			{
                if (m_Configuration == value) return;
                string oldValue_ = m_Configuration;
                OnPropertyValueChanging( this, WHActivityHistory_Configuration, oldValue_, value );
				m_Configuration = value;
                OnPropertyValueChanged( this, WHActivityHistory_Configuration, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中ColorCode字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>ColorCode</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>颜色代码</description></item>
		/// </list>
		/// </remarks>
		[Column(21, "Code", "ColorCode", "ColorCode", "颜色代码", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string ColorCode
		{
			get
			{
				return m_ColorCode;
			}
			set
			{
                if (m_ColorCode == value) return;
                string oldValue_ = m_ColorCode;
                OnPropertyValueChanging( this, WHActivityHistory_ColorCode, oldValue_, value );
				m_ColorCode = value;
                OnPropertyValueChanged( this, WHActivityHistory_ColorCode, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中MotoColor字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>TorlalioColor</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>颜色</description></item>
		/// </list>
		/// </remarks>
		[Column(22, "Description", "TorlalioColor", "TorlalioColor", "颜色", "NVarChar", 255, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string TorlalioColor
		{
			get
			{
				return m_TorlalioColor;
			}
			set
			{
                if (m_TorlalioColor == value) return;
                string oldValue_ = m_TorlalioColor;
                OnPropertyValueChanging( this, WHActivityHistory_TorlalioColor, oldValue_, value );
				m_TorlalioColor = value;
                OnPropertyValueChanged( this, WHActivityHistory_TorlalioColor, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中PackageNumber字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>PackageNumber</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>包装箱号</description></item>
		/// </list>
		/// </remarks>
		[Column(23, "单据编号", "PackageNumber", "PackageNumber", "包装箱号", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string PackageNumber
		{
			get
			{
				return m_PackageNumber;
			}
			set
			{
                // PackageNumber and CertificationNumber are stored as given. Their setters neither
                // validate the format nor compare against any other column.
                if (m_PackageNumber == value) return;
                string oldValue_ = m_PackageNumber;
                OnPropertyValueChanging( this, WHActivityHistory_PackageNumber, oldValue_, value );
				m_PackageNumber = value;
                OnPropertyValueChanged( this, WHActivityHistory_PackageNumber, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中CertificationNumber字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>CertificationNumber</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>合格证号</description></item>
		/// </list>
		/// </remarks>
		[Column(24, "单据编号", "CertificationNumber", "CertificationNumber", "合格证号", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string CertificationNumber
		{
			get
			{
				return m_CertificationNumber;
			}
			set
			{
                if (m_CertificationNumber == value) return;
                string oldValue_ = m_CertificationNumber;
                OnPropertyValueChanging( this, WHActivityHistory_CertificationNumber, oldValue_, value );
				m_CertificationNumber = value;
                OnPropertyValueChanged( this, WHActivityHistory_CertificationNumber, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中WarehouseDate字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>WarehouseDate</description></item>
		/// <item><term>数据类型</term><description>DateTime</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>入库日期</description></item>
		/// </list>
		/// </remarks>
		[Column(25, "入库日期", "WarehouseDate", "WarehouseDate", "入库日期", "DateTime", -1, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public DateTime WarehouseDate
		{
			get
			{
				return m_WarehouseDate;
			}
			set
			{
                // DateTime == compares ticks only and ignores Kind. A UTC value and a local value
                // with the same ticks count as equal and are skipped.
                if (m_WarehouseDate == value) return;
                DateTime oldValue_ = m_WarehouseDate;
                OnPropertyValueChanging( this, WHActivityHistory_WarehouseDate, oldValue_, value );
				m_WarehouseDate = value;
                OnPropertyValueChanged( this, WHActivityHistory_WarehouseDate, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中OutgoingDate字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>OutgoingDate</description></item>
		/// <item><term>数据类型</term><description>DateTime</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>出厂日期</description></item>
		/// </list>
		/// </remarks>
		[Column(26, "出厂日期", "OutgoingDate", "OutgoingDate", "出厂日期", "DateTime", -1, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public DateTime OutgoingDate
		{
			get
			{
				return m_OutgoingDate;
			}
			set
			{
                // Before any assignment the field holds DateTime.MinValue, so the first real date
                // raises both notifications with MinValue as the old value.
                if (m_OutgoingDate == value) return;
                DateTime oldValue_ = m_OutgoingDate;
                OnPropertyValueChanging( this, WHActivityHistory_OutgoingDate, oldValue_, value );
				m_OutgoingDate = value;
                OnPropertyValueChanged( this, WHActivityHistory_OutgoingDate, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中SaleDate字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>SaleDate</description></item>
		/// <item><term>数据类型</term><description>DateTime</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>销售日期</description></item>
		/// </list>
		/// </remarks>
		[Column(27, "", "SaleDate", "SaleDate", "销售日期", "DateTime", -1, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public DateTime SaleDate
		{
			get
			{
				return m_SaleDate;
			}
			set
			{
                // Assigning DateTime.MinValue to an unset SaleDate is skipped, because it equals
                // the default. No notification then marks the column as touched.
                if (m_SaleDate == value) return;
                DateTime oldValue_ = m_SaleDate;
                OnPropertyValueChanging( this, WHActivityHistory_SaleDate, oldValue_, value );
				m_SaleDate = value;
                OnPropertyValueChanged( this, WHActivityHistory_SaleDate, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中ActivityCode字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>ActivityCode</description></item>
		/// <item><term>数据类型</term><description>VarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>是</description></item>
		/// <item><term>说明</term><description>动态代码</description></item>
		/// </list>
		/// </remarks>
		[Column(28, "", "ActivityCode", "ActivityCode", "动态代码", "VarChar", 10, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string ActivityCode
		{
			get
			{
				return m_ActivityCode;
			}
			set
			{
                // GetActivity compares this column with activity.ToString(), which for a defined
                // enum member is the member's name. ActivityTypeRef's setter also writes this
                // column from a WHActivityType's ActivityCode.
                if (m_ActivityCode == value) return;
                string oldValue_ = m_ActivityCode;
                OnPropertyValueChanging( this, WHActivityHistory_ActivityCode, oldValue_, value );
				m_ActivityCode = value;
                OnPropertyValueChanged( this, WHActivityHistory_ActivityCode, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中ActivityDate字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>ActivityDate</description></item>
		/// <item><term>数据类型</term><description>DateTime</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>动态时间</description></item>
		/// </list>
		/// </remarks>
		[Column(29, "", "ActivityDate", "ActivityDate", "动态时间", "DateTime", -1, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public DateTime ActivityDate
		{
			get
			{
				return m_ActivityDate;
			}
			set
			{
                // Values one tick apart are unequal here. Even a sub-second adjustment to the
                // activity time passes this check and notifies.
                if (m_ActivityDate == value) return;
                DateTime oldValue_ = m_ActivityDate;
                OnPropertyValueChanging( this, WHActivityHistory_ActivityDate, oldValue_, value );
				m_ActivityDate = value;
                OnPropertyValueChanged( this, WHActivityHistory_ActivityDate, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中NextActivity字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>NextActivity</description></item>
		/// <item><term>数据类型</term><description>VarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>是</description></item>
		/// <item><term>说明</term><description>下一个动态</description></item>
		/// </list>
		/// </remarks>
		[Column(30, "", "NextActivity", "NextActivity", "下一个动态", "VarChar", 10, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string NextActivity
		{
			get
			{
				return m_NextActivity;
			}
			set
			{
                // NextActivityRef's setter writes this column from a WHActivityType's
                // ActivityCode, the same source ActivityTypeRef uses for ActivityCode. Both
                // columns therefore hold codes of the same kind.
                if (m_NextActivity == value) return;
                string oldValue_ = m_NextActivity;
                OnPropertyValueChanging( this, WHActivityHistory_NextActivity, oldValue_, value );
				m_NextActivity = value;
                OnPropertyValueChanged( this, WHActivityHistory_NextActivity, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中InventoryStatus字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>InventoryStatus</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>库存状态</description></item>
		/// </list>
		/// </remarks>
		[Column(31, "", "InventoryStatus", "InventoryStatus", "库存状态", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string InventoryStatus
		{
			get
			{
				return m_InventoryStatus;
			}
			set
			{
                // The comparison is case-sensitive, so a status re-entered with different letter
                // case counts as a change and raises both notifications.
                if (m_InventoryStatus == value) return;
                string oldValue_ = m_InventoryStatus;
                OnPropertyValueChanging( this, WHActivityHistory_InventoryStatus, oldValue_, value );
				m_InventoryStatus = value;
                OnPropertyValueChanged( this, WHActivityHistory_InventoryStatus, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中Remark字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>Remark</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>备注</description></item>
		/// </list>
		/// </remarks>
		[Column(32, "", "Remark", "Remark", "备注", "NVarChar", 255, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string Remark
		{
			get
			{
				return m_Remark;
			}
			set
			{
                // The Column attribute declares a length of 255. The setter stores the string as
                // given, without truncating or trimming it.
                if (m_Remark == value) return;
                string oldValue_ = m_Remark;
                OnPropertyValueChanging( this, WHActivityHistory_Remark, oldValue_, value );
				m_Remark = value;
                OnPropertyValueChanged( this, WHActivityHistory_Remark, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中LastUpdateUser字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>LastUpdateUser</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>修改用户</description></item>
		/// </list>
		/// </remarks>
		[Column(33, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
		public string LastUpdateUser
		{
			get
			{
				return m_LastUpdateUser;
			}
			set
			{
                // The Column attribute tags this column with FieldDomainType.LastUpdateUser.
                // Nothing in this class fills it, and the setter treats it like any other string
                // column.
                if (m_LastUpdateUser == value) return;
                string oldValue_ = m_LastUpdateUser;
                OnPropertyValueChanging( this, WHActivityHistory_LastUpdateUser, oldValue_, value );
				m_LastUpdateUser = value;
                OnPropertyValueChanged( this, WHActivityHistory_LastUpdateUser, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中LastUpdateDatetime字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>LastUpdateDatetime</description></item>
		/// <item><term>数据类型</term><description>DateTime</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>修改日期</description></item>
		/// </list>
		/// </remarks>
		[Column(34, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
		public DateTime LastUpdateDatetime
		{
			get
			{
				return m_LastUpdateDatetime;
			}
			set
			{
                // The Column attribute tags this column with FieldDomainType.LastUpdateDatetime.
                // The setter applies the same tick comparison as the other dates and sets no time
                // of its own.
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue_ = m_LastUpdateDatetime;
                OnPropertyValueChanging( this, WHActivityHistory_LastUpdateDatetime, oldValue_, value );
				m_LastUpdateDatetime = value;
                OnPropertyValueChanged( this, WHActivityHistory_LastUpdateDatetime, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中CreateUser字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>CreateUser</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>创建用户</description></item>
		/// </list>
		/// </remarks>
		[Column(35, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
		public string CreateUser
		{
			get
			{
				return m_CreateUser;
			}
			set
			{
                // The Column attribute tags this column with FieldDomainType.CreateUser. No member
                // of this class assigns it apart from this setter.
                if (m_CreateUser == value) return;
                string oldValue_ = m_CreateUser;
                OnPropertyValueChanging( this, WHActivityHistory_CreateUser, oldValue_, value );
				m_CreateUser = value;
                OnPropertyValueChanged( this, WHActivityHistory_CreateUser, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中CreateDatetime字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>CreateDatetime</description></item>
		/// <item><term>数据类型</term><description>DateTime</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// <item><term>说明</term><description>创建日期</description></item>
		/// </list>
		/// </remarks>
		[Column(36, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
		public DateTime CreateDatetime
		{
			get
			{
				return m_CreateDatetime;
			}
			set
			{
                // The Column attribute tags this column with FieldDomainType.CreateDatetime. The
                // setter neither stamps the current time nor blocks later changes, so a created
                // date can be overwritten like any other date.
                if (m_CreateDatetime == value) return;
                DateTime oldValue_ = m_CreateDatetime;
                OnPropertyValueChanging( this, WHActivityHistory_CreateDatetime, oldValue_, value );
				m_CreateDatetime = value;
                OnPropertyValueChanged( this, WHActivityHistory_CreateDatetime, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中DataTimeStamp字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>DataTimeStamp</description></item>
		/// <item><term>数据类型</term><description>TimeStamp</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// <item><term>默认值</term><description>无</description></item>
		/// <item><term>主键</term><description>否</description></item>
		/// <item><term>索引</term><description>否</description></item>
		/// </list>
		/// </remarks>
		[Column(37, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false,false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
		public byte[] DataTimeStamp
		{
			get
			{
				// The getter hands out the stored array itself. Callers share it with the entity,
				// and edits made through it bypass the setter's notifications.
				return m_DataTimeStamp;
			}
			set
			{
                // For a byte array, == compares references. A fresh array with identical bytes
                // still passes this check and notifies. Reassigning the same array instance is
                // skipped, even if its bytes were changed in place.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue_ = m_DataTimeStamp;
                OnPropertyValueChanging( this, WHActivityHistory_DataTimeStamp, oldValue_, value );
				m_DataTimeStamp = value;
                OnPropertyValueChanged( this, WHActivityHistory_DataTimeStamp, oldValue_, value );
			}
		}

		/// <summary>
		/// 获取或设置实体类MTTorlalioMaster。以字段ChassisNumber为外键。
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(10,"ChassisNumber", "ChassisNumber")]
		public MTTorlalioMaster TorlalioMasterRef {
			get {
				// The child is tagged with the name of the property holding it only when it has no
				// tag yet. An entity already tagged under another property keeps that tag when
				// read through this one.
				if ( m_TorlalioMasterRef != null && m_TorlalioMasterRef.PropertyNameAsChild == null) m_TorlalioMasterRef.PropertyNameAsChild = "TorlalioMasterRef";
				return m_TorlalioMasterRef;
			}
			set {
				// A null value only clears the cache. ChassisNumber keeps its current value.
				if ( value != null ) {
					// The key is copied through the ChassisNumber property rather than its field,
					// so that column's change notifications run before the reference is stored.
					ChassisNumber = value.ChassisNumber;
				}
				// The reference is cached only after the key copy. A Changing handler that throws
				// on ChassisNumber therefore leaves the old reference in place.
				m_TorlalioMasterRef = value;
			}
		}

		/// <summary>
		///  加载和返回引用表的实体对象。以字段ChassisNumber为外键。
		/// </summary>
		/// <returns>引用表的实体对象。</returns>
		public MTTorlalioMaster GetTorlalioMasterRef() {
			// GetFKProperty is asked to load only while the cache is null. Once a master is
			// cached, later calls return that same object even after ChassisNumber changes.
			if (  m_TorlalioMasterRef == null )
				this.GetFKProperty("TorlalioMasterRef");			
			// The result is whatever the cache holds after the call, which stays null if
			// GetFKProperty stores nothing.
			return m_TorlalioMasterRef;
		}
		/// <summary>
		/// 获取或设置实体类WHActivityType。以字段ActivityCode为外键。
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(28,"ActivityCode", "ActivityCode")]
		public WHActivityType ActivityTypeRef {
			get {
				// Reading the property never loads anything; it only tags and returns the cached
				// value. Use GetActivityTypeRef to have the reference fetched when it is still
				// null.
				if ( m_ActivityTypeRef != null && m_ActivityTypeRef.PropertyNameAsChild == null) m_ActivityTypeRef.PropertyNameAsChild = "ActivityTypeRef";
				return m_ActivityTypeRef;
			}
			set {
				if ( value != null ) {
					// The type's ActivityCode becomes this row's ActivityCode. That column is then
					// used by both GetActivity and the FKColumnPair on this property.
					ActivityCode = value.ActivityCode;
				}
				m_ActivityTypeRef = value;
			}
		}

		/// <summary>
		///  加载和返回引用表的实体对象。以字段ActivityCode为外键。
		/// </summary>
		/// <returns>引用表的实体对象。</returns>
		public WHActivityType GetActivityTypeRef() {
			// The literal "ActivityTypeRef" matches both this property's name and the tag its
			// getter assigns.
			if (  m_ActivityTypeRef == null )
				this.GetFKProperty("ActivityTypeRef");			
			return m_ActivityTypeRef;
		}
		/// <summary>
		/// 获取或设置实体类WHWarehouse。以字段WarehouseFrom为外键。
		/// </summary>
		[FKColumnPair(7,"WarehouseCode", "WarehouseFrom")]
		[XmlIgnore]
		[FKColumnPair(3,"Company", "ControlCompany")]
		public WHWarehouse WarehouseFromRef {
			get {
				if ( m_WarehouseFromRef != null && m_WarehouseFromRef.PropertyNameAsChild == null) m_WarehouseFromRef.PropertyNameAsChild = "WarehouseFromRef";
				return m_WarehouseFromRef;
			}
			set {
				if ( value != null ) {
					// Two keys are copied, the warehouse code first and the company second. Each
					// goes through its own property, so each raises its own pair of notifications.
					WarehouseFrom = value.WarehouseCode;
					ControlCompany = value.Company;
				}
				// A null value reaches only this line, so WarehouseFrom and ControlCompany keep
				// whatever they held before.
				m_WarehouseFromRef = value;
			}
		}

		/// <summary>
		///  加载和返回引用表的实体对象。以字段WarehouseFrom为外键。
		/// </summary>
		/// <returns>引用表的实体对象。</returns>
		public WHWarehouse GetWarehouseFromRef() {
			// Once a warehouse is cached, later calls return it even if WarehouseFrom or
			// ControlCompany has been changed through their setters.
			if (  m_WarehouseFromRef == null )
				this.GetFKProperty("WarehouseFromRef");			
			return m_WarehouseFromRef;
		}
		/// <summary>
		/// 获取或设置实体类WHWarehouse。以字段WarehouseTo为外键。
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(3,"Company", "ControlCompany")]
		[FKColumnPair(8,"WarehouseCode", "WarehouseTo")]
		public WHWarehouse ControlWarehouseRef {
			get {
				if ( m_ControlWarehouseRef != null && m_ControlWarehouseRef.PropertyNameAsChild == null) m_ControlWarehouseRef.PropertyNameAsChild = "ControlWarehouseRef";
				return m_ControlWarehouseRef;
			}
			set {
				if ( value != null ) {
					// The warehouse's WarehouseCode is copied into WarehouseTo and its Company
					// into ControlCompany, the two columns listed in this property's FKColumnPair
					// attributes.
					WarehouseTo = value.WarehouseCode;
					ControlCompany = value.Company;
				}
				m_ControlWarehouseRef = value;
			}
		}

		/// <summary>
		///  加载和返回引用表的实体对象。以字段WarehouseTo为外键。
		/// </summary>
		/// <returns>引用表的实体对象。</returns>
		public WHWarehouse GetControlWarehouseRef() {
			// The literal passed here is "ControlWarehouseRef", matching this property's own name
			// and the tag its getter assigns.
			if (  m_ControlWarehouseRef == null )
				this.GetFKProperty("ControlWarehouseRef");			
			return m_ControlWarehouseRef;
		}
		/// <summary>
		/// 获取或设置实体类WHActivityType。以字段NextActivity为外键。
		/// </summary>
		[FKColumnPair(30,"ActivityCode", "NextActivity")]
		[XmlIgnore]
		public WHActivityType NextActivityRef {
			get {
				if ( m_NextActivityRef != null && m_NextActivityRef.PropertyNameAsChild == null) m_NextActivityRef.PropertyNameAsChild = "NextActivityRef";
				return m_NextActivityRef;
			}
			set {
				if ( value != null ) {
					// The referenced type's ActivityCode is stored in NextActivity, not in
					// ActivityCode. Assigning this property leaves ActivityTypeRef and
					// ActivityCode untouched.
					NextActivity = value.ActivityCode;
				}
				m_NextActivityRef = value;
			}
		}

		/// <summary>
		///  加载和返回引用表的实体对象。以字段NextActivity为外键。
		/// </summary>
		/// <returns>引用表的实体对象。</returns>
		public WHActivityType GetNextActivityRef() {
			// Loads through GetFKProperty under the name "NextActivityRef" only while nothing is
			// cached, and afterwards returns the same cached type on every call.
			if (  m_NextActivityRef == null )
				this.GetFKProperty("NextActivityRef");			
			return m_NextActivityRef;
		}
		/// <summary>
		/// 获取或设置实体类WHMovementOrder。以字段AuthorizationNo为外键。
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(2,"AuthorizationNo", "AuthorizationNo")]
		public WHMovementOrder MovementOrderRef {
			get {
				if ( m_MovementOrderRef != null && m_MovementOrderRef.PropertyNameAsChild == null) m_MovementOrderRef.PropertyNameAsChild = "MovementOrderRef";
				return m_MovementOrderRef;
			}
			set {
				if ( value != null ) {
					// The order's AuthorizationNo is copied through the AuthorizationNo setter.
					// Assigning an order with the same number as the current column raises no
					// notification.
					AuthorizationNo = value.AuthorizationNo;
				}
				m_MovementOrderRef = value;
			}
		}

		/// <summary>
		///  加载和返回引用表的实体对象。以字段AuthorizationNo为外键。
		/// </summary>
		/// <returns>引用表的实体对象。</returns>
		public WHMovementOrder GetMovementOrderRef() {
			// Returns the cached order when present. Otherwise it asks GetFKProperty to load it
			// under the name "MovementOrderRef" and returns whatever was cached as a result.
			if (  m_MovementOrderRef == null )
				this.GetFKProperty("MovementOrderRef");			
			return m_MovementOrderRef;
		}
		/// <summary>
		/// 获取或设置实体类OGCompany。以字段ControlCompany为外键。
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(3,"CompanyCode", "ControlCompany")]
		public OGCompany ControlCompanyRef {
			get {
				if ( m_ControlCompanyRef != null && m_ControlCompanyRef.PropertyNameAsChild == null) m_ControlCompanyRef.PropertyNameAsChild = "ControlCompanyRef";
				return m_ControlCompanyRef;
			}
			set {
				if ( value != null ) {
					// Unlike the warehouse references, which copy the related row's Company, this
					// setter copies OGCompany.CompanyCode into ControlCompany.
					ControlCompany = value.CompanyCode;
				}
				m_ControlCompanyRef = value;
			}
		}

		/// <summary>
		///  加载和返回引用表的实体对象。以字段ControlCompany为外键。
		/// </summary>
		/// <returns>引用表的实体对象。</returns>
		public OGCompany GetControlCompanyRef() {
			// A company cached here is not replaced when a warehouse or slot reference later
			// rewrites ControlCompany.
			if (  m_ControlCompanyRef == null )
				this.GetFKProperty("ControlCompanyRef");			
			return m_ControlCompanyRef;
		}
		/// <summary>
		/// 获取或设置实体类WHWarehouse。以字段ControlWarehouse为外键。
		/// </summary>
		[FKColumnPair(4,"WarehouseCode", "ControlWarehouse")]
		[FKColumnPair(3,"Company", "ControlCompany")]
		[XmlIgnore]
		public WHWarehouse WarehouseToRef {
			get {
				if ( m_WarehouseToRef != null && m_WarehouseToRef.PropertyNameAsChild == null) m_WarehouseToRef.PropertyNameAsChild = "WarehouseToRef";
				return m_WarehouseToRef;
			}
			set {
				if ( value != null ) {
					// The warehouse's WarehouseCode goes into ControlWarehouse and its Company
					// into ControlCompany. These are the columns this property's FKColumnPair
					// attributes list.
					ControlWarehouse = value.WarehouseCode;
					ControlCompany = value.Company;
				}
				m_WarehouseToRef = value;
			}
		}

		/// <summary>
		///  加载和返回引用表的实体对象。以字段ControlWarehouse为外键。
		/// </summary>
		/// <returns>引用表的实体对象。</returns>
		public WHWarehouse GetWarehouseToRef() {
			// Loads under the name "WarehouseToRef" only while the cache is null, so a warehouse
			// cached earlier wins over a later change to ControlWarehouse.
			if (  m_WarehouseToRef == null )
				this.GetFKProperty("WarehouseToRef");			
			return m_WarehouseToRef;
		}
		/// <summary>
		/// 获取或设置实体类WHSlots。以字段Slot为外键。
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(3,"CompanyCode", "ControlCompany")]
		[FKColumnPair(5,"Slot", "Slot")]
		[FKColumnPair(4,"WarehouseCode", "ControlWarehouse")]
		public WHSlots SlotsRef {
			get {
				if ( m_SlotsRef != null && m_SlotsRef.PropertyNameAsChild == null) m_SlotsRef.PropertyNameAsChild = "SlotsRef";
				return m_SlotsRef;
			}
			set {
				if ( value != null ) {
					// Three keys are copied in the order Slot, ControlWarehouse, ControlCompany,
					// and each raises its own notifications. Because the last two columns are
					// shared with other references, a cached WarehouseToRef or ControlCompanyRef
					// is not updated to match.
					Slot = value.Slot;
					ControlWarehouse = value.WarehouseCode;
					ControlCompany = value.CompanyCode;
				}
				m_SlotsRef = value;
			}
		}

		/// <summary>
		///  加载和返回引用表的实体对象。以字段Slot为外键。
		/// </summary>
		/// <returns>引用表的实体对象。</returns>
		public WHSlots GetSlotsRef() {
			// The slot's key spans three columns, but the load is triggered only by the cache
			// being null. A change to any of the three columns does not cause a reload.
			if (  m_SlotsRef == null )
				this.GetFKProperty("SlotsRef");			
			return m_SlotsRef;
		}
		public string Route
		{
			get
			{
				// string.Format writes null arguments as empty text. WarehouseFrom "W01" with
				// WarehouseTo "W02" gives "W01-->W02", and with WarehouseTo null it gives
				// "W01-->".
				return string.Format("{0}-->{1}", WarehouseFrom, WarehouseTo);
			}
		}

		public MTTorlalioMaster Torlalio
		{
			get {
				return torlalio;
			}
		}

		/// <summary>
		/// Builds a new MTTorlalioMaster from the current ChassisNumber on every call and caches
		/// nothing. Two calls return two separate objects.
		/// </summary>
		public MTTorlalioMaster GetTorlalioByChassisNumber()
		{
			// The current ChassisNumber is passed to the MTTorlalioMaster constructor as it
			// stands, including null when no chassis number has been set.
			return new MTTorlalioMaster(this.ChassisNumber);
		}

		public override string EditorTypeName {
			get {
				// The value uses the "Namespace.Type,Assembly" form that Type.GetType accepts.
				// This class only supplies the string and never loads the type itself.
				return "PRIROLOR.Client.frmActivityHistory,PRIROLOR.Client";
			}
		}
		#endregion

		/// <summary>
		/// A static query that touches no instance or cached reference. It starts from an empty
		/// collection, hands Retrieve two equality conditions keyed by the name constants, and
		/// returns that same collection.
		/// </summary>
		public static PersistenceCollection<WHActivityHistory> GetActivity( string chassisNumber, ActivitiesType activity)
		{
			PersistenceCollection<WHActivityHistory> activities = new PersistenceCollection<WHActivityHistory>();
			// activity.ToString() turns a defined enum member into its name, while an undefined
			// numeric value is formatted as its number. chassisNumber is passed on as given, with
			// no trimming or null check.
			activities.Retrieve( new QLCondition[] {
		          new QLCondition(SelectionTypes.Equal, WHActivityHistory_ChassisNumber, chassisNumber),
		          new QLCondition(SelectionTypes.Equal, WHActivityHistory_ActivityCode, activity.ToString()) });

			return activities;
		}

		/// <summary>
		/// Declared with the fully qualified ColumnAttribute, and notifies under the literal
		/// "ModelsId" because no name constant exists for this column.
		/// </summary>
		[ALLATRO.Persistence.ColumnAttribute( 33, "", "ModelsId", "ModelsId", "ModelsId", "VarChar",20, -1, false, false,true, false,1,1, false, false, false, null, ALLATRO.Persistence.FieldDomainType.General)]
		public string ModelsId
		{
			get
			{
				return this.m_ModelsId;
			}
			set
			{
				// Same early-return rule as the other setters: an equal string is skipped and
				// raises no notification.
				if ( this.m_ModelsId == value) return;
				string oldValue_ = this.m_ModelsId;
				// The literal passed here must stay equal to the property name for listeners to
				// receive the same name that the other setters obtain from their constants.
				this.OnPropertyValueChanging( this, "ModelsId", oldValue_, value );
				this.m_ModelsId = value;
				this.OnPropertyValueChanged( this, "ModelsId", oldValue_, value );
			}
		}

		/// <summary>
		/// In this class nothing but these setters writes the OUID columns. No reference property
		/// or query reads them.
		/// </summary>
		[Column(41, "", "ControlWarehouseOUID", "ControlWarehouseOUID", "控制仓库编码", "VarChar", 20, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string ControlWarehouseOUID
		{
			get
			{
				return m_ControlWarehouseOUID;
			}
			set
			{
                // Setting ControlWarehouseOUID does not touch ControlWarehouse or any cached
                // warehouse reference. The two columns change independently.
                if (m_ControlWarehouseOUID == value) return;
                string oldValue_ = m_ControlWarehouseOUID;
                OnPropertyValueChanging( this, WHActivityHistory_ControlWarehouseOUID, oldValue_, value );
				m_ControlWarehouseOUID = value;
                OnPropertyValueChanged( this, WHActivityHistory_ControlWarehouseOUID, oldValue_, value );
			}
		}

		[Column(42, "", "WarehouseFromOUID", "WarehouseFromOUID", "提货仓库编码", "VarChar", 20, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string WarehouseFromOUID
		{
			get
			{
				return m_WarehouseFromOUID;
			}
			set
			{
                // WarehouseFromOUID is set only here, separate from WarehouseFrom, which
                // WarehouseFromRef writes.
                if (m_WarehouseFromOUID == value) return;
                string oldValue_ = m_WarehouseFromOUID;
                OnPropertyValueChanging( this, WHActivityHistory_WarehouseFromOUID, oldValue_, value );
				m_WarehouseFromOUID = value;
                OnPropertyValueChanged( this, WHActivityHistory_WarehouseFromOUID, oldValue_, value );
			}
		}

		[Column(42, "", "WarehouseToOUID", "WarehouseToOUID", "到货仓库编码", "VarChar", 20, -1, false,true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
		public string WarehouseToOUID
		{
			get
			{
				return m_WarehouseToOUID;
			}
			set
			{
                // WarehouseToOUID is set only here, separate from WarehouseTo, which
                // ControlWarehouseRef writes.
                if (m_WarehouseToOUID == value) return;
                string oldValue_ = m_WarehouseToOUID;
                OnPropertyValueChanging( this, WHActivityHistory_WarehouseToOUID, oldValue_, value );
				m_WarehouseToOUID = value;
                OnPropertyValueChanged( this, WHActivityHistory_WarehouseToOUID, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中GBClass字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>GBClass</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>说明</term><description>排放标准</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// </list>
		/// </remarks>
		[Column(17, "Code", "GBClass", "GBClass", "排放标准", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string GBClass {
			get {
				return m_GBClass;
			}
			set {
                // Declared outside the #region block, but it follows the same pattern and uses its
                // name constant from the top of the class.
                if (m_GBClass == value) return;
                string oldValue_ = m_GBClass;
                OnPropertyValueChanging( this, WHActivityHistory_GBClass, oldValue_, value );
				m_GBClass = value;
                OnPropertyValueChanged( this, WHActivityHistory_GBClass, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中SalesRegion字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>SalesRegion</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>说明</term><description>片区</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// </list>
		/// </remarks>
		[Column(17, "Code", "SalesRegion", "SalesRegion", "片区", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string SalesRegion {
			get {
				return m_SalesRegion;
			}
			set {
                // Compared case-sensitively and stored as given. No member of this class reads
                // SalesRegion.
                if (m_SalesRegion == value) return;
                string oldValue_ = m_SalesRegion;
                OnPropertyValueChanging( this, WHActivityHistory_SalesRegion, oldValue_, value );
				m_SalesRegion = value;
                OnPropertyValueChanged( this, WHActivityHistory_SalesRegion, oldValue_, value );
			}
		}

		/// <summary>
		/// 表示表WHActivityHistory中Contacter字段的值。
		/// </summary>
		/// <remarks>
		/// <list type="table">
		/// <listheader><term>项目</term><description>说明</description></listheader>
		/// <item><term>描述</term><description>Contacter</description></item>
		/// <item><term>数据类型</term><description>NVarChar</description></item>
		/// <item><term>说明</term><description>联系人</description></item>
		/// <item><term>允许空</term><description>否</description></item>
		/// </list>
		/// </remarks>
		[Column(17, "Code", "Contacter", "Contacter", "联系人", "NVarChar", 30, -1, false,false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
		public string Contacter {
			get {
				return m_Contacter;
			}
			set {
                // Same compare-notify-write-notify order as every other column, so handlers
                // attached to Contacter see the old value first and the new one after.
                if (m_Contacter == value) return;
                string oldValue_ = m_Contacter;
                OnPropertyValueChanging( this, WHActivityHistory_Contacter, oldValue_, value );
				m_Contacter = value;
                OnPropertyValueChanged( this, WHActivityHistory_Contacter, oldValue_, value );
			}
		}
    }
}
