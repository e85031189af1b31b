using G4.Core;
using Newtonsoft.Json;
using System;

namespace TALVARO.Entity
{
    /// <summary>
    /// 车辆物料主档
    /// </summary>
    [Serializable]
    public class MTTorlalioMaster : TORLALIOEntity
    {
        #region 成員變數
        ///<summary>	
        ///良品序號
        ///</summary>
        private string _ChassisNumber;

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
        public MTTorlalioMaster()
        {

        }

        /// <summary>
        /// 帶入主鍵值建構涵數
        /// </summary>
        public MTTorlalioMaster(string _ChassisNumber)
            : this()
        {
            // Only the key is assigned. No dependent or principal object is created, so all links
            // stay null.
            this.ChassisNumber = _ChassisNumber;
        }
        #endregion

        #region 表格欄位屬性
        /// <summary>
        ///良品序號
        /// </summary>
        [XKey]
        [XColumn("ChassisNumber", 1)]
        public string ChassisNumber
        {
            // Key and join column for XCurrentActivity and XUserDocument. Those dependents follow
            // this value, and editing it does not move them.
            get { return _ChassisNumber; }
            set { this._ChassisNumber = value; }
        }

        /// <summary>
        ///车主服务卡号
        /// </summary>
        [XColumn("CardID", 2)]
        public string CardID { get; set; }

        /// <summary>
        ///引擎号码
        /// </summary>
        [XColumn("EngineNumber", 3)]
        public string EngineNumber { get; set; }

        /// <summary>
        ///车型代码
        /// </summary>
        [XForeignKey("XTorlalioProduct")]
        [XColumn("ProductId", 4)]
        public string ProductId { get; set; }

        /// <summary>
        ///包装号码
        /// </summary>
        [XColumn("PackageNumber", 5)]
        public string PackageNumber { get; set; }

        /// <summary>
        ///合格证编号
        /// </summary>
        [XColumn("CertificationNumber", 6)]
        public string CertificationNumber { get; set; }

        /// <summary>
        ///采购价格
        /// </summary>
        [XColumn("ProcurementPrices", 7)]
        public decimal? ProcurementPrices { get; set; }

        /// <summary>
        ///销售价格
        /// </summary>
        [XColumn("SalesPrices", 8)]
        public decimal? SalesPrices { get; set; }

        /// <summary>
        ///零售价格
        /// </summary>
        [XColumn("RetailPrices", 9)]
        public decimal? RetailPrices { get; set; }

        /// <summary>
        ///采购訂單單號
        /// </summary>
        [XColumn("PurchaseOrderNo", 10)]
        public string PurchaseOrderNo { get; set; }

        /// <summary>
        ///销售訂單单號
        /// </summary>
        [XColumn("SaleBookingNo", 11)]
        public string SaleBookingNo { get; set; }

        /// <summary>
        ///零售訂單单號
        /// </summary>
        [XColumn("RetailBookingNo", 12)]
        public string RetailBookingNo { get; set; }

        /// <summary>
        ///出厂日期
        /// </summary>
        [XColumn("OutgoingDate", 13)]
        public DateTime? OutgoingDate { get; set; }

        /// <summary>
        ///采购日期
        /// </summary>
        [XColumn("ProcurementDate", 14)]
        public DateTime? ProcurementDate { get; set; }

        /// <summary>
        ///入库日期
        /// </summary>
        [XColumn("StorageDate", 15)]
        public DateTime? StorageDate { get; set; }

        /// <summary>
        ///销售日期
        /// </summary>
        [XColumn("SalesDate", 16)]
        public DateTime? SalesDate { get; set; }

        /// <summary>
        ///零售日期
        /// </summary>
        [XColumn("RetailDate", 17)]
        public DateTime? RetailDate { get; set; }

        /// <summary>
        ///器材狀態
        /// </summary>
        [XColumn("EquipmentStatus", 18)]
        public string EquipmentStatus { get; set; }

        /// <summary>
        ///是否所有
        /// </summary>
        [XColumn("IsOwner", 19)]
        public bool? IsOwner { get; set; }

