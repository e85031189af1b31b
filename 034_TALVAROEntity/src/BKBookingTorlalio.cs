/*
 * Models one booking line that links a booking to a chassis, keyed by its own identity value
 * BookingMotos and carrying per-line rate, tax and amount figures. BookingNo joins back to
 * BKBooking through XBooking, and ChassisNumber joins to MTTorlalioMaster through XTorlalioMaster.
 * Both navigations are JsonIgnore, so serialized lines carry only the code strings.
 */
using Newtonsoft.Json;

using System;

namespace TALVARO.Entity
{
    [Serializable]
    public class BKBookingTorlalio : TORLALIOEntity
    {
        private int _BookingMotos;

        /// <summary>
        /// Unlike BKBooking, the key and the identity are the same property, so a new line holds
        /// BookingMotos 0 until a value is assigned.
        /// </summary>
        [XKey]
        [XColumn("BookingMotos", 1)]
        [XIdentity]
        public int BookingMotos
        {
            get { return _BookingMotos; }
            set { _BookingMotos = value; }
        }

        /// <summary>
        /// Must equal the owning BKBooking.BookingNo to match the XDependent pairing on
        /// XBookingMotos.
        /// </summary>
        [XColumn("BookingNo", 2)]
        [XForeignKey("XBooking")]
        public string BookingNo { get; set; }

        /// <summary>
        /// Must match a ChassisNumber on MTTorlalioMaster for XTorlalioMaster to resolve.
        /// </summary>
        [XColumn("ChassisNumber", 3)]
        [XForeignKey("XTorlalioMaster")] 
        public string ChassisNumber { get; set; }

        [XColumn("RateId", 4)]
        public int? RateId { get; set; }

        /// <summary>
        /// Rate, TaxRate, TaxAmount and Amount are stored independently; no accessor derives one
        /// from another.
        /// </summary>
        [XColumn("Rate", 5)]
        public decimal? Rate { get; set; }

        [XColumn("TaxRate", 6)]
        public decimal? TaxRate { get; set; }

        [XColumn("TaxAmount", 7)]
        public decimal? TaxAmount { get; set; }

        [XColumn("Amount", 8)]
        public decimal? Amount { get; set; }

        [XColumn("STATUS", 9)]
        public string STATUS { get; set; }

        [XColumn("Remark", 10)]
        public string Remark { get; set; }

        private string _CreateUser;

        [XColumn("CreateUser", 11)]
        public string CreateUser { get { return _CreateUser; } set { _CreateUser = value; } }

        private DateTime? _CreateDatetime;

        [XColumn("CreateDatetime", 12)]
        public DateTime? CreateDatetime { get { return _CreateDatetime; } set { _CreateDatetime = value; } }

        [XColumn("LastUpdateUser", 13)]
        public string LastUpdateUser { get; set; }

        [XColumn("LastUpdateDatetime", 14)]
        public DateTime? LastUpdateDatetime { get; set; }

        [XColumn("DataTimeStamp", 15)]
        [XTimeStamp]
        public byte[] DataTimeStamp { get; set; }

        [XColumn("Slot", 16)]
        public string Slot { get; set; }

        [XColumn("PackageType", 17)]
        public string PackageType { get; set; }

        /// <summary>
        /// Skipped in JSON, so a booking serialized with its lines does not cycle back to itself.
        /// </summary>
        [XPrincipal("BookingNo", "BookingNo")]
        [JsonIgnore]
        public BKBooking XBooking { get; set; }

        [XPrincipal("ChassisNumber", "ChassisNumber")]
        [JsonIgnore]
        public MTTorlalioMaster XTorlalioMaster { get; set; }

        public BKBookingTorlalio()
        { 
        }

        /// <summary>
        /// Sets only the key; BookingNo and ChassisNumber stay null until assigned.
        /// </summary>
        public BKBookingTorlalio(int _BookingMotos) : this()
        {
            BookingMotos = _BookingMotos;
        }
    }
}
