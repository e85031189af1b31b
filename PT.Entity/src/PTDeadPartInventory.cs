/*
 * Represents one row of slow-moving stock: a part in a company's warehouse, its stock quantity and
 * amount, and the date of its last sale. Setters drop assignments equal to the held value.
 * Otherwise they call the base entity's changing hook, write the field and call the changed hook
 * with the name constant and both values. FillEntity turns the reader's current row into a new
 * instance by reading each column under the same constant names and assigning it through the
 * setters. Every non-default value therefore raises notifications while loading.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 呆滞配件: a batch not sold for the given months
    /// </summary>
    [Serializable]
    public class PTDeadPartInventory : PersistenceEntity
    {
        /// <summary>
        /// There are seven name constants, one per property and per result-set column, and
        /// FillEntity needs every one of those columns to be present.
        /// </summary>
        public const string OBJECT_NAME = "PTDeadPartInventory";
        public const string PTDeadPartInventory_ControlCompany = "ControlCompany";
        public const string PTDeadPartInventory_WarehouseCode = "WarehouseCode";
        public const string PTDeadPartInventory_PartNo = "PartNo";
        public const string PTDeadPartInventory_PartName = "PartName";
        public const string PTDeadPartInventory_StoreQuantity = "StoreQuantity";
        public const string PTDeadPartInventory_StoreAmount = "StoreAmount";
        public const string PTDeadPartInventory_LastSaledDate = "LastSaledDate";

        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_PartName;
        private int m_StoreQuantity;
        private decimal m_StoreAmount;
        /// <summary>
        /// LastSaledDate is a non-nullable DateTime starting at DateTime's default, MinValue. A
        /// part with no recorded sale can hold only whatever value the conversion yields, never an
        /// absent value.
        /// </summary>
        private DateTime m_LastSaledDate;

        public PTDeadPartInventory()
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
                // Strings compare by content with ordinal rules, so a value that differs only in
                // letter case or trailing spaces counts as a change and fires both hooks.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                // Changing fires while the field still holds the old value, so a handler can see
                // the entity as it was before the assignment.
                OnPropertyValueChanging(this, PTDeadPartInventory_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTDeadPartInventory_ControlCompany, oldValue, value);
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
                OnPropertyValueChanging(this, PTDeadPartInventory_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTDeadPartInventory_WarehouseCode, oldValue, value);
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
                OnPropertyValueChanging(this, PTDeadPartInventory_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTDeadPartInventory_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTDeadPartInventory_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTDeadPartInventory_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 库存数量
        /// </summary>
        [Column(5, "", "StoreQuantity", "StoreQuantity", "库存数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int StoreQuantity
        {
            get { return m_StoreQuantity; }
            set
            {
                // Example: from 0, assigning 5 raises Changing with 0 and 5, stores 5, then raises
                // Changed with 0 and 5; assigning 5 again raises nothing.
                if (m_StoreQuantity == value) return;
                int oldValue = m_StoreQuantity;
                OnPropertyValueChanging(this, PTDeadPartInventory_StoreQuantity, oldValue, value);
                m_StoreQuantity = value;
                OnPropertyValueChanged(this, PTDeadPartInventory_StoreQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 库存金额
        /// </summary>
        [Column(6, "", "StoreAmount", "StoreAmount", "库存金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal StoreAmount
        {
            get { return m_StoreAmount; }
            set
            {
                // Decimal == compares value only, so assigning 3.10m over 3.1m is skipped and the
                // scale already stored stays.
                if (m_StoreAmount == value) return;
                decimal oldValue = m_StoreAmount;
                OnPropertyValueChanging(this, PTDeadPartInventory_StoreAmount, oldValue, value);
                m_StoreAmount = value;
                OnPropertyValueChanged(this, PTDeadPartInventory_StoreAmount, oldValue, value);
            }
        }

        /// <summary>
        /// 最后销售日期
        /// </summary>
        [Column(7, "", "LastSaledDate", "LastSaledDate", "最后销售日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime LastSaledDate
        {
            get { return m_LastSaledDate; }
            set
            {
                // DateTime == compares ticks and ignores Kind, so a value equal in ticks but
                // marked Utc instead of Local is treated as no change, and the field keeps its old
                // Kind.
                if (m_LastSaledDate == value) return;
                DateTime oldValue = m_LastSaledDate;
                OnPropertyValueChanging(this, PTDeadPartInventory_LastSaledDate, oldValue, value);
                m_LastSaledDate = value;
                OnPropertyValueChanged(this, PTDeadPartInventory_LastSaledDate, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTDeadPartInventory FillEntity(IDataReader reader)
        {
            // A fresh entity is built per call; the instance FillEntity runs on is never modified,
            // and the reader is read only at its current position.
            PTDeadPartInventory entity = new PTDeadPartInventory();
            // Columns are looked up by name, so their order in the result set does not matter, but
            // a missing name fails this lookup with the reader's exception.
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTDeadPartInventory_ControlCompany]);
            entity.WarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTDeadPartInventory_WarehouseCode]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTDeadPartInventory_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTDeadPartInventory_PartName]);
            entity.StoreQuantity = ConvertHelper.ConvertTo<int>(reader[PTDeadPartInventory_StoreQuantity]);
            entity.StoreAmount = ConvertHelper.ConvertTo<decimal>(reader[PTDeadPartInventory_StoreAmount]);
            // If the date converts to DateTime's default, it equals the new entity's field, so the
            // setter returns early and no events fire for that column, just as with zero
            // quantities and amounts.
            entity.LastSaledDate = ConvertHelper.ConvertTo<DateTime>(reader[PTDeadPartInventory_LastSaledDate]);
            return entity;
        }
    }
}
