/*
 * Maps one row of the vehicle activity history table, with each column bound by an XColumn name
 * and ordinal and keyed by the identity column HistoryID. Ten code columns carry XForeignKey
 * attributes, and each attribute names a property in the relations region of this class. That
 * property's XPrincipal attribute gives the column on the referenced entity first and the local
 * column second. Every reference property is marked JsonIgnore, so a serialized history row
 * carries only its codes and not the related companies, warehouses, booking, order, vehicle,
 * product or activity type.
 */
using G4.Core;
using Newtonsoft.Json;
using System;

namespace TALVARO.Entity
{
    /// <summary>
    /// 車輛動態歷史資料
    /// </summary>
    [Serializable]
    public class WHActivityHistory : TORLALIOEntity
    {
        #region 成員變數
        ///<summary>	
        ///歷史序號
        ///</summary>
        private int _HistoryID;

        /// <summary>
        ///建立人員台號(工號)
        /// </summary>
        private string _CreateUser;

        /// <summary>
        ///建立時間
        /// </summary>
        private DateTime? _CreateDatetime;
        #endregion
        #region 建構涵數
        /// <summary>
        /// 預設建構涵數
        /// </summary>
        public WHActivityHistory()
        {

        }

        /// <summary>
        /// 帶入主鍵值建構涵數
        /// </summary>
        public WHActivityHistory(int _HistoryID)
            : this()
        {
            // Only the key is set here. Every other column keeps its default, and every reference
            // property stays null until something loads it.
            this.HistoryID = _HistoryID;
        }
        #endregion

        #region 表格欄位屬性
        /// <summary>
        ///歷史序號
        /// </summary>
        [XKey]
        [XColumn("HistoryID", 1)]
        [XIdentity]
        public int HistoryID
        {
            // HistoryID is both the key and an XIdentity column. An instance made with the default
            // constructor therefore holds 0 here.
            get { return _HistoryID; }
            set { this._HistoryID = value; }
        }

        /// <summary>
        ///訂單編號
        /// </summary>
        [XForeignKey("XBooking")]		
        [XColumn("BookingNo", 2)]
        public string BookingNo { get; set; }

        /// <summary>
        ///出車通知單號
        /// </summary>
        [XForeignKey("XMovementOrder")]		
        [XColumn("AuthorizationNo", 3)]
        public string AuthorizationNo { get; set; }

        /// <summary>
        ///管理方
        /// </summary>
        [XForeignKey("XControlCompany")]		
        [XColumn("ControlCompany", 4)]
        public string ControlCompany { get; set; }

        /// <summary>
        ///管理仓库
        /// </summary>
        [XForeignKey("XControlWarehouse")]		
        [XColumn("ControlWarehouse", 5)]
        public string ControlWarehouse { get; set; }

        /// <summary>
        ///原始所属公司
        /// </summary>
        [XForeignKey("XOriginalCompany")]		
        [XColumn("OriginalCompany", 6)]
        public string OriginalCompany { get; set; }

        /// <summary>
        ///来源地
        /// </summary>
        [XForeignKey("XWarehouseFrom")]		
        [XColumn("WarehouseFrom", 7)]
        public string WarehouseFrom { get; set; }

        /// <summary>
        ///交接方
        /// </summary>
        [XForeignKey("XDeliveryCompany")]		
        [XColumn("DeliveryCompany", 8)]
        public string DeliveryCompany { get; set; }

        /// <summary>
        ///目的地
        /// </summary>
        [XForeignKey("XWarehouseTo")]		
        [XColumn("WarehouseTo", 9)]
        public string WarehouseTo { get; set; }

        /// <summary>
        ///车辆物理序号
        /// </summary>
        [XForeignKey("XTorlalioMaster")]		
        [XColumn("ChassisNumber", 10)]
        public string ChassisNumber { get; set; }

        /// <summary>
        ///產品物料號碼
        /// </summary>	
        [XForeignKey("XTorlalioProduct")]		
        [XColumn("ProductId", 11)]
        public string ProductId { get; set; }

        /// <summary>
        ///出廠日期
        /// </summary>
        [XColumn("OutgoingDate", 12)]
        public DateTime? OutgoingDate { get; set; }

        /// <summary>
        ///銷售日期
        /// </summary>
        [XColumn("SaleDate", 13)]
        public DateTime? SaleDate { get; set; }

        /// <summary>
        ///入库日期
        /// </summary>
        [XColumn("WarehouseDate", 14)]
        public DateTime? WarehouseDate { get; set; }

        /// <summary>
        ///活動群組
        /// </summary>
        [XColumn("ActivityGroupCode", 15)]
        public string ActivityGroupCode { get; set; }

