/*
 * Represents one line of a part's movement ledger in a company's warehouse: the business date,
 * type and bill number, the quantities moved in and out, the quantity left after the line, and a
 * unit price. All eleven setters share one shape: return on an equal value, otherwise call the
 * base entity's changing hook, write the field and call the changed hook with the name constant
 * and the old and new values. FillEntity reads the reader's current row by those constants into a
 * new instance through the setters, so loading raises the same hooks as editing.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件明细账: a movement of a part in a warehouse and the balance after it
    /// </summary>
    [Serializable]
    public class PTDetailAccount : PersistenceEntity
    {
        /// <summary>
        /// There are eleven name constants, each used both as the property name reported to the
        /// hooks and as the column FillEntity reads, so a result set must supply every one.
        /// </summary>
        public const string OBJECT_NAME = "PTDetailAccount";
        public const string PTDetailAccount_ControlCompany = "ControlCompany";
        public const string PTDetailAccount_WarehouseCode = "WarehouseCode";
        public const string PTDetailAccount_PartNo = "PartNo";
        public const string PTDetailAccount_PartName = "PartName";
        public const string PTDetailAccount_BizDate = "BizDate";
        public const string PTDetailAccount_BizType = "BizType";
        public const string PTDetailAccount_BillNo = "BillNo";
        public const string PTDetailAccount_InQuantity = "InQuantity";
        public const string PTDetailAccount_OutQuantity = "OutQuantity";
        public const string PTDetailAccount_BalanceQuantity = "BalanceQuantity";
        public const string PTDetailAccount_Price = "Price";

        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_PartName;
        /// <summary>
        /// BizDate is a non-nullable DateTime starting at MinValue, which is the value its setter
        /// first compares against.
        /// </summary>
        private DateTime m_BizDate;
        private string m_BizType;
        private string m_BillNo;
        /// <summary>
        /// InQuantity, OutQuantity and BalanceQuantity are three independent fields. The entity
        /// stores the balance as read and never recomputes it, so editing one quantity leaves the
        /// others unchanged, and consistency between them is not checked here.
        /// </summary>
        private int m_InQuantity;
        private int m_OutQuantity;
        private int m_BalanceQuantity;
        private decimal m_Price;

        public PTDetailAccount()
        {
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(1, "", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                // Assigning the same code again returns before any hook, so notifications are
                // limited to real changes.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                // Changing fires while the field still has the old value; Changed fires after the
                // new one is stored.
                OnPropertyValueChanging(this, PTDetailAccount_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTDetailAccount_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        [Column(2, "", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, PTDetailAccount_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTDetailAccount_WarehouseCode, oldValue, value);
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
                OnPropertyValueChanging(this, PTDetailAccount_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTDetailAccount_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTDetailAccount_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTDetailAccount_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 业务日期
        /// </summary>
        [Column(5, "", "BizDate", "BizDate", "业务日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime BizDate
        {
            get { return m_BizDate; }
            set
            {
                // DateTime == compares ticks only, so a date equal in ticks but of a different
                // Kind is treated as unchanged, and the field keeps its earlier Kind.
                if (m_BizDate == value) return;
                DateTime oldValue = m_BizDate;
                OnPropertyValueChanging(this, PTDetailAccount_BizDate, oldValue, value);
                m_BizDate = value;
                OnPropertyValueChanged(this, PTDetailAccount_BizDate, oldValue, value);
            }
        }

        /// <summary>
        /// 业务类型
        /// </summary>
        [Column(6, "", "BizType", "BizType", "业务类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BizType
        {
            get { return m_BizType; }
            set
            {
                // BizType is free text compared ordinally; the entity applies no list of allowed
                // types, and a difference in case alone counts as a change.
                if (m_BizType == value) return;
                string oldValue = m_BizType;
                OnPropertyValueChanging(this, PTDetailAccount_BizType, oldValue, value);
                m_BizType = value;
                OnPropertyValueChanged(this, PTDetailAccount_BizType, oldValue, value);
            }
        }

        /// <summary>
        /// 单号
        /// </summary>
        [Column(7, "", "BillNo", "BillNo", "单号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BillNo
        {
            get { return m_BillNo; }
            set
            {
                if (m_BillNo == value) return;
                string oldValue = m_BillNo;
                OnPropertyValueChanging(this, PTDetailAccount_BillNo, oldValue, value);
                m_BillNo = value;
                OnPropertyValueChanged(this, PTDetailAccount_BillNo, oldValue, value);
            }
        }

        /// <summary>
        /// 入库数量
        /// </summary>
        [Column(8, "", "InQuantity", "InQuantity", "入库数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int InQuantity
        {
            get { return m_InQuantity; }
            set
            {
                // Example: with InQuantity at 0, assigning 5 raises Changing with 0 and 5, stores
                // 5, then raises Changed with 0 and 5. BalanceQuantity is not touched, so a caller
                // changing quantities must set the balance separately.
                if (m_InQuantity == value) return;
                int oldValue = m_InQuantity;
                OnPropertyValueChanging(this, PTDetailAccount_InQuantity, oldValue, value);
                m_InQuantity = value;
                OnPropertyValueChanged(this, PTDetailAccount_InQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 出库数量
        /// </summary>
        [Column(9, "", "OutQuantity", "OutQuantity", "出库数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int OutQuantity
        {
            get { return m_OutQuantity; }
            set
            {
                if (m_OutQuantity == value) return;
                int oldValue = m_OutQuantity;
                OnPropertyValueChanging(this, PTDetailAccount_OutQuantity, oldValue, value);
                m_OutQuantity = value;
                OnPropertyValueChanged(this, PTDetailAccount_OutQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 结存数量
        /// </summary>
        [Column(10, "", "BalanceQuantity", "BalanceQuantity", "结存数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int BalanceQuantity
        {
            get { return m_BalanceQuantity; }
            set
            {
                if (m_BalanceQuantity == value) return;
                int oldValue = m_BalanceQuantity;
                OnPropertyValueChanging(this, PTDetailAccount_BalanceQuantity, oldValue, value);
                m_BalanceQuantity = value;
                OnPropertyValueChanged(this, PTDetailAccount_BalanceQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 单价
        /// </summary>
        [Column(11, "", "Price", "Price", "单价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal Price
        {
            get { return m_Price; }
            set
            {
                // Decimal == compares value, not scale, so assigning 19.90m over 19.9m is skipped,
                // and the stored price keeps its first scale.
                if (m_Price == value) return;
                decimal oldValue = m_Price;
                OnPropertyValueChanging(this, PTDetailAccount_Price, oldValue, value);
                m_Price = value;
                OnPropertyValueChanged(this, PTDetailAccount_Price, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTDetailAccount FillEntity(IDataReader reader)
        {
            // A new entity is built on each call and the instance FillEntity runs on stays
            // unchanged. The reader is used only at its current row, since Read is never called.
            PTDetailAccount entity = new PTDetailAccount();
            // Columns are looked up by name, so their order in the result set does not matter, but
            // if any of the eleven is missing the lookup fails with the reader's exception.
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTDetailAccount_ControlCompany]);
            entity.WarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTDetailAccount_WarehouseCode]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTDetailAccount_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTDetailAccount_PartName]);
            // A BizDate that converts to DateTime's default equals the new field, so the setter
            // returns early and raises no events for it.
            entity.BizDate = ConvertHelper.ConvertTo<DateTime>(reader[PTDetailAccount_BizDate]);
            entity.BizType = ConvertHelper.ConvertTo<string>(reader[PTDetailAccount_BizType]);
            entity.BillNo = ConvertHelper.ConvertTo<string>(reader[PTDetailAccount_BillNo]);
            // Zero quantities likewise equal the defaults and raise nothing, so a purely outbound
            // line fires hooks for OutQuantity but not for InQuantity.
            entity.InQuantity = ConvertHelper.ConvertTo<int>(reader[PTDetailAccount_InQuantity]);
            entity.OutQuantity = ConvertHelper.ConvertTo<int>(reader[PTDetailAccount_OutQuantity]);
            // BalanceQuantity comes straight from the row; nothing here derives it from the in and
            // out quantities just read.
            entity.BalanceQuantity = ConvertHelper.ConvertTo<int>(reader[PTDetailAccount_BalanceQuantity]);
            entity.Price = ConvertHelper.ConvertTo<decimal>(reader[PTDetailAccount_Price]);
            return entity;
        }
    }
}
