namespace TALVARO.Entity {
    using System;
    using Newtonsoft.Json;
    using TALVARO.Core;

    /// <summary>
    /// 現在取得動態
    /// </summary>
    [Serializable]
    public class WHCurrentActivity : TORLALIOEntity {
        /// <summary>
        /// 車身號碼
        /// </summary>
        private string _ChassisNumber;
        /// <summary>
        /// 建立人員
        /// </summary>
        private string _CreateUser;
        /// <summary>
        /// 建立日期
        /// </summary>
        private DateTime? _CreateDatetime;

        /// <summary>
        /// 現在取得動態
        /// </summary>
        public WHCurrentActivity() {}

        /// <summary>
        /// 現在取得動態
        /// </summary>
        /// <param name="_ChassisNumber">車身號碼</param>
        public WHCurrentActivity( string _ChassisNumber) : this() {
            // Goes through the property setter so the chassis number is stored the same way as
            // when the data layer fills the key column.
            ChassisNumber = _ChassisNumber;
        }

        /// <summary>
        /// 車身號碼
        /// </summary>
        [XKey]
        [XForeignKey("XTorlalioMaster")]
        [XColumn("ChassisNumber", 1)]
        public string ChassisNumber {
            // Chassis number is the only key column here, so a table holds at most one current
            // activity row per vehicle; a second record with the same chassis number addresses
            // that same row.
            get {
                return (this._ChassisNumber);
            }
            set {
                // Stored as given with no trimming or null check, so a null or padded chassis
                // number goes straight into the key and its lookups.
                this._ChassisNumber = value;
            }
        }

        /// <summary>
        /// 動態歷史紀錄ID (from XHistory)
        /// </summary>
        [XForeignKey("XHistory")]
        [XColumn("HistoryId", 2)]
        public int? HistoryId {get;set;}

        /// <summary>
        /// 控制公司 (from XControlCompany)
        /// </summary>
        [XForeignKey("XControlCompany")]
        [XColumn("ControlCompany", 3)]
        public string ControlCompany {get;set;}

        /// <summary>
        /// 控制倉庫ID (from XControlWarehouse)
        /// </summary>
        [XForeignKey("XControlWarehouse")]
        [XColumn("ControlWarehouse", 4)]
        public string ControlWarehouse {get;set;}

        /// <summary>
        /// 車型 (from XTorlalioProduct)
        /// </summary>
        [XForeignKey("XTorlalioProduct")]
        [XColumn("ProductId", 5)]
        public string ProductId {get;set;}

        /// <summary>
        /// 作業代碼 (from XActivityType)
        /// </summary>
        [XForeignKey("XActivityType")]
        [XColumn("ActivityCode", 6)]
        public string ActivityCode {get;set;}

        /// <summary>
        /// 作業日期
        /// </summary>
        [XColumn("ActivityDate", 7)]
        public DateTime? ActivityDate {get;set;}

        /// <summary>
        /// 庫存狀態
        /// </summary>
        [XColumn("InventoryStatus", 8)]
        public string InventoryStatus {get;set;}

        /// <summary>
        /// 授權號碼
        /// </summary>
        [XColumn("AuthorizationNo", 9)]
        public string AuthorizationNo {get;set;}

        /// <summary>
        /// 擺放位置
        /// </summary>
        [XColumn("Slot", 10)]
        public string Slot {get;set;}

        /// <summary>
        /// 下一個作業代碼
        /// </summary>
        [XColumn("NextActivity", 11)]
        public string NextActivity {get;set;}

        /// <summary>
        /// 備註
        /// </summary>
        [XColumn("Remark", 12)]
        public string Remark {get;set;}

        /// <summary>
        /// 建立人員
        /// </summary>
        [XColumn("CreateUser", 13)]
        public string CreateUser {
            // Plain read of the backing field; a null here means no creating user was set on this
            // record.
            get {
                return (this._CreateUser);
            }
            set {
                // Stored as given; nothing here fills it in automatically when the record is
                // built.
                this._CreateUser = value;
            }
        }

