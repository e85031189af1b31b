/*
 * Holds one price-compensation detail row as a persistence entity. Each column value sits in a
 * private field behind a property whose setter returns early on an unchanged value and otherwise
 * wraps the assignment in changing and changed notifications on the base class, passing the column
 * name and the old and new values. The row ID is generated lazily on first read. FillEntity builds
 * a fresh entity from a data reader, looking up each column under the same name strings the
 * notifications use, then marks it persistent. Amount is stored as given and nothing here computes
 * it from Quantity and the two prices.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 补价明细: what a customer is compensated for the parts it holds when their price falls
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTSupplementaryValencyDetails", "PTSupplementaryValencyDetails", "MsSqlServer", "补价明细", false)]
    public class PTSupplementaryValencyDetails : PersistenceEntity
    {
        public const string OBJECT_NAME = "PTSupplementaryValencyDetails";
        /// <summary>
        /// Each name below has two uses: it is the property name sent with change notifications and
        /// the reader column that FillEntity looks up. Editing one value therefore changes both at
        /// once.
        /// </summary>
        public const string PTSupplementaryValencyDetails_SupplementaryValencyDetailID = "SupplementaryValencyDetailID";
        public const string PTSupplementaryValencyDetails_ChangeRateNo = "ChangeRateNo";
        public const string PTSupplementaryValencyDetails_Customer = "Customer";
        public const string PTSupplementaryValencyDetails_CustomerName = "CustomerName";
        public const string PTSupplementaryValencyDetails_PartNo = "PartNo";
        public const string PTSupplementaryValencyDetails_PartName = "PartName";
        public const string PTSupplementaryValencyDetails_Quantity = "Quantity";
        public const string PTSupplementaryValencyDetails_OldPrice = "OldPrice";
        public const string PTSupplementaryValencyDetails_NewPrice = "NewPrice";
        public const string PTSupplementaryValencyDetails_Amount = "Amount";

        /// <summary>
        /// Backing fields start at their defaults until a setter or FillEntity assigns them:
        /// strings are null, Quantity is 0, and the prices and Amount are 0m.
        /// </summary>
        private string m_SupplementaryValencyDetailID;
        private string m_ChangeRateNo;
        private string m_Customer;
        private string m_CustomerName;
        private string m_PartNo;
        private string m_PartName;
        private int m_Quantity;
        private decimal m_OldPrice;
        private decimal m_NewPrice;
        private decimal m_Amount;

        /// <summary>
        /// Leaves every field at its default, so the ID stays unset until it is first read.
        /// </summary>
        public PTSupplementaryValencyDetails()
        {
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(1, "Code", "SupplementaryValencyDetailID", "SupplementaryValencyDetailID", "明细编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string SupplementaryValencyDetailID
        {
            get
            {
                // A null ID is replaced with NewID() on the first read and kept afterwards, so
                // just reading SupplementaryValencyDetailID on a new entity fixes its key. This
                // path writes the field directly, so no change notifications fire for the
                // generated value.
                if (m_SupplementaryValencyDetailID == null)
                    m_SupplementaryValencyDetailID = NewID();
                return m_SupplementaryValencyDetailID;
            }
            set
            {
                // String == compares by value and is case-sensitive. Assigning equal text returns
                // here without notifications, but "A" replacing "a" counts as a change.
                if (m_SupplementaryValencyDetailID == value) return;
                string oldValue = m_SupplementaryValencyDetailID;
                // The changing notification runs while the old value is still in the field, and
                // the changed notification runs only after the write. Both receive the oldValue
                // captured before the assignment.
                OnPropertyValueChanging(this, PTSupplementaryValencyDetails_SupplementaryValencyDetailID, oldValue, value);
                // Assigning null clears the field, so the next read of the getter generates a new
                // ID.
                m_SupplementaryValencyDetailID = value;
                OnPropertyValueChanged(this, PTSupplementaryValencyDetails_SupplementaryValencyDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 变价单号
        /// </summary>
        [Column(2, "", "ChangeRateNo", "ChangeRateNo", "变价单号", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ChangeRateNo
        {
            get { return m_ChangeRateNo; }
            set
            {
                // ChangeRateNo has no lazy default, unlike the ID, and reads back null until it is
                // assigned.
                if (m_ChangeRateNo == value) return;
                string oldValue = m_ChangeRateNo;
                OnPropertyValueChanging(this, PTSupplementaryValencyDetails_ChangeRateNo, oldValue, value);
                m_ChangeRateNo = value;
                OnPropertyValueChanged(this, PTSupplementaryValencyDetails_ChangeRateNo, oldValue, value);
            }
        }

        /// <summary>
        /// 客户
        /// </summary>
        [Column(3, "", "Customer", "Customer", "客户", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Customer
        {
            get { return m_Customer; }
            set
            {
                if (m_Customer == value) return;
                string oldValue = m_Customer;
                OnPropertyValueChanging(this, PTSupplementaryValencyDetails_Customer, oldValue, value);
                m_Customer = value;
                OnPropertyValueChanged(this, PTSupplementaryValencyDetails_Customer, oldValue, value);
            }
        }

        /// <summary>
        /// 客户名称
        /// </summary>
        [Column(4, "", "CustomerName", "CustomerName", "客户名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CustomerName
        {
            get { return m_CustomerName; }
            set
            {
                if (m_CustomerName == value) return;
                string oldValue = m_CustomerName;
                OnPropertyValueChanging(this, PTSupplementaryValencyDetails_CustomerName, oldValue, value);
                m_CustomerName = value;
                OnPropertyValueChanged(this, PTSupplementaryValencyDetails_CustomerName, oldValue, value);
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
                OnPropertyValueChanging(this, PTSupplementaryValencyDetails_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTSupplementaryValencyDetails_PartNo, oldValue, value);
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
                OnPropertyValueChanging(this, PTSupplementaryValencyDetails_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTSupplementaryValencyDetails_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 数量
        /// </summary>
        [Column(7, "", "Quantity", "Quantity", "数量", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int Quantity
        {
            get { return m_Quantity; }
            set
            {
                // No range check is made, so zero or negative quantities are stored as given.
                if (m_Quantity == value) return;
                int oldValue = m_Quantity;
                OnPropertyValueChanging(this, PTSupplementaryValencyDetails_Quantity, oldValue, value);
                m_Quantity = value;
                OnPropertyValueChanged(this, PTSupplementaryValencyDetails_Quantity, oldValue, value);
            }
        }

        /// <summary>
        /// 原价
        /// </summary>
        [Column(8, "", "OldPrice", "OldPrice", "原价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal OldPrice
        {
            get { return m_OldPrice; }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 1.5m while 1.50m is stored
                // counts as unchanged and raises no notifications.
                if (m_OldPrice == value) return;
                decimal oldValue = m_OldPrice;
                OnPropertyValueChanging(this, PTSupplementaryValencyDetails_OldPrice, oldValue, value);
                m_OldPrice = value;
                OnPropertyValueChanged(this, PTSupplementaryValencyDetails_OldPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 新价
        /// </summary>
        [Column(9, "", "NewPrice", "NewPrice", "新价", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal NewPrice
        {
            get { return m_NewPrice; }
            set
            {
                // Nothing here ties NewPrice to OldPrice. Either can be set first, and each setter
                // raises only its own notifications.
                if (m_NewPrice == value) return;
                decimal oldValue = m_NewPrice;
                OnPropertyValueChanging(this, PTSupplementaryValencyDetails_NewPrice, oldValue, value);
                m_NewPrice = value;
                OnPropertyValueChanged(this, PTSupplementaryValencyDetails_NewPrice, oldValue, value);
            }
        }

        /// <summary>
        /// 补价金额
        /// </summary>
        [Column(10, "", "Amount", "Amount", "补价金额", "Decimal", 18, 4, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public decimal Amount
        {
            get { return m_Amount; }
            set
            {
                // Amount is set independently of the other values. For example, Quantity 10,
                // OldPrice 5m and NewPrice 4m leave Amount at whatever it held until a caller
                // assigns 10m or any other value.
                if (m_Amount == value) return;
                decimal oldValue = m_Amount;
                OnPropertyValueChanging(this, PTSupplementaryValencyDetails_Amount, oldValue, value);
                m_Amount = value;
                OnPropertyValueChanged(this, PTSupplementaryValencyDetails_Amount, oldValue, value);
            }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTSupplementaryValencyDetails FillEntity(IDataReader reader)
        {
            // A new instance is built and returned, and the instance FillEntity is called on is
            // left untouched. Callers can therefore use any instance as a factory for each reader
            // row.
            PTSupplementaryValencyDetails entity = new PTSupplementaryValencyDetails();
            // Each column is read by name, so the reader must expose every listed name. Each value
            // passes through ConvertHelper and then through the property setter, which raises
            // change notifications on the new entity.
            entity.SupplementaryValencyDetailID = ConvertHelper.ConvertTo<string>(reader[PTSupplementaryValencyDetails_SupplementaryValencyDetailID]);
            entity.ChangeRateNo = ConvertHelper.ConvertTo<string>(reader[PTSupplementaryValencyDetails_ChangeRateNo]);
            entity.Customer = ConvertHelper.ConvertTo<string>(reader[PTSupplementaryValencyDetails_Customer]);
            entity.CustomerName = ConvertHelper.ConvertTo<string>(reader[PTSupplementaryValencyDetails_CustomerName]);
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTSupplementaryValencyDetails_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTSupplementaryValencyDetails_PartName]);
            // Quantity and the three money columns convert to int and decimal before their setters
            // run.
            entity.Quantity = ConvertHelper.ConvertTo<int>(reader[PTSupplementaryValencyDetails_Quantity]);
            entity.OldPrice = ConvertHelper.ConvertTo<decimal>(reader[PTSupplementaryValencyDetails_OldPrice]);
            entity.NewPrice = ConvertHelper.ConvertTo<decimal>(reader[PTSupplementaryValencyDetails_NewPrice]);
            entity.Amount = ConvertHelper.ConvertTo<decimal>(reader[PTSupplementaryValencyDetails_Amount]);
            // The entity is marked persistent only after every property has been set, so it counts
            // as a loaded row only once all columns are in place.
            entity.SetIsPersistent(true);
            return entity;
        }
    }
}
