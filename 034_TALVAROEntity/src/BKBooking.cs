/*
 * Models one booking as a flat set of column-mapped properties, plus navigation properties that
 * link it to related records. Each scalar property carries an XColumn name and an ordinal from 1
 * to 76 in declaration order. BookingNo is the key that every dependent collection joins on.
 * Company and warehouse references are stored as plain strings, and each is tagged with
 * XForeignKey naming a navigation property. That navigation property's XPrincipal pairs the
 * target's CompanyCode or OUID with the string. Principal objects are left out of JSON output,
 * while dependent lists are serialized with the booking.
 */
using Newtonsoft.Json;

using System;
using System.Collections.Generic;

namespace TALVARO.Entity
{
    [Serializable]
    public class BKBooking : TORLALIOEntity
    {
        /// <summary>
        /// Explicit backing field for the key; the accessors only read and write it, so it behaves
        /// like an auto-property.
        /// </summary>
        private string _BookingNo;

        /// <summary>
        /// BookingNo is the key at ordinal 1, and the three dependent lists and XLockedBooking all
        /// pair on it. Children hold their own BookingNo strings, so changing this value on a
        /// loaded booking does not change theirs.
        /// </summary>
        [XKey]
        [XColumn("BookingNo", 1)]
        public string BookingNo
        {
            get { return _BookingNo; }
            set { _BookingNo = value; }
        }

        /// <summary>
        /// BookingID is the identity column, but BookingNo, not this, is the key, so dependents and
        /// principals never refer to BookingID.
        /// </summary>
        [XColumn("BookingID", 2)]
        [XIdentity]
        public int BookingID { get; set; }

        [XColumn("DocumentType", 3)]
        public string DocumentType { get; set; }

        [XColumn("BizType", 4)]
        public string BizType { get; set; }

        [XColumn("ActivityType", 5)]
        public string ActivityType { get; set; }

        [XColumn("PurchaseType", 6)]
        public string PurchaseType { get; set; }

        [XColumn("OrderType", 7)]
        public string OrderType { get; set; }

        /// <summary>
        /// Holds a company code; XForeignKey names XControlCompany, whose XPrincipal pairs
        /// OGCompanySale.CompanyCode with this value. OriginalCompany, DeliveryCompany and
        /// NextCompany follow the same pattern.
        /// </summary>
        [XColumn("ControlCompany", 8)]
        [XForeignKey("XControlCompany")]
        public string ControlCompany { get; set; }

        [XColumn("BookingDate", 9)]
        public DateTime? BookingDate { get; set; }

        [XColumn("OriginalCompany", 10)]
        [XForeignKey("XOriginalCompany")]
        public string OriginalCompany { get; set; }

        /// <summary>
        /// Holds a warehouse OUID matched through XPickupWarehouse; DeliveryWarehouse and
        /// NextDelivery resolve to WHWarehouse in the same way.
        /// </summary>
        [XColumn("PickupWarehouse", 11)]
        [XForeignKey("XPickupWarehouse")]
        public string PickupWarehouse { get; set; }

        [XColumn("PickupDatetime", 12)]
        public DateTime? PickupDatetime { get; set; }

        [XColumn("DeliveryCompany", 13)]
        [XForeignKey("XDeliveryCompany")]
        public string DeliveryCompany { get; set; }

        [XColumn("DeliveryWarehouse", 14)]
        [XForeignKey("XDeliveryWarehouse")]
        public string DeliveryWarehouse { get; set; }

        [XColumn("DeliveryDatetime", 15)]
        public DateTime? DeliveryDatetime { get; set; }

        [XColumn("ReferenceNo", 16)]
        public string ReferenceNo { get; set; }

        [XColumn("ReferenceType", 17)]
        public string ReferenceType { get; set; }

        [XColumn("IsTorlalioAppointed", 18)]
        public bool? IsTorlalioAppointed { get; set; }

        /// <summary>
        /// BookingQuantity and BookedQuantity are separate nullable counts; nothing in this class
        /// keeps them in step.
        /// </summary>
        [XColumn("BookingQuantity", 19)]
        public int? BookingQuantity { get; set; }

        [XColumn("BookedQuantity", 20)]
        public int? BookedQuantity { get; set; }

        /// <summary>
        /// Rate and TotalAmount are stored as given; no accessor derives TotalAmount from Rate and
        /// a quantity, so callers must set both.
        /// </summary>
        [XColumn("Rate", 21)]
        public decimal? Rate { get; set; }

        [XColumn("TotalAmount", 22)]
        public decimal? TotalAmount { get; set; }

