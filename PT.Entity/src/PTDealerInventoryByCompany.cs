/*
 * Represents one row of per-company stock: the company code and name, a part number and name, a
 * stock quantity, a second quantity under its own column, and a stock amount. Each setter returns
 * on an equal value. Otherwise it wraps the field write between the base entity's changing and
 * changed hooks, passing the name constant with the old and new values. FillEntity copies the
 * reader's current row into a new instance by those constant names through the setters, so loading
 * fires the same hooks as editing.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 经销商库存: a part's stock in a company below the asking one
    /// </summary>
    [Serializable]
    public class PTDealerInventoryByCompany : PersistenceEntity
    {
        /// <summary>
        /// The name constants are both the property names given to the hooks and the reader's
        /// column names. TradingStockQuantity and StoreQuantity are distinct columns, so sharing a
        /// constant would read the same column into both.
        /// </summary>
        public const string OBJECT_NAME = "PTDealerInventoryByCompany";
        public const string PTDealerInventoryByCompany_ControlCompany = "ControlCompany";
        public const string PTDealerInventoryByCompany_CompanyName = "CompanyName";
        public const string PTDealerInventoryByCompany_PartNo = "PartNo";
        public const string PTDealerInventoryByCompany_PartName = "PartName";
        public const string PTDealerInventoryByCompany_StoreQuantity = "StoreQuantity";
        public const string PTDealerInventoryByCompany_TradingStockQuantity = "TradingStockQuantity";
        public const string PTDealerInventoryByCompany_StoreAmount = "StoreAmount";

        /// <summary>
        /// ControlCompany holds the company code and CompanyName its text; the entity keeps them
        /// independent and never derives one from the other.
        /// </summary>
        private string m_ControlCompany;
        private string m_CompanyName;
        private string m_PartNo;
        private string m_PartName;
        private int m_StoreQuantity;
        /// <summary>
        /// TradingStockQuantity is stored apart from StoreQuantity and nothing here relates them,
        /// so setting one never adjusts the other and no bound between them is enforced.
        /// </summary>
        private int m_TradingStockQuantity;
        private decimal m_StoreAmount;

        public PTDealerInventoryByCompany()
        {
        }

        /// <summary>
        /// 公司
        /// </summary>
        [Column(1, "", "ControlCompany", "ControlCompany", "公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                // A repeat assignment of the same code returns before any hook, so listeners hear
                // only real changes.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                // Capturing oldValue before the hook matters: Changing and Changed both receive
                // the pre-change value even though the field is overwritten between them.
                OnPropertyValueChanging(this, PTDealerInventoryByCompany_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTDealerInventoryByCompany_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 公司名称
        /// </summary>
        [Column(2, "", "CompanyName", "CompanyName", "公司名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CompanyName
        {
            get { return m_CompanyName; }
            set
            {
                if (m_CompanyName == value) return;
                string oldValue = m_CompanyName;
                OnPropertyValueChanging(this, PTDealerInventoryByCompany_CompanyName, oldValue, value);
                m_CompanyName = value;
                OnPropertyValueChanged(this, PTDealerInventoryByCompany_CompanyName, oldValue, value);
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
                OnPropertyValueChanging(this, PTDealerInventoryByCompany_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTDealerInventoryByCompany_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTDealerInventoryByCompany_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTDealerInventoryByCompany_PartName, oldValue, value);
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
                if (m_StoreQuantity == value) return;
                int oldValue = m_StoreQuantity;
                OnPropertyValueChanging(this, PTDealerInventoryByCompany_StoreQuantity, oldValue, value);
                m_StoreQuantity = value;
                OnPropertyValueChanged(this, PTDealerInventoryByCompany_StoreQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 可用库存
        /// </summary>
        [Column(6, "", "TradingStockQuantity", "TradingStockQuantity", "可用库存", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int TradingStockQuantity
        {
            get { return m_TradingStockQuantity; }
            set
            {
                // Example: with 4 held, assigning 4 does nothing. Assigning 9 raises Changing with
                // 4 and 9, stores 9, then raises Changed with 4 and 9.
                if (m_TradingStockQuantity == value) return;
                int oldValue = m_TradingStockQuantity;
                OnPropertyValueChanging(this, PTDealerInventoryByCompany_TradingStockQuantity, oldValue, value);
                m_TradingStockQuantity = value;
                OnPropertyValueChanged(this, PTDealerInventoryByCompany_TradingStockQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 库存金额
        /// </summary>
        [Column(7, "", "StoreAmount", "StoreAmount", "库存金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal StoreAmount
        {
            get { return m_StoreAmount; }
            set
            {
                // Decimal == ignores trailing zeros, so assigning 80.00m over 80m is no change and
                // the stored scale stays.
                if (m_StoreAmount == value) return;
                decimal oldValue = m_StoreAmount;
                OnPropertyValueChanging(this, PTDealerInventoryByCompany_StoreAmount, oldValue, value);
                m_StoreAmount = value;
                OnPropertyValueChanged(this, PTDealerInventoryByCompany_StoreAmount, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTDealerInventoryByCompany FillEntity(IDataReader reader)
        {
            // FillEntity builds a new entity on each call and leaves the called instance as it
            // was. It never calls Read, so the reader must already rest on a row.
            PTDealerInventoryByCompany entity = new PTDealerInventoryByCompany();
            // Columns are fetched by name rather than position, so reordering the result set is
            // harmless, while a missing column fails the lookup with the reader's exception.
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTDealerInventoryByCompany_ControlCompany]);
            entity.CompanyName = ConvertHelper.ConvertTo<string>(reader[PTDealerInventoryByCompany_CompanyName]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTDealerInventoryByCompany_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTDealerInventoryByCompany_PartName]);
            entity.StoreQuantity = ConvertHelper.ConvertTo<int>(reader[PTDealerInventoryByCompany_StoreQuantity]);
            // A quantity that converts to 0 equals the new entity's default, so its setter returns
            // early and no change events are raised for it in that row.
            entity.TradingStockQuantity = ConvertHelper.ConvertTo<int>(reader[PTDealerInventoryByCompany_TradingStockQuantity]);
            entity.StoreAmount = ConvertHelper.ConvertTo<decimal>(reader[PTDealerInventoryByCompany_StoreAmount]);
            return entity;
        }
    }
}