        /// <summary>
        ///活動代碼
        /// </summary>
        [XForeignKey("XActivityType")]		
        [XColumn("ActivityCode", 16)]
        public string ActivityCode { get; set; }

        /// <summary>
        ///申请日期
        /// </summary>
        [XColumn("ActivityDate", 17)]
        public DateTime? ActivityDate { get; set; }

        /// <summary>
        ///執行日期
        /// </summary>
        [XColumn("XActivityDate", 18)]
        public string XActivityDate { get; set; }

        /// <summary>
        ///下筆作業
        /// </summary>
        [XColumn("NextActivity", 19)]
        public string NextActivity { get; set; }

        /// <summary>
        ///庫位編號
        /// </summary>
        [XColumn("Slot", 20)]
        public string Slot { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        [XColumn("Remark", 21)]
        public string Remark { get; set; }

        /// <summary>
        ///建立人員台號(工號)
        /// </summary>
        [XColumn("CreateUser", 22)]
        public string CreateUser
        {
            // CreateUser and CreateDatetime sit on explicit backing fields, as the key does.
            // Nothing else in the class reads or writes those fields.
            get { return _CreateUser; }
            set { this._CreateUser = value; }
        }

        /// <summary>
        ///建立時間
        /// </summary>
        [XColumn("CreateDatetime", 23)]
        public DateTime? CreateDatetime
        {
            get { return _CreateDatetime; }
            set { this._CreateDatetime = value; }
        }

        /// <summary>
        ///最後修改人員台號(工號)
        /// </summary>
        [XColumn("LastUpdateUser", 24)]
        public string LastUpdateUser { get; set; }

        /// <summary>
        ///最後修改時間
        /// </summary>
        [XColumn("LastUpdateDatetime", 25)]
        public DateTime? LastUpdateDatetime { get; set; }

        /// <summary>
        ///TimeStamp
        /// </summary>
        [XColumn("DataTimeStamp", 26)]
        [XTimeStamp]
        public byte[] DataTimeStamp { get; set; }

        /// <summary>
        ///预约日期
        /// </summary>
        [XColumn("BookingDate", 27)]
        public DateTime? BookingDate { get; set; }
        #endregion
        #region 依賴關係屬性

        /// <summary>
        /// The three company links use the same type, OGCompanySale, and the same remote column,
        /// CompanyCode. They differ only in the local column: ControlCompany, OriginalCompany or
        /// DeliveryCompany.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("CompanyCode", "ControlCompany")]
        public OGCompanySale XControlCompany { get; set; }

        [JsonIgnore]
        [XPrincipal("CompanyCode", "OriginalCompany")]
        public OGCompanySale XOriginalCompany { get; set; }

        [JsonIgnore]
        [XPrincipal("CompanyCode", "DeliveryCompany")]
        public OGCompanySale XDeliveryCompany { get; set; }

        /// <summary>
        /// The three warehouse links each match the WHWarehouse column OUID against a different
        /// local code: ControlWarehouse, WarehouseFrom or WarehouseTo.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("OUID", "ControlWarehouse")]
        public WHWarehouse XControlWarehouse { get; set; }

        [JsonIgnore]
        [XPrincipal("OUID", "WarehouseFrom")]
        public WHWarehouse XWarehouseFrom { get; set; }

        [JsonIgnore]
        [XPrincipal("OUID", "WarehouseTo")]
        public WHWarehouse XWarehouseTo { get; set; }

        [JsonIgnore]
        [XPrincipal("BookingNo", "BookingNo")]
        public BKBooking XBooking { get; set; }

        /// <summary>
        /// The column is AuthorizationNo, but the property is named XMovementOrder. Renaming this
        /// property breaks the XForeignKey("XMovementOrder") string on that column.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("AuthorizationNo", "AuthorizationNo")]
        public WHMovementOrder XMovementOrder { get; set; }

        /// <summary>
        /// This link matches ChassisNumber to the MTTorlalioMaster key. Of that class's two
        /// dependents, XCurrentActivity is a WHCurrentActivity and XUserDocument is a
        /// CSUserDocument, so neither leads back to history rows.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("ChassisNumber", "ChassisNumber")]
        public MTTorlalioMaster XTorlalioMaster { get; set; }

        /// <summary>
        /// The product is resolved from this row's own ProductId. It does not go through
        /// XTorlalioMaster, whose ProductId is a separate column.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("ProductId", "ProductId")]
        public MTTorlalioProduct XTorlalioProduct { get; set; }

        /// <summary>
        /// ActivityGroupCode has no link of its own. The X prefix on XActivityDate does not mark a
        /// reference either, since it is a plain string column.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("ActivityCode", "ActivityCode")]
        public WHActivityType XActivityType { get; set; }
        #endregion
    }
}
