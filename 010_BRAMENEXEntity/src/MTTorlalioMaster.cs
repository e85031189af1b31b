/*
 * Maps one motorcycle record, keyed by chassis number, onto a persisted entity and records its
 * stock movements. Each column property skips equal values; otherwise it raises a changing event,
 * stores the value and raises a changed event. Lookup references copy their brand, series,
 * category, model or product code into this record. The current activity, user document and child
 * lists instead receive this chassis number or this entity as parent. DoAcitivyt builds a history
 * row from this motorcycle and moves its dates and stock status forward by activity code. It saves
 * that row first and the motorcycle after it.
 */
using System;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.ComponentModel;

using G2.Glob;
using ALLATRO.Persistence;
using G2.Session;

using PRIROLOR.Entity;
namespace BRAMENEX.Entity
{
    /// <summary>
    /// Serializable lets the whole entity go through binary serialization except the quality list
    /// field, which is marked NonSerialized, so that field comes back null and is recreated empty
    /// by its getter.
    /// </summary>
    [Serializable]
    [TableAttribute("TORLALIO", "MTTorlalioMaster", "MTTorlalioMaster", "MsSqlServer", "摩托车档案", true)]
    public class MTTorlalioMaster : PersistenceEntity, BRAMENEX.Entity.Interface.ITorlalio
    {
        #region (CONSTANTS)
        #region (FIELDS CONSTANT)
        /// <summary>
        /// Entity name constant; its value is the same string as the class name and the names given
        /// in the table attribute.
        /// </summary>
        public const string OBJECT_NAME = "MTTorlalioMaster";

        #endregion
        #region (PROPERTY CONSTANT)
        /// <summary>
        /// Property names passed to OnPropertyValueChanging and OnPropertyValueChanged by the
        /// setters below, so a listener can tell which column changed by comparing against these
        /// constants. OriginPlace and IsFake have no constant and pass their names as literals.
        /// </summary>
        public const string MTTorlalioMaster_ChassisNumber = "ChassisNumber";
        public const string MTTorlalioMaster_CardID = "CardID";
        public const string MTTorlalioMaster_EngineNumber = "EngineNumber";
        public const string MTTorlalioMaster_TorlalioBrand = "TorlalioBrand";
        public const string MTTorlalioMaster_TorlalioSeries = "TorlalioSeries";
        public const string MTTorlalioMaster_TorlalioCategory = "TorlalioCategory";
        public const string MTTorlalioMaster_TorlalioModels = "TorlalioModels";
        public const string MTTorlalioMaster_ModelsName = "ModelsName";
        public const string MTTorlalioMaster_ProductId = "ProductId";
        public const string MTTorlalioMaster_ProductName = "ProductName";
        public const string MTTorlalioMaster_GradesType = "GradesType";
        public const string MTTorlalioMaster_Configuration = "Configuration";
        public const string MTTorlalioMaster_ColorCode = "ColorCode";
        public const string MTTorlalioMaster_TorlalioColor = "TorlalioColor";
        public const string MTTorlalioMaster_PackageNumber = "PackageNumber";
        public const string MTTorlalioMaster_CertificationNumber = "CertificationNumber";
        public const string MTTorlalioMaster_ProcurementPrices = "ProcurementPrices";
        public const string MTTorlalioMaster_SalesPrices = "SalesPrices";
        public const string MTTorlalioMaster_RetailPrices = "RetailPrices";
        public const string MTTorlalioMaster_ControlCompany = "ControlCompany";
        public const string MTTorlalioMaster_ControlWarehouse = "ControlWarehouse";
        public const string MTTorlalioMaster_PurchaseOrderNo = "PurchaseOrderNo";
        public const string MTTorlalioMaster_SaleBookingNo = "SaleBookingNo";
        public const string MTTorlalioMaster_RetailBookingNo = "RetailBookingNo";
        public const string MTTorlalioMaster_OutgoingDate = "OutgoingDate";
        public const string MTTorlalioMaster_ProcurementDate = "ProcurementDate";
        public const string MTTorlalioMaster_StorageDate = "StorageDate";
        public const string MTTorlalioMaster_SalesDate = "SalesDate";
        public const string MTTorlalioMaster_RetailDate = "RetailDate";
        public const string MTTorlalioMaster_EquipmentStatus = "EquipmentStatus";
        public const string MTTorlalioMaster_InBookingNo = "InBookingNo";
        public const string MTTorlalioMaster_OutBookingNo = "OutBookingNo";  
        public const string MTTorlalioMaster_BuyersCode = "BuyersCode";
        public const string MTTorlalioMaster_BuyersName = "BuyersName";
        public const string MTTorlalioMaster_InventoryStatus = "InventoryStatus";
        public const string MTTorlalioMaster_IsOwner = "IsOwner";
		
        /// <summary>
        /// Names for the audit and row-version properties, whose column attributes carry the
        /// CreateUser, CreateTime, UpdateUser, UpdateTime and TimeStamp field domains.
        /// </summary>
        public const string MTTorlalioMaster_CreateUser = "CreateUser";
        public const string MTTorlalioMaster_CreateDatetime = "CreateDatetime";
        public const string MTTorlalioMaster_LastUpdateUser = "LastUpdateUser";
        public const string MTTorlalioMaster_LastUpdateDatetime = "LastUpdateDatetime";
        public const string MTTorlalioMaster_DataTimeStamp = "DataTimeStamp";
        #endregion



        #endregion
        #region (FIELDS)
        /// <summary>
        /// Backs TorlalioStatus, which has no column attribute and raises no change events, so it
        /// stays apart from the EquipmentStatus and InventoryStatus strings that DoAcitivyt writes.
        /// </summary>
        private StockStatus torlalioStatus;
        /// <summary>
        /// Left out of binary serialization here and out of XML through XmlIgnore on its property;
        /// after deserializing it is null until QualityInfoList's getter creates an empty
        /// collection.
        /// </summary>
        [NonSerialized]
        private PersistenceCollection<QMSQualityInfo> m_QualityInfoList;
        
