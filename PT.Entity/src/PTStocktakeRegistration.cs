/*
 * Holds one stocktake registration: a stock batch's recorded quantity and slot beside the counted
 * ones, the confirm, approve and adjust trail, and audit columns, mapped to a table through the
 * Table and Column attributes. Every property setter skips an unchanged value and otherwise raises
 * changing and changed notifications around the assignment. The overridden changed handler listens
 * for the two quantity names and keeps AdjustQuantity equal to ActualQuantity minus
 * SystemQuantity. StocktakeStatus reads and writes the Status text as a PTStocktakeStatus, and
 * four static filters use it to decide which workflow step a record may enter. For the hand-held
 * import, a part record carries its batch records in DetailList, and UpdateStocktakeType
 * classifies the part and every batch by the sign of the difference or by a slot move.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;

namespace PT.Entity
{
    /// <summary>
    /// 盘点登记: a stock batch counted: the quantity and slot on record against those found, confirmed, approved and adjusted
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTStocktakeRegistration", "PTStocktakeRegistration", "MsSqlServer", "盘点登记", true)]
    public class PTStocktakeRegistration : PersistenceEntity
    {
        /// <summary>
        /// Each constant equals its property's name. Setters pass it to the change notifications,
        /// and OnPropertyValueChanged compares against these values to spot quantity changes, so a
        /// renamed property must keep its constant in step.
        /// </summary>
        public const string OBJECT_NAME = "PTStocktakeRegistration";
        public const string PTStocktakeRegistration_StocktakeID = "StocktakeID";
        public const string PTStocktakeRegistration_InventoryID = "InventoryID";
        public const string PTStocktakeRegistration_ControlCompany = "ControlCompany";
        public const string PTStocktakeRegistration_WarehouseCode = "WarehouseCode";
        public const string PTStocktakeRegistration_PartNo = "PartNo";
        public const string PTStocktakeRegistration_PartName = "PartName";
        public const string PTStocktakeRegistration_TorlalioModels = "TorlalioModels";
        public const string PTStocktakeRegistration_BatchNo = "BatchNo";
        public const string PTStocktakeRegistration_SystemSlot = "SystemSlot";
        public const string PTStocktakeRegistration_ActualSlot = "ActualSlot";
        public const string PTStocktakeRegistration_SystemQuantity = "SystemQuantity";
        public const string PTStocktakeRegistration_ActualQuantity = "ActualQuantity";
        public const string PTStocktakeRegistration_AdjustQuantity = "AdjustQuantity";
        public const string PTStocktakeRegistration_PurchasePrice = "PurchasePrice";
        public const string PTStocktakeRegistration_Status = "Status";
        public const string PTStocktakeRegistration_StocktakeDate = "StocktakeDate";
        public const string PTStocktakeRegistration_StocktakeUser = "StocktakeUser";
        public const string PTStocktakeRegistration_ApprovalDate = "ApprovalDate";
        public const string PTStocktakeRegistration_Approver = "Approver";
        public const string PTStocktakeRegistration_AdjustDate = "AdjustDate";
        public const string PTStocktakeRegistration_AdjustUser = "AdjustUser";
        public const string PTStocktakeRegistration_Remarks = "Remarks";
        public const string PTStocktakeRegistration_CreateUser = "CreateUser";
        public const string PTStocktakeRegistration_CreateDatetime = "CreateDatetime";
        public const string PTStocktakeRegistration_LastUpdateUser = "LastUpdateUser";
        public const string PTStocktakeRegistration_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTStocktakeRegistration_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Backing fields. Until set, strings are null, numbers 0, dates DateTime.MinValue and the
        /// time stamp null, and the getters return them exactly as stored.
        /// </summary>
        private int m_StocktakeID;
        private int m_InventoryID;
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_PartName;
        private string m_TorlalioModels;
        private string m_BatchNo;
        private string m_SystemSlot;
        private string m_ActualSlot;
        private int m_SystemQuantity;
        private int m_ActualQuantity;
        private int m_AdjustQuantity;
        private decimal m_PurchasePrice;
        private string m_Status;
        private DateTime m_StocktakeDate;
        private string m_StocktakeUser;
        private DateTime m_ApprovalDate;
        private string m_Approver;
        private DateTime m_AdjustDate;
        private string m_AdjustUser;
        private string m_Remarks;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;

        /// <summary>
        /// Leaves every field at its default, so a new record has a null Status and an
        /// AdjustQuantity of 0, which matches 0 minus 0.
        /// </summary>
        public PTStocktakeRegistration()
        {
        }

        /// <summary>
        /// 盘点编号
        /// </summary>
        [Column(1, "Code", "StocktakeID", "StocktakeID", "盘点编号", "Int", 4, 0, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public int StocktakeID
        {
            // Returns the stored key. The setter below shows the pattern that every persisted
            // property here repeats.
            get { return m_StocktakeID; }
            set
            {
                // The guard makes a repeated assignment of the same value a no-op. No changing or
                // changed notification is raised, so nothing downstream sees a change that did not
                // happen.
                if (m_StocktakeID == value) return;
                int oldValue = m_StocktakeID;
                // Changing is raised while the field still holds the old value, and changed is
                // raised only after the assignment, so handlers of each see the field in the
                // matching state.
                OnPropertyValueChanging(this, PTStocktakeRegistration_StocktakeID, oldValue, value);
                m_StocktakeID = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_StocktakeID, oldValue, value);
            }
        }

        /// <summary>
        /// 库存编号
        /// </summary>
        [Column(2, "", "InventoryID", "InventoryID", "库存编号", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int InventoryID
        {
            // InventoryID is a plain int, so an unset link reads as 0 rather than as missing.
            get { return m_InventoryID; }
            set
            {
                if (m_InventoryID == value) return;
                int oldValue = m_InventoryID;
                OnPropertyValueChanging(this, PTStocktakeRegistration_InventoryID, oldValue, value);
                m_InventoryID = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_InventoryID, oldValue, value);
            }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(3, "", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                // String == compares by value and ordinally. A change of case therefore counts as
                // a change, and so does null against an empty string, and both raise
                // notifications.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTStocktakeRegistration_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        [Column(4, "", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                // WarehouseCode is stored as given. Assigning the same text is ignored; any other
                // value, null included, replaces the old one between the two notifications.
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, PTStocktakeRegistration_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_WarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(5, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                // PartNo, PartName and TorlalioModels are plain stored values. Nothing in this
                // class checks them against each other or against their column lengths.
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTStocktakeRegistration_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(6, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTStocktakeRegistration_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 车型
        /// </summary>
        [Column(7, "", "TorlalioModels", "TorlalioModels", "车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioModels
        {
            get { return m_TorlalioModels; }
            set
            {
                if (m_TorlalioModels == value) return;
                string oldValue = m_TorlalioModels;
                OnPropertyValueChanging(this, PTStocktakeRegistration_TorlalioModels, oldValue, value);
                m_TorlalioModels = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_TorlalioModels, oldValue, value);
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        [Column(8, "", "BatchNo", "BatchNo", "批次号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BatchNo
        {
            get { return m_BatchNo; }
            set
            {
                // BatchNo is kept per record. In the import, a part record and each of its
                // DetailList batches are all this type, and each carries its own BatchNo.
                if (m_BatchNo == value) return;
                string oldValue = m_BatchNo;
                OnPropertyValueChanging(this, PTStocktakeRegistration_BatchNo, oldValue, value);
                m_BatchNo = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_BatchNo, oldValue, value);
            }
        }

        /// <summary>
        /// 系统货架
        /// </summary>
        [Column(9, "", "SystemSlot", "SystemSlot", "系统货架", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string SystemSlot
        {
            get { return m_SystemSlot; }
            set
            {
                // SystemSlot is the slot on record. HasException compares ActualSlot against it
                // only when ActualSlot is non-empty.
                if (m_SystemSlot == value) return;
                string oldValue = m_SystemSlot;
                OnPropertyValueChanging(this, PTStocktakeRegistration_SystemSlot, oldValue, value);
                m_SystemSlot = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_SystemSlot, oldValue, value);
            }
        }

        /// <summary>
        /// 实际货架
        /// </summary>
        [Column(10, "", "ActualSlot", "ActualSlot", "实际货架", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ActualSlot
        {
            get { return m_ActualSlot; }
            set
            {
                // An ActualSlot left null or empty means no slot was recorded at the count.
                // HasException treats that as no move rather than as a mismatch.
                if (m_ActualSlot == value) return;
                string oldValue = m_ActualSlot;
                OnPropertyValueChanging(this, PTStocktakeRegistration_ActualSlot, oldValue, value);
                m_ActualSlot = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_ActualSlot, oldValue, value);
            }
        }

        /// <summary>
        /// 系统数量
        /// </summary>
        [Column(11, "", "SystemQuantity", "SystemQuantity", "系统数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int SystemQuantity
        {
            get { return m_SystemQuantity; }
            set
            {
                // Changing SystemQuantity, like ActualQuantity, ends with OnPropertyValueChanged
                // recomputing AdjustQuantity. Because of the early return, re-setting an unchanged
                // quantity leaves a directly assigned AdjustQuantity alone.
                if (m_SystemQuantity == value) return;
                int oldValue = m_SystemQuantity;
                OnPropertyValueChanging(this, PTStocktakeRegistration_SystemQuantity, oldValue, value);
                m_SystemQuantity = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_SystemQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 实际数量
        /// </summary>
        [Column(12, "", "ActualQuantity", "ActualQuantity", "实际数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int ActualQuantity
        {
            get { return m_ActualQuantity; }
            set
            {
                // Example: with SystemQuantity 10, setting ActualQuantity from 10 to 7 raises
                // changed for ActualQuantity, and the override then sets AdjustQuantity to 7 - 10
                // = -3.
                if (m_ActualQuantity == value) return;
                int oldValue = m_ActualQuantity;
                OnPropertyValueChanging(this, PTStocktakeRegistration_ActualQuantity, oldValue, value);
                m_ActualQuantity = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_ActualQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 差异数量
        /// </summary>
        [Column(13, "", "AdjustQuantity", "AdjustQuantity", "差异数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int AdjustQuantity
        {
            // AdjustQuantity may also be assigned directly, but the next change to either quantity
            // overwrites it with ActualQuantity - SystemQuantity.
            get { return m_AdjustQuantity; }
            set
            {
                if (m_AdjustQuantity == value) return;
                int oldValue = m_AdjustQuantity;
                // Its own notifications carry the name AdjustQuantity, which the override does not
                // react to, so the recomputation never triggers itself again.
                OnPropertyValueChanging(this, PTStocktakeRegistration_AdjustQuantity, oldValue, value);
                m_AdjustQuantity = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_AdjustQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 进货价
        /// </summary>
        [Column(14, "", "PurchasePrice", "PurchasePrice", "进货价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal PurchasePrice
        {
            get { return m_PurchasePrice; }
            set
            {
                // Decimal equality ignores trailing zeros, so 1.50 and 1.5000 count as the same
                // price and raise no notifications.
                if (m_PurchasePrice == value) return;
                decimal oldValue = m_PurchasePrice;
                OnPropertyValueChanging(this, PTStocktakeRegistration_PurchasePrice, oldValue, value);
                m_PurchasePrice = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_PurchasePrice, oldValue, value);
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [Column(15, "", "Status", "Status", "状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Status
        {
            get { return m_Status; }
            set
            {
                // Status holds the workflow state as text. StocktakeStatus writes through this
                // setter, so changes made through the enum raise these same notifications.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTStocktakeRegistration_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 盘点日期
        /// </summary>
        [Column(16, "", "StocktakeDate", "StocktakeDate", "盘点日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime StocktakeDate
        {
            get { return m_StocktakeDate; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs only in Kind is
                // treated as unchanged and is not stored.
                if (m_StocktakeDate == value) return;
                DateTime oldValue = m_StocktakeDate;
                OnPropertyValueChanging(this, PTStocktakeRegistration_StocktakeDate, oldValue, value);
                m_StocktakeDate = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_StocktakeDate, oldValue, value);
            }
        }

        /// <summary>
        /// 盘点人
        /// </summary>
        [Column(17, "", "StocktakeUser", "StocktakeUser", "盘点人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string StocktakeUser
        {
            get { return m_StocktakeUser; }
            set
            {
                // StocktakeUser, like the other user columns, stays null until assigned; nothing
                // in this class fills it from StocktakeDate or the status.
                if (m_StocktakeUser == value) return;
                string oldValue = m_StocktakeUser;
                OnPropertyValueChanging(this, PTStocktakeRegistration_StocktakeUser, oldValue, value);
                m_StocktakeUser = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_StocktakeUser, oldValue, value);
            }
        }

        /// <summary>
        /// 审批日期
        /// </summary>
        [Column(18, "", "ApprovalDate", "ApprovalDate", "审批日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ApprovalDate
        {
            get { return m_ApprovalDate; }
            set
            {
                // ApprovalDate stays DateTime.MinValue until assigned. Nothing in this class sets
                // it when the status moves to APPROVE or REJECT.
                if (m_ApprovalDate == value) return;
                DateTime oldValue = m_ApprovalDate;
                OnPropertyValueChanging(this, PTStocktakeRegistration_ApprovalDate, oldValue, value);
                m_ApprovalDate = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_ApprovalDate, oldValue, value);
            }
        }

        /// <summary>
        /// 审批人
        /// </summary>
        [Column(19, "", "Approver", "Approver", "审批人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Approver
        {
            get { return m_Approver; }
            set
            {
                if (m_Approver == value) return;
                string oldValue = m_Approver;
                OnPropertyValueChanging(this, PTStocktakeRegistration_Approver, oldValue, value);
                m_Approver = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_Approver, oldValue, value);
            }
        }

        /// <summary>
        /// 调整日期
        /// </summary>
        [Column(20, "", "AdjustDate", "AdjustDate", "调整日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime AdjustDate
        {
            get { return m_AdjustDate; }
            set
            {
                // AdjustDate and AdjustUser are not touched by Filter4Adjust or by a change of
                // StocktakeStatus; they change only through their own setters.
                if (m_AdjustDate == value) return;
                DateTime oldValue = m_AdjustDate;
                OnPropertyValueChanging(this, PTStocktakeRegistration_AdjustDate, oldValue, value);
                m_AdjustDate = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_AdjustDate, oldValue, value);
            }
        }

        /// <summary>
        /// 调整人
        /// </summary>
        [Column(21, "", "AdjustUser", "AdjustUser", "调整人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string AdjustUser
        {
            get { return m_AdjustUser; }
            set
            {
                if (m_AdjustUser == value) return;
                string oldValue = m_AdjustUser;
                OnPropertyValueChanging(this, PTStocktakeRegistration_AdjustUser, oldValue, value);
                m_AdjustUser = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_AdjustUser, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(22, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTStocktakeRegistration_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(23, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                // CreateUser, CreateDatetime, LastUpdateUser and LastUpdateDatetime are tagged
                // with the InsertUser, InsertTime, UpdateUser and UpdateTime domains. This class
                // itself never assigns them.
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTStocktakeRegistration_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(24, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, PTStocktakeRegistration_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(25, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                // The same equality guard applies here, so stamping again with the same user or
                // time raises nothing.
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTStocktakeRegistration_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(26, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, PTStocktakeRegistration_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(27, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // Arrays compare by reference here. Assigning a new array that holds the same
                // bytes still counts as a change and raises both notifications.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTStocktakeRegistration_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTStocktakeRegistration_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// Status as PTStocktakeStatus (NON when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTStocktakeStatus StocktakeStatus
        {
            // Passes the Status text to EnumStatus.Parse with NON as the fallback. The filters
            // below all go through this getter, so each read parses again.
            get { return EnumStatus.Parse(Status, PTStocktakeStatus.NON); }
            // Writes the enum member's name; for example, PTStocktakeStatus.APPROVE becomes the
            // text APPROVE. It goes through the Status setter, so the usual guard and
            // notifications apply.
            set { Status = value.ToString(); }
        }

        /// <summary>
        /// The difference follows the quantities: found less on record.
        /// </summary>
        protected override void OnPropertyValueChanged(object sender, string propertyName, object oldValue, object newValue)
        {
            // The base handler runs first, so listeners hear of the quantity change before the
            // AdjustQuantity change that it causes.
            base.OnPropertyValueChanged(sender, propertyName, oldValue, newValue);
            // Only the two quantity names trigger this. Example: SystemQuantity 5 and
            // ActualQuantity 8 give AdjustQuantity 3; setting SystemQuantity to 9 then gives -1.
            if (propertyName == PTStocktakeRegistration_ActualQuantity || propertyName == PTStocktakeRegistration_SystemQuantity)
                AdjustQuantity = ActualQuantity - SystemQuantity;
        }

        /// <summary>
        /// Only a counted batch not yet confirmed (or refused) is confirmed.
        /// </summary>
        public static bool Filter4Confirm(PTStocktakeRegistration stocktake)
        {
            // NON covers a record that was never confirmed, and REJECT lets a refused count be
            // confirmed again. Every other status is excluded.
            return stocktake.StocktakeStatus == PTStocktakeStatus.NON || stocktake.StocktakeStatus == PTStocktakeStatus.REJECT;
        }

        /// <summary>
        /// A confirmed, approved, refused or adjusted count is cancelled.
        /// </summary>
        public static bool Filter4Cancel(PTStocktakeRegistration stocktake)
        {
            // The status is read once into a local, so Status is parsed a single time for the four
            // comparisons. NON is not among the accepted states, so a record not yet confirmed
            // cannot be cancelled.
            PTStocktakeStatus status = stocktake.StocktakeStatus;
            return status == PTStocktakeStatus.CONFIRM || status == PTStocktakeStatus.APPROVE
                || status == PTStocktakeStatus.REJECT || status == PTStocktakeStatus.ADJUST;
        }

        /// <summary>
        /// Only a confirmed count is approved or refused.
        /// </summary>
        public static bool Filter4Approve(PTStocktakeRegistration stocktake)
        {
            // Approval, whether granted or refused, needs CONFIRM exactly. Records at NON, REJECT,
            // APPROVE or ADJUST are all excluded.
            return stocktake.StocktakeStatus == PTStocktakeStatus.CONFIRM;
        }

        /// <summary>
        /// Only an approved count adjusts the stock.
        /// </summary>
        public static bool Filter4Adjust(PTStocktakeRegistration stocktake)
        {
            // Adjusting needs APPROVE exactly, so a record that already reads ADJUST is excluded.
            return stocktake.StocktakeStatus == PTStocktakeStatus.APPROVE;
        }

        // Members of the hand-held stocktake import (044): a counted part (parent) holds its stock
        // batches (DetailList) with the count spread over them.

        /// <summary>The stock batches of a counted part.</summary>
        [XmlIgnore]
        public List<PTStocktakeRegistration> DetailList { get; set; }

        /// <summary>盘点类型: 盘盈, 盘亏, 移位 or 正常.</summary>
        [XmlIgnore]
        public string SubType { get; set; }

        /// <summary>The count differs from the stock in quantity or slot.</summary>
        public bool HasException()
        {
            // True if the counted quantity differs from the recorded one, or if a slot was
            // recorded and it is not the recorded slot. Example: SystemSlot A1 with ActualSlot
            // null is normal, while ActualSlot B2 is a move.
            return ActualQuantity != SystemQuantity || (!string.IsNullOrEmpty(ActualSlot) && ActualSlot != SystemSlot);
        }

        /// <summary>Sets the adjustment (counted less recorded) and the kind of difference of the part and each of its batches.</summary>
        public static void UpdateStocktakeType(PTStocktakeRegistration registration)
        {
            // Recomputes the difference directly, which overwrites any value assigned to
            // AdjustQuantity since the quantities last changed.
            registration.AdjustQuantity = registration.ActualQuantity - registration.SystemQuantity;
            // Example: ActualQuantity 12 and SystemQuantity 10 give 2, 盘盈; 8 and 10 give -2, 盘亏.
            // The 移位 branch is reached only when the quantities are equal, so only a slot mismatch
            // in HasException can select it.
            if (registration.AdjustQuantity > 0) registration.SubType = "盘盈";
            else if (registration.AdjustQuantity < 0) registration.SubType = "盘亏";
            else if (registration.HasException()) registration.SubType = "移位";
            else registration.SubType = "正常";
            // A null DetailList marks a record with no batches. Otherwise each batch is classified
            // the same way, recursing through any nested lists, and its result does not depend on
            // the parent's.
            if (registration.DetailList != null)
                registration.DetailList.ForEach(UpdateStocktakeType);
        }
    }
}
