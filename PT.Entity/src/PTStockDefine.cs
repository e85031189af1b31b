/*
 * Keeps, for one part number in one warehouse, the owning company, a reference shelf, the highest
 * and lowest stock amounts, the last stocktake date and a SQL Server timestamp. Every setter
 * follows one pattern: ignore an equal value; otherwise call the base's changing hook, write the
 * field, then call the changed hook with the old and new values. FillEntity builds a new instance
 * from the current row of an IDataReader, reading columns by the names in the constants. It sets
 * each value through these same setters and only then marks the new object persistent.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 库存定义: a part's reference slot and stock limits in a warehouse
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTStockDefine", "PTStockDefine", "MsSqlServer", "库存定义", true)]
    public class PTStockDefine : PersistenceEntity
    {
        /// <summary>
        /// The constants serve twice: as property names in change notifications and, in FillEntity,
        /// as the column names read from the data reader, so a result set must use exactly these
        /// names.
        /// </summary>
        public const string OBJECT_NAME = "PTStockDefine";
        public const string PTStockDefine_WarehouseCode = "WarehouseCode";
        public const string PTStockDefine_PartNo = "PartNo";
        public const string PTStockDefine_ControlCompany = "ControlCompany";
        public const string PTStockDefine_ReferSlot = "ReferSlot";
        public const string PTStockDefine_MaxStock = "MaxStock";
        public const string PTStockDefine_MinStock = "MinStock";
        public const string PTStockDefine_LastStocktakeDate = "LastStocktakeDate";
        public const string PTStockDefine_DataTimeStamp = "DataTimeStamp";

        private string m_WarehouseCode;
        private string m_PartNo;
        private string m_ControlCompany;
        private string m_ReferSlot;
        /// <summary>
        /// MaxStock and MinStock both start at 0, and neither setter compares the two, so any pair
        /// of values is accepted.
        /// </summary>
        private decimal m_MaxStock;
        private decimal m_MinStock;
        /// <summary>
        /// Left unset, LastStocktakeDate stays DateTime.MinValue.
        /// </summary>
        private DateTime m_LastStocktakeDate;
        private byte[] m_DataTimeStamp;

        public PTStockDefine()
        {
        }

        /// <summary>
        /// 仓库编码
        /// </summary>
        [Column(1, "Code", "WarehouseCode", "WarehouseCode", "仓库编码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string WarehouseCode
        {
            get { return m_WarehouseCode; }
            set
            {
                if (m_WarehouseCode == value) return;
                string oldValue = m_WarehouseCode;
                OnPropertyValueChanging(this, PTStockDefine_WarehouseCode, oldValue, value);
                m_WarehouseCode = value;
                OnPropertyValueChanged(this, PTStockDefine_WarehouseCode, oldValue, value);
            }
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(2, "Code", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string PartNo
        {
            // PartNo shares the Code domain with WarehouseCode, and both are 30-character NVarChar
            // columns.
            get { return m_PartNo; }
            set
            {
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTStockDefine_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTStockDefine_PartNo, oldValue, value);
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
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTStockDefine_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTStockDefine_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 参照货架
        /// </summary>
        [Column(4, "", "ReferSlot", "ReferSlot", "参照货架", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ReferSlot
        {
            // ReferSlot is a plain 30-character string, and no code here checks it against any
            // slot record.
            get { return m_ReferSlot; }
            set
            {
                if (m_ReferSlot == value) return;
                string oldValue = m_ReferSlot;
                OnPropertyValueChanging(this, PTStockDefine_ReferSlot, oldValue, value);
                m_ReferSlot = value;
                OnPropertyValueChanged(this, PTStockDefine_ReferSlot, oldValue, value);
            }
        }

        /// <summary>
        /// 最高库存
        /// </summary>
        [Column(5, "", "MaxStock", "MaxStock", "最高库存", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MaxStock
        {
            get { return m_MaxStock; }
            set
            {
                // Decimal equality ignores trailing zeros: with 5.0 stored, assigning 5.00 returns
                // here, keeps the stored 5.0 and raises no event.
                if (m_MaxStock == value) return;
                decimal oldValue = m_MaxStock;
                OnPropertyValueChanging(this, PTStockDefine_MaxStock, oldValue, value);
                m_MaxStock = value;
                OnPropertyValueChanged(this, PTStockDefine_MaxStock, oldValue, value);
            }
        }

        /// <summary>
        /// 最低库存
        /// </summary>
        [Column(6, "", "MinStock", "MinStock", "最低库存", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal MinStock
        {
            get { return m_MinStock; }
            set
            {
                if (m_MinStock == value) return;
                decimal oldValue = m_MinStock;
                OnPropertyValueChanging(this, PTStockDefine_MinStock, oldValue, value);
                m_MinStock = value;
                OnPropertyValueChanged(this, PTStockDefine_MinStock, oldValue, value);
            }
        }

        /// <summary>
        /// 最后盘点日期
        /// </summary>
        [Column(7, "", "LastStocktakeDate", "LastStocktakeDate", "最后盘点日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime LastStocktakeDate
        {
            get { return m_LastStocktakeDate; }
            set
            {
                if (m_LastStocktakeDate == value) return;
                DateTime oldValue = m_LastStocktakeDate;
                OnPropertyValueChanging(this, PTStockDefine_LastStocktakeDate, oldValue, value);
                m_LastStocktakeDate = value;
                OnPropertyValueChanged(this, PTStockDefine_LastStocktakeDate, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(8, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // A byte[] compares by reference, so a new array with equal bytes still fires both
                // events.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTStockDefine_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTStockDefine_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTStockDefine FillEntity(IDataReader reader)
        {
            // FillEntity never touches the instance it is called on; it returns a separate object,
            // so any PTStockDefine, even an empty one, can be used to call it.
            PTStockDefine entity = new PTStockDefine();
            // The reader must already be positioned on a row, since each name lookup reads from
            // that current row. A name that is not in the result set stops the fill with an
            // exception, and no entity is returned.
            entity.WarehouseCode = ConvertHelper.ConvertTo<string>(reader[PTStockDefine_WarehouseCode]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTStockDefine_PartNo]);
            // Each assignment goes through the property setter, so any value that differs from the
            // type default raises changing and changed calls on the new object before it is
            // marked.
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTStockDefine_ControlCompany]);
            entity.ReferSlot = ConvertHelper.ConvertTo<string>(reader[PTStockDefine_ReferSlot]);
            entity.MaxStock = ConvertHelper.ConvertTo<decimal>(reader[PTStockDefine_MaxStock]);
            entity.MinStock = ConvertHelper.ConvertTo<decimal>(reader[PTStockDefine_MinStock]);
            entity.LastStocktakeDate = ConvertHelper.ConvertTo<DateTime>(reader[PTStockDefine_LastStocktakeDate]);
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTStockDefine_DataTimeStamp]);
            // Marking comes last, after every property is set, so all change calls made while
            // filling happen before the object counts as persistent.
            entity.SetIsPersistent(true);
            return entity;
        }
    }
}
