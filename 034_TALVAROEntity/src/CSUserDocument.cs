using G4.Core;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TALVARO.Entity
{
    /// <summary>
    /// 客戶資料
    /// </summary>
    [Serializable]
    public class CSUserDocument : TORLALIOEntity
    {
        #region 成員變數
        ///<summary>	
        ///良品序號
        ///</summary>
        private string _ChassisNumber;

        /// <summary>
        ///建立時間
        /// </summary>
        private DateTime? _CreateDatetime;

        /// <summary>
        ///建立人員台號(工號)
        /// </summary>
        private string _CreateUser;
        #endregion
        #region 建構涵數
        /// <summary>
        /// 預設建構涵數
        /// </summary>
        public CSUserDocument()
        {
            // Both child lists start empty, not null, so code can add or loop over them on a new
            // record without a null check. The single-object links below are not set here and stay
            // null until filled.
            XAuhorizations = new List <CSAuhorization>();
            XLisenceTransfers = new List<CSLisenceTransfer>();

        }

        /// <summary>
        /// 帶入主鍵值建構涵數
        /// </summary>
        public CSUserDocument(string _ChassisNumber)
            : this()
        {
            // Only the key is set. Every other column keeps its default (null for nullable and
            // reference types, false for IsHJUser and IsLoss, 0 for MID) until loaded or assigned.
            this.ChassisNumber = _ChassisNumber;
        }
        #endregion

        #region 表格欄位屬性
        /// <summary>
        ///良品序號
        /// </summary>
        [XKey]
        [XForeignKey("XTorlalioMaster")]
        [XColumn("ChassisNumber", 1)]
        public string ChassisNumber
        {
            // ChassisNumber is the key and the join value for every link below: the dependents
            // match on it, and so does XTorlalioMaster. Changing it on a loaded record does not update
            // those related rows.
            get { return _ChassisNumber; }
            set { this._ChassisNumber = value; }
        }

        /// <summary>
        ///引擎號碼
        /// </summary>
        [XColumn("EngineNumber", 2)]
        public string EngineNumber { get; set; }

        /// <summary>
        ///車型代碼
        /// </summary>
        [XColumn("ProductId", 3)]
        public string ProductId { get; set; }

        /// <summary>
        ///車主服務卡號
        /// </summary>
        [XColumn("CardID", 4)]
        public string CardID { get; set; }

        /// <summary>
        ///客戶姓名
        /// </summary>
        [XColumn("CustomerName", 5)]
        public string CustomerName { get; set; }

        /// <summary>
        ///性別
        /// </summary>
        [XColumn("Gender", 6)]
        public string Gender { get; set; }

        /// <summary>
        ///生日
        /// </summary>
        [XColumn("Birthday", 7)]
        public DateTime? Birthday { get; set; }

        /// <summary>
        ///身份證號碼
        /// </summary>
        [XColumn("IDCardNumber", 8)]
        public string IDCardNumber { get; set; }

        /// <summary>
        ///家裡電話
        /// </summary>
        [XColumn("HomePhone", 9)]
        public string HomePhone { get; set; }

        /// <summary>
        ///行動電話
        /// </summary>
        [XColumn("MobilePhone", 10)]
        public string MobilePhone { get; set; }

        /// <summary>
        ///小靈通電話
        /// </summary>
        [XColumn("SmallPhone", 11)]
        public string SmallPhone { get; set; }

        /// <summary>
        ///省份
        /// </summary>
        [XColumn("Province", 12)]
        public string Province { get; set; }

        /// <summary>
        ///城市
        /// </summary>
        [XColumn("City", 13)]
        public string City { get; set; }

        /// <summary>
        ///客戶地址
        /// </summary>
        [XColumn("Address", 14)]
        public string Address { get; set; }

        /// <summary>
        ///居住類型
        /// </summary>
        [XColumn("ResidenceType", 15)]
        public string ResidenceType { get; set; }

        /// <summary>
        ///郵編
        /// </summary>
        [XColumn("PostZip", 16)]
        public string PostZip { get; set; }

        /// <summary>
        ///Ｅ-mail
        /// </summary>
        [XColumn("EMail", 17)]
        public string EMail { get; set; }

        /// <summary>
        ///職業
        /// </summary>
        [XColumn("Occupation", 18)]
        public string Occupation { get; set; }

        /// <summary>
        ///售車公司
        /// </summary>
        [XForeignKey("XSaleCompany")]
        [XColumn("SaleCompany", 19)]
        public string SaleCompany { get; set; }

        /// <summary>
        ///保修公司
        /// </summary>	
        [XForeignKey("XMaintainCompany")]		
        [XColumn("MaintainCompany", 20)]
        public string MaintainCompany { get; set; }

        /// <summary>
        ///質保合同編號
        /// </summary>
        [XColumn("WarrantyNo", 21)]
        public string WarrantyNo { get; set; }

        /// <summary>
        ///油卡號
        /// </summary>
        [XColumn("OilCardId", 22)]
        public string OilCardId { get; set; }

        /// <summary>
        ///牌照號碼
        /// </summary>
        [XColumn("LicenseNumber", 23)]
        public string LicenseNumber { get; set; }

        /// <summary>
        ///購車日期
        /// </summary>
        [XColumn("BuyDate", 24)]
        public DateTime? BuyDate { get; set; }

        /// <summary>
        ///售價
        /// </summary>
        [XColumn("SalePrice", 25)]
        public decimal? SalePrice { get; set; }

        /// <summary>
        ///發票號碼
        /// </summary>
        [XColumn("InvoiceNumber", 26)]
        public string InvoiceNumber { get; set; }

        /// <summary>
        ///保修起始日期
        /// </summary>
        [XColumn("WarrantyDate", 27)]
        public DateTime? WarrantyDate { get; set; }

        /// <summary>
        ///作業時間
        /// </summary>
        [XColumn("HandleTime", 28)]
        public DateTime? HandleTime { get; set; }

        /// <summary>
        ///打印標志
        /// </summary>
        [XColumn("IsPrinted", 29)]
        public bool? IsPrinted { get; set; }

        /// <summary>
        ///打印時間
        /// </summary>
        [XColumn("PrintedTime", 30)]
        public DateTime? PrintedTime { get; set; }

        /// <summary>
        ///計費標志
        /// </summary>
        [XColumn("IsBilled", 31)]
        public bool? IsBilled { get; set; }

        /// <summary>
        ///計費時間
        /// </summary>
        [XColumn("BillTime", 32)]
        public DateTime? BillTime { get; set; }

        /// <summary>
        ///上報標志
        /// </summary>
        [XColumn("IsUpload", 33)]
        public bool? IsUpload { get; set; }

        /// <summary>
        ///上報時間
        /// </summary>
        [XColumn("UploadTime", 34)]
        public DateTime? UploadTime { get; set; }

        /// <summary>
        ///配件積分
        /// </summary>
        [XColumn("PartIntegral", 35)]
        public decimal? PartIntegral { get; set; }

        /// <summary>
        ///油卡積分
        /// </summary>
        [XColumn("OilIntegral", 36)]
        public decimal? OilIntegral { get; set; }

        /// <summary>
        ///帳戶金額
        /// </summary>
        [XColumn("Account", 37)]
        public decimal? Account { get; set; }

        /// <summary>
        ///發卡日期
        /// </summary>
        [XColumn("CardDate", 38)]
        public DateTime? CardDate { get; set; }

        /// <summary>
        ///停卡标注
        /// </summary>
        [XColumn("IsHaltCard", 39)]
        public bool? IsHaltCard { get; set; }

        /// <summary>
        ///首次保養里程
        /// </summary>
        [XColumn("FirstMaintainMileage", 40)]
        public decimal? FirstMaintainMileage { get; set; }

        /// <summary>
        ///首次保養日期
        /// </summary>
        [XColumn("FirstMaintainDate", 41)]
        public DateTime? FirstMaintainDate { get; set; }

        /// <summary>
        ///是否移动端上报
        /// </summary>
        [XColumn("IsMobileReported", 42)]
        public bool? IsMobileReported { get; set; }

        /// <summary>
        ///购买状态
        /// </summary>
        [XColumn("BuyStatus", 43)]
        public string BuyStatus { get; set; }

        /// <summary>
        ///備註
        /// </summary>
        [XColumn("Remark", 44)]
        public string Remark { get; set; }

        /// <summary>
        ///用戶狀態
        /// </summary>
        [XColumn("DocumentStatus", 45)]
        public string DocumentStatus { get; set; }

        /// <summary>
        ///建立時間
        /// </summary>
        [XColumn("CreateDatetime", 46)]
        public DateTime? CreateDatetime
        {
            // Plain field-backed accessor with no check; the value is stored exactly as given.
            get { return _CreateDatetime; }
            set { this._CreateDatetime = value; }
        }

        /// <summary>
        ///建立人員台號(工號)
        /// </summary>
        [XColumn("CreateUser", 47)]
        public string CreateUser
        {
            // Plain field-backed accessor with no check. Null is accepted as it stands.
            get { return _CreateUser; }
            set { this._CreateUser = value; }
        }

        /// <summary>
        ///最後修改時間
        /// </summary>
        [XColumn("LastUpdateDatetime", 48)]
        public DateTime? LastUpdateDatetime { get; set; }

        /// <summary>
        ///最後修改人員台號(工號)
        /// </summary>
        [XColumn("LastUpdateUser", 49)]
        public string LastUpdateUser { get; set; }

        /// <summary>
        ///TimeStamp
        /// </summary>
        [XColumn("DataTimeStamp", 50)]
        [XTimeStamp]
        public byte[] DataTimeStamp { get; set; }

        /// <summary>
        ///客戶名是否为黄金集客户资料
        /// </summary>
        [XColumn("IsHJUser", 51)]
        public bool IsHJUser { get; set; }

        /// <summary>
        ///是否丢票
        /// </summary>
        [XColumn("IsLoss", 52)]
        public bool IsLoss { get; set; }

        /// <summary>
        ///丢票时间
        /// </summary>
        [XColumn("LossTime", 53)]
        public DateTime? LossTime { get; set; }

        /// <summary>
        ///是否保证金结算
        /// </summary>
        [XColumn("IsMarginSettle", 54)]
        public bool? IsMarginSettle { get; set; }

        /// <summary>
        ///保证金结算日期
        /// </summary>
        [XColumn("MarginSettleDate", 55)]
        public DateTime? MarginSettleDate { get; set; }

        /// <summary>
        ///发送催款函标识
        /// </summary>
        [XColumn("IsLetterSended", 56)]
        public bool? IsLetterSended { get; set; }

        /// <summary>
        ///催款函发送日期
        /// </summary>
        [XColumn("LetterSendedDate", 57)]
        public DateTime? LetterSendedDate { get; set; }

        /// <summary>
        ///发票号码
        /// </summary>
        [XColumn("InvoiceNo", 58)]
        public string InvoiceNo { get; set; }

        /// <summary>
        ///拖欠金额
        /// </summary>
        [XColumn("Arrears", 59)]
        public decimal? Arrears { get; set; }

        /// <summary>
        ///保证金归还日期
        /// </summary>
        [XColumn("NextReturnDue", 60)]
        public DateTime? NextReturnDue { get; set; }

        /// <summary>
        ///保证金活动开始日期
        /// </summary>
        [XColumn("ActivityDate", 61)]
        public DateTime? ActivityDate { get; set; }

        /// <summary>
        ///是否农历生日
        /// </summary>
        [XColumn("IsLunar", 62)]
        public bool? IsLunar { get; set; }

        /// <summary>
        ///自增序號
        /// </summary>
        [XColumn("MID", 63)]
        [XIdentity]
        public int MID { get; set; }

        /// <summary>
        ///是否在线下单用户
        /// </summary>
        [XColumn("IsOnline", 64)]
        public bool? IsOnline { get; set; }

        /// <summary>
        ///新车在线下单日期
        /// </summary>
        [XColumn("OnlineDate", 65)]
        public DateTime? OnlineDate { get; set; }

        /// <summary>
        ///是否有以旧换新
        /// </summary>
        [XColumn("OnTrade", 66)]
        public bool? OnTrade { get; set; }

        /// <summary>
        ///旧车折价
        /// </summary>
        [XColumn("TradeValue", 67)]
        public decimal? TradeValue { get; set; }

        /// <summary>
        ///旧车市场价
        /// </summary>
        [XColumn("MarketValue", 68)]
        public decimal? MarketValue { get; set; }

        /// <summary>
        ///是否有赠品
        /// </summary>
        [XColumn("OnGift", 69)]
        public bool? OnGift { get; set; }

        /// <summary>
        ///赠品价值
        /// </summary>
        [XColumn("GiftValue", 70)]
        public decimal? GiftValue { get; set; }

        /// <summary>
        ///赠品信息
        /// </summary>
        [XColumn("GiftName", 71)]
        public string GiftName { get; set; }

        /// <summary>
        ///是否有牌照服务
        /// </summary>
        [XColumn("OnLicense", 72)]
        public bool? OnLicense { get; set; }

        /// <summary>
        ///客户实际支付的牌照费
        /// </summary>
        [XColumn("LicenseFee", 73)]
        public decimal? LicenseFee { get; set; }

        /// <summary>
        ///是否有按揭服务
        /// </summary>
        [XColumn("OnArrears", 74)]
        public bool? OnArrears { get; set; }

        /// <summary>
        ///还款时间
        /// </summary>
        [XColumn("RepaymentPeriod", 75)]
        public string RepaymentPeriod { get; set; }

        /// <summary>
        ///是否有分期贷款
        /// </summary>
        [XColumn("OnCredit", 76)]
        public bool? OnCredit { get; set; }

        /// <summary>
        ///线上购车系统订单编号
        /// </summary>
        [XColumn("OnlineOrderNo", 77)]
        public string OnlineOrderNo { get; set; }

        /// <summary>
        ///区县
        /// </summary>
        [XColumn("County", 78)]
        public string County { get; set; }

        /// <summary>
        ///镇
        /// </summary>
        [XColumn("Town", 79)]
        public string Town { get; set; }

        /// <summary>
        ///村
        /// </summary>
        [XColumn("Street", 80)]
        public string Street { get; set; }

        /// <summary>
        ///门牌号
        /// </summary>
        [XColumn("Room", 81)]
        public string Room { get; set; }

        /// <summary>
        ///楼
        /// </summary>
        [XColumn("Building", 82)]
        public string Building { get; set; }
        #endregion
        #region 依賴關係屬性

        /// <summary>
        /// Each dependent link joins this record's ChassisNumber to the named column on the child.
        /// These two are lists, so zero or more rows may match.
        /// </summary>
        [XDependent("ChassisNumber", "ChassisNumber")]
        public List<CSAuhorization> XAuhorizations { get; set; }
        [XDependent("ChassisNumber", "ChassisNumber")]
        public List<CSLisenceTransfer> XLisenceTransfers { get; set; }
		
        /// <summary>
        /// Single-object dependent. It shares this record's key, so at most one related row is
        /// expected, and the property stays null when none is loaded.
        /// </summary>
        [XDependent("ChassisNumber", "ChassisNumber")]
        public CSUserDocumentEx XUserDocumentEx { get; set; }
		
        [XDependent("ChassisNumber", "ChassisNumber")]
        public CSUserDocumentPay XUserDocumentPay { get; set; }
		
        /// <summary>
        /// This link is the only one that joins on a differently named child column: ChassisNumber
        /// here matches UserNumber on MTUserLoss.
        /// </summary>
        [XDependent("ChassisNumber", "UserNumber")]
        public MTUserLoss XUserLoss { get; set; }
		
        [XDependent("ChassisNumber", "ChassisNumber")]
        public MTAssureMaintainRecord XAssureMaintainRecord { get; set; }
		
        /// <summary>
        /// Principal links carry JsonIgnore, so the company and vehicle objects are left out of
        /// JSON output, while dependents such as XAuhorizations are written. The foreign key column
        /// SaleCompany is still serialized.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("CompanyCode", "SaleCompany")]
        public OGCompanySale XSaleCompany { get; set; }
		
        /// <summary>
        /// XMaintainCompany matches CompanyCode on OGCompanyService, a different type from the one
        /// XSaleCompany uses, even though both join on CompanyCode.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("CompanyCode", "MaintainCompany")]
        public OGCompanyService XMaintainCompany { get; set; }

        /// <summary>
        /// This principal joins on this record's own key, so customer and vehicle master share one
        /// ChassisNumber. MTTorlalioMaster points back here with XUserDocument.
        /// </summary>
        [JsonIgnore]
        [XPrincipal("ChassisNumber", "ChassisNumber")]
        public MTTorlalioMaster XTorlalioMaster { get; set; }
        #endregion
    }
}
