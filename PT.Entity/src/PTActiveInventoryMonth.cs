/*
 * Represents one monthly stock-movement row for a part in a company's warehouse: the opening,
 * received, issued and closing quantities plus the closing amount for a YearMonth. Each property
 * is tied to a result column by its Column attribute. When set to a different value, each property
 * raises OnPropertyValueChanging before the field changes and OnPropertyValueChanged after.
 * FillEntity builds an entity from a reader row, reading columns by the names held in the
 * constants and assigning them through the setters. The class carries no Table attribute and
 * FillEntity never marks the entity persistent, unlike PTCatalogChange, which does both.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 月度库存动态: a part's stock at the start of a month, what came in and went out, and what stayed
    /// </summary>
    [Serializable]
    public class PTActiveInventoryMonth : PersistenceEntity
    {
        /// <summary>
        /// The name constants serve twice: as the property name passed to the change notifications
        /// and as the column name looked up in the reader. Renaming one therefore changes both the
        /// notification name and the column FillEntity expects.
        /// </summary>
        public const string OBJECT_NAME = "PTActiveInventoryMonth";
        public const string PTActiveInventoryMonth_ControlCompany = "ControlCompany";
        public const string PTActiveInventoryMonth_WarehouseCode = "WarehouseCode";
        public const string PTActiveInventoryMonth_PartNo = "PartNo";
        public const string PTActiveInventoryMonth_PartName = "PartName";
        public const string PTActiveInventoryMonth_YearMonth = "YearMonth";
        public const string PTActiveInventoryMonth_BeginQuantity = "BeginQuantity";
        public const string PTActiveInventoryMonth_EntryQuantity = "EntryQuantity";
        public const string PTActiveInventoryMonth_OutboundQuantity = "OutboundQuantity";
        public const string PTActiveInventoryMonth_EndQuantity = "EndQuantity";
        public const string PTActiveInventoryMonth_EndAmount = "EndAmount";

        /// <summary>
        /// The fields start at null for strings and 0 for numbers until a setter or FillEntity
        /// assigns them.
        /// </summary>
        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_PartName;
        private string m_YearMonth;
        private int m_BeginQuantity;
        private int m_EntryQuantity;
        private int m_OutboundQuantity;
        private int m_EndQuantity;
        private decimal m_EndAmount;

        public PTActiveInventoryMonth()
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
                // Setting the same value returns before any notification, so repeated identical
                // assignments are silent. String == compares contents, so a different string
                // instance with the same text is also skipped.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                // Changing is raised with the old and new values before the field is written, and
                // Changed after it. A handler for Changing therefore still sees the old value in
                // the property.
                OnPropertyValueChanging(this, PTActiveInventoryMonth_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTActiveInventoryMonth_ControlCompany, oldValue, value);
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
                OnPropertyValueChanging(this, PTActiveInventoryMonth_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTActiveInventoryMonth_WarehouseCode, oldValue, value);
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
                OnPropertyValueChanging(this, PTActiveInventoryMonth_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTActiveInventoryMonth_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTActiveInventoryMonth_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTActiveInventoryMonth_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 月份
        /// </summary>
        [Column(5, "", "YearMonth", "YearMonth", "月份", "NVarChar", 7, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string YearMonth
        {
            get { return m_YearMonth; }
            set
            {
                if (m_YearMonth == value) return;
                string oldValue = m_YearMonth;
                OnPropertyValueChanging(this, PTActiveInventoryMonth_YearMonth, oldValue, value);
                m_YearMonth = value;
                OnPropertyValueChanged(this, PTActiveInventoryMonth_YearMonth, oldValue, value);
            }
        }

        /// <summary>
        /// 期初数量
        /// </summary>
        [Column(6, "", "BeginQuantity", "BeginQuantity", "期初数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int BeginQuantity
        {
            get { return m_BeginQuantity; }
            set
            {
                // Quantities are plain int values with no sign check, so a negative value is
                // stored as is.
                if (m_BeginQuantity == value) return;
                int oldValue = m_BeginQuantity;
                OnPropertyValueChanging(this, PTActiveInventoryMonth_BeginQuantity, oldValue, value);
                m_BeginQuantity = value;
                OnPropertyValueChanged(this, PTActiveInventoryMonth_BeginQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 入库数量
        /// </summary>
        [Column(7, "", "EntryQuantity", "EntryQuantity", "入库数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int EntryQuantity
        {
            get { return m_EntryQuantity; }
            set
            {
                if (m_EntryQuantity == value) return;
                int oldValue = m_EntryQuantity;
                OnPropertyValueChanging(this, PTActiveInventoryMonth_EntryQuantity, oldValue, value);
                m_EntryQuantity = value;
                OnPropertyValueChanged(this, PTActiveInventoryMonth_EntryQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 出库数量
        /// </summary>
        [Column(8, "", "OutboundQuantity", "OutboundQuantity", "出库数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int OutboundQuantity
        {
            get { return m_OutboundQuantity; }
            set
            {
                if (m_OutboundQuantity == value) return;
                int oldValue = m_OutboundQuantity;
                OnPropertyValueChanging(this, PTActiveInventoryMonth_OutboundQuantity, oldValue, value);
                m_OutboundQuantity = value;
                OnPropertyValueChanged(this, PTActiveInventoryMonth_OutboundQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 期末数量
        /// </summary>
        [Column(9, "", "EndQuantity", "EndQuantity", "期末数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int EndQuantity
        {
            get { return m_EndQuantity; }
            set
            {
                // EndQuantity is stored as read, not derived. With BeginQuantity 10, EntryQuantity
                // 5 and OutboundQuantity 3, the class would keep an EndQuantity of 11 as readily
                // as 12, because nothing here checks Begin + Entry − Outbound.
                if (m_EndQuantity == value) return;
                int oldValue = m_EndQuantity;
                OnPropertyValueChanging(this, PTActiveInventoryMonth_EndQuantity, oldValue, value);
                m_EndQuantity = value;
                OnPropertyValueChanged(this, PTActiveInventoryMonth_EndQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 期末金额
        /// </summary>
        [Column(10, "", "EndAmount", "EndAmount", "期末金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal EndAmount
        {
            get { return m_EndAmount; }
            set
            {
                // Decimal == compares numeric value, so 1.50 and 1.5 count as equal and the second
                // assignment is skipped without notification.
                if (m_EndAmount == value) return;
                decimal oldValue = m_EndAmount;
                OnPropertyValueChanging(this, PTActiveInventoryMonth_EndAmount, oldValue, value);
                m_EndAmount = value;
                OnPropertyValueChanged(this, PTActiveInventoryMonth_EndAmount, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTActiveInventoryMonth FillEntity(IDataReader reader)
        {
            // The method ignores the instance it is called on and builds a fresh entity, so any
            // instance, even an empty one, can serve as the mapper.
            PTActiveInventoryMonth entity = new PTActiveInventoryMonth();
            // Each column is fetched by name and converted with ConvertHelper.ConvertTo. A name
            // missing from the result set makes the reader's name indexer throw, which stops the
            // whole row.
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTActiveInventoryMonth_ControlCompany]);
            entity.WarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTActiveInventoryMonth_WarehouseCode]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTActiveInventoryMonth_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTActiveInventoryMonth_PartName]);
            entity.YearMonth = ConvertHelper.ConvertTo<string>(reader[PTActiveInventoryMonth_YearMonth]);
            // Values go through the setters. On the new entity, a quantity of 0 raises no
            // notification because the field already holds 0, while a value such as 7 raises both
            // Changing and Changed.
            entity.BeginQuantity = ConvertHelper.ConvertTo<int>(reader[PTActiveInventoryMonth_BeginQuantity]);
            entity.EntryQuantity = ConvertHelper.ConvertTo<int>(reader[PTActiveInventoryMonth_EntryQuantity]);
            entity.OutboundQuantity = ConvertHelper.ConvertTo<int>(reader[PTActiveInventoryMonth_OutboundQuantity]);
            entity.EndQuantity = ConvertHelper.ConvertTo<int>(reader[PTActiveInventoryMonth_EndQuantity]);
            entity.EndAmount = ConvertHelper.ConvertTo<decimal>(reader[PTActiveInventoryMonth_EndAmount]);
            return entity;
        }
    }
}