        /// <summary>
        /// Business, account and lead approvals each have their own user, time, pass flag and
        /// remark. The Need flags are nullable, so null stays distinct from false.
        /// </summary>
        [XColumn("BizApprovalUser", 23)]
        public string BizApprovalUser { get; set; }

        [XColumn("BizApprovalDdatetime", 24)]
        public DateTime? BizApprovalDdatetime { get; set; }

        [XColumn("BizPass", 25)]
        public bool? BizPass { get; set; }

        [XColumn("BizApprovalRemark", 26)]
        public string BizApprovalRemark { get; set; }

        [XColumn("NeedAccountApproval", 27)]
        public bool? NeedAccountApproval { get; set; }

        [XColumn("AccountApprovalUser", 28)]
        public string AccountApprovalUser { get; set; }

        [XColumn("AccountApprovalDatetime", 29)]
        public DateTime? AccountApprovalDatetime { get; set; }

        [XColumn("AccountPass", 30)]
        public bool? AccountPass { get; set; }

        [XColumn("AccountApprovalRemark", 31)]
        public string AccountApprovalRemark { get; set; }

        [XColumn("NeedLeadApproval", 32)]
        public bool? NeedLeadApproval { get; set; }

        [XColumn("LeadApprovalUser", 33)]
        public string LeadApprovalUser { get; set; }

        [XColumn("LeadApprovalDatetime", 34)]
        public DateTime? LeadApprovalDatetime { get; set; }

        [XColumn("LeadApprovalRemark", 35)]
        public string LeadApprovalRemark { get; set; }

        [XColumn("LeadPass", 36)]
        public bool? LeadPass { get; set; }

        [XColumn("PaymentStatus", 37)]
        public string PaymentStatus { get; set; }

        [XColumn("PaymentType", 38)]
        public string PaymentType { get; set; }

        /// <summary>
        /// ApprovalLevel and the Approval fields below are a further set alongside the three staged
        /// approvals; this class does not tie them together.
        /// </summary>
        [XColumn("ApprovalLevel", 39)]
        public int? ApprovalLevel { get; set; }

        [XColumn("ApprovalRemark", 40)]
        public string ApprovalRemark { get; set; }

        [XColumn("ApprovalPass", 41)]
        public bool? ApprovalPass { get; set; }

        [XColumn("ApprovalUser", 42)]
        public string ApprovalUser { get; set; }

        [XColumn("ApproveDatetime", 43)]
        public DateTime? ApproveDatetime { get; set; }

        [XColumn("Process", 44)]
        public string Process { get; set; }

        [XColumn("DocumentStatus", 45)]
        public string DocumentStatus { get; set; }

        /// <summary>
        /// IsAdvance, IsPrinted and IsSend each have a matching count in AdvanceNumber, PrintNumber
        /// and SendNumber, and every one is set independently.
        /// </summary>
        [XColumn("IsAdvance", 46)]
        public bool? IsAdvance { get; set; }

        [XColumn("IsPrinted", 47)]
        public bool? IsPrinted { get; set; }

        [XColumn("IsSend", 48)]
        public bool? IsSend { get; set; }

        [XColumn("AdvanceNumber", 49)]
        public int? AdvanceNumber { get; set; }

        [XColumn("PrintNumber", 50)]
        public int? PrintNumber { get; set; }

        [XColumn("SendNumber", 51)]
        public int? SendNumber { get; set; }

        [XColumn("PackageRemark", 52)]
        public string PackageRemark { get; set; }

        [XColumn("Remark", 53)]
        public string Remark { get; set; }

        [XColumn("IssueUser", 54)]
        public string IssueUser { get; set; }

        [XColumn("IusseDatetime", 55)]
        public DateTime? IusseDatetime { get; set; }

        /// <summary>
        /// The create fields use explicit backing fields, but their accessors add no logic.
        /// </summary>
        private string _CreateUser;

        [XColumn("CreateUser", 56)]
        public string CreateUser { get { return _CreateUser; } set { _CreateUser = value; } }

        private DateTime? _CreateDatetime;

        [XColumn("CreateDatetime", 57)]
        public DateTime? CreateDatetime { get { return _CreateDatetime; } set { _CreateDatetime = value; } }

        [XColumn("LastUpdateUser", 58)]
        public string LastUpdateUser { get; set; }

        [XColumn("LastUpdateDatetime", 59)]
        public DateTime? LastUpdateDatetime { get; set; }

        /// <summary>
        /// Marked XTimeStamp; as a byte array it is null on a new instance until assigned.
        /// </summary>
        [XColumn("DataTimeStamp", 60)]
        [XTimeStamp]
        public byte[] DataTimeStamp { get; set; }

        [XColumn("IsExchangeBooking", 61)]
        public bool? IsExchangeBooking { get; set; }

