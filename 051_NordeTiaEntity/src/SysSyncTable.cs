/*
 * Holds one row of the SysSyncTable table as a persistence entity. It carries a TableName key plus
 * further fields: source table, view, key and primary-key field strings, a page size, a cycle
 * string, on/off flags, and company, business-number, stored-procedure and entity-name fields.
 * Each mapped setter skips unchanged values and otherwise wraps the write between the inherited
 * changing and changed notifications. ColumnMaps lazily builds a child collection of
 * MelronoColumnMaps that its FKColumnPair attribute pairs on TableName. The class also serves
 * ISysSyncTable and ISncBasiceEntity by forwarding explicit interface members to the inherited
 * IsSelected and GetXml, and it carries an unmapped RowSeq number.
 */
using System;
using System.Xml.Serialization;
using System.Runtime;
using ALLATRO.Persistence;
using NordeTia.Common;

namespace NordeTia.Entity
{
    /// <summary>
    /// SysSyncTable ORM基类
    /// </summary>
    [Table("MTS", "SysSyncTable", "SysSyncTable", "MsSqlServer", "SysSyncTable", false)]
    [Serializable]
    public class SysSyncTable : PersistenceEntity, ISysSyncTable, ISncBasiceEntity
    {
        #region 成员变量

        /// <summary>
        /// These strings are passed as the property name to the change notifications and must equal
        /// the property names; TaskOrder has no constant here, so its setter passes a literal
        /// instead.
        /// </summary>
        public const string OBJECT_NAME = "SysSyncTable";
        public const string SysSyncTable_TableName = "TableName";
        public const string SysSyncTable_SourceTable = "SourceTable";
        public const string SysSyncTable_DataView = "DataView";
        public const string SysSyncTable_KeyField = "KeyField";
        public const string SysSyncTable_PKFields = "PKFields";
        public const string SysSyncTable_TableGroup = "TableGroup";
        public const string SysSyncTable_TableDescript = "TableDescript";
        public const string SysSyncTable_PageSize = "PageSize";
        public const string SysSyncTable_SyncCycle = "SyncCycle";
        public const string SysSyncTable_AllowSync = "AllowSync";
        public const string SysSyncTable_IsCompanyCtrl = "IsCompanyCtrl";
        public const string SysSyncTable_CompanyField = "CompanyField";
        public const string SysSyncTable_IsBizCtrl = "IsBizCtrl";
        public const string SysSyncTable_BizNoField = "BizNoField";
        public const string SysSyncTable_IsCustom = "IsCustom";
        public const string SysSyncTable_StoreProcedure = "StoreProcedure";
        public const string SysSyncTable_EntityName = "EntityName";

        /// <summary>
        /// Defaults before loading are null for strings, 0 for PageSize and TaskOrder, and false
        /// for every flag, so AllowSync reads false on a new instance until it is set.
        /// </summary>
        private string m_TableName;
        private string m_SourceTable;
        private string m_DataView;
        private string m_KeyField;
        private string m_PKFields;
        private string m_TableGroup;
        private string m_TableDescript;
        private int m_PageSize;
        private string m_SyncCycle;
        private bool m_AllowSync;
        private bool m_IsCompanyCtrl;
        private string m_CompanyField;
        private bool m_IsBizCtrl;
        private string m_BizNoField;
        private bool m_IsCustom;
        private string m_StoreProcedure;
        private string m_EntityName;
        /// <summary>
        /// m_ColumnMaps stays null until ColumnMaps is first read; m_TaskOrder backs TaskOrder and,
        /// like m_PageSize, starts at 0.
        /// </summary>
        private PersistenceCollection<MelronoColumnMaps> m_ColumnMaps;
        private int m_TaskOrder;

        #endregion //End of 成员变量

        public SysSyncTable()
        {
        }

        #region   成员属性

