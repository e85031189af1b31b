/*
 * Describes one stock movement item row for the X attribute mapping layer. StorageItemID is its
 * identity key. AuthorizationNo and ProductId are foreign keys resolved to the XMovementOrder and
 * XTorlalioProduct principals, which carry JsonIgnore so Newtonsoft's serializer skips them. Slot
 * and vehicle records hang off this item through StorageItemID: the two dependent lists join on
 * it, and WHMovementTorlalio keeps it as its own foreign key back here. DataTimeStamp is marked
 * XTimeStamp as the optimistic lock value.
 */
namespace TALVARO.Entity {
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using TALVARO.Core;

    /// <summary>
    /// 動態庫存入出作業主檔
    /// </summary>
    [Serializable]
    public class WHMovementProduct : TORLALIOEntity {
        /// <summary>
        /// 庫存貨品編號
        /// </summary>
        private int _StorageItemID;
        /// <summary>
        /// 建立人
        /// </summary>
        private string _CreateUser;
        /// <summary>
        /// 建立時間
        /// </summary>
        private DateTime? _CreateDatetime;

        /// <summary>
        /// 動態庫存入出作業主檔
        /// </summary>
        public WHMovementProduct() {
            // Both dependent lists start empty, not null, so callers can Add children to a new
            // item at once. With Newtonsoft's defaults they serialize as [] rather than null.
            XMovementSlots = new List<WHMovementSlot>();
            XMovementMotos = new List<WHMovementTorlalio>();
        }

        /// <summary>
        /// 動態庫存入出作業主檔
        /// </summary>
        /// <param name="_StorageItemID">庫存貨品編號</param>
        public WHMovementProduct( int _StorageItemID) : this() {
            // The this() call runs first, so the lists exist before the key is set. An item built
            // by the parameterless constructor keeps StorageItemID at the int default of 0.
            StorageItemID = _StorageItemID;
        }

        /// <summary>
        /// 庫存貨品編號
        /// </summary>
        [XKey]
        [XColumn("StorageItemID", 1)]
        [XIdentity]
        public int StorageItemID {
            // The getter and setter pass the backing field through without checks. Zero, negative
            // and duplicate ids are all accepted here.
            get {
                return (this._StorageItemID);
            }
            set {
                this._StorageItemID = value;
            }
        }

        /// <summary>
        /// 授權單號 (from XMovementOrder)
        /// </summary>
        [XForeignKey("XMovementOrder")]
        [XColumn("AuthorizationNo", 2)]
        public string AuthorizationNo {get;set;}

        /// <summary>
        /// BookingNO
        /// </summary>
        [XColumn("BookingNo", 3)]
        public string BookingNo {get;set;}

        /// <summary>
        /// 車型 (from XTorlalioProduct)
        /// </summary>
        [XForeignKey("XTorlalioProduct")]
        [XColumn("ProductId", 4)]
        public string ProductId {get;set;}

        /// <summary>
        /// 計劃數量
        /// </summary>
        [XColumn("PlanQuantity", 5)]
        public int? PlanQuantity {get;set;}

        /// <summary>
        /// 實際數量
        /// </summary>
        [XColumn("ActualQuantity", 6)]
        public int? ActualQuantity {get;set;}

        /// <summary>
        /// 備註
        /// </summary>
        [XColumn("Remark", 7)]
        public string Remark {get;set;}

        /// <summary>
        /// Slot碼
        /// </summary>
        [XColumn("Slot", 8)]
        public string Slot {get;set;}

        /// <summary>
        /// 建立人
        /// </summary>
        [XColumn("CreateUser", 9)]
        public string CreateUser {
            // Passes the field straight through. Null is allowed, and no default user is filled
            // in.
            get {
                return (this._CreateUser);
            }
            set {
                this._CreateUser = value;
            }
        }

        /// <summary>
        /// 建立時間
        /// </summary>
        [XColumn("CreateDatetime", 10)]
        public DateTime? CreateDatetime {
            // Because the type is nullable, an unset creation time reads as null rather than
            // DateTime.MinValue.
            get {
                return (this._CreateDatetime);
            }
            set {
                this._CreateDatetime = value;
            }
        }

        /// <summary>
        /// 更新人
        /// </summary>
        [XColumn("LastUpdateUser", 11)]
        public string LastUpdateUser {get;set;}

        /// <summary>
        /// 更新時間
        /// </summary>
        [XColumn("LastUpdateDatetime", 12)]
        public DateTime? LastUpdateDatetime {get;set;}

        /// <summary>
        /// 樂觀交易鎖
        /// </summary>
        [XColumn("DataTimeStamp", 13)]
        [XTimeStamp]
        public byte[] DataTimeStamp {get;set;}

        /// <summary>
        /// 點收記錄檔ItemID與庫存貨品編號StorageItemID FK
        /// </summary>
        [XDependent("StorageItemID", "StorageItemID")]
        public List<WHMovementSlot> XMovementSlots {get;set;}

        /// <summary>
        /// 動態配車記錄檔內容物StorageItemID與庫存貨品編號StorageItemID FK
        /// </summary>
        [XDependent("StorageItemID", "StorageItemID")]
        public List<WHMovementTorlalio> XMovementMotos {get;set;}

        /// <summary>
        /// 授權字號
        /// </summary>
        [JsonIgnore]
        [XPrincipal("AuthorizationNo", "AuthorizationNo")]
        public WHMovementOrder XMovementOrder {get;set;}

        /// <summary>
        /// 車型代碼
        /// </summary>
        [JsonIgnore]
        [XPrincipal("ProductId", "ProductId")]
        public MTTorlalioProduct XTorlalioProduct {get;set;}
    }
}