        private string m_ChassisNumber;
        private string m_CardID;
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
        private decimal m_ProcurementPrices;
        private decimal m_SalesPrices;
        private decimal m_RetailPrices;
        private string m_ControlCompany;
        private string m_ControlWarehouse;
        private string m_PurchaseOrderNo;
        private string m_SaleBookingNo;
        private string m_RetailBookingNo;
        private DateTime m_OutgoingDate;
        private DateTime m_ProcurementDate;
        private DateTime m_StorageDate;
        private DateTime m_SalesDate;
        private DateTime m_RetailDate;
        private string m_EquipmentStatus;
        private string m_InBookingNo;
        private string m_OutBookingNo;
        private string m_BuyersCode;
        private string m_BuyersName;
		private string m_InventoryStatus;
        private string m_OriginPlace;
        private bool m_IsOwner;
        /// <summary>
        /// Initialized to false, which is also the bool default, so a new motorcycle starts as not
        /// fake.
        /// </summary>
        private bool m_IsFake = false;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        /// <summary>
        /// Row-version bytes held as an array, so the setter's equality test compares references,
        /// not contents.
        /// </summary>
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// Cached lookup records for the code columns, filled by assignment or by the matching
        /// Get...Ref method; none is cleared or reloaded when its code property changes afterwards.
        /// </summary>
        private MTTorlalioBrand m_TorlalioBrandRef;
        private MTTorlalioModels m_TorlalioModelsRef;
        private MTTorlalioCategory m_TorlalioCategoryRef;
        private MTTorlalioSeries m_TorlalioSeriesRef;
        private MTTorlalioProduct m_TorlalioProductRef;
        
        /// <summary>
        /// One-to-one children keyed by chassis number; their setters push this motorcycle's
        /// chassis number into the child object.
        /// </summary>
        private WHCurrentActivity m_CurrentActivityRef;
        private CSUserDocument m_UserDocumentRef;
        /// <summary>
        /// Child collections, created on first read by their getters, which also attach this entity
        /// as their parent.
        /// </summary>
        private PersistenceCollection<OCCharge> m_ChargeList;
        private PersistenceCollection<OCLoss> m_LossList;
        private PersistenceCollection<WHActivityHistory> m_ActivityHistoryList;
        
        #endregion
        #region (CONSTRUCTORS)
		/// <summary>
		/// Sets the key through the property setter, so change events fire, and only then calls
		/// Retrieve, so the key is already in place when the row is looked up. Passing null raises
		/// no events, because the field starts null and the setter returns early on an equal value.
		/// </summary>
		public MTTorlalioMaster(string chassisNumber)
		{
			ChassisNumber = chassisNumber;
			this.Retrieve();
        }

        /// <summary>
        /// Builds an empty entity without touching storage; callers fill the properties, or set
        /// ChassisNumber and then call Retrieve or Exists.
        /// </summary>
        public MTTorlalioMaster()
        {
        }
        #endregion
        #region (PROPERTIES)      
        /// <summary>
        /// 机车状态
        /// </summary>
        public StockStatus TorlalioStatus
        {
            // Plain field access with no change notification, unlike the column properties of this
            // class.
            get {
                return this.torlalioStatus;
            }
            set {
                this.torlalioStatus = value;
            }
        }
        #endregion
        #region (METHODS)
        /// <summary>
        /// Answers by calling Retrieve and then reading IsPersistent, so every call goes through
        /// Retrieve again instead of reusing an earlier result, and any effect Retrieve has on the
        /// loaded fields happens here too.
        /// </summary>
        public override bool Exists()
        {
            this.Retrieve();
            return this.IsPersistent;
        }

        /// <summary>
        /// Removes this motorcycle's history rows for one activity at one company and warehouse by
        /// passing its chassis number to the static overload.
        /// </summary>
        public bool DelActivity(string company, string warehouse, ActivitiesType activity)
        {
            return MTTorlalioMaster.DelActivity(company, warehouse, this.ChassisNumber, activity);
        }

        /// <summary>
        /// Deletes every WHActivityHistory row whose company, warehouse, chassis number and
        /// activity code all equal the arguments. A false result means either that no row matched
        /// or that the collection's Delete returned false, and callers cannot tell these two cases
        /// apart.
        /// </summary>
        public static bool DelActivity(string company, string warehouse, string chassisNumber, ActivitiesType activity)
        {

            // The collection is local, so deleted rows are not taken out of an ActivityHistoryList
            // that a loaded motorcycle may already hold.
            PersistenceCollection<WHActivityHistory> col = new PersistenceCollection<WHActivityHistory>();
            // All four conditions are EQUAL tests. The activity is compared by its enum name, the
            // same string DoAcitivyt stores as ActivityCode, so rows written there are matched
            // here.
            col.Retrieve(new QLCondition[]{
            new QLCondition(SelectionTypes.EQUAL , "ControlCompany", company),
            new QLCondition(SelectionTypes.EQUAL , "ControlWarehouse", warehouse),
            new QLCondition(SelectionTypes.EQUAL , "ChassisNumber", chassisNumber),
            new QLCondition(SelectionTypes.EQUAL , "ActivityCode", activity.ToString()),
            });
            // Delete is attempted only when the query returned at least one row.
            if (col.Count > 0)
                return col.Delete();
            return false;
        }