        /// <summary>
        ///入庫訂單單號
        /// </summary>
        [XColumn("InBookingNo", 20)]
        public string InBookingNo { get; set; }

        /// <summary>
        ///出庫訂單單號
        /// </summary>
        [XColumn("OutBookingNo", 21)]
        public string OutBookingNo { get; set; }

        /// <summary>
        ///購車方代碼
        /// </summary>
        [XColumn("BuyersCode", 22)]
        public string BuyersCode { get; set; }

        /// <summary>
        ///購車方
        /// </summary>
        [XColumn("BuyersName", 23)]
        public string BuyersName { get; set; }

        /// <summary>
        ///盤点状态
        /// </summary>
        [XColumn("InventoryStatus", 24)]
        public string InventoryStatus { get; set; }

        /// <summary>
        ///建立人員台號(工號)
        /// </summary>
        [XColumn("CreateUser", 25)]
        public string CreateUser
        {
            // Plain field-backed accessor with no check.
            get { return _CreateUser; }
            set { this._CreateUser = value; }
        }

        /// <summary>
        ///建立時間
        /// </summary>
        [XColumn("CreateDatetime", 26)]
        public DateTime? CreateDatetime
        {
            // Plain field-backed accessor with no check; null means no time is recorded.
            get { return _CreateDatetime; }
            set { this._CreateDatetime = value; }
        }

        /// <summary>
        ///最後修改人員台號(工號)
        /// </summary>
        [XColumn("LastUpdateUser", 27)]
        public string LastUpdateUser { get; set; }

        /// <summary>
        ///最後修改時間
        /// </summary>
        [XColumn("LastUpdateDatetime", 28)]
        public DateTime? LastUpdateDatetime { get; set; }

        /// <summary>
        ///TimeStamp
        /// </summary>
        [XColumn("DataTimeStamp", 29)]
        [XTimeStamp]
        public byte[] DataTimeStamp { get; set; }

        /// <summary>
        ///物料所在帐套
        /// </summary>
        [XColumn("ControlCompany", 30)]
        public string ControlCompany { get; set; }

        /// <summary>
        ///物料所在仓库
        /// </summary>
        [XColumn("ControlWarehouse", 31)]
        public string ControlWarehouse { get; set; }

        /// <summary>
        ///出发地
        /// </summary>
        [XColumn("OriginPlace", 32)]
        public string OriginPlace { get; set; }

        /// <summary>
        ///出发日期
        /// </summary>
        [XColumn("DepartureDate", 33)]
        public DateTime? DepartureDate { get; set; }

        /// <summary>
        ///备注
        /// </summary>
        [XColumn("Remark", 34)]
        public string Remark { get; set; }

        /// <summary>
        ///是否假车
        /// </summary>
        [XColumn("IsFake", 35)]
        public bool? IsFake { get; set; }

        /// <summary>
        ///包装类型
        /// </summary>
        [XColumn("PackageType", 36)]
        public string PackageType { get; set; }
        #endregion
        #region 依賴關係屬性

        /// <summary>
        /// Declared as a single object, not a list, so at most one WHCurrentActivity row per
        /// ChassisNumber is expected. Movement history is kept in WHActivityHistory, not here.
        /// </summary>
        [XDependent("ChassisNumber", "ChassisNumber")]
        public WHCurrentActivity XCurrentActivity { get; set; }

        /// <summary>
        /// Reverse side of CSUserDocument.XTorlalioMaster. It is serialized, while that side carries
        /// JsonIgnore, so serializing master to document to master does not loop.
        /// </summary>
        [XDependent("ChassisNumber", "ChassisNumber")]
        public CSUserDocument XUserDocument { get; set; }

        /// <summary>
        /// Principal link resolved through ProductId, which is marked XForeignKey("XTorlalioProduct").
        /// Renaming this property would break that attribute string.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("ProductId", "ProductId")]
        public MTTorlalioProduct XTorlalioProduct { get; set; }
        #endregion
    }
}
