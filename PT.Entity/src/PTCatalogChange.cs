/*
 * Represents a catalogue change document and its detail lines. The header fields map to columns
 * through Column attributes and notify on every real change. The lines live in
 * CatalogChangeDetailList, which is created lazily, tied back to this header on read, and linked
 * by CatalogChangeNo through its FKColumnPair. FillEntity builds a header from a reader row and
 * marks it persistent, but it loads no lines, so the list of a filled header starts empty.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 工程变更单: an engineering change of the parts catalogue, with its lines
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTCatalogChange", "PTCatalogChange", "MsSqlServer", "工程变更单", true)]
    public class PTCatalogChange : PersistenceEntity
    {
        public const string OBJECT_NAME = "PTCatalogChange";
        public const string PTCatalogChange_CatalogChangeNo = "CatalogChangeNo";
        public const string PTCatalogChange_IssueDate = "IssueDate";
        public const string PTCatalogChange_Subject = "Subject";
        public const string PTCatalogChange_Remarks = "Remarks";
        public const string PTCatalogChange_DataTimeStamp = "DataTimeStamp";

        private string m_CatalogChangeNo;
        private DateTime m_IssueDate;
        private string m_Subject;
        private string m_Remarks;
        private byte[] m_DataTimeStamp;
        private PersistenceCollection<PTCatalogChangeDetail> m_CatalogChangeDetailList;

        public PTCatalogChange()
        {
        }

        /// <summary>
        /// 变更单号
        /// </summary>
        [Column(1, "Code", "CatalogChangeNo", "CatalogChangeNo", "变更单号", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Code)]
        public string CatalogChangeNo
        {
            get { return m_CatalogChangeNo; }
            set
            {
                if (m_CatalogChangeNo == value) return;
                string oldValue = m_CatalogChangeNo;
                OnPropertyValueChanging(this, PTCatalogChange_CatalogChangeNo, oldValue, value);
                m_CatalogChangeNo = value;
                OnPropertyValueChanged(this, PTCatalogChange_CatalogChangeNo, oldValue, value);
            }
        }

        /// <summary>
        /// 发布日期
        /// </summary>
        [Column(2, "", "IssueDate", "IssueDate", "发布日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime IssueDate
        {
            get { return m_IssueDate; }
            set
            {
                if (m_IssueDate == value) return;
                DateTime oldValue = m_IssueDate;
                OnPropertyValueChanging(this, PTCatalogChange_IssueDate, oldValue, value);
                m_IssueDate = value;
                OnPropertyValueChanged(this, PTCatalogChange_IssueDate, oldValue, value);
            }
        }

        /// <summary>
        /// 主题
        /// </summary>
        [Column(3, "", "Subject", "Subject", "主题", "NVarChar", 200, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Subject
        {
            get { return m_Subject; }
            set
            {
                if (m_Subject == value) return;
                string oldValue = m_Subject;
                OnPropertyValueChanging(this, PTCatalogChange_Subject, oldValue, value);
                m_Subject = value;
                OnPropertyValueChanged(this, PTCatalogChange_Subject, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(4, "", "Remarks", "Remarks", "备注", "NVarChar", 1000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTCatalogChange_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTCatalogChange_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(5, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // byte[] == compares references. Assigning a new array with the same bytes still
                // counts as a change and raises both notifications, while reassigning the same
                // array is skipped.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTCatalogChange_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTCatalogChange_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// FKColumnPair pairs this header's CatalogChangeNo with the CatalogChangeNo of each line.
        /// The XmlArray attributes name the list and its items in XML.
        /// </summary>
        [FKColumnPair(1, "CatalogChangeNo", "CatalogChangeNo")]
        [XmlArray("CatalogChangeDetailList")]
        [XmlArrayItem("PTCatalogChangeDetail", typeof(PTCatalogChangeDetail))]
        public PersistenceCollection<PTCatalogChangeDetail> CatalogChangeDetailList
        {
            get
            {
                // A read while the field is null creates an empty list, so callers get a
                // collection rather than null, even after the setter stored null.
                if (m_CatalogChangeDetailList == null)
                    m_CatalogChangeDetailList = new PersistenceCollection<PTCatalogChangeDetail>();
                // Parent and PropertyNameAsChild are filled only when still null. A list taken
                // from another header therefore keeps its old Parent after being assigned here.
                if (m_CatalogChangeDetailList.Parent == null)
                    m_CatalogChangeDetailList.Parent = this;
                if (m_CatalogChangeDetailList.PropertyNameAsChild == null)
                    m_CatalogChangeDetailList.PropertyNameAsChild = "CatalogChangeDetailList";
                return m_CatalogChangeDetailList;
            }
            // The setter stores the value as given, with no notification and no parent fix-up; the
            // fix-up happens on the next read.
            set { m_CatalogChangeDetailList = value; }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTCatalogChange FillEntity(IDataReader reader)
        {
            // Builds a new header rather than filling the instance it is called on.
            PTCatalogChange entity = new PTCatalogChange();
            entity.CatalogChangeNo = ConvertHelper.ConvertTo<string>(reader[PTCatalogChange_CatalogChangeNo]);
            entity.IssueDate = ConvertHelper.ConvertTo<DateTime>(reader[PTCatalogChange_IssueDate]);
            entity.Subject = ConvertHelper.ConvertTo<string>(reader[PTCatalogChange_Subject]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTCatalogChange_Remarks]);
            // The timestamp goes through the same by-name conversion as the other columns, so a
            // missing column makes the reader's indexer throw here too.
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTCatalogChange_DataTimeStamp]);
            // The entity is marked persistent only after every field is set, so the setter
            // notifications above fire while it is not yet marked persistent.
            entity.SetIsPersistent(true);
            return entity;
        }
    }
}