        /// <summary>
        /// Logs one stock movement for this motorcycle and updates its dates and status to match.
        /// It returns the new history row, or null if any step threw or the motorcycle failed to
        /// save. A non-null result does not prove the row was saved, because a false return from
        /// the history row's Save is not turned into null.
        /// </summary>
        public WHActivityHistory DoAcitivyt(string authorizatoinNo, string refNo, ActivitiesType activity, DateTime time, string company, string warehouse,string fromWarehouse, string toWarehouse)
        {
            // Starts as null so that an exception thrown while the row is built still leads to a
            // null return.
            WHActivityHistory his = null;
            try
            {
                his = new WHActivityHistory();
                his.AuthorizationNo = authorizatoinNo;//授权号
                his.BookingNo = refNo;//業務單號
                // The assignments after this call set company, warehouse, warehouse-from,
                // warehouse-to, activity code and date, so the arguments replace whatever
                // SetColumnsValue copied from this motorcycle for those fields.
                his.SetColumnsValue(this);
                his.ControlCompany = company;
                his.ControlWarehouse = warehouse;
                his.WarehouseFrom = fromWarehouse;
                his.WarehouseTo = toWarehouse;
                his.ActivityCode = activity.ToString();
                // Drops the time of day, so a movement at 14:30 on a given day is stored as
                // midnight of that day, and the dates later copied onto this motorcycle carry no
                // time either.
                his.ActivityDate = time.Date;
                // Sets the row's IsPersistent flag to false before the Save below, whatever the
                // earlier copying left in it.
                his.IsPersistent = false;
                // Dispatches on the activity's enum name. For example, a purchase stock-in sets
                // both StorageDate and ProcurementDate to the activity date, while a transfer
                // stock-in sets only StorageDate. Codes not listed change no dates, but the stock
                // status step below still runs for them.
                switch (his.ActivityCode)
                {
                    case "采购入库":
                    case "预提入库":
                    case "整车建档":
                    case "分销入库":
                    case "调拨入库":
                    case "整车出样":
                    case "盘盈入库":
                    case "退货入库":
                        // Every stock-in code in this group moves StorageDate; only the purchase
                        // and pre-stock-in codes also move ProcurementDate.
                        this.StorageDate = his.ActivityDate;//入库日期
                        if (his.ActivityCode == "采购入库" || his.ActivityCode == "预提入库")//預提入庫
                            this.ProcurementDate = his.ActivityDate;//采购入栏日期
                        break;
                    case "销售出库":
                    case "预提出库":     
                        // A sales or pre-stock-out movement sets SalesDate only when its company
                        // equals the session's company code. For another company the motorcycle
                        // keeps its earlier SalesDate, and the history row's SaleDate receives
                        // that older value. If GetUserSession returns null, the resulting
                        // exception is caught below and the method returns null.
                        if( his.ControlCompany == G2.Session.G2UserSession.GetUserSession().CompanyCode)
                               this.SalesDate = his.ActivityDate;//销售日期
                        break;
                    case "零售出库":
                        // Retail movements also store refNo as RetailBookingNo; no other branch
                        // writes a booking number onto this motorcycle.
                        this.RetailBookingNo = refNo; //零售单号
                        this.RetailDate = his.ActivityDate;//零售日期
                        break;
                         
                }
                // These copies run after the switch, so the history row records the dates as just
                // updated. For example, a stock-in on a new day gives the row that day as its
                // WarehouseDate.
                his.OutgoingDate = this.OutgoingDate;//出厂日期
                his.WarehouseDate = this.StorageDate;//入库日期
                his.SaleDate = this.SalesDate;// 销售日期
                // Looks up the activity type by the same code. Status changes only when that
                // lookup yields a persistent type, so an unknown code leaves both status columns
                // as they were.
                WHActivityType type = new WHActivityType(his.ActivityCode);
                if (type.IsPersistent)
                {
                    // The chained assignment gives the type's stock status to the history row,
                    // InventoryStatus and EquipmentStatus in one step, so the three hold the same
                    // value after it runs.
                    this.EquipmentStatus = this.InventoryStatus = his.InventoryStatus = type.StockStatus;//库存状态
                }
                // The history row is saved first and the motorcycle second. If the motorcycle's
                // Save fails, null is returned while the history row already saved stays in
                // storage, since nothing here deletes it.
                if (his.Save())
                {
                    if (!this.Save())
                        his = null;
                }
               
            }
            catch
            {
                // Every exception is swallowed here. Date, booking-number and status changes
                // already made to this motorcycle stay in memory even though null is returned, so
                // a caller that later saves the motorcycle may store them.
                his = null;
            }
            return his;
        }


		/// <summary>
		/// Links quality records by chassis number, but unlike the other child lists its getter
		/// sets neither Parent nor PropertyNameAsChild on the collection.
		/// </summary>
		[FKColumnPair(2, "ChassisNumber", "ChassisNumber")]
        [XmlIgnore]
		public PersistenceCollection<QMSQualityInfo> QualityInfoList
		{
			set { m_QualityInfoList = value; }
			get { 
                // Created on first read, so the getter does not return null; assigning null makes
                // the next read create a fresh empty collection.
                if (m_QualityInfoList == null)
                    m_QualityInfoList = new PersistenceCollection<QMSQualityInfo>();
                return m_QualityInfoList;
            }
		}
        /// <summary>
        /// Appends a quality record prefilled from this motorcycle and returns it, or returns null
        /// without adding anything when this motorcycle is not persistent. The record is only added
        /// to QualityInfoList; nothing here saves it.
        /// </summary>
        public QMSQualityInfo AddQualityInfo()
        {
            QMSQualityInfo info=null;
            if (this.IsPersistent)
            {
                info = this.QualityInfoList.AddNew();
                info.ChassisNumber = this.ChassisNumber;
                info.EngineNumber = this.EngineNumber;
                info.TorlalioSerires = this.TorlalioSeries;
                info.TorlalioModels = this.TorlalioModels;
                info.ProductId = this.ProductId;
                info.ProductName = this.ProductName;
                // The record's buy date comes from OutgoingDate, the factory date, not from
                // SalesDate or RetailDate.
                info.BuyDate = this.OutgoingDate;
                // The maintaining company's code and name come from the global parameters rather
                // than from this motorcycle's ControlCompany.
                info.MaintainCompany = GlobParamers.CompanyCode;
                info.MaintainCompanyName = GlobParamers.CompanyName;
                // The maintenance date is taken from GetServerDatetime instead of the local clock.
                info.MaintainDate = this.GetServerDatetime();
                // A new record starts with zero mileage, the creation status and IsAttached set to
                // false.
                info.Mileage = 0;
                info.QualityDocumentStatus = QualityDocumentStatus.创建;
                info.IsAttached = false;
            }
            return info;
        }
        #endregion

        #region (PUBLIC PROPERTIES)
		/// <summary>
		/// 车架号
		/// </summary>
        [ColumnAttribute(1, "编号", "ChassisNumber", "ChassisNumber", "车架号", "VarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string ChassisNumber
        {
            // Every column setter follows this pattern: an equal value returns at once with no
            // events. Otherwise the changing event gets the old and new values before the field
            // changes, and the changed event gets them after. Changing the key does not re-fetch
            // the row or update children that already hold the old chassis number.
            set { 
                if (m_ChassisNumber == value) return;
				string former = m_ChassisNumber;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_ChassisNumber, former, value);
				m_ChassisNumber = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_ChassisNumber, former, value);
            } 
        
			get { return m_ChassisNumber;}
        }
        /// <summary>
        /// E卡号码
        /// </summary>
        [ColumnAttribute(2, "编号", "CardID", "CardID", "E卡号", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string CardID
        {
            set { 
                if (m_CardID == value) return;
				string former = m_CardID;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_CardID, former, value);
				m_CardID = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_CardID, former, value);
            } 
        
			get { return m_CardID;}
        }
		/// <summary>
		/// 发动机号
		/// </summary>
        [ColumnAttribute(3, "单据编号", "EngineNumber", "EngineNumber", "发动机号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string EngineNumber
        {
            set { 
                // Also copied into new quality records by AddQualityInfo, together with the
                // chassis number.
                if (m_EngineNumber == value) return;
				string former = m_EngineNumber;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_EngineNumber, former, value);
				m_EngineNumber = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_EngineNumber, former, value);
            } 
        
			get { return m_EngineNumber;}
        }
		/// <summary>
		/// 摩托车品牌
		/// </summary>
        [ColumnAttribute(4, "Code", "TorlalioBrand", "TorlalioBrand", "品牌", "NVarChar", 30, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.CommonString)]
        public string TorlalioBrand
        {
            // Written directly or by assigning TorlalioBrandRef. Setting it here neither clears
            // nor reloads a cached brand reference, so the code and the reference can disagree.
            set { 
                if (m_TorlalioBrand == value) return;
				string former = m_TorlalioBrand;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_TorlalioBrand, former, value);
				m_TorlalioBrand = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_TorlalioBrand, former, value);
            } 
        
