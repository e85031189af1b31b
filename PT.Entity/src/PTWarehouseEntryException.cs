/*
 * Maps one warehouse-entry exception record (a part missing or wrong on arrival) to a persisted
 * entity. Each property setter ignores an unchanged value; otherwise it wraps the field write
 * between OnPropertyValueChanging and OnPropertyValueChanged, passing the column-name constant,
 * the old value and the new value. FillEntity builds a fresh instance from one data-reader row
 * through those same setters, then calls SetIsPersistent(true). The ID is generated on first read
 * if none has been assigned.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 入库错漏: a part missing or wrong on arrival and how it was handled
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTWarehouseEntryException", "PTWarehouseEntryException", "MsSqlServer", "入库错漏", false)]
    public class PTWarehouseEntryException : PersistenceEntity
    {
        /// <summary>
        /// These names serve two purposes: they are the field names passed to the change
        /// notifications, and they are the keys FillEntity uses to read the reader's columns. Each
        /// value must therefore match a column name the reader returns.
        /// </summary>
        public const string OBJECT_NAME = "PTWarehouseEntryException";
        public const string PTWarehouseEntryException_WarehouseEntryExceptionID = "WarehouseEntryExceptionID";
        public const string PTWarehouseEntryException_WarehouseEntryNo = "WarehouseEntryNo";
        public const string PTWarehouseEntryException_PartNo = "PartNo";
        public const string PTWarehouseEntryException_PartName = "PartName";
        public const string PTWarehouseEntryException_Quantity = "Quantity";
        public const string PTWarehouseEntryException_ProcessStatus = "ProcessStatus";
        public const string PTWarehouseEntryException_RegistorTime = "RegistorTime";
        public const string PTWarehouseEntryException_Remarks = "Remarks";

        /// <summary>
        /// Until a setter or FillEntity assigns them, the string fields are null, m_Quantity is 0
        /// and m_RegistorTime is DateTime.MinValue.
        /// </summary>
        private string m_WarehouseEntryExceptionID;
        private string m_WarehouseEntryNo;
        private string m_PartNo;
        private string m_PartName;
        private int m_Quantity;
        private string m_ProcessStatus;
        private DateTime m_RegistorTime;
        private string m_Remarks;

        /// <summary>
        /// Leaves every field at its default; FillEntity creates its result through this
        /// constructor.
        /// </summary>
        public PTWarehouseEntryException()
        {
        }

        /// <summary>
        /// 编号
        /// </summary>
        [Column(1, "Code", "WarehouseEntryExceptionID", "WarehouseEntryExceptionID", "编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string WarehouseEntryExceptionID
        {
            get
            {
                // The first read on an entity without an ID calls NewID and stores the result, so
                // every later read returns that same value. The write goes straight to the field,
                // so no change notification fires for it.
                if (m_WarehouseEntryExceptionID == null)
                    m_WarehouseEntryExceptionID = NewID();
                return m_WarehouseEntryExceptionID;
            }
            set
            {
                // For strings, == compares content, so assigning "A" to a field already holding
                // "A" returns early and raises no events; the same holds for null onto null.
                if (m_WarehouseEntryExceptionID == value) return;
                string oldValue = m_WarehouseEntryExceptionID;
                // Changing fires before the field write and Changed fires after it, both carrying
                // the oldValue captured just above. A handler of Changing therefore still sees the
                // old value in the field.
                OnPropertyValueChanging(this, PTWarehouseEntryException_WarehouseEntryExceptionID, oldValue, value);
                m_WarehouseEntryExceptionID = value;
                OnPropertyValueChanged(this, PTWarehouseEntryException_WarehouseEntryExceptionID, oldValue, value);
            }
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        [Column(2, "", "WarehouseEntryNo", "WarehouseEntryNo", "入库单号", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseEntryNo
        {
            get { return m_WarehouseEntryNo; }
            set
            {
                if (m_WarehouseEntryNo == value) return;
                string oldValue = m_WarehouseEntryNo;
                OnPropertyValueChanging(this, PTWarehouseEntryException_WarehouseEntryNo, oldValue, value);
                m_WarehouseEntryNo = value;
                OnPropertyValueChanged(this, PTWarehouseEntryException_WarehouseEntryNo, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(3, "", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTWarehouseEntryException_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTWarehouseEntryException_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(4, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTWarehouseEntryException_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTWarehouseEntryException_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Column(5, "", "Quantity", "Quantity", "数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int Quantity
        {
            get { return m_Quantity; }
            set
            {
                // On a new entity m_Quantity is already 0, so assigning 0 returns here and raises
                // no events; assigning 5 twice raises events only the first time.
                if (m_Quantity == value) return;
                int oldValue = m_Quantity;
                OnPropertyValueChanging(this, PTWarehouseEntryException_Quantity, oldValue, value);
                m_Quantity = value;
                OnPropertyValueChanged(this, PTWarehouseEntryException_Quantity, oldValue, value);
            }
        }

        /// <summary>
        /// 处理状态
        /// </summary>
        [Column(6, "", "ProcessStatus", "ProcessStatus", "处理状态", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ProcessStatus
        {
            get { return m_ProcessStatus; }
            set
            {
                if (m_ProcessStatus == value) return;
                string oldValue = m_ProcessStatus;
                OnPropertyValueChanging(this, PTWarehouseEntryException_ProcessStatus, oldValue, value);
                m_ProcessStatus = value;
                OnPropertyValueChanged(this, PTWarehouseEntryException_ProcessStatus, oldValue, value);
            }
        }

        /// <summary>
        /// 登记时间
        /// </summary>
        [Column(7, "", "RegistorTime", "RegistorTime", "登记时间", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime RegistorTime
        {
            get { return m_RegistorTime; }
            set
            {
                // DateTime equality compares ticks, so on a new entity assigning DateTime.MinValue
                // returns early without events.
                if (m_RegistorTime == value) return;
                DateTime oldValue = m_RegistorTime;
                OnPropertyValueChanging(this, PTWarehouseEntryException_RegistorTime, oldValue, value);
                m_RegistorTime = value;
                OnPropertyValueChanged(this, PTWarehouseEntryException_RegistorTime, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(8, "", "Remarks", "Remarks", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTWarehouseEntryException_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTWarehouseEntryException_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTWarehouseEntryException FillEntity(IDataReader reader)
        {
            // Returns a separate new instance and never touches this one; the method uses nothing
            // of the receiver's state.
            PTWarehouseEntryException entity = new PTWarehouseEntryException();
            // Each value is looked up by column name, so a reader lacking one of these columns
            // makes that lookup fail. Because the ID is assigned here, the getter's NewID branch
            // runs later only if the converted value is null.
            entity.WarehouseEntryExceptionID = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntryException_WarehouseEntryExceptionID]);
            entity.WarehouseEntryNo = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntryException_WarehouseEntryNo]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntryException_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntryException_PartName]);
            // Quantity and RegistorTime convert to value types, unlike the string columns around
            // them.
            entity.Quantity = ConvertHelper.ConvertTo<int>(reader[PTWarehouseEntryException_Quantity]);
            entity.ProcessStatus = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntryException_ProcessStatus]);
            entity.RegistorTime = ConvertHelper.ConvertTo<DateTime>(reader[PTWarehouseEntryException_RegistorTime]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTWarehouseEntryException_Remarks]);
            // Runs only after every setter above, so all change notifications from filling fire
            // before the entity is marked.
            entity.SetIsPersistent(true);
            return entity;
        }
    }
}