        /// <summary>
        /// InvoiceAmount and TaxAmount are stored as given; neither is computed from the other or
        /// from TotalAmount.
        /// </summary>
        [XColumn("InvoiceAmount", 62)]
        public decimal? InvoiceAmount { get; set; }

        [XColumn("TaxAmount", 63)]
        public decimal? TaxAmount { get; set; }

        [XColumn("NextCompany", 64)]
        [XForeignKey("XNextCompany")]
        public string NextCompany { get; set; }

        [XColumn("Unlocked", 65)]
        public bool? Unlocked { get; set; }

        [XColumn("UnlockDate", 66)]
        public DateTime? UnlockDate { get; set; }

        [XColumn("IsCreditSale", 67)]
        public bool? IsCreditSale { get; set; }

        [XColumn("CloseCreditDate", 68)]
        public DateTime? CloseCreditDate { get; set; }

        [XColumn("ContractNo", 69)]
        public string ContractNo { get; set; }

        [XColumn("OrderNo", 70)]
        public string OrderNo { get; set; }

        [XColumn("TransportMode", 71)]
        public string TransportMode { get; set; }

        [XColumn("TerminalShop", 72)]
        public string TerminalShop { get; set; }

        [XColumn("BLNo", 73)]
        public string BLNo { get; set; }

        [XColumn("InvoiceNo", 74)]
        public string InvoiceNo { get; set; }

        [XColumn("CNTRNo", 75)]
        public string CNTRNo { get; set; }

        /// <summary>
        /// Despite its name, NextDelivery resolves by OUID through XNextDelivery to a WHWarehouse,
        /// not to a company.
        /// </summary>
        [XColumn("NextDelivery", 76)]
        [XForeignKey("XNextDelivery")]
        public string NextDelivery { get; set; }

        /// <summary>
        /// Each XDependent pairs this booking's BookingNo with the child's BookingNo. These lists
        /// carry no JsonIgnore, so serializing a booking writes its children as well.
        /// </summary>
        [XDependent("BookingNo", "BookingNo")]
        public List<BKBookingProduct> XBookingProducts { get; set; }

        /// <summary>
        /// Holds BKBookingTorlalio lines, whose XBooking points back here; because XBooking is
        /// JsonIgnore, serializing the booking does not loop back through its lines.
        /// </summary>
        [XDependent("BookingNo", "BookingNo")]
        public List<BKBookingTorlalio> XBookingMotos { get; set; }

        [XDependent("BookingNo", "BookingNo")]
        public List<WHMovementOrder> XMovementOrders { get; set; }

        /// <summary>
        /// A single dependent rather than a list; the constructor does not create it, so it stays
        /// null until assigned.
        /// </summary>
        [XDependent("BookingNo", "BookingNo")]
        public BKLockedBooking XLockedBooking { get; set; }

        /// <summary>
        /// The principal navigations are JsonIgnore, so JSON output carries only the company and
        /// warehouse code strings, not the objects.
        /// </summary>
        [XPrincipal("CompanyCode", "ControlCompany")]
        [JsonIgnore]
        public OGCompanySale XControlCompany { get; set; }

        [XPrincipal("CompanyCode", "OriginalCompany")]
        [JsonIgnore]
        public OGCompanySale XOriginalCompany { get; set; }

        [XPrincipal("CompanyCode", "DeliveryCompany")]
        [JsonIgnore]
        public OGCompanySale XDeliveryCompany { get; set; }

        [XPrincipal("CompanyCode", "NextCompany")]
        [JsonIgnore]
        public OGCompanySale XNextCompany { get; set; }

        [XPrincipal("OUID", "PickupWarehouse")]
        [JsonIgnore]
        public WHWarehouse XPickupWarehouse { get; set; }

        [XPrincipal("OUID", "NextDelivery")]
        [JsonIgnore]
        public WHWarehouse XNextDelivery { get; set; }

        [XPrincipal("OUID", "DeliveryWarehouse")]
        [JsonIgnore]
        public WHWarehouse XDeliveryWarehouse { get; set; }

        /// <summary>
        /// Creates the three dependent lists up front so callers can add children without null
        /// checks; XLockedBooking and every principal navigation stay null.
        /// </summary>
        public BKBooking()
        {
            XBookingProducts = new List<BKBookingProduct>();
            XBookingMotos = new List<BKBookingTorlalio>();
            XMovementOrders = new List<WHMovementOrder>();
        }

        /// <summary>
        /// Chains to the parameterless constructor, so the lists exist before the key is set;
        /// without this() they would remain null.
        /// </summary>
        public BKBooking(string _BookingNo) : this()
        {
            BookingNo = _BookingNo;
        }
    }
}
