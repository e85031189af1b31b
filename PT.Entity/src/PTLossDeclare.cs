/*
 * Holds one parts-loss declaration row and carries it through approval. Every property setter
 * drops a value equal to the stored one and otherwise wraps the assignment in the base entity's
 * changing and changed notifications, keyed by the same column-name constants that FillEntity uses
 * to read a row from a data reader. The Status text is read and written as PTLossDeclareStatus,
 * and four static filters decide from it whether a declaration qualifies for confirm, cancel,
 * approve or adjust. Through IApprovalSource, InitActionData and BuildActionCondition both key
 * approval steps on the declaration number as text and the company, and UpdateStatus copies the
 * current step name into ApprovalProcess.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using PT.Entity.Types;
using AM.Common;
using AM.Common.Interface;
using AM.Entity;

namespace PT.Entity
{
    /// <summary>
    /// 配件报损: a loss of a stock batch declared, approved through the approval items, and taken off the stock
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTLossDeclare", "PTLossDeclare", "MsSqlServer", "配件报损", true)]
    public class PTLossDeclare : PersistenceEntity, IApprovalSource
    {
        /// <summary>
        /// OBJECT_NAME and the PTLossDeclare_ constants below hold the column names. FillEntity
        /// indexes the reader with them, and every setter passes its constant as the property name
        /// to both change notifications, so editing one text changes the expected result-set column
        /// and the reported property name together. Being const, their values are copied into any
        /// assembly that references them.
        /// </summary>
        public const string OBJECT_NAME = "PTLossDeclare";
        public const string PTLossDeclare_LossDeclareID = "LossDeclareID";
        public const string PTLossDeclare_InventoryID = "InventoryID";
        public const string PTLossDeclare_ControlCompany = "ControlCompany";
        public const string PTLossDeclare_WarehouseCode = "WarehouseCode";
        public const string PTLossDeclare_PartNo = "PartNo";
        public const string PTLossDeclare_PartName = "PartName";
        public const string PTLossDeclare_BatchNo = "BatchNo";
        public const string PTLossDeclare_LossQuantity = "LossQuantity";
        public const string PTLossDeclare_Status = "Status";
        public const string PTLossDeclare_ApprovalProcess = "ApprovalProcess";
        public const string PTLossDeclare_DeclareDate = "DeclareDate";
        public const string PTLossDeclare_Declarer = "Declarer";
        public const string PTLossDeclare_ApprovalDate = "ApprovalDate";
        public const string PTLossDeclare_Approver = "Approver";
        public const string PTLossDeclare_ApprovalRemarks = "ApprovalRemarks";
        public const string PTLossDeclare_AdjustDate = "AdjustDate";
        public const string PTLossDeclare_AdjustUser = "AdjustUser";
        public const string PTLossDeclare_Remarks = "Remarks";
        public const string PTLossDeclare_CreateUser = "CreateUser";
        public const string PTLossDeclare_CreateDatetime = "CreateDatetime";
        public const string PTLossDeclare_LastUpdateUser = "LastUpdateUser";
        public const string PTLossDeclare_LastUpdateDatetime = "LastUpdateDatetime";
        public const string PTLossDeclare_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Backing fields keep their type defaults until a setter or FillEntity assigns them: 0 for
        /// the ints, null for the strings and the time stamp, and DateTime.MinValue for the dates.
        /// A new declaration therefore reports LossDeclareID 0 until a number is assigned.
        /// </summary>
        private int m_LossDeclareID;
        private int m_InventoryID;
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_PartName;
        private string m_BatchNo;
        private int m_LossQuantity;
        private string m_Status;
        private string m_ApprovalProcess;
        private DateTime m_DeclareDate;
        private string m_Declarer;
        private DateTime m_ApprovalDate;
        private string m_Approver;
        private string m_ApprovalRemarks;
        private DateTime m_AdjustDate;
        private string m_AdjustUser;
        private string m_Remarks;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private byte[] m_DataTimeStamp;

        /// <summary>
        /// Leaves every column field at its default; only m_ItemType gets a value, from its
        /// initializer. FillEntity also builds each row through this constructor.
        /// </summary>
        public PTLossDeclare()
        {
        }

        /// <summary>
        /// 报损编号
        /// </summary>
        [Column(1, "Code", "LossDeclareID", "LossDeclareID", "报损编号", "Int", 4, 0, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public int LossDeclareID
        {
            get { return m_LossDeclareID; }
            // All setters follow one pattern. An equal value returns before anything happens, so
            // no notification fires for it. Otherwise OnPropertyValueChanging gets the old and new
            // values while the field still holds the old one, the field is assigned, and
            // OnPropertyValueChanged reports the same pair. Reordering these steps would let a
            // changing handler see the new value already stored.
            set
            {
                if (m_LossDeclareID == value) return;
                int oldValue = m_LossDeclareID;
                OnPropertyValueChanging(this, PTLossDeclare_LossDeclareID, oldValue, value);
                m_LossDeclareID = value;
                OnPropertyValueChanged(this, PTLossDeclare_LossDeclareID, oldValue, value);
            }
        }

        /// <summary>
        /// 库存编号
        /// </summary>
        [Column(2, "", "InventoryID", "InventoryID", "库存编号", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int InventoryID
        {
            get { return m_InventoryID; }
            set
            {
                // For an int the guard compares by value, so setting 5 over 5 raises nothing,
                // while going from 5 to 6 raises both notifications with old 5 and new 6.
                if (m_InventoryID == value) return;
                int oldValue = m_InventoryID;
                OnPropertyValueChanging(this, PTLossDeclare_InventoryID, oldValue, value);
                m_InventoryID = value;
                OnPropertyValueChanged(this, PTLossDeclare_InventoryID, oldValue, value);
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
                // For strings == compares text, so a different string object with the same
                // characters counts as no change. Null and an empty string differ, so going from
                // null to an empty string still raises both notifications.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTLossDeclare_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTLossDeclare_ControlCompany, oldValue, value);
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
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, PTLossDeclare_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTLossDeclare_WarehouseCode, oldValue, value);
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
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTLossDeclare_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTLossDeclare_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTLossDeclare_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTLossDeclare_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 批次号
        /// </summary>
        [Column(7, "", "BatchNo", "BatchNo", "批次号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BatchNo
        {
            get { return m_BatchNo; }
            set
            {
                if (m_BatchNo == value) return;
                string oldValue = m_BatchNo;
                OnPropertyValueChanging(this, PTLossDeclare_BatchNo, oldValue, value);
                m_BatchNo = value;
                OnPropertyValueChanged(this, PTLossDeclare_BatchNo, oldValue, value);
            }
        }

        /// <summary>
        /// 报损数量
        /// </summary>
        [Column(8, "", "LossQuantity", "LossQuantity", "报损数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int LossQuantity
        {
            get { return m_LossQuantity; }
            set
            {
                // The guard is the only check in this setter: any int other than the stored one,
                // zero and negative counts included, is stored and reported.
                if (m_LossQuantity == value) return;
                int oldValue = m_LossQuantity;
                OnPropertyValueChanging(this, PTLossDeclare_LossQuantity, oldValue, value);
                m_LossQuantity = value;
                OnPropertyValueChanged(this, PTLossDeclare_LossQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 状态
        /// </summary>
        [Column(9, "", "Status", "Status", "状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Status
        {
            get { return m_Status; }
            set
            {
                // Status is plain text here. LossDeclareStatus writes the enum name through this
                // setter, so a change made through the enum raises these same notifications under
                // the Status name.
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, PTLossDeclare_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, PTLossDeclare_Status, oldValue, value);
            }
        }

        /// <summary>
        /// 当前审批级别
        /// </summary>
        [Column(10, "", "ApprovalProcess", "ApprovalProcess", "当前审批级别", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ApprovalProcess
        {
            get { return m_ApprovalProcess; }
            set
            {
                // UpdateStatus writes the approval step name through this setter, so each step
                // change is reported as a change of ApprovalProcess, and passing the same step
                // name again raises nothing.
                if (m_ApprovalProcess == value) return;
                string oldValue = m_ApprovalProcess;
                OnPropertyValueChanging(this, PTLossDeclare_ApprovalProcess, oldValue, value);
                m_ApprovalProcess = value;
                OnPropertyValueChanged(this, PTLossDeclare_ApprovalProcess, oldValue, value);
            }
        }

        /// <summary>
        /// 填报日期
        /// </summary>
        [Column(11, "", "DeclareDate", "DeclareDate", "填报日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime DeclareDate
        {
            get { return m_DeclareDate; }
            set
            {
                // DateTime equality compares ticks only, so two values for the same instant that
                // differ only in Kind count as equal and raise no notification.
                if (m_DeclareDate == value) return;
                DateTime oldValue = m_DeclareDate;
                OnPropertyValueChanging(this, PTLossDeclare_DeclareDate, oldValue, value);
                m_DeclareDate = value;
                OnPropertyValueChanged(this, PTLossDeclare_DeclareDate, oldValue, value);
            }
        }

        /// <summary>
        /// 填报人
        /// </summary>
        [Column(12, "", "Declarer", "Declarer", "填报人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Declarer
        {
            get { return m_Declarer; }
            set
            {
                if (m_Declarer == value) return;
                string oldValue = m_Declarer;
                OnPropertyValueChanging(this, PTLossDeclare_Declarer, oldValue, value);
                m_Declarer = value;
                OnPropertyValueChanged(this, PTLossDeclare_Declarer, oldValue, value);
            }
        }

        /// <summary>
        /// 审批日期
        /// </summary>
        [Column(13, "", "ApprovalDate", "ApprovalDate", "审批日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime ApprovalDate
        {
            get { return m_ApprovalDate; }
            set
            {
                if (m_ApprovalDate == value) return;
                DateTime oldValue = m_ApprovalDate;
                OnPropertyValueChanging(this, PTLossDeclare_ApprovalDate, oldValue, value);
                m_ApprovalDate = value;
                OnPropertyValueChanged(this, PTLossDeclare_ApprovalDate, oldValue, value);
            }
        }

        /// <summary>
        /// 审批人
        /// </summary>
        [Column(14, "", "Approver", "Approver", "审批人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Approver
        {
            get { return m_Approver; }
            set
            {
                if (m_Approver == value) return;
                string oldValue = m_Approver;
                OnPropertyValueChanging(this, PTLossDeclare_Approver, oldValue, value);
                m_Approver = value;
                OnPropertyValueChanged(this, PTLossDeclare_Approver, oldValue, value);
            }
        }

        /// <summary>
        /// 审批意见
        /// </summary>
        [Column(15, "", "ApprovalRemarks", "ApprovalRemarks", "审批意见", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ApprovalRemarks
        {
            get { return m_ApprovalRemarks; }
            set
            {
                if (m_ApprovalRemarks == value) return;
                string oldValue = m_ApprovalRemarks;
                OnPropertyValueChanging(this, PTLossDeclare_ApprovalRemarks, oldValue, value);
                m_ApprovalRemarks = value;
                OnPropertyValueChanged(this, PTLossDeclare_ApprovalRemarks, oldValue, value);
            }
        }

        /// <summary>
        /// 调整日期
        /// </summary>
        [Column(16, "", "AdjustDate", "AdjustDate", "调整日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime AdjustDate
        {
            get { return m_AdjustDate; }
            set
            {
                if (m_AdjustDate == value) return;
                DateTime oldValue = m_AdjustDate;
                OnPropertyValueChanging(this, PTLossDeclare_AdjustDate, oldValue, value);
                m_AdjustDate = value;
                OnPropertyValueChanged(this, PTLossDeclare_AdjustDate, oldValue, value);
            }
        }

        /// <summary>
        /// 调整人
        /// </summary>
        [Column(17, "", "AdjustUser", "AdjustUser", "调整人", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string AdjustUser
        {
            get { return m_AdjustUser; }
            set
            {
                if (m_AdjustUser == value) return;
                string oldValue = m_AdjustUser;
                OnPropertyValueChanging(this, PTLossDeclare_AdjustUser, oldValue, value);
                m_AdjustUser = value;
                OnPropertyValueChanged(this, PTLossDeclare_AdjustUser, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(18, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTLossDeclare_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTLossDeclare_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 创建用户
        /// </summary>
        [Column(19, "", "CreateUser", "CreateUser", "创建用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, PTLossDeclare_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, PTLossDeclare_CreateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 创建日期
        /// </summary>
        [Column(20, "", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.InsertTime)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, PTLossDeclare_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, PTLossDeclare_CreateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 修改用户
        /// </summary>
        [Column(21, "", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, PTLossDeclare_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, PTLossDeclare_LastUpdateUser, oldValue, value);
            }
        }

        /// <summary>
        /// 修改日期
        /// </summary>
        [Column(22, "", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, PTLossDeclare_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, PTLossDeclare_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(23, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // For a byte array == compares references, not contents. Assigning a fresh array
                // equal byte for byte to the stored one passes the guard and raises both
                // notifications; only assigning the very same array object returns early.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTLossDeclare_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTLossDeclare_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTLossDeclare FillEntity(IDataReader reader)
        {
            // Builds and returns a separate instance. The instance this is called on is neither
            // read nor changed, so any PTLossDeclare, even an empty one, can serve to turn reader
            // rows into entities.
            PTLossDeclare entity = new PTLossDeclare();
            // Each column is looked up by its constant name, converted by ConvertHelper to the
            // property type, and stored through the property setter. On this fresh entity, every
            // value that differs from the type default raises a change notification.
            entity.LossDeclareID = ConvertHelper.ConvertTo<int>(reader[PTLossDeclare_LossDeclareID]);
            entity.InventoryID = ConvertHelper.ConvertTo<int>(reader[PTLossDeclare_InventoryID]);
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_ControlCompany]);
            entity.WarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_WarehouseCode]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_PartName]);
            entity.BatchNo = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_BatchNo]);
            entity.LossQuantity = ConvertHelper.ConvertTo<int>(reader[PTLossDeclare_LossQuantity]);
            entity.Status = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_Status]);
            entity.ApprovalProcess = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_ApprovalProcess]);
            entity.DeclareDate = ConvertHelper.ConvertTo<DateTime>(reader[PTLossDeclare_DeclareDate]);
            entity.Declarer = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_Declarer]);
            entity.ApprovalDate = ConvertHelper.ConvertTo<DateTime>(reader[PTLossDeclare_ApprovalDate]);
            entity.Approver = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_Approver]);
            entity.ApprovalRemarks = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_ApprovalRemarks]);
            entity.AdjustDate = ConvertHelper.ConvertTo<DateTime>(reader[PTLossDeclare_AdjustDate]);
            entity.AdjustUser = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_AdjustUser]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_Remarks]);
            entity.CreateUser = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_CreateUser]);
            entity.CreateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTLossDeclare_CreateDatetime]);
            entity.LastUpdateUser = ConvertHelper.ConvertTo<string>(reader[PTLossDeclare_LastUpdateUser]);
            entity.LastUpdateDatetime = ConvertHelper.ConvertTo<DateTime>(reader[PTLossDeclare_LastUpdateDatetime]);
            // The time stamp is the last column read. The fresh entity holds null here, so any
            // non-null array fails the reference guard and registers as a change.
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTLossDeclare_DataTimeStamp]);
            // SetIsPersistent(true) comes only after all twenty-three setters have run, so every
            // change notification above fires before it is called.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// The approval item of loss declarations (its steps are the AMApprovalProcess rows of that code).
        /// </summary>
        public const string APPROVAL_ITEM_CODE = "PTLossDeclare";

        /// <summary>
        /// Each declaration gets its own ApprovalItem, built from APPROVAL_ITEM_CODE and the
        /// display name. BuildActionCondition reads the code back from it, so replacing it through
        /// ItemType changes which approval steps the condition selects.
        /// </summary>
        private ApprovalItem m_ItemType = new ApprovalItem(APPROVAL_ITEM_CODE, "配件报损");

        /// <summary>
        /// Status as PTLossDeclareStatus (新增 when it holds no known name).
        /// </summary>
        [XmlIgnore]
        public PTLossDeclareStatus LossDeclareStatus
        {
            // Parses Status on every read, so the result always follows the current text. Being
            // XmlIgnore, this property is left out of XML serialization, and the state travels
            // only as the Status text.
            get { return EnumStatus.Parse(Status, PTLossDeclareStatus.新增); }
            // Stores the enum member's name through the Status setter, e.g. 审核通过 becomes the text
            // "审核通过". The getter parses that text back, so a value set here reads back unchanged.
            set { Status = value.ToString(); }
        }

        /// <summary>
        /// Only a new or refused declaration is submitted.
        /// </summary>
        public static bool Filter4Confirm(PTLossDeclare lossDeclare)
        {
            // Calls the LossDeclareStatus getter twice, parsing Status each time. A declaration in
            // 新增 or 审核不通过 passes; one in 填报, 审核通过 or 已调整 does not. A null lossDeclare throws
            // NullReferenceException here, as it does in the other filters.
            return lossDeclare.LossDeclareStatus == PTLossDeclareStatus.新增 || lossDeclare.LossDeclareStatus == PTLossDeclareStatus.审核不通过;
        }

        /// <summary>
        /// A submitted, approved, refused or adjusted declaration is cancelled.
        /// </summary>
        public static bool Filter4Cancel(PTLossDeclare lossDeclare)
        {
            // Reads the status once into a local and tests four members against it. 新增 is not
            // among them, so a declaration that was never confirmed fails here, while 审核不通过 passes
            // both here and in Filter4Confirm.
            PTLossDeclareStatus status = lossDeclare.LossDeclareStatus;
            return status == PTLossDeclareStatus.填报 || status == PTLossDeclareStatus.审核通过
                || status == PTLossDeclareStatus.审核不通过 || status == PTLossDeclareStatus.已调整;
        }

        /// <summary>
        /// Only a submitted declaration is approved or refused.
        /// </summary>
        public static bool Filter4Approve(PTLossDeclare lossDeclare)
        {
            // Passes 填报 alone. That state is also accepted by Filter4Cancel, so a submitted
            // declaration qualifies for both approval and cancel.
            return lossDeclare.LossDeclareStatus == PTLossDeclareStatus.填报;
        }

        /// <summary>
        /// Only an approved declaration is taken off the stock.
        /// </summary>
        public static bool Filter4Adjust(PTLossDeclare lossDeclare)
        {
            // Passes 审核通过 alone. A declaration in 已调整 fails this filter but still passes
            // Filter4Cancel.
            return lossDeclare.LossDeclareStatus == PTLossDeclareStatus.审核通过;
        }

        #region IApprovalSource

        /// <summary>
        /// Part of IApprovalSource and left out of XML serialization. Unlike the column properties,
        /// its setter replaces the item directly and raises no notification.
        /// </summary>
        [XmlIgnore]
        public ApprovalItem ItemType
        {
            get { return m_ItemType; }
            set { m_ItemType = value; }
        }

        /// <summary>
        /// An approval step of this declaration: it refers to the declaration and its company.
        /// </summary>
        public void InitActionData(AMApprovalAction action)
        {
            // BuildActionCondition searches by this same text and company, so the two must change
            // together for written steps to be found again. For example, LossDeclareID 57 gives
            // the reference "57". If this runs before a number is assigned, the reference is "0".
            action.BizReferenceID = LossDeclareID.ToString();
            action.ControlCompany = ControlCompany;
            // PartNo goes only into ExtendField1 of the action. BuildActionCondition does not
            // filter on it, and no item code is set on the action here.
            action.ExtendField1 = PartNo;
        }

        /// <summary>
        /// Keeps the step the declaration waits for (none after a cancel).
        /// </summary>
        public void UpdateStatus(ApprovalStatus approvalStatus)
        {
            // Only ApprovalProcess changes; Status and LossDeclareStatus are not touched by this
            // method. A null approvalStatus throws NullReferenceException when ProcessName is
            // read.
            ApprovalProcess = approvalStatus.ProcessName;
        }

        /// <summary>
        /// The approval steps of this declaration: its item, its number and its company.
        /// </summary>
        public AMApprovalActionCondition BuildActionCondition()
        {
            // A new condition is created on each call and filled with three criteria: the item
            // code, the declaration number as the same text InitActionData writes, and the
            // company. For declaration 57, it selects steps whose reference is "57" under item
            // PTLossDeclare for that company.
            AMApprovalActionCondition condition = new AMApprovalActionCondition();
            // ItemType is dereferenced here, so after ItemType has been set to null this line
            // throws NullReferenceException.
            condition.ApprovalItemCode = ItemType.ApprovalItemCode;
            condition.BizReferenceID = LossDeclareID.ToString();
            condition.ControlCompany = ControlCompany;
            return condition;
        }

        #endregion
    }
}
