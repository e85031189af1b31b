/*
 * Holds one row of the purchase decision report for a part in a company's warehouse: stock on
 * hand, quantity in transit, minimum and maximum stock levels, average monthly sales and the
 * quantity to order. Its setters share the pattern of the other entities: return on an unchanged
 * value, otherwise raise changing, store, and raise changed. FillEntity builds a fresh row from
 * the current record of an IDataReader, reading each column under the same name as the constant
 * for its property. The result set must therefore carry all ten columns under those names.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 采购决策: a part's stock, transit, limits and monthly sales with the quantity to order (rows of the decision report)
    /// </summary>
    [Serializable]
    public class PTPurchaseDecision : PersistenceEntity
    {
        /// <summary>
        /// Each constant serves both as the notification name and as the column name FillEntity
        /// reads. Renaming one changes both at once, so the query's column must be renamed with it.
        /// </summary>
        public const string OBJECT_NAME = "PTPurchaseDecision";
        public const string PTPurchaseDecision_ControlCompany = "ControlCompany";
        public const string PTPurchaseDecision_WarehouseCode = "WarehouseCode";
        public const string PTPurchaseDecision_PartNo = "PartNo";
        public const string PTPurchaseDecision_PartName = "PartName";
        public const string PTPurchaseDecision_StoreQuantity = "StoreQuantity";
        public const string PTPurchaseDecision_TransitQuantity = "TransitQuantity";
        public const string PTPurchaseDecision_MinStock = "MinStock";
        public const string PTPurchaseDecision_MaxStock = "MaxStock";
        public const string PTPurchaseDecision_MonthSaleQuantity = "MonthSaleQuantity";
        public const string PTPurchaseDecision_SuggestQuantity = "SuggestQuantity";

        private string m_ControlCompany;
        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_PartName;
        /// <summary>
        /// The counts are int while MinStock and MaxStock are decimal. Comparing a stock count with
        /// a limit converts the int to decimal implicitly.
        /// </summary>
        private int m_StoreQuantity;
        private int m_TransitQuantity;
        private decimal m_MinStock;
        private decimal m_MaxStock;
        /// <summary>
        /// MonthSaleQuantity and SuggestQuantity are stored as given; nothing in this class derives
        /// the suggested quantity from the other values.
        /// </summary>
        private int m_MonthSaleQuantity;
        private int m_SuggestQuantity;

        /// <summary>
        /// FillEntity calls this constructor to get each new row, and all fields start at null or
        /// 0.
        /// </summary>
        public PTPurchaseDecision()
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
                // An unchanged company code returns here, so no notification is raised.
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTPurchaseDecision_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTPurchaseDecision_ControlCompany, oldValue, value);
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
                OnPropertyValueChanging(this, PTPurchaseDecision_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTPurchaseDecision_WarehouseCode, oldValue, value);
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
                // The part number is a plain string with no format check; any text, including
                // empty or null, is stored.
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTPurchaseDecision_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTPurchaseDecision_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTPurchaseDecision_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTPurchaseDecision_PartName, oldValue, value);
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
                // The stock and transit quantities accept any int, negatives included; the setters
                // enforce no range.
                if (m_StoreQuantity == value) return;
                int oldValue = m_StoreQuantity;
                OnPropertyValueChanging(this, PTPurchaseDecision_StoreQuantity, oldValue, value);
                m_StoreQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseDecision_StoreQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 在途数量
        /// </summary>
        [Column(6, "", "TransitQuantity", "TransitQuantity", "在途数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int TransitQuantity
        {
            get { return m_TransitQuantity; }
            set
            {
                if (m_TransitQuantity == value) return;
                int oldValue = m_TransitQuantity;
                OnPropertyValueChanging(this, PTPurchaseDecision_TransitQuantity, oldValue, value);
                m_TransitQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseDecision_TransitQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 最低库存
        /// </summary>
        [Column(7, "", "MinStock", "MinStock", "最低库存", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MinStock
        {
            get { return m_MinStock; }
            set
            {
                // decimal == ignores scale. Replacing 10.0 with 10.0000 returns here, while
                // changing 10 to 12.5 notifies with old 10 and new 12.5.
                if (m_MinStock == value) return;
                decimal oldValue = m_MinStock;
                OnPropertyValueChanging(this, PTPurchaseDecision_MinStock, oldValue, value);
                m_MinStock = value;
                OnPropertyValueChanged(this, PTPurchaseDecision_MinStock, oldValue, value);
            }
        }

        /// <summary>
        /// 最高库存
        /// </summary>
        [Column(8, "", "MaxStock", "MaxStock", "最高库存", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MaxStock
        {
            get { return m_MaxStock; }
            set
            {
                // No check keeps MaxStock at or above MinStock, and either may be set first.
                if (m_MaxStock == value) return;
                decimal oldValue = m_MaxStock;
                OnPropertyValueChanging(this, PTPurchaseDecision_MaxStock, oldValue, value);
                m_MaxStock = value;
                OnPropertyValueChanged(this, PTPurchaseDecision_MaxStock, oldValue, value);
            }
        }

        /// <summary>
        /// 月均销量
        /// </summary>
        [Column(9, "", "MonthSaleQuantity", "MonthSaleQuantity", "月均销量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int MonthSaleQuantity
        {
            get { return m_MonthSaleQuantity; }
            set
            {
                if (m_MonthSaleQuantity == value) return;
                int oldValue = m_MonthSaleQuantity;
                OnPropertyValueChanging(this, PTPurchaseDecision_MonthSaleQuantity, oldValue, value);
                m_MonthSaleQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseDecision_MonthSaleQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 建议采购数量
        /// </summary>
        [Column(10, "", "SuggestQuantity", "SuggestQuantity", "建议采购数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int SuggestQuantity
        {
            get { return m_SuggestQuantity; }
            set
            {
                // SuggestQuantity accepts any int, and 0 is also the value of a row whose
                // suggestion was never set.
                if (m_SuggestQuantity == value) return;
                int oldValue = m_SuggestQuantity;
                OnPropertyValueChanging(this, PTPurchaseDecision_SuggestQuantity, oldValue, value);
                m_SuggestQuantity = value;
                OnPropertyValueChanged(this, PTPurchaseDecision_SuggestQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// A row from a procedure's row (its columns by name).
        /// </summary>
        public PTPurchaseDecision FillEntity(IDataReader reader)
        {
            // A new object is built and returned. The instance FillEntity is called on is left
            // untouched, so any instance, even an empty one, can serve as the factory.
            PTPurchaseDecision entity = new PTPurchaseDecision();
            // reader[...] reads the current record, so the caller must have moved the reader onto
            // a row with Read() before calling. Each value then goes through
            // ConvertHelper.ConvertTo for its property's type.
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTPurchaseDecision_ControlCompany]);
            entity.WarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTPurchaseDecision_WarehouseCode]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTPurchaseDecision_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTPurchaseDecision_PartName]);
            // The assignments go through the setters, so the new object raises notifications for
            // every value that differs from its default. A stock of 0 or a null name returns early
            // and raises none.
            entity.StoreQuantity = ConvertHelper.ConvertTo<int>(reader[PTPurchaseDecision_StoreQuantity]);
            entity.TransitQuantity = ConvertHelper.ConvertTo<int>(reader[PTPurchaseDecision_TransitQuantity]);
            // The two limits are read as decimal, matching their property type, while the counts
            // around them are read as int.
            entity.MinStock = ConvertHelper.ConvertTo<decimal>(reader[PTPurchaseDecision_MinStock]);
            entity.MaxStock = ConvertHelper.ConvertTo<decimal>(reader[PTPurchaseDecision_MaxStock]);
            entity.MonthSaleQuantity = ConvertHelper.ConvertTo<int>(reader[PTPurchaseDecision_MonthSaleQuantity]);
            entity.SuggestQuantity = ConvertHelper.ConvertTo<int>(reader[PTPurchaseDecision_SuggestQuantity]);
            // Each call yields a separate object, so reading a result set row by row means calling
            // FillEntity once after each successful Read().
            return entity;
        }
    }
}
