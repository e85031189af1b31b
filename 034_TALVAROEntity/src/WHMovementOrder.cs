/*
 * Describes one warehouse movement order as a row. Each XColumn attribute maps a property to a
 * column name and a position from 1 to 27, AuthorizationNo is marked as the key and DataTimeStamp
 * as the timestamp. Each foreign-key code names the navigation property that holds its related
 * record. Those navigation properties are excluded from JSON, so serialized output carries the
 * codes and the product lines but not the related company, warehouse or booking objects.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace TALVARO.Entity
{
    [Serializable]
    public class WHMovementOrder : TORLALIOEntity
    {
        private string _AuthorizationNo;

        private string _CreateUser;

        private DateTime? _CreateDatetime;
        /// <summary>
        /// Starts the product list empty so callers can add lines at once; the key-taking
        /// constructor chains here and so gets the same empty list.
        /// </summary>
        public WHMovementOrder() : base()
        {
            this.XMovementProducts = new List<WHMovementProduct>();
        }



        /// <summary>
        /// Sets only the key and leaves every other column null.
        /// </summary>
        public WHMovementOrder(string _AuthorizationNo) : this()
        {
            this.AuthorizationNo = _AuthorizationNo;
        }

        [XKey()]
        [XColumn("AuthorizationNo", 1)]
        public string AuthorizationNo { get => _AuthorizationNo; set => _AuthorizationNo = value; }

        /// <summary>
        /// The string passed to XForeignKey is the name of the navigation property further down,
        /// here XControlCompany, which is matched on CompanyCode.
        /// </summary>
        [XForeignKey("XControlCompany")]
        [XColumn("ControlCompany", 2)]
        public string ControlCompany { get; set; }

        [XForeignKey("XControlWarehouse")]
        [XColumn("ControlWarehouse", 3)]
        public string ControlWarehouse { get; set; }

        [XForeignKey("XOriginalCompany")]
        [XColumn("OriginalCompany", 4)]
        public string OriginalCompany { get; set; }

        [XForeignKey("XWarehouseFrom")]
        [XColumn("WarehouseFrom", 5)]
        public string WarehouseFrom { get; set; }

        [XForeignKey("XDeliveryCompany")]
        [XColumn("DeliveryCompany", 6)]
        public string DeliveryCompany { get; set; }

        [XForeignKey("XWarehouseTo")]
        [XColumn("WarehouseTo", 7)]
        public string WarehouseTo { get; set; }

        [XForeignKey("XBooking")]
        [XColumn("BookingNo", 8)]
        public string BookingNo { get; set; }

        [XColumn("Bound", 9)]
        public string Bound { get; set; }

        [XColumn("Activity", 10)]
        public string Activity { get; set; }

        [XColumn("ActivityDate", 11)]
        public DateTime? ActivityDate { get; set; }

        [XColumn("AutoRun", 12)]
        public bool? AutoRun { get; set; }

        [XColumn("NextActive", 13)]
        public string NextActive { get; set; }

        [XColumn("AutoNext", 14)]
        public bool? AutoNext { get; set; }

        [XColumn("IsTorlalioAppointed", 15)]
        public bool? IsTorlalioAppointed { get; set; }

        /// <summary>
        /// Both quantities are nullable, so a null means no value was given rather than zero.
        /// </summary>
        [XColumn("PlanQuantity", 16)]
        public int? PlanQuantity { get; set; }

        [XColumn("ActualQuantity", 17)]
        public int? ActualQuantity { get; set; }

        [XColumn("Remark", 18)]
        public string Remark { get; set; }

        [XColumn("HandlerUser", 19)]
        public string HandlerUser { get; set; }

        [XColumn("CreateUser", 20)]
        public string CreateUser { get => _CreateUser; set => _CreateUser = value; }

        [XColumn("CreateDatetime", 21)]
        public DateTime? CreateDatetime { get => _CreateDatetime; set => _CreateDatetime = value; }

        [XColumn("ApproveUser", 22)]
        public string ApproveUser { get; set; }

        [XColumn("ApproveDdatetime", 23)]
        public DateTime? ApproveDdatetime { get; set; }

        [XColumn("DocumentStatus", 24)]
        public string DocumentStatus { get; set; }

        [XColumn("LastUpdateUser", 25)]
        public string LastUpdateUser { get; set; }

        [XColumn("LastUpdateDatetime", 26)]
        public DateTime? LastUpdateDatetime { get; set; }

        /// <summary>
        /// The timestamp is a raw byte array and, unlike the navigation properties, has no
        /// JsonIgnore, so it stays in serialized output.
        /// </summary>
        [XColumn("DataTimeStamp", 27)]
        [XTimeStamp()]
        public byte[] DataTimeStamp { get; set; }


        // Tham chieu chi tiet
        [XDependent("AuthorizationNo", "AuthorizationNo")]
        public List<WHMovementProduct> XMovementProducts { get; set; }

        // Tham chieu cha

        [JsonIgnore()]
        [XPrincipal("BookingNo", "BookingNo")]
        public BKBooking XBooking { get; set; }

        /// <summary>
        /// Three navigation properties share the OGCompanySale type and its CompanyCode column;
        /// they differ only in which order column each pairs with: ControlCompany, OriginalCompany
        /// or DeliveryCompany.
        /// </summary>
        [JsonIgnore()]
        [XPrincipal("CompanyCode", "ControlCompany")]
        public OGCompanySale XControlCompany { get; set; }

        [JsonIgnore()]
        [XPrincipal("CompanyCode", "OriginalCompany")]
        public OGCompanySale XOriginalCompany { get; set; }

        [JsonIgnore()]
        [XPrincipal("CompanyCode", "DeliveryCompany")]
        public OGCompanySale XDeliveryCompany { get; set; }

        /// <summary>
        /// All three warehouse links match an order column against the OUID of WHWarehouse, not a
        /// warehouse code column.
        /// </summary>
        [JsonIgnore()]
        [XPrincipal("OUID", "WarehouseFrom")]
        public WHWarehouse XWarehouseFrom { get; set; }

        [JsonIgnore()]
        [XPrincipal("OUID", "WarehouseTo")]
        public WHWarehouse XWarehouseTo { get; set; }

        [JsonIgnore()]
        [XPrincipal("OUID", "ControlWarehouse")]
        public WHWarehouse XControlWarehouse { get; set; }

    }
}
