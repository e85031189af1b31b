/*
 * Represents one line of a catalogue change. It records the part being replaced and the part
 * replacing it, the change and interchange codes, the date it takes effect, and whether it has
 * been handled. It belongs to a PTCatalogChange through CatalogChangeNo, the column the header's
 * FKColumnPair points at. Every setter skips an identical value and otherwise raises
 * OnPropertyValueChanging before and OnPropertyValueChanged after writing the field. The line's
 * own key is created on first read, AppendDesc grows HandleDesc as semicolon-separated text, and
 * there is no FillEntity here.
 */
using System;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 工程变更明细: one changed part: old and new number and how they replace each other
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTCatalogChangeDetail", "PTCatalogChangeDetail", "MsSqlServer", "工程变更明细", false)]
    public class PTCatalogChangeDetail : PersistenceEntity
    {
        /// <summary>
        /// The constants give the property names passed to the change notifications. The Column
        /// attributes repeat the same names as column names, so both must be changed together.
        /// </summary>
        public const string OBJECT_NAME = "PTCatalogChangeDetail";
        public const string PTCatalogChangeDetail_CatalogChangeDetailID = "CatalogChangeDetailID";
        public const string PTCatalogChangeDetail_CatalogChangeNo = "CatalogChangeNo";
        public const string PTCatalogChangeDetail_FactoryManageCode = "FactoryManageCode";
        public const string PTCatalogChangeDetail_ChangeCode = "ChangeCode";
        public const string PTCatalogChangeDetail_RefillCode = "RefillCode";
        public const string PTCatalogChangeDetail_OldPartNo = "OldPartNo";
        public const string PTCatalogChangeDetail_OldPartName = "OldPartName";
        public const string PTCatalogChangeDetail_NewPartNo = "NewPartNo";
        public const string PTCatalogChangeDetail_NewPartName = "NewPartName";
        public const string PTCatalogChangeDetail_IssueDate = "IssueDate";
        public const string PTCatalogChangeDetail_Handled = "Handled";
        public const string PTCatalogChangeDetail_HandleDesc = "HandleDesc";
        public const string PTCatalogChangeDetail_Remarks = "Remarks";

        /// <summary>
        /// m_CatalogChangeDetailID stays null until CatalogChangeDetailID is first read or set.
        /// </summary>
        private string m_CatalogChangeDetailID;
        private string m_CatalogChangeNo;
        private string m_FactoryManageCode;
        private string m_ChangeCode;
        private string m_RefillCode;
        private string m_OldPartNo;
        private string m_OldPartName;
        private string m_NewPartNo;
        private string m_NewPartName;
        /// <summary>
        /// Until assigned, the date holds DateTime.MinValue and m_Handled is false, so a new line
        /// reads as not handled.
        /// </summary>
        private DateTime m_IssueDate;
        private bool m_Handled;
        private string m_HandleDesc;
        private string m_Remarks;

        public PTCatalogChangeDetail()
        {
        }

        /// <summary>
        /// 明细编号
        /// </summary>
        [Column(1, "Code", "CatalogChangeDetailID", "CatalogChangeDetailID", "明细编号", "VarChar", 36, -1, true, false, false, false, 1, 1, true, false, false, null, FieldDomainType.Code)]
        public string CatalogChangeDetailID
        {
            get
            {
                // The first read while the field is null stores NewID()'s result directly in the
                // field, bypassing the setter. No change notification is raised for the generated
                // key, and later reads return that same value.
                if (m_CatalogChangeDetailID == null)
                    m_CatalogChangeDetailID = NewID();
                return m_CatalogChangeDetailID;
            }
            set
            {
                // Assigning null clears the key and raises notifications; the next read then
                // stores a new NewID() result.
                if (m_CatalogChangeDetailID == value) return;
                string oldValue = m_CatalogChangeDetailID;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_CatalogChangeDetailID, oldValue, value);
                m_CatalogChangeDetailID = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_CatalogChangeDetailID, oldValue, value);
            }
        }

        /// <summary>
        /// 变更单号
        /// </summary>
        [Column(2, "", "CatalogChangeNo", "CatalogChangeNo", "变更单号", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CatalogChangeNo
        {
            get { return m_CatalogChangeNo; }
            set
            {
                // A line belongs to a header only when this number matches the header's
                // CatalogChangeNo. Nothing here copies the number from the header, so a line added
                // to a header's list keeps whatever number it was given.
                if (m_CatalogChangeNo == value) return;
                string oldValue = m_CatalogChangeNo;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_CatalogChangeNo, oldValue, value);
                m_CatalogChangeNo = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_CatalogChangeNo, oldValue, value);
            }
        }

        /// <summary>
        /// 厂家管理代码
        /// </summary>
        [Column(3, "", "FactoryManageCode", "FactoryManageCode", "厂家管理代码", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string FactoryManageCode
        {
            get { return m_FactoryManageCode; }
            set
            {
                // FactoryManageCode, ChangeCode and RefillCode are free text; this class enforces
                // no list of allowed values.
                if (m_FactoryManageCode == value) return;
                string oldValue = m_FactoryManageCode;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_FactoryManageCode, oldValue, value);
                m_FactoryManageCode = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_FactoryManageCode, oldValue, value);
            }
        }

        /// <summary>
        /// 变更代码
        /// </summary>
        [Column(4, "", "ChangeCode", "ChangeCode", "变更代码", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ChangeCode
        {
            get { return m_ChangeCode; }
            set
            {
                if (m_ChangeCode == value) return;
                string oldValue = m_ChangeCode;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_ChangeCode, oldValue, value);
                m_ChangeCode = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_ChangeCode, oldValue, value);
            }
        }

        /// <summary>
        /// 互换代码
        /// </summary>
        [Column(5, "", "RefillCode", "RefillCode", "互换代码", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string RefillCode
        {
            get { return m_RefillCode; }
            set
            {
                if (m_RefillCode == value) return;
                string oldValue = m_RefillCode;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_RefillCode, oldValue, value);
                m_RefillCode = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_RefillCode, oldValue, value);
            }
        }

        /// <summary>
        /// 旧图号
        /// </summary>
        [Column(6, "", "OldPartNo", "OldPartNo", "旧图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OldPartNo
        {
            get { return m_OldPartNo; }
            set
            {
                // OldPartNo and NewPartNo are independent strings. Nothing checks that they differ
                // or that either is set, so a line with both equal is stored as is.
                if (m_OldPartNo == value) return;
                string oldValue = m_OldPartNo;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_OldPartNo, oldValue, value);
                m_OldPartNo = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_OldPartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 旧零件名称
        /// </summary>
        [Column(7, "", "OldPartName", "OldPartName", "旧零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OldPartName
        {
            get { return m_OldPartName; }
            set
            {
                if (m_OldPartName == value) return;
                string oldValue = m_OldPartName;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_OldPartName, oldValue, value);
                m_OldPartName = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_OldPartName, oldValue, value);
            }
        }

        /// <summary>
        /// 新图号
        /// </summary>
        [Column(8, "", "NewPartNo", "NewPartNo", "新图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string NewPartNo
        {
            get { return m_NewPartNo; }
            set
            {
                if (m_NewPartNo == value) return;
                string oldValue = m_NewPartNo;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_NewPartNo, oldValue, value);
                m_NewPartNo = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_NewPartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 新零件名称
        /// </summary>
        [Column(9, "", "NewPartName", "NewPartName", "新零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string NewPartName
        {
            get { return m_NewPartName; }
            set
            {
                if (m_NewPartName == value) return;
                string oldValue = m_NewPartName;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_NewPartName, oldValue, value);
                m_NewPartName = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_NewPartName, oldValue, value);
            }
        }

        /// <summary>
        /// 生效日期
        /// </summary>
        [Column(10, "", "IssueDate", "IssueDate", "生效日期", "DateTime", 8, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime IssueDate
        {
            get { return m_IssueDate; }
            set
            {
                // This IssueDate belongs to the line and is not taken from the header's IssueDate,
                // so the two can differ.
                if (m_IssueDate == value) return;
                DateTime oldValue = m_IssueDate;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_IssueDate, oldValue, value);
                m_IssueDate = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_IssueDate, oldValue, value);
            }
        }

        /// <summary>
        /// 已处理
        /// </summary>
        [Column(11, "", "Handled", "Handled", "已处理", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool Handled
        {
            get { return m_Handled; }
            set
            {
                // Handled is not tied to HandleDesc. Appending a description leaves Handled
                // unchanged, and setting Handled leaves the description untouched.
                if (m_Handled == value) return;
                bool oldValue = m_Handled;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_Handled, oldValue, value);
                m_Handled = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_Handled, oldValue, value);
            }
        }

        /// <summary>
        /// 处理说明
        /// </summary>
        [Column(12, "", "HandleDesc", "HandleDesc", "处理说明", "NVarChar", 1000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string HandleDesc
        {
            get { return m_HandleDesc; }
            set
            {
                // A direct assignment replaces the whole text that AppendDesc has accumulated.
                if (m_HandleDesc == value) return;
                string oldValue = m_HandleDesc;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_HandleDesc, oldValue, value);
                m_HandleDesc = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_HandleDesc, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(13, "", "Remarks", "Remarks", "备注", "NVarChar", 1000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTCatalogChangeDetail_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTCatalogChangeDetail_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// Adds a line to the handling description.
        /// </summary>
        public void AppendDesc(string desc)
        {
            // Joins the text through the HandleDesc setter, so each append raises the change
            // notifications. Starting from null, AppendDesc("A") gives "A", then AppendDesc("B")
            // gives "A;B". An empty or null desc after existing text still adds the separator,
            // giving "A;B;". A null desc on a null or empty description stores null.
            HandleDesc = string.IsNullOrEmpty(HandleDesc) ? desc : HandleDesc + ";" + desc;
        }
    }
}