			get { return m_TorlalioBrand;}
        }
		/// <summary>
		/// 摩托车系列
		/// </summary>
        [ColumnAttribute(5, "Code", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.CommonString)]
        public string TorlalioSeries
        {
            // Also set through TorlalioSeriesRef and copied into quality records as
            // TorlalioSerires; a cached series reference is not refreshed when this changes.
            set { 
                if (m_TorlalioSeries == value) return;
				string former = m_TorlalioSeries;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_TorlalioSeries, former, value);
				m_TorlalioSeries = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_TorlalioSeries, former, value);
            } 
        
			get { return m_TorlalioSeries;}
        }
		/// <summary>
		/// 车型类别
		/// </summary>
        [ColumnAttribute(6, "Code", "TorlalioCategory", "TorlalioCategory", "车型类别", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.CommonString)]
        public string TorlalioCategory
        {
            set { 
                if (m_TorlalioCategory == value) return;
				string former = m_TorlalioCategory;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_TorlalioCategory, former, value);
				m_TorlalioCategory = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_TorlalioCategory, former, value);
            } 
        
			get { return m_TorlalioCategory;}
        }
		/// <summary>
		/// 摩托车车型代码
		/// </summary>
        [ColumnAttribute(7, "", "TorlalioModels", "TorlalioModels", "车型代码", "VarChar", 50, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.CommonString)]
        public string TorlalioModels
        {
            // Also set by assigning TorlalioModelsRef; changing the code here leaves any cached
            // models reference in place.
            set { 
                if (m_TorlalioModels == value) return;
				string former = m_TorlalioModels;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_TorlalioModels, former, value);
				m_TorlalioModels = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_TorlalioModels, former, value);
            } 
        
			get { return m_TorlalioModels;}
        }
		/// <summary>
		/// 车型名称
		/// </summary>
        [ColumnAttribute(8, "", "ModelsName", "ModelsName", "车型名称", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string ModelsName
        {
            set { 
                if (m_ModelsName == value) return;
				string former = m_ModelsName;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_ModelsName, former, value);
				m_ModelsName = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_ModelsName, former, value);
            } 
        
			get { return m_ModelsName;}
        }
		/// <summary>
		/// 产品编码
		/// </summary>
        [ColumnAttribute(9, "Code", "ProductId", "ProductId", "产品编码", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.CommonString)]
        public string ProductId
        {
            // Kept in step with TorlalioProductRef only when that reference is assigned; setting
            // the code here leaves any cached product untouched.
            set { 
                if (m_ProductId == value) return;
				string former = m_ProductId;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_ProductId, former, value);
				m_ProductId = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_ProductId, former, value);
            } 
        
			get { return m_ProductId;}
        }
		/// <summary>
		/// 产品名称
		/// </summary>
        [ColumnAttribute(10, "Description", "ProductName", "ProductName", "产品名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string ProductName
        {
            // Not filled from TorlalioProductRef, whose setter copies only the product code.
            set { 
                if (m_ProductName == value) return;
				string former = m_ProductName;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_ProductName, former, value);
				m_ProductName = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_ProductName, former, value);
            } 
        
			get { return m_ProductName;}
        }
		/// <summary>
		/// 档次
		/// </summary>
        [ColumnAttribute(11, "Code", "GradesType", "GradesType", "档次", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.CommonString)]
        public string GradesType
        {
            set { 
                if (m_GradesType == value) return;
				string former = m_GradesType;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_GradesType, former, value);
				m_GradesType = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_GradesType, former, value);
            } 
        
			get { return m_GradesType;}
        }
		/// <summary>
		/// 配置
		/// </summary>
        [ColumnAttribute(12, "Description", "Configuration", "Configuration", "配置", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string Configuration
        {
            set { 
                if (m_Configuration == value) return;
				string former = m_Configuration;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_Configuration, former, value);
				m_Configuration = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_Configuration, former, value);
            } 
        
			get { return m_Configuration;}
        }
        /// <summary>
        /// 颜色代码
        /// </summary>
        [ColumnAttribute(13, "Code", "ColorCode", "ColorCode", "颜色代码", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.CommonString)]
        public string ColorCode
        {
            set {
                if (m_ColorCode == value) return;
                string former = m_ColorCode;
                this.OnPropertyValueChanging(this, MTTorlalioMaster_ColorCode, former, value);
                m_ColorCode = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_ColorCode, former, value);
            }

            get { return m_ColorCode; }
        }
		/// <summary>
		/// 颜色
		/// </summary>
        [ColumnAttribute(14, "Description", "TorlalioColor", "TorlalioColor", "颜色", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string TorlalioColor
        {
            set { 
                if (m_TorlalioColor == value) return;
				string former = m_TorlalioColor;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_TorlalioColor, former, value);
				m_TorlalioColor = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_TorlalioColor, former, value);
            } 
        
			get { return m_TorlalioColor;}
        }
		/// <summary>
		/// 包装箱号
		/// </summary>
        [ColumnAttribute(15, "单据编号", "PackageNumber", "PackageNumber", "包装箱号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string PackageNumber
        {
            set { 
                if (m_PackageNumber == value) return;
				string former = m_PackageNumber;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_PackageNumber, former, value);
				m_PackageNumber = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_PackageNumber, former, value);
            } 
        
			get { return m_PackageNumber;}
        }
		/// <summary>
		/// 合格证号
		/// </summary>
        [ColumnAttribute(16, "单据编号", "CertificationNumber", "CertificationNumber", "合格证号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string CertificationNumber
        {
            set { 
                if (m_CertificationNumber == value) return;
				string former = m_CertificationNumber;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_CertificationNumber, former, value);
				m_CertificationNumber = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_CertificationNumber, former, value);
            } 
        
			get { return m_CertificationNumber;}
        }
		/// <summary>
		/// 采购价
		/// </summary>
        [ColumnAttribute(17, "", "ProcurementPrices", "ProcurementPrices", "采购价", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public decimal ProcurementPrices
        {
            // Decimal equality ignores scale, so assigning 100.00m over a stored 100m returns
            // early and raises no events.
            set { 
                if (m_ProcurementPrices == value) return;
				decimal former = m_ProcurementPrices;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_ProcurementPrices, former, value);
				m_ProcurementPrices = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_ProcurementPrices, former, value);
            } 
        
			get { return m_ProcurementPrices;}
        }
		/// <summary>
		/// 销售价
		/// </summary>
        [ColumnAttribute(18, "", "SalesPrices", "SalesPrices", "销售价", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public decimal SalesPrices
        {
            // Follows the same early-return rule as ProcurementPrices; nothing in this class
            // computes or checks prices.
            set { 
                if (m_SalesPrices == value) return;
				decimal former = m_SalesPrices;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_SalesPrices, former, value);
				m_SalesPrices = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_SalesPrices, former, value);
            } 
        
			get { return m_SalesPrices;}
        }
		/// <summary>
		/// 零售价
		/// </summary>
        [ColumnAttribute(19, "", "RetailPrices", "RetailPrices", "零售价", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public decimal RetailPrices
        {
            set { 
                if (m_RetailPrices == value) return;
				decimal former = m_RetailPrices;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_RetailPrices, former, value);
				m_RetailPrices = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_RetailPrices, former, value);
            } 
        
			get { return m_RetailPrices;}
        }
		/// <summary>
		/// 责任公司代码
		/// </summary>
        [ColumnAttribute(20, "Code", "ControlCompany", "ControlCompany", "责任公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string ControlCompany
        {
            // DoAcitivyt writes its company argument only onto the history row, so a movement it
            // records leaves this value as it was.
            set { 
                if (m_ControlCompany == value) return;
				string former = m_ControlCompany;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_ControlCompany, former, value);
				m_ControlCompany = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_ControlCompany, former, value);
            } 
        
			get { return m_ControlCompany;}
        }
        /// <summary>
        /// 责任仓库
        /// </summary>
        [ColumnAttribute(21, "", "ControlWarehouse", "ControlWarehouse", "责任仓库", "NVarChar", 20, -1, false, false, true, false, 0, 0, false, false, false, null, FieldDomainType.CommonString)]
        public string ControlWarehouse
        {
            // Like ControlCompany, not changed by DoAcitivyt; the warehouse arguments go only to
            // the history row.
            set {
                if (m_ControlWarehouse == value) return;
                string former = m_ControlWarehouse;
                this.OnPropertyValueChanging(this, MTTorlalioMaster_ControlWarehouse, former, value);
                m_ControlWarehouse = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_ControlWarehouse, former, value);
            }

            get { return m_ControlWarehouse; }
        }
		/// <summary>
		/// 采购订单编号
		/// </summary>
        [ColumnAttribute(22, "单据编号", "PurchaseOrderNo", "PurchaseOrderNo", "采购单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string PurchaseOrderNo
        {
            set { 
                if (m_PurchaseOrderNo == value) return;
				string former = m_PurchaseOrderNo;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_PurchaseOrderNo, former, value);
				m_PurchaseOrderNo = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_PurchaseOrderNo, former, value);
            } 
        
			get { return m_PurchaseOrderNo;}
        }
		/// <summary>
		/// 销售单号
		/// </summary>
        [ColumnAttribute(23, "单据编号", "SaleBookingNo", "SaleBookingNo", "销售单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string SaleBookingNo
        {
            // Not set by DoAcitivyt even for sales movements, which update only SalesDate.
            set {
                if (m_SaleBookingNo == value) return;
                string former = m_SaleBookingNo;
                this.OnPropertyValueChanging(this, MTTorlalioMaster_SaleBookingNo, former, value);
                m_SaleBookingNo = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_SaleBookingNo, former, value);
            }

            get { return m_SaleBookingNo; }
        }
		/// <summary>
		/// 零售单号
		/// </summary>
        [ColumnAttribute(24, "单据编号", "RetailBookingNo", "RetailBookingNo", "零售单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string RetailBookingNo
        {
            set { 
                if (m_RetailBookingNo == value) return;
				string former = m_RetailBookingNo;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_RetailBookingNo, former, value);
				m_RetailBookingNo = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_RetailBookingNo, former, value);
            } 
        
			get { return m_RetailBookingNo;}
        }
		/// <summary>
		/// 出厂日期
		/// </summary>
        [ColumnAttribute(25, "出厂日期", "OutgoingDate", "OutgoingDate", "生产日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public DateTime OutgoingDate
        {
            // DateTime equality compares ticks only, so a value with the same ticks but a
            // different Kind counts as unchanged and raises no events. DoAcitivyt copies this date
            // into each history row, and AddQualityInfo uses it as the buy date.
            set { 
                if (m_OutgoingDate == value) return;
				DateTime former = m_OutgoingDate;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_OutgoingDate, former, value);
				m_OutgoingDate = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_OutgoingDate, former, value);
            } 
        
			get { return m_OutgoingDate;}
        }
		/// <summary>
		/// 采购日期
		/// </summary>
        [ColumnAttribute(26, "", "ProcurementDate", "ProcurementDate", "采购日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public DateTime ProcurementDate
        {
            // Moved by DoAcitivyt only for the purchase and pre-stock-in codes, to the date part
            // of the activity time.
            set { 
                if (m_ProcurementDate == value) return;
				DateTime former = m_ProcurementDate;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_ProcurementDate, former, value);
				m_ProcurementDate = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_ProcurementDate, former, value);
            } 
        
			get { return m_ProcurementDate;}
        }
		/// <summary>
		/// 入栏日期
		/// </summary>
        [ColumnAttribute(27, "入库日期", "StorageDate", "StorageDate", "入库日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public DateTime StorageDate
        {
            set { 
                if (m_StorageDate == value) return;
				DateTime former = m_StorageDate;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_StorageDate, former, value);
				m_StorageDate = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_StorageDate, former, value);
            } 
        
			get { return m_StorageDate;}
        }
		/// <summary>
		/// 销售日期
		/// </summary>
        [ColumnAttribute(28, "", "SalesDate", "SalesDate", "销售日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public DateTime SalesDate
        {
            set { 
                if (m_SalesDate == value) return;
				DateTime former = m_SalesDate;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_SalesDate, former, value);
				m_SalesDate = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_SalesDate, former, value);
            } 
        
			get { return m_SalesDate;}
        }
		/// <summary>
		/// 零售日期
		/// </summary>
        [ColumnAttribute(29, "", "RetailDate", "RetailDate", "零售日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public DateTime RetailDate
        {
            set { 
                if (m_RetailDate == value) return;
				DateTime former = m_RetailDate;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_RetailDate, former, value);
				m_RetailDate = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_RetailDate, former, value);
            } 
        
			get { return m_RetailDate;}
        }
		/// <summary>
		/// 机车状态
		/// </summary>
        [ColumnAttribute(30, "", "EquipmentStatus", "EquipmentStatus", "机车状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string EquipmentStatus
        {
            // DoAcitivyt overwrites this with the same value as InventoryStatus whenever the
            // activity type is found, so a value set here lasts only until the next recorded
            // movement of a known type.
            set {
                if (m_EquipmentStatus == value) return;
                string former = m_EquipmentStatus;
                this.OnPropertyValueChanging(this, MTTorlalioMaster_EquipmentStatus, former, value);
                m_EquipmentStatus = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_EquipmentStatus, former, value);
            }
        
			get { return m_EquipmentStatus;}
        }
        /// <summary>
        /// 入库单号
        /// </summary>
        [ColumnAttribute(31, "", "InBookingNo", "InBookingNo", "入库单号", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string InBookingNo
        {
            // Not written by DoAcitivyt, which keeps the booking number on the history row only.
            set {
                if (m_InBookingNo == value) return;
                string former = m_InBookingNo;
                this.OnPropertyValueChanging(this, MTTorlalioMaster_InBookingNo, former, value);
                m_InBookingNo = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_InBookingNo, former, value);
            }

            get { return m_InBookingNo; }
        }
        /// <summary>
        /// 出库单号
        /// </summary>
        [ColumnAttribute(32, "", "OutBookingNo", "OutBookingNo", "出库单号", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string OutBookingNo
        {
            set {
                if (m_OutBookingNo == value) return;
                string former = m_OutBookingNo;
                this.OnPropertyValueChanging(this, MTTorlalioMaster_OutBookingNo, former, value);
                m_OutBookingNo = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_OutBookingNo, former, value);
            }

            get { return m_OutBookingNo; }
        }
        /// <summary>
        /// 买家代码
        /// </summary>
        [ColumnAttribute(33, "", "BuyersCode", "BuyersCode", "买家代码", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string BuyersCode
        {
            set {
                if (m_BuyersCode == value) return;
                string former = m_BuyersCode;
                this.OnPropertyValueChanging(this, MTTorlalioMaster_BuyersCode, former, value);
                m_BuyersCode = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_BuyersCode, former, value);
            }

            get { return m_BuyersCode; }
        }
        /// <summary>
        /// 买家名称
        /// </summary>
        [ColumnAttribute(34, "", "BuyersName", "BuyersName", "买家名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string BuyersName
        {
            set { 
                if (m_BuyersName == value) return;
				string former = m_BuyersName;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_BuyersName, former, value);
				m_BuyersName = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_BuyersName, former, value);
            } 
        
			get { return m_BuyersName;}
        }

        /// <summary>
        /// 产地
        /// </summary>
        [ColumnAttribute(34, "", "OriginPlace", "OriginPlace", "产地", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string OriginPlace
        {
            set
            {
                // No name constant exists for this column, so the literal property name is passed
                // to the change events, and listeners that compare against the constants above
                // will not match it.
                if (m_OriginPlace == value) return;
                string former = m_OriginPlace;
                this.OnPropertyValueChanging(this, "OriginPlace", former, value);
                m_OriginPlace = value;
                this.OnPropertyValueChanged(this, "OriginPlace", former, value);
            }

            get { return m_OriginPlace; }
        }
		/// <summary>
		/// 库存状态
		/// </summary>
        [ColumnAttribute(35, "", "InventoryStatus", "InventoryStatus", "库存状态", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public string InventoryStatus
        {
            set { 
                if (m_InventoryStatus == value) return;
				string former = m_InventoryStatus;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_InventoryStatus, former, value);
				m_InventoryStatus = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_InventoryStatus, former, value);
            } 
        
			get { return m_InventoryStatus;}
        }
        /// <summary>
        /// 自有销售车辆
        /// </summary>
        [ColumnAttribute(36, "", "IsOwner", "IsOwner", "自有销售车辆", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public bool IsOwner
        {
            set {
                if (m_IsOwner == value) return;
                bool former = m_IsOwner;
                this.OnPropertyValueChanging(this, MTTorlalioMaster_IsOwner, former, value);
                m_IsOwner = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_IsOwner, former, value);
            }

            get { return m_IsOwner; }
        }

        /// <summary>
        /// 是否虚假车辆
        /// </summary>
        [ColumnAttribute(36, "", "IsFake", "IsFake", "是否虚假车辆", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CommonString)]
        public bool IsFake
        {
            set
            {
                // Like OriginPlace, reports its changes under a literal name rather than a
                // constant.
                if (m_IsFake == value) return;
                bool former = m_IsFake;
                this.OnPropertyValueChanging(this, "IsFake", former, value);
                m_IsFake = value;
                this.OnPropertyValueChanged(this, "IsFake", former, value);
            }

            get { return m_IsFake; }
        }
		/// <summary>
		/// 创建用户
		/// </summary>
        [ColumnAttribute(37, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
        public string CreateUser
        {
            set { 
                // The setter only stores the value it is given; it stamps neither user nor time
                // itself.
                if (m_CreateUser == value) return;
				string former = m_CreateUser;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_CreateUser, former, value);
				m_CreateUser = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_CreateUser, former, value);
            } 
        
			get { return m_CreateUser;}
        }
		/// <summary>
		/// 创建日期
		/// </summary>
        [ColumnAttribute(38, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateTime)]
        public DateTime CreateDatetime
        {
            set { 
                if (m_CreateDatetime == value) return;
				DateTime former = m_CreateDatetime;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_CreateDatetime, former, value);
				m_CreateDatetime = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_CreateDatetime, former, value);
            } 
        
			get { return m_CreateDatetime;}
        }
		/// <summary>
		/// 修改用户
		/// </summary>
        [ColumnAttribute(39, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            set { 
                if (m_LastUpdateUser == value) return;
				string former = m_LastUpdateUser;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_LastUpdateUser, former, value);
				m_LastUpdateUser = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_LastUpdateUser, former, value);
            } 
        
			get { return m_LastUpdateUser;}
        }
		/// <summary>
		/// 修改日期
		/// </summary>
        [ColumnAttribute(40, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            set { 
                if (m_LastUpdateDatetime == value) return;
				DateTime former = m_LastUpdateDatetime;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_LastUpdateDatetime, former, value);
				m_LastUpdateDatetime = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_LastUpdateDatetime, former, value);
            } 
        
			get { return m_LastUpdateDatetime;}
        }
		/// <summary>
		/// 数据时间戳
		/// </summary>
        [ColumnAttribute(41, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            set { 
                // Compares array references, so assigning a new array with identical bytes still
                // raises both events, while changing the held array in place raises none.
                if (m_DataTimeStamp == value) return;
				byte[] former = m_DataTimeStamp;
				this.OnPropertyValueChanging(this, MTTorlalioMaster_DataTimeStamp, former, value);
				m_DataTimeStamp = value;
                this.OnPropertyValueChanged(this, MTTorlalioMaster_DataTimeStamp, former, value);
            } 
        
			get { return m_DataTimeStamp;}
        }

        /// <summary>
        /// 摩托车品牌
        /// </summary>
        [FKColumnPair(4, "TorlalioBrand", "TorlalioBrand")]
        [XmlIgnore]
        public MTTorlalioBrand TorlalioBrandRef
        {
            // Assigning a brand also copies its code into TorlalioBrand, which keeps the key column in
            // step with the reference. Assigning null clears only the reference and leaves the
            // code as it was.
            set
            {
                if (value != null)
                {
                    this.TorlalioBrand = value.TorlalioBrand;
                }
                m_TorlalioBrandRef = value;
            }

            get
            {
                // Tags the referenced record with the name it hangs under only when no name is set
                // yet, so a record that already carries another name keeps it.
                if (m_TorlalioBrandRef != null && m_TorlalioBrandRef.PropertyNameAsChild == null)
                    m_TorlalioBrandRef.PropertyNameAsChild = "TorlalioBrandRef";
                return m_TorlalioBrandRef;
            }
        }
        /// <summary>
        /// Loads the reference only when none is held, then returns the field. A non-null result
        /// therefore depends on the load having assigned TorlalioBrandRef; the return value of
        /// GetFKProperty is not used.
        /// </summary>
        public MTTorlalioBrand GetTorlalioBrandRef()
        {
            if (m_TorlalioBrandRef == null)
                this.GetFKProperty("TorlalioBrandRef");
            return m_TorlalioBrandRef;
        }
		/// <summary>
		/// 车型名称
		/// </summary>
        [FKColumnPair(7, "TorlalioModels", "TorlalioModels")]
        [XmlIgnore]
        public MTTorlalioModels TorlalioModelsRef
        {
            // Assigning a models reference also copies its code into TorlalioModels. Assigning null
            // leaves the code unchanged.
            set {
                if (value != null)
                {
                    this.TorlalioModels = value.TorlalioModels;
                }
                m_TorlalioModelsRef = value; 
            }

            get {
                if (m_TorlalioModelsRef != null && m_TorlalioModelsRef.PropertyNameAsChild == null)
                    m_TorlalioModelsRef.PropertyNameAsChild = "TorlalioModelsRef";
                return m_TorlalioModelsRef; 
            }
        }
        /// <summary>
        /// Loads once like GetTorlalioBrandRef, applied to the models reference; a cached record is
        /// returned even if TorlalioModels has changed since.
        /// </summary>
        public MTTorlalioModels GetTorlalioModelsRef()
        {
            if (m_TorlalioModelsRef == null)
                this.GetFKProperty("TorlalioModelsRef");
            return m_TorlalioModelsRef;
        }
		/// <summary>
		/// 车型类别
		/// </summary>
        [FKColumnPair(6, "TorlalioCategory", "TorlalioCategory")]
        [XmlIgnore]
        public MTTorlalioCategory TorlalioCategoryRef
        {
            // Assigning a category reference also copies its code into TorlalioCategory. Assigning
            // null leaves the code unchanged.
            set {
                if (value != null)
                {
                    this.TorlalioCategory = value.TorlalioCategory;
                }
                m_TorlalioCategoryRef = value; 
            }

            get {
                if (m_TorlalioCategoryRef != null && m_TorlalioCategoryRef.PropertyNameAsChild == null)
                    m_TorlalioCategoryRef.PropertyNameAsChild = "TorlalioCategoryRef";
                return m_TorlalioCategoryRef; 
            }
        }
        /// <summary>
        /// A cached category is returned as it is, without checking that it still matches
        /// TorlalioCategory.
        /// </summary>
        public MTTorlalioCategory GetTorlalioCategoryRef()
        {
            if (m_TorlalioCategoryRef == null)
                this.GetFKProperty("TorlalioCategoryRef");
            return m_TorlalioCategoryRef;
        }
		/// <summary>
		/// 车辆系列
		/// </summary>
        [FKColumnPair(5, "TorlalioSeries", "TorlalioSeries")]
        [XmlIgnore]
        public MTTorlalioSeries TorlalioSeriesRef
        {
            // Assigning a series reference also copies its code into TorlalioSeries. Assigning null
            // leaves the code unchanged.
            set {
                if (value != null)
                {
                    this.TorlalioSeries = value.TorlalioSeries;
                }
                m_TorlalioSeriesRef = value; 
            }

            get {
                if (m_TorlalioSeriesRef != null && m_TorlalioSeriesRef.PropertyNameAsChild == null)
                    m_TorlalioSeriesRef.PropertyNameAsChild = "TorlalioSeriesRef";
                return m_TorlalioSeriesRef; 
            }
        }
        public MTTorlalioSeries GetTorlalioSeriesRef()
        {
            if (m_TorlalioSeriesRef == null)
                this.GetFKProperty("TorlalioSeriesRef");
            return m_TorlalioSeriesRef;
        }
		/// <summary>
		/// 产品型号
		/// </summary>
        [FKColumnPair(9, "ProductId", "ProductId")]
        [XmlIgnore]
        public MTTorlalioProduct TorlalioProductRef
        {
            // Assigning a product copies only its ProductId, and ProductName stays as it was;
            // assigning null clears the reference and keeps the code.
            set {
                if (value != null)
                {
                    this.ProductId = value.ProductId;
                }
                m_TorlalioProductRef = value; 
            }

            get {
                if (m_TorlalioProductRef != null && m_TorlalioProductRef.PropertyNameAsChild == null)
                    m_TorlalioProductRef.PropertyNameAsChild = "TorlalioProductRef";
                return m_TorlalioProductRef; 
            }
        }
        /// <summary>
        /// Loads the product once; later changes to ProductId do not cause a reload while a product
        /// is held.
        /// </summary>
        public MTTorlalioProduct GetTorlalioProductRef()
        {
            if (m_TorlalioProductRef == null)
                this.GetFKProperty("TorlalioProductRef");
            return m_TorlalioProductRef;
        }

        [FKColumnPair(1, "ChassisNumber", "ChassisNumber")]
        public WHCurrentActivity CurrentActivityRef
        {
            set
            {
                // Pushes this motorcycle's current chassis number into the child, the opposite
                // direction from the lookup references above. A later change to ChassisNumber does
                // not reach a child that is already assigned.
                if (value != null)
                {
                    value.ChassisNumber = this.ChassisNumber;
                }
                this.m_CurrentActivityRef = value;
            }

            get
            {
                // Attaches this entity as parent and tags the child's property name on read, each
                // only when it is still unset.
                if (m_CurrentActivityRef != null)
                {
                    if (m_CurrentActivityRef.ParentObject == null)
                        m_CurrentActivityRef.ParentObject = this;
                    if (m_CurrentActivityRef.PropertyNameAsChild == null)
                        m_CurrentActivityRef.PropertyNameAsChild = "CurrentActivityRef";
                }
                return this.m_CurrentActivityRef;
            }
        }
        public WHCurrentActivity GetCurrentActivityRef()
        {
            // Unlike the lookup getters, this loads on every call and overwrites the cached child
            // with the result, so a null result clears it and any held child object is replaced.
            // The cast throws if GetFKProperty returns an object of another type.
            this.m_CurrentActivityRef = (WHCurrentActivity)this.GetFKProperty("CurrentActivityRef");
            return this.m_CurrentActivityRef;
        }
        [FKColumnPair(1, "ChassisNumber", "ChassisNumber")]
        public CSUserDocument UserDocumentRef
        {
            set {
                // Copies this chassis number into the assigned document, as CurrentActivityRef
                // does for its child.
                if (value != null)
                {
                    value.ChassisNumber = this.ChassisNumber;
                }
                this.m_UserDocumentRef = value;
            }

            get {
                if (m_UserDocumentRef != null) {
                    if (m_UserDocumentRef.ParentObject == null)
                        m_UserDocumentRef.ParentObject = this;
                    if (m_UserDocumentRef.PropertyNameAsChild == null)
                        m_UserDocumentRef.PropertyNameAsChild = "UserDocumentRef";
                }
                return this.m_UserDocumentRef;
            }
        }
        public CSUserDocument GetUserDocumentRef()
        {
            // Loads on every call, like GetCurrentActivityRef, and replaces any document already
            // held.
            this.m_UserDocumentRef = (CSUserDocument)this.GetFKProperty("UserDocumentRef");
            return this.m_UserDocumentRef;
        }
        [FKColumnPair(3, "ChassisNumber", "ChassisNumber")]
        [XmlArray("ChargeList"), XmlArrayItem("OCCharge", typeof(OCCharge))]
        public PersistenceCollection<OCCharge> ChargeList
        {
            set
            {
                // Stores the value as given; null makes the next read build a new empty list, and
                // a supplied list gets its parent and name on the next read rather than here.
                m_ChargeList = value;
            }

            get
            {
                // Creates the list on first read and attaches this entity and the property name,
                // each only when unset, so a list that already has a parent keeps that parent.
                if (m_ChargeList == null)
                    m_ChargeList = new PersistenceCollection<OCCharge>();
                if (m_ChargeList.Parent == null)
                    m_ChargeList.Parent = this;
                if (m_ChargeList.PropertyNameAsChild == null)
                    m_ChargeList.PropertyNameAsChild = "ChargeList";
                return m_ChargeList;
            }
        }
        [FKColumnPair(6, "ChassisNumber", "ChassisNumber")]
        [XmlArray("LossList"), XmlArrayItem("OCLoss", typeof(OCLoss))]
        public PersistenceCollection<OCLoss> LossList
        {
            set
            {
                m_LossList = value;
            }

            get
            {
                // Built and attached the same way as ChargeList, under the name LossList.
                if (m_LossList == null)
                    m_LossList = new PersistenceCollection<OCLoss>();
                if (m_LossList.Parent == null)
                    m_LossList.Parent = this;
                if (m_LossList.PropertyNameAsChild == null)
                    m_LossList.PropertyNameAsChild = "LossList";
                return m_LossList;
            }
        }

        [FKColumnPair(10, "ChassisNumber", "ChassisNumber")]
        [XmlArray("ActivityHistoryList"), XmlArrayItem("WHActivityHistory", typeof(WHActivityHistory))]
        public PersistenceCollection<WHActivityHistory> ActivityHistoryList
        {
            set
            {
                m_ActivityHistoryList = value;
            }

            get
            {
                // DoAcitivyt saves its history rows on their own and does not add them here, so a
                // list that was already read does not include them.
                if (m_ActivityHistoryList == null)
                    m_ActivityHistoryList = new PersistenceCollection<WHActivityHistory>();
                if (m_ActivityHistoryList.Parent == null)
                    m_ActivityHistoryList.Parent = this;
                if (m_ActivityHistoryList.PropertyNameAsChild == null)
                    m_ActivityHistoryList.PropertyNameAsChild = "ActivityHistoryList";
                return this.m_ActivityHistoryList;
            }
        }

        /// <summary>
        /// The explicit interface members forward to the base class, so the interface and the
        /// entity share one persistence flag.
        /// </summary>
        bool BRAMENEX.Entity.Interface.ITorlalio.IsPersistent
        {
            get { return base.IsPersistent; }
            set { base.IsPersistent = value; }
        }

        /// <summary>
        /// Passes the child property names to the base RetrieveAll unchanged.
        /// </summary>
        void BRAMENEX.Entity.Interface.ITorlalio.RetrieveAll(string[] propertyNamesAsChild)
        {
            base.RetrieveAll(propertyNamesAsChild);
        }


        #endregion


    }
}
