/*
 * Holds one part definition mapped to the PTPartDefine table, plus two child collections, refills
 * and general models, that are joined to it on PartNo. Each property setter returns early when the
 * value is unchanged; otherwise it wraps the field write in the base class's changing and changed
 * notifications, keyed by the string constants. FillEntity and FillEntitySimple each build a new
 * instance from the reader's current row, looking columns up by those same constants, and mark it
 * persistent. Child collections are created on first read and linked back to this part, so
 * HasRefill, SetStatusWithSucessedSave and PrintDetail always see a collection, never null.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace PT.Entity
{
    /// <summary>
    /// 配件定义: a part number with its name, models, purchase rules and the parts that may replace it
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "PTPartDefine", "PTPartDefine", "MsSqlServer", "配件定义", true)]
    public class PTPartDefine : PersistenceEntity
    {
        /// <summary>
        /// OBJECT_NAME matches the name given in the Table attribute. Each of the other constants
        /// does two jobs: it is the property name passed to the change notifications, and it is the
        /// column name FillEntity looks up in the reader. Renaming one therefore changes both the
        /// notification key and the column a reader row must supply.
        /// </summary>
        public const string OBJECT_NAME = "PTPartDefine";
        public const string PTPartDefine_PartNo = "PartNo";
        public const string PTPartDefine_PartName = "PartName";
        public const string PTPartDefine_MnemonicSymbol = "MnemonicSymbol";
        public const string PTPartDefine_Unit = "Unit";
        public const string PTPartDefine_TorlalioSeries = "TorlalioSeries";
        public const string PTPartDefine_MainModels = "MainModels";
        public const string PTPartDefine_TorlalioSpec = "TorlalioSpec";
        public const string PTPartDefine_FitModels = "FitModels";
        public const string PTPartDefine_PurchaseType = "PurchaseType";
        public const string PTPartDefine_MinPurchaseQuantity = "MinPurchaseQuantity";
        public const string PTPartDefine_IsEnable = "IsEnable";
        public const string PTPartDefine_IsZalvavoPart = "IsZalvavoPart";
        public const string PTPartDefine_OriginalPartNo = "OriginalPartNo";
        public const string PTPartDefine_NewOperationRemarks = "NewOperationRemarks";
        public const string PTPartDefine_ControlCompany = "ControlCompany";
        public const string PTPartDefine_Remarks = "Remarks";
        public const string PTPartDefine_DataTimeStamp = "DataTimeStamp";

        /// <summary>
        /// Both child collections are joined to this part through FKColumnPair on this value, and
        /// PartNo is the only Column attribute carrying "Code" and FieldDomainType.Code.
        /// </summary>
        private string m_PartNo;
        private string m_PartName;
        private string m_MnemonicSymbol;
        private string m_Unit;
        private string m_TorlalioSeries;
        private string m_MainModels;
        private string m_TorlalioSpec;
        private string m_FitModels;
        private string m_PurchaseType;
        /// <summary>
        /// Starts at 0 on a new instance; the setter has no range check, so zero or negative
        /// quantities are stored as given.
        /// </summary>
        private int m_MinPurchaseQuantity;
        private bool m_IsEnable;
        private bool m_IsZalvavoPart;
        private string m_OriginalPartNo;
        private string m_NewOperationRemarks;
        private string m_ControlCompany;
        private string m_Remarks;
        /// <summary>
        /// Row-version bytes from the TimeStamp column; see the DataTimeStamp setter for how a new
        /// value is compared.
        /// </summary>
        private byte[] m_DataTimeStamp;
        /// <summary>
        /// These stay null until the matching property getter first runs, so members read the
        /// collections through the properties rather than these fields.
        /// </summary>
        private PersistenceCollection<PTRefill> m_RefillList;
        private PersistenceCollection<PTGeneralTorlalioModels> m_GeneralTorlalioModelsList;

        /// <summary>
        /// Leaves every field at its default (null strings, 0, false, null timestamp and null
        /// collections); the collections are created later by their getters.
        /// </summary>
        public PTPartDefine()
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
                // If the new value equals the current one, the setter returns at once and raises
                // no notification. For strings, == compares content, so a different instance
                // holding the same text also returns here. The old value is captured before the
                // write so the Changing handler sees both the old and the proposed value, and the
                // Changed handler runs only after the field holds the new value.
                if (m_PartNo == value) return;
                string oldValue = m_PartNo;
                OnPropertyValueChanging(this, PTPartDefine_PartNo, oldValue, value);
                m_PartNo = value;
                OnPropertyValueChanged(this, PTPartDefine_PartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 零件名称
        /// </summary>
        [Column(2, "", "PartName", "PartName", "零件名称", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PartName
        {
            get { return m_PartName; }
            set
            {
                if (m_PartName == value) return;
                string oldValue = m_PartName;
                OnPropertyValueChanging(this, PTPartDefine_PartName, oldValue, value);
                m_PartName = value;
                OnPropertyValueChanged(this, PTPartDefine_PartName, oldValue, value);
            }
        }

        /// <summary>
        /// 助记码
        /// </summary>
        [Column(3, "", "MnemonicSymbol", "MnemonicSymbol", "助记码", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MnemonicSymbol
        {
            get { return m_MnemonicSymbol; }
            set
            {
                if (m_MnemonicSymbol == value) return;
                string oldValue = m_MnemonicSymbol;
                OnPropertyValueChanging(this, PTPartDefine_MnemonicSymbol, oldValue, value);
                m_MnemonicSymbol = value;
                OnPropertyValueChanged(this, PTPartDefine_MnemonicSymbol, oldValue, value);
            }
        }

        /// <summary>
        /// 单位
        /// </summary>
        [Column(4, "", "Unit", "Unit", "单位", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Unit
        {
            get { return m_Unit; }
            set
            {
                if (m_Unit == value) return;
                string oldValue = m_Unit;
                OnPropertyValueChanging(this, PTPartDefine_Unit, oldValue, value);
                m_Unit = value;
                OnPropertyValueChanged(this, PTPartDefine_Unit, oldValue, value);
            }
        }

        /// <summary>
        /// 系列
        /// </summary>
        [Column(5, "", "TorlalioSeries", "TorlalioSeries", "系列", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSeries
        {
            get { return m_TorlalioSeries; }
            set
            {
                if (m_TorlalioSeries == value) return;
                string oldValue = m_TorlalioSeries;
                OnPropertyValueChanging(this, PTPartDefine_TorlalioSeries, oldValue, value);
                m_TorlalioSeries = value;
                OnPropertyValueChanged(this, PTPartDefine_TorlalioSeries, oldValue, value);
            }
        }

        /// <summary>
        /// 主要车型
        /// </summary>
        [Column(6, "", "MainModels", "MainModels", "主要车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string MainModels
        {
            get { return m_MainModels; }
            set
            {
                if (m_MainModels == value) return;
                string oldValue = m_MainModels;
                OnPropertyValueChanging(this, PTPartDefine_MainModels, oldValue, value);
                m_MainModels = value;
                OnPropertyValueChanged(this, PTPartDefine_MainModels, oldValue, value);
            }
        }

        /// <summary>
        /// 适用车型
        /// </summary>
        [Column(7, "", "TorlalioSpec", "TorlalioSpec", "适用车型", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string TorlalioSpec
        {
            get { return m_TorlalioSpec; }
            set
            {
                if (m_TorlalioSpec == value) return;
                string oldValue = m_TorlalioSpec;
                OnPropertyValueChanging(this, PTPartDefine_TorlalioSpec, oldValue, value);
                m_TorlalioSpec = value;
                OnPropertyValueChanged(this, PTPartDefine_TorlalioSpec, oldValue, value);
            }
        }

        /// <summary>
        /// 通用车型
        /// </summary>
        [Column(8, "", "FitModels", "FitModels", "通用车型", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string FitModels
        {
            get { return m_FitModels; }
            set
            {
                if (m_FitModels == value) return;
                string oldValue = m_FitModels;
                OnPropertyValueChanging(this, PTPartDefine_FitModels, oldValue, value);
                m_FitModels = value;
                OnPropertyValueChanged(this, PTPartDefine_FitModels, oldValue, value);
            }
        }

        /// <summary>
        /// 采购类型
        /// </summary>
        [Column(9, "", "PurchaseType", "PurchaseType", "采购类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PurchaseType
        {
            get { return m_PurchaseType; }
            set
            {
                if (m_PurchaseType == value) return;
                string oldValue = m_PurchaseType;
                OnPropertyValueChanging(this, PTPartDefine_PurchaseType, oldValue, value);
                m_PurchaseType = value;
                OnPropertyValueChanged(this, PTPartDefine_PurchaseType, oldValue, value);
            }
        }

        /// <summary>
        /// 最小订购数
        /// </summary>
        [Column(10, "", "MinPurchaseQuantity", "MinPurchaseQuantity", "最小订购数", "Int", 4, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public int MinPurchaseQuantity
        {
            get { return m_MinPurchaseQuantity; }
            set
            {
                // Example: with 5 stored, assigning 5 returns here silently; assigning 6 raises
                // Changing with (5, 6), writes 6, then raises Changed with (5, 6).
                if (m_MinPurchaseQuantity == value) return;
                int oldValue = m_MinPurchaseQuantity;
                OnPropertyValueChanging(this, PTPartDefine_MinPurchaseQuantity, oldValue, value);
                m_MinPurchaseQuantity = value;
                OnPropertyValueChanged(this, PTPartDefine_MinPurchaseQuantity, oldValue, value);
            }
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        [Column(11, "", "IsEnable", "IsEnable", "是否启用", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsEnable
        {
            get { return m_IsEnable; }
            set
            {
                // A new instance starts at false, so a reader value of false raises no
                // notification on a fresh entity, while true raises both.
                if (m_IsEnable == value) return;
                bool oldValue = m_IsEnable;
                OnPropertyValueChanging(this, PTPartDefine_IsEnable, oldValue, value);
                m_IsEnable = value;
                OnPropertyValueChanged(this, PTPartDefine_IsEnable, oldValue, value);
            }
        }

        /// <summary>
        /// 是否外购件
        /// </summary>
        [Column(12, "", "IsZalvavoPart", "IsZalvavoPart", "是否外购件", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsZalvavoPart
        {
            get { return m_IsZalvavoPart; }
            set
            {
                if (m_IsZalvavoPart == value) return;
                bool oldValue = m_IsZalvavoPart;
                OnPropertyValueChanging(this, PTPartDefine_IsZalvavoPart, oldValue, value);
                m_IsZalvavoPart = value;
                OnPropertyValueChanged(this, PTPartDefine_IsZalvavoPart, oldValue, value);
            }
        }

        /// <summary>
        /// 原图号
        /// </summary>
        [Column(13, "", "OriginalPartNo", "OriginalPartNo", "原图号", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string OriginalPartNo
        {
            get { return m_OriginalPartNo; }
            set
            {
                if (m_OriginalPartNo == value) return;
                string oldValue = m_OriginalPartNo;
                OnPropertyValueChanging(this, PTPartDefine_OriginalPartNo, oldValue, value);
                m_OriginalPartNo = value;
                OnPropertyValueChanged(this, PTPartDefine_OriginalPartNo, oldValue, value);
            }
        }

        /// <summary>
        /// 操作提示
        /// </summary>
        [Column(14, "", "NewOperationRemarks", "NewOperationRemarks", "操作提示", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string NewOperationRemarks
        {
            get { return m_NewOperationRemarks; }
            set
            {
                if (m_NewOperationRemarks == value) return;
                string oldValue = m_NewOperationRemarks;
                OnPropertyValueChanging(this, PTPartDefine_NewOperationRemarks, oldValue, value);
                m_NewOperationRemarks = value;
                OnPropertyValueChanged(this, PTPartDefine_NewOperationRemarks, oldValue, value);
            }
        }

        /// <summary>
        /// 所属公司
        /// </summary>
        [Column(15, "", "ControlCompany", "ControlCompany", "所属公司", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, PTPartDefine_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, PTPartDefine_ControlCompany, oldValue, value);
            }
        }

        /// <summary>
        /// 备注
        /// </summary>
        [Column(16, "", "Remarks", "Remarks", "备注", "NVarChar", 1000, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remarks
        {
            get { return m_Remarks; }
            set
            {
                if (m_Remarks == value) return;
                string oldValue = m_Remarks;
                OnPropertyValueChanging(this, PTPartDefine_Remarks, oldValue, value);
                m_Remarks = value;
                OnPropertyValueChanged(this, PTPartDefine_Remarks, oldValue, value);
            }
        }

        /// <summary>
        /// 数据时间戳
        /// </summary>
        [Column(17, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", 8, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // For byte arrays, == compares references. A new array holding the same bytes
                // therefore passes this check and raises both notifications; only the same array
                // instance, or null over null, returns early.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, PTPartDefine_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, PTPartDefine_DataTimeStamp, oldValue, value);
            }
        }

        /// <summary>
        /// FKColumnPair pairs this part's PartNo with the PartNo of each PTRefill. The Xml
        /// attributes name the array element and the item type used when this collection is
        /// XML-serialized.
        /// </summary>
        [FKColumnPair(1, "PartNo", "PartNo")]
        [XmlArray("RefillList")]
        [XmlArrayItem("PTRefill", typeof(PTRefill))]
        public PersistenceCollection<PTRefill> RefillList
        {
            get
            {
                // Because the getter creates an empty collection whenever the field is null, it
                // never returns null, even after the setter has stored null.
                if (m_RefillList == null)
                    m_RefillList = new PersistenceCollection<PTRefill>();
                // Parent and the child property name are set only when they are missing. A
                // collection handed to the setter is therefore linked to this part on its next
                // read, while one that already has a parent keeps that parent.
                if (m_RefillList.Parent == null)
                    m_RefillList.Parent = this;
                if (m_RefillList.PropertyNameAsChild == null)
                    m_RefillList.PropertyNameAsChild = "RefillList";
                return m_RefillList;
            }
            // Stores the given collection without linking it; the link is made by the getter on
            // the next read.
            set { m_RefillList = value; }
        }

        [FKColumnPair(2, "PartNo", "PartNo")]
        [XmlArray("GeneralTorlalioModelsList")]
        [XmlArrayItem("PTGeneralTorlalioModels", typeof(PTGeneralTorlalioModels))]
        public PersistenceCollection<PTGeneralTorlalioModels> GeneralTorlalioModelsList
        {
            get
            {
                // Same lazy creation and linking as RefillList, with the child property name set
                // to GeneralTorlalioModelsList.
                if (m_GeneralTorlalioModelsList == null)
                    m_GeneralTorlalioModelsList = new PersistenceCollection<PTGeneralTorlalioModels>();
                if (m_GeneralTorlalioModelsList.Parent == null)
                    m_GeneralTorlalioModelsList.Parent = this;
                if (m_GeneralTorlalioModelsList.PropertyNameAsChild == null)
                    m_GeneralTorlalioModelsList.PropertyNameAsChild = "GeneralTorlalioModelsList";
                return m_GeneralTorlalioModelsList;
            }
            // As with RefillList, the collection is stored unlinked until the getter next runs.
            set { m_GeneralTorlalioModelsList = value; }
        }

        /// <summary>
        /// A stored row from a procedure's row (its columns by name).
        /// </summary>
        public PTPartDefine FillEntity(IDataReader reader)
        {
            // Returns a new instance rather than filling this one, so it can be called on any
            // instance, including a throwaway one. Every column is read by name, so the reader's
            // current row must carry all seventeen columns; a missing name makes the reader's
            // indexer throw before any entity is returned.
            PTPartDefine entity = new PTPartDefine();
            // Values go through the setters, so each value that differs from the fresh default
            // (null, 0 or false) raises change notifications on the new entity.
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_PartName]);
            entity.MnemonicSymbol = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_MnemonicSymbol]);
            entity.Unit = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_Unit]);
            entity.TorlalioSeries = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_TorlalioSeries]);
            entity.MainModels = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_MainModels]);
            entity.TorlalioSpec = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_TorlalioSpec]);
            entity.FitModels = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_FitModels]);
            entity.PurchaseType = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_PurchaseType]);
            entity.MinPurchaseQuantity = ConvertHelper.ConvertTo<int>(reader[PTPartDefine_MinPurchaseQuantity]);
            entity.IsEnable = ConvertHelper.ConvertTo<bool>(reader[PTPartDefine_IsEnable]);
            entity.IsZalvavoPart = ConvertHelper.ConvertTo<bool>(reader[PTPartDefine_IsZalvavoPart]);
            entity.OriginalPartNo = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_OriginalPartNo]);
            entity.NewOperationRemarks = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_NewOperationRemarks]);
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_ControlCompany]);
            entity.Remarks = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_Remarks]);
            entity.DataTimeStamp = ConvertHelper.ConvertTo<byte[]>(reader[PTPartDefine_DataTimeStamp]);
            // The entity is marked persistent only after every setter has run. The child
            // collections are not read here; they are created empty on first access.
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// A part from SP_PT_LIST_PART_DEFINE_SIMPLE: number, name, unit, models and owner.
        /// </summary>
        public PTPartDefine FillEntitySimple(IDataReader reader)
        {
            // Reads only PartNo, PartName, Unit, TorlalioSpec and ControlCompany, so the reader
            // needs just those columns. Every other property keeps its default (null strings, 0,
            // false and a null timestamp), even though the entity is marked persistent.
            PTPartDefine entity = new PTPartDefine();
            entity.PartNo = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_PartNo]);
            entity.PartName = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_PartName]);
            entity.Unit = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_Unit]);
            entity.TorlalioSpec = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_TorlalioSpec]);
            entity.ControlCompany = ConvertHelper.ConvertTo<string>(reader[PTPartDefine_ControlCompany]);
            entity.SetIsPersistent(true);
            return entity;
        }

        /// <summary>
        /// The part may be replaced by the part number given (it stands in RefillList).
        /// </summary>
        public bool HasRefill(string refillPartNo)
        {
            // Reading RefillList creates an empty collection when none exists, so a part with no
            // refills returns false instead of failing. Matching uses exact string equality:
            // "A100" matches neither "a100" nor "A100 ", and a null argument matches a refill
            // whose RefillPartNo is null.
            return RefillList.Exists(item => item.RefillPartNo == refillPartNo);
        }

        /// <summary>
        /// The mnemonic symbol: the initials of the part's name.
        /// </summary>
        public void CreateMnemonicSymbol()
        {
            // Derived from PartName, so call it only after PartName holds its final text. The
            // result goes through the MnemonicSymbol setter, so no notification fires when it
            // equals the current symbol.
            MnemonicSymbol = ALLATRO.Utils.SpellUtils.GetSpell2(PartName);
        }

        /// <summary>
        /// Marks the part and its refills as loaded (no pending changes).
        /// </summary>
        public void SetStatusWithSucessedSave()
        {
            // Sets the flag on the part and on each refill. Items in GeneralTorlalioModelsList are
            // not touched and keep whatever flag they already had.
            SetIsPersistent(true);
            foreach (PTRefill refill in RefillList)
                refill.SetIsPersistent(true);
        }

        /// <summary>
        /// Appends the part and its refills as text lines.
        /// </summary>
        public void PrintDetail(System.Text.StringBuilder sb)
        {
            // Appends to sb without clearing it, so repeated calls stack their output. Example:
            // PartNo A100 with PartName Bolt gives "A100(Bolt)". After that comes one indented
            // "->" line per refill, showing its RefillPartNo and its IssueDate in the yyyy-MM-dd
            // pattern. A part with no refills produces only the first line.
            sb.AppendFormat("{0}({1})", PartNo, PartName).AppendLine();
            foreach (PTRefill refill in RefillList)
                sb.AppendFormat("    -> {0} ({1:yyyy-MM-dd})", refill.RefillPartNo, refill.IssueDate).AppendLine();
        }
    }
}
