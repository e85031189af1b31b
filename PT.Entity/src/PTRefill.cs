/*
 * Holds one part-interchange record as a persisted entity: a part number, the part number that may
 * replace it, and the date the pairing takes effect. Each property setter skips equal values and
 * otherwise raises the base class's changing and changed notifications around the field write.
 * FillEntity and the three-argument constructor both go through those setters, so building an
 * entity from a reader or from values raises the same notifications as editing one.
 */
using System;
using System.Data;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件互换: a part that may be delivered in place of another, since the change's issue date
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTRefill", "PTRefill", "MsSqlServer", "配件互换", false)]
    public class PTRefill : PersistenceEntity
    {
        /// <summary>
        /// Field-name constants. The setters pass them to the change notifications and FillEntity
        /// uses them as reader column names, so renaming one changes both.
        /// </summary>
        public const string OBJECT_NAME = "PTRefill";
        public const string PTRefill_PartNo = "PartNo";
        public const string PTRefill_RefillPartNo = "RefillPartNo";
        public const string PTRefill_IssueDate = "IssueDate";

        private string m_PartNo;
        private string m_RefillPartNo;
        /// <summary>
        /// Left at DateTime.MinValue by the parameterless constructor until it is assigned.
        /// </summary>
        private DateTime m_IssueDate;

        public PTRefill()
        {
        }

        /// <summary>
        /// 图号
        /// </summary>
        [Column(1, "Code", "PartNo", "PartNo", "图号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string PartNo
        {
            get { return m_PartNo; }
            set
            {
                // An equal value returns early and fires no notification. String == compares
                // content and accepts null on either side.
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTRefill_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTRefill_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 互换图号
        /// </summary>
        [Column(2, "Code", "RefillPartNo", "RefillPartNo", "互换图号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string RefillPartNo
        {
            get { return m_RefillPartNo; }
            set
            {
                if (m_RefillPartNo == value) return;
                string oldValue = m_RefillPartNo;
                OnPropertyValueChanging(this, PTRefill_RefillPartNo, oldValue, value);
                m_RefillPartNo = value;
                OnPropertyValueChanged(this, PTRefill_RefillPartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 生效日期
        /// </summary>
        [Column(3, "", "IssueDate", "IssueDate", "生效日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime IssueDate
        {
            get { return m_IssueDate; }
            set
            {
                if (m_IssueDate == value) return;
                DateTime oldValue = m_IssueDate;
                OnPropertyValueChanging(this, PTRefill_IssueDate, oldValue, value);
                m_IssueDate = value;
                OnPropertyValueChanged(this, PTRefill_IssueDate, oldValue, value);
            }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTRefill FillEntity(IDataReader reader)
        {
            // Returns a new object and leaves this instance untouched, so any instance can serve
            // as the factory.
            PTRefill entity = new PTRefill();
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTRefill_PartNo]);
            entity.RefillPartNo = ConvertHelper.ConvertTo<string>(reader[PTRefill_RefillPartNo]);
            entity.IssueDate = ConvertHelper.ConvertTo<DateTime>(reader[PTRefill_IssueDate]);
            // Marked persistent only after all three setters have run, so the assignments above
            // happen while the entity is still non-persistent.
            entity.SetIsPersistent(true);
            return entity;
        }

        public PTRefill(string partNo, string refillPartNo, DateTime issueDate)
        {
            PartNo = partNo;
            RefillPartNo = refillPartNo;
            IssueDate = issueDate;
        }
    }
}