        [Column(1, "", "TableName", "TableName", "TableName", "VarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string TableName
        {
            get
            {
                return this.m_TableName;
            }
            set
            {
                // The comparison is ordinal and case-sensitive: renaming "Orders" to "ORDERS"
                // raises both notifications, while reassigning "Orders" raises none.
                if (this.m_TableName == value) return;

                string oldValue = this.m_TableName;
                // Changing runs before the write, so a handler reading TableName there still sees
                // the old name. The setter leaves the ColumnMaps collection as it is.
                OnPropertyValueChanging(this, SysSyncTable_TableName, oldValue, value);
                this.m_TableName = value;
                OnPropertyValueChanged(this, SysSyncTable_TableName, oldValue, value);
            }
        }

        [Column(2, "", "TaskOrder", "TaskOrder", "TaskOrder", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public int TaskOrder
        {
            get
            {
                return this.m_TaskOrder;
            }
            set
            {
                // Plain int comparison: moving TaskOrder from 0 to 3 raises both notifications
                // with 0 and 3, while assigning 3 again returns immediately.
                if (this.m_TaskOrder == value) return;

                int oldValue = this.m_TaskOrder;
                // No name constant exists for this property, so this literal is the name listeners
                // receive and must be edited along with any rename.
                OnPropertyValueChanging(this, "TaskOrder", oldValue, value);
                this.m_TaskOrder = value;
                OnPropertyValueChanged(this, "TaskOrder", oldValue, value);
            }
        }

        [Column(3, "", "SourceTable", "SourceTable", "SourceTable", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string SourceTable
        {
            get
            {
                return this.m_SourceTable;
            }
            set
            {
                // Null and the empty string are different values here, so changing null to ""
                // raises both notifications, and an empty string is stored like any other.
                if (this.m_SourceTable == value) return;

                string oldValue = this.m_SourceTable;
                OnPropertyValueChanging(this, SysSyncTable_SourceTable, oldValue, value);
                this.m_SourceTable = value;
                OnPropertyValueChanged(this, SysSyncTable_SourceTable, oldValue, value);
            }
        }

        [Column(4, "", "DataView", "DataView", "DataView", "VarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string DataView
        {
            get
            {
                return this.m_DataView;
            }
            set
            {
                // The setter makes no length check, so whatever string is assigned is kept in
                // memory as given.
                if (this.m_DataView == value) return;

                string oldValue = this.m_DataView;
                OnPropertyValueChanging(this, SysSyncTable_DataView, oldValue, value);
                this.m_DataView = value;
                OnPropertyValueChanged(this, SysSyncTable_DataView, oldValue, value);
            }
        }

        [Column(5, "", "KeyField", "KeyField", "KeyField", "VarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string KeyField
        {
            get
            {
                return this.m_KeyField;
            }
            set
            {
                if (this.m_KeyField == value) return;

                string oldValue = this.m_KeyField;
                OnPropertyValueChanging(this, SysSyncTable_KeyField, oldValue, value);
                this.m_KeyField = value;
                OnPropertyValueChanged(this, SysSyncTable_KeyField, oldValue, value);
            }
        }

        [Column(6, "", "PKFields", "PKFields", "PKFields", "VarChar", 200, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string PKFields
        {
            get
            {
                return this.m_PKFields;
            }
            set
            {
                // The value is kept as one string and is not split or checked, so "A,B" and "A, B"
                // count as different values and both trigger notifications.
                if (this.m_PKFields == value) return;

                string oldValue = this.m_PKFields;
                OnPropertyValueChanging(this, SysSyncTable_PKFields, oldValue, value);
                this.m_PKFields = value;
                OnPropertyValueChanged(this, SysSyncTable_PKFields, oldValue, value);
            }
        }

        [Column(7, "", "TableGroup", "TableGroup", "TableGroup", "VarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string TableGroup
        {
            get
            {
                return this.m_TableGroup;
            }
            set
            {
                if (this.m_TableGroup == value) return;

                string oldValue = this.m_TableGroup;
                OnPropertyValueChanging(this, SysSyncTable_TableGroup, oldValue, value);
                this.m_TableGroup = value;
                OnPropertyValueChanged(this, SysSyncTable_TableGroup, oldValue, value);
            }
        }

        /// <summary>
        /// This is the only text column in the class declared as NVarChar in its Column attribute;
        /// the others are VarChar, which matters for non-ASCII descriptions on SQL Server.
        /// </summary>
        [Column(8, "", "TableDescript", "TableDescript", "TableDescript", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string TableDescript
        {
            get
            {
                return this.m_TableDescript;
            }
            set
            {
                if (this.m_TableDescript == value) return;

                string oldValue = this.m_TableDescript;
                OnPropertyValueChanging(this, SysSyncTable_TableDescript, oldValue, value);
                this.m_TableDescript = value;
                OnPropertyValueChanged(this, SysSyncTable_TableDescript, oldValue, value);
            }
        }

        [Column(9, "", "PageSize", "PageSize", "PageSize", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public int PageSize
        {
            get
            {
                return this.m_PageSize;
            }
            set
            {
                // There is no range check: 0 or a negative number is stored and reported like any
                // other value, so going from 500 to 0 raises both notifications with 500 and 0.
                if (this.m_PageSize == value) return;

                int oldValue = this.m_PageSize;
                OnPropertyValueChanging(this, SysSyncTable_PageSize, oldValue, value);
                this.m_PageSize = value;
                OnPropertyValueChanged(this, SysSyncTable_PageSize, oldValue, value);
            }
        }

        [Column(10, "", "SyncCycle", "SyncCycle", "SyncCycle", "VarChar", 250, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string SyncCycle
        {
            get
            {
                return this.m_SyncCycle;
            }
            set
            {
                // The cycle text is stored verbatim; the setter neither parses nor validates it.
                if (this.m_SyncCycle == value) return;

                string oldValue = this.m_SyncCycle;
                OnPropertyValueChanging(this, SysSyncTable_SyncCycle, oldValue, value);
                this.m_SyncCycle = value;
                OnPropertyValueChanged(this, SysSyncTable_SyncCycle, oldValue, value);
            }
        }

        [Column(11, "", "AllowSync", "AllowSync", "AllowSync", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public bool AllowSync
        {
            get
            {
                return this.m_AllowSync;
            }
            set
            {
                // Bool setters notify only on a real flip; setting false on a new instance, where
                // the field already defaults to false, raises nothing.
                if (this.m_AllowSync == value) return;

                bool oldValue = this.m_AllowSync;
                OnPropertyValueChanging(this, SysSyncTable_AllowSync, oldValue, value);
                this.m_AllowSync = value;
                OnPropertyValueChanged(this, SysSyncTable_AllowSync, oldValue, value);
            }
        }

        [Column(12, "", "IsCompanyCtrl", "IsCompanyCtrl", "IsCompanyCtrl", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public bool IsCompanyCtrl
        {
            get
            {
                return this.m_IsCompanyCtrl;
            }
            set
            {
                // This flag and CompanyField are independent properties; setting one neither
                // changes nor checks the other.
                if (this.m_IsCompanyCtrl == value) return;

                bool oldValue = this.m_IsCompanyCtrl;
                OnPropertyValueChanging(this, SysSyncTable_IsCompanyCtrl, oldValue, value);
                this.m_IsCompanyCtrl = value;
                OnPropertyValueChanged(this, SysSyncTable_IsCompanyCtrl, oldValue, value);
            }
        }

        [Column(13, "", "CompanyField", "CompanyField", "CompanyField", "VarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string CompanyField
        {
            get
            {
                return this.m_CompanyField;
            }
            set
            {
                if (this.m_CompanyField == value) return;

                string oldValue = this.m_CompanyField;
                OnPropertyValueChanging(this, SysSyncTable_CompanyField, oldValue, value);
                this.m_CompanyField = value;
                OnPropertyValueChanged(this, SysSyncTable_CompanyField, oldValue, value);
            }
        }

        [Column(14, "", "IsBizCtrl", "IsBizCtrl", "IsBizCtrl", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public bool IsBizCtrl
        {
            get
            {
                return this.m_IsBizCtrl;
            }
            set
            {
                // As with IsCompanyCtrl, no setter ties this flag to BizNoField, so either can be
                // set without the other.
                if (this.m_IsBizCtrl == value) return;

                bool oldValue = this.m_IsBizCtrl;
                OnPropertyValueChanging(this, SysSyncTable_IsBizCtrl, oldValue, value);
                this.m_IsBizCtrl = value;
                OnPropertyValueChanged(this, SysSyncTable_IsBizCtrl, oldValue, value);
            }
        }

        [Column(15, "", "BizNoField", "BizNoField", "BizNoField", "VarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string BizNoField
        {
            get
            {
                return this.m_BizNoField;
            }
            set
            {
                if (this.m_BizNoField == value) return;

                string oldValue = this.m_BizNoField;
                OnPropertyValueChanging(this, SysSyncTable_BizNoField, oldValue, value);
                this.m_BizNoField = value;
                OnPropertyValueChanged(this, SysSyncTable_BizNoField, oldValue, value);
            }
        }

        [Column(16, "", "IsCustom", "IsCustom", "IsCustom", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public bool IsCustom
        {
            get
            {
                return this.m_IsCustom;
            }
            set
            {
                if (this.m_IsCustom == value) return;

                bool oldValue = this.m_IsCustom;
                OnPropertyValueChanging(this, SysSyncTable_IsCustom, oldValue, value);
                this.m_IsCustom = value;
                OnPropertyValueChanged(this, SysSyncTable_IsCustom, oldValue, value);
            }
        }

        [Column(17, "", "StoreProcedure", "StoreProcedure", "StoreProcedure", "VarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string StoreProcedure
        {
            get
            {
                return this.m_StoreProcedure;
            }
            set
            {
                if (this.m_StoreProcedure == value) return;

                string oldValue = this.m_StoreProcedure;
                OnPropertyValueChanging(this, SysSyncTable_StoreProcedure, oldValue, value);
                this.m_StoreProcedure = value;
                OnPropertyValueChanged(this, SysSyncTable_StoreProcedure, oldValue, value);
            }
        }

        [Column(18, "", "EntityName", "EntityName", "EntityName", "VarChar", 125, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.ForeignKey)]
        public string EntityName
        {
            get
            {
                return this.m_EntityName;
            }
            set
            {
                // This is the last mapped scalar; like the others it notifies only on a changed
                // value and has no effect on ColumnMaps.
                if (this.m_EntityName == value) return;

                string oldValue = this.m_EntityName;
                OnPropertyValueChanging(this, SysSyncTable_EntityName, oldValue, value);
                this.m_EntityName = value;
                OnPropertyValueChanged(this, SysSyncTable_EntityName, oldValue, value);
            }
        }

        /// <summary>
        /// XmlSerializer writes this collection as a ColumnMaps element holding one
        /// MelronoColumnMaps element per item; the FKColumnPair attribute names TableName on both
        /// sides.
        /// </summary>
        [FKColumnPair(1, "TableName", "TableName")]
        [XmlArray("ColumnMaps")]
        [XmlArrayItem("MelronoColumnMaps", typeof(MelronoColumnMaps))]
        public PersistenceCollection<MelronoColumnMaps> ColumnMaps
        {
            get
            {
                // The getter never returns null: it creates the collection empty on demand and
                // sets Parent and PropertyNameAsChild only if unset, so repeated reads return the
                // same instance.
                if (m_ColumnMaps == null)
                    m_ColumnMaps = new PersistenceCollection<MelronoColumnMaps>();
                if (m_ColumnMaps.Parent == null)
                    m_ColumnMaps.Parent = this;
                if (m_ColumnMaps.PropertyNameAsChild == null)
                    m_ColumnMaps.PropertyNameAsChild = "ColumnMaps";
                return m_ColumnMaps;
            }
            // Assigning stores the collection unchanged and its Parent is set on the next read;
            // assigning null makes the next read create a fresh empty collection, so earlier items
            // are no longer reachable from this entity.
            set { m_ColumnMaps = value; }
        }

        /// <summary>
        /// Plain auto-property with no Column attribute and no change notifications, so its
        /// assignments never reach OnPropertyValueChanging or OnPropertyValueChanged.
        /// </summary>
        public int RowSeq { get; set; }

        /// <summary>
        /// Explicit implementation reachable only through an ISysSyncTable reference. Both
        /// accessors forward to the inherited IsSelected, so the interface view and the entity hold
        /// the same value.
        /// </summary>
        bool ISysSyncTable.IsSelected
        {
            get { return IsSelected; }
            set { IsSelected = value; }
        }
        /// <summary>
        /// Explicit implementation for ISncBasiceEntity that returns the inherited GetXml result
        /// unchanged.
        /// </summary>
        string ISncBasiceEntity.GetXml()
        {
            return GetXml();
        }
        #endregion //End of 成员属性

    }
}
