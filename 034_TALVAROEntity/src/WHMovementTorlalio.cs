namespace TALVARO.Entity {
    using System;
    using Newtonsoft.Json;
    using TALVARO.Core;

    /// <summary>
    /// 動態配車記錄檔
    /// </summary>
    [Serializable]
    public class WHMovementTorlalio : TORLALIOEntity {
        /// <summary>
        /// 動態配車記錄檔標籤
        /// </summary>
        private int _TorlalioDetailId;
        /// <summary>
        /// 建立人
        /// </summary>
        private string _CreateUser;
        /// <summary>
        /// 建立時間
        /// </summary>
        private DateTime? _CreateDatetime;

        /// <summary>
        /// 動態配車記錄檔
        /// </summary>
        public WHMovementTorlalio() {}

        /// <summary>
        /// 動態配車記錄檔
        /// </summary>
        /// <param name="_TorlalioDetailId">動態配車記錄檔標籤</param>
        public WHMovementTorlalio( int _TorlalioDetailId) : this() {
            // Meant for addressing an existing row, because TorlalioDetailId is an identity column
            // that the data layer assigns when a new row is inserted.
            TorlalioDetailId = _TorlalioDetailId;
        }

        /// <summary>
        /// 動態配車記錄檔標籤
        /// </summary>
        [XKey]
        [XColumn("TorlalioDetailId", 1)]
        [XIdentity]
        public int TorlalioDetailId {
            // Stays 0 on a new record until the identity value is read back from the data layer,
            // so 0 means the row has not been saved yet.
            get {
                return (this._TorlalioDetailId);
            }
            set {
                // Marked as both key and identity, so setting it on a new record does not pick the
                // stored id.
                this._TorlalioDetailId = value;
            }
        }

        /// <summary>
        /// 授權號碼
        /// </summary>
        [XColumn("AuthorizationNo", 2)]
        public string AuthorizationNo {get;set;}

        /// <summary>
        /// 庫存貨品編號 (from XMovementProduct)
        /// </summary>
        [XForeignKey("XMovementProduct")]
        [XColumn("StorageItemID", 3)]
        public int StorageItemID {get;set;}

        /// <summary>
        /// 車身號碼 (from XTorlalioMaster)
        /// </summary>
        [XForeignKey("XTorlalioMaster")]
        [XColumn("ChassisNumber", 4)]
        public string ChassisNumber {get;set;}

        /// <summary>
        /// 作業
        /// </summary>
        [XColumn("Activity", 5)]
        public string Activity {get;set;}

        /// <summary>
        /// 作業日期
        /// </summary>
        [XColumn("ActivityDate", 6)]
        public DateTime? ActivityDate {get;set;}

        /// <summary>
        /// 資料來源
        /// </summary>
        [XColumn("DataSource", 7)]
        public string DataSource {get;set;}

        /// <summary>
        /// 過庫日(非正式)
        /// </summary>
        [XColumn("StockDate", 8)]
        public DateTime? StockDate {get;set;}

        /// <summary>
        /// Slot碼
        /// </summary>
        [XColumn("Slot", 9)]
        public string Slot {get;set;}

        /// <summary>
        /// 狀態空白則為待出貨
        /// </summary>
        [XColumn("STATUS", 10)]
        public string STATUS {get;set;}

        /// <summary>
        /// 建立人
        /// </summary>
        [XColumn("CreateUser", 11)]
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
        /// 建立時間
        /// </summary>
        [XColumn("CreateDatetime", 12)]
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
        /// 更新人
        /// </summary>
        [XColumn("LastUpdateUser", 13)]
        public string LastUpdateUser {get;set;}

        /// <summary>
        /// 更新時間
        /// </summary>
        [XColumn("LastUpdateDatetime", 14)]
        public DateTime? LastUpdateDatetime {get;set;}

        /// <summary>
        /// 樂觀交易鎖
        /// </summary>
        [XColumn("DataTimeStamp", 15)]
        [XTimeStamp]
        public byte[] DataTimeStamp {get;set;}

        /// <summary>
        /// mstWHMovementProduct
        /// </summary>
        [JsonIgnore]
        [XPrincipal("StorageItemID", "StorageItemID")]
        public WHMovementProduct XMovementProduct {get;set;}

        /// <summary>
        /// mstTorlalioMaster_Datail
        /// </summary>
        [JsonIgnore]
        [XPrincipal("ChassisNumber", "ChassisNumber")]
        public MTTorlalioMaster XTorlalioMaster {get;set;}
    }
}