        /// <summary>
        /// 建立日期
        /// </summary>
        [XColumn("CreateDatetime", 14)]
        public DateTime? CreateDatetime {
            get {
                // Nullable, so a record not yet saved or read can carry no creation time at all.
                return (this._CreateDatetime);
            }
            set {
                // Stored as given with no conversion, so the value keeps whatever time zone the
                // caller used.
                this._CreateDatetime = value;
            }
        }

        /// <summary>
        /// 最後異動人員
        /// </summary>
        [XColumn("LastUpdateUser", 15)]
        public string LastUpdateUser {get;set;}

        /// <summary>
        /// 最後異動日期
        /// </summary>
        [XColumn("LastUpdateDatetime", 16)]
        public DateTime? LastUpdateDatetime {get;set;}

        /// <summary>
        /// BookingNO
        /// </summary>
        [XColumn("BookingNO", 17)]
        public string BookingNO {get;set;}

        /// <summary>
        /// OriginalCompany (from XOriginalCompany)
        /// </summary>
        [XForeignKey("XOriginalCompany")]
        [XColumn("OriginalCompany", 18)]
        public string OriginalCompany {get;set;}

        /// <summary>
        /// WarehouseFrom (from XWarehouseFrom)
        /// </summary>
        [XForeignKey("XWarehouseFrom")]
        [XColumn("WarehouseFrom", 19)]
        public string WarehouseFrom {get;set;}

        /// <summary>
        /// DeliveryCompany (from XDeliveryCompany)
        /// </summary>
        [XForeignKey("XDeliveryCompany")]
        [XColumn("DeliveryCompany", 20)]
        public string DeliveryCompany {get;set;}

        /// <summary>
        /// WarehouseTo (from XWarehouseTo)
        /// </summary>
        [XForeignKey("XWarehouseTo")]
        [XColumn("WarehouseTo", 21)]
        public string WarehouseTo {get;set;}

        /// <summary>
        /// BookingDate
        /// </summary>
        [XColumn("BookingDate", 22)]
        public DateTime? BookingDate {get;set;}

        /// <summary>
        /// 歷史紀錄
        /// </summary>
        [JsonIgnore]
        [XPrincipal("HistoryID", "HistoryId")]
        public WHActivityHistory XHistory {get;set;}

        /// <summary>
        /// 控制公司
        /// </summary>
        [JsonIgnore]
        [XPrincipal("CompanyCode", "ControlCompany")]
        public OGCompanySale XControlCompany {get;set;}

        /// <summary>
        /// 原始公司
        /// </summary>
        [JsonIgnore]
        [XPrincipal("CompanyCode", "OriginalCompany")]
        public OGCompanySale XOriginalCompany {get;set;}

        /// <summary>
        /// 配送公司
        /// </summary>
        [JsonIgnore]
        [XPrincipal("CompanyCode", "DeliveryCompany")]
        public OGCompanySale XDeliveryCompany {get;set;}

        /// <summary>
        /// 倉庫
        /// </summary>
        [JsonIgnore]
        [XPrincipal("OUID", "ControlWarehouse")]
        public WHWarehouse XControlWarehouse {get;set;}

        /// <summary>
        /// WarehouseFrom
        /// </summary>
        [JsonIgnore]
        [XPrincipal("OUID", "WarehouseFrom")]
        public WHWarehouse XWarehouseFrom {get;set;}

        /// <summary>
        /// WarehouseTo
        /// </summary>
        [JsonIgnore]
        [XPrincipal("OUID", "WarehouseTo")]
        public WHWarehouse XWarehouseTo {get;set;}

        /// <summary>
        /// mstTorlalioMaster_Datail
        /// </summary>
        [JsonIgnore]
        [XPrincipal("ChassisNumber", "ChassisNumber")]
        public MTTorlalioMaster XTorlalioMaster {get;set;}

        /// <summary>
        /// mstTorlalioProduct
        /// </summary>
        [JsonIgnore]
        [XPrincipal("ProductId", "ProductId")]
        public MTTorlalioProduct XTorlalioProduct {get;set;}

        /// <summary>
        /// mstActivityType
        /// </summary>
        [JsonIgnore]
        [XPrincipal("ActivityCode", "ActivityCode")]
        public WHActivityType XActivityType {get;set;}
    }
}
