/*
 * Represents one row of stock for a part in a company's warehouse, with a stock quantity and
 * amount. Every setter skips a value equal to the one held. Otherwise it calls the base entity's
 * changing hook, writes the field, then calls the changed hook, each with the name constant and
 * the old and new values. FillEntity reads the reader's current row by those constant names into a
 * new instance through the setters. The caller advances the reader and calls FillEntity once per
 * row.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 截止库存: a part's stock in a warehouse at a date
    /// </summary>
    [Serializable]
    public class PTCutOffInventory : PersistenceEntity
    {
        /// <summary>
        /// Each name constant must equal both a result-set column and the property it belongs to,
        /// because FillEntity indexes the reader with it and the setters report changes under it.
        /// </summary>
        public const string OBJECT_NAME = "PTCutOffInventory";
        public const string PTCutOffInventory_ControlCompany = "ControlCompany";
        public const string PTCutOffInventory_WarehouseCode = "WarehouseCode";
        public const string PTCutOffInventory_PartNo = "PartNo";
        public const string PTCutOffInventory_PartName = "PartName";
        public const string PTCutOffInventory_StoreQuantity = "StoreQuantity";
        public const string PTCutOffInventory_StoreAmount = "StoreAmount";

        /// <summary>
        /// Company, warehouse and part number are plain independent values on this entity; nothing
        /// here checks them or combines them into a key.
        /// </summary>
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_PartName;
        private int m_StoreQuantity;
        private decimal m_StoreAmount;

        public PTCutOffInventory()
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
                // A repeat assignment returns before any hook, so setting ControlCompany to the
                // code it already holds raises nothing.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                // The hook runs before the field is written, so a handler reading ControlCompany
                // still sees the old value; the new one is available only as the argument.
                OnPropertyValueChanging(this, PTCutOffInventory_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTCutOffInventory_ControlCompany, oldValue, value);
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
                OnPropertyValueChanging(this, PTCutOffInventory_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTCutOffInventory_WarehouseCode, oldValue, value);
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
                OnPropertyValueChanging(this, PTCutOffInventory_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTCutOffInventory_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTCutOffInventory_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTCutOffInventory_PartName, oldValue, value);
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
                // Example: with StoreQuantity holding 10, assigning 10 returns here. Assigning 7
                // raises Changing with 10 and 7, stores 7, then raises Changed with 10 and 7.
                if (m_StoreQuantity == value) return;
                int oldValue = m_StoreQuantity;
                OnPropertyValueChanging(this, PTCutOffInventory_StoreQuantity, oldValue, value);
                m_StoreQuantity = value;
                OnPropertyValueChanged(this, PTCutOffInventory_StoreQuantity, oldValue, value);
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
                // Decimal equality ignores scale, so assigning 250.0m when 250.00m is held is
                // skipped, and the field keeps the earlier representation.
                if (m_StoreAmount == value) return;
                decimal oldValue = m_StoreAmount;
                OnPropertyValueChanging(this, PTCutOffInventory_StoreAmount, oldValue, value);
                m_StoreAmount = value;
                OnPropertyValueChanged(this, PTCutOffInventory_StoreAmount, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTCutOffInventory FillEntity(IDataReader reader)
        {
            // A new entity is built on each call, leaving the called instance untouched, so one
            // instance can fill any number of rows.
            PTCutOffInventory entity = new PTCutOffInventory();
            // A result set missing any of these six columns fails at its lookup with the reader's
            // exception, and the partly filled entity is never returned.
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTCutOffInventory_ControlCompany]);
            entity.WarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTCutOffInventory_WarehouseCode]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTCutOffInventory_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTCutOffInventory_PartName]);
            // A quantity or amount that converts to 0 equals the new entity's default, so that
            // setter returns early and raises no change events for that row.
            entity.StoreQuantity = ConvertHelper.ConvertTo<int>(reader[PTCutOffInventory_StoreQuantity]);
            entity.StoreAmount = ConvertHelper.ConvertTo<decimal>(reader[PTCutOffInventory_StoreAmount]);
            return entity;
        }
    }
}
