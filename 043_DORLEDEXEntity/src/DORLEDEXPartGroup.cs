/*
 * Maps one row of the DORLEDEXPartGroup table onto a persistence entity and keeps its columns,
 * photo data and links to related entities together. Constructors either start empty, load a row
 * by GroupId, or search by VersionId and SeqNo and copy the first match. Every column setter
 * raises changing and changed notifications around the assignment, using the name constants as
 * property names. Related objects are held in fields: Parts is a child collection, while Version
 * and Class are filled by their setters or by GetVersion and GetClass. Photo holds raw bytes, and
 * PhotoMax fetches other bytes through PUID and caches them.
 */
using G2;
using G2.Zip;
using ALLATRO.Utils;
using ALLATRO.Persistence;
using SysX = System.Xml.Serialization;
using System.Collections.ObjectModel;
using System;

namespace DORLEDEX.Entity
{
    [Serializable]
    [Table("DORLEDEX", "DORLEDEXPartGroup", "DORLEDEXPartGroup", "MsSqlServer", "DORLEDEXPartGroup", false)]
    public class DORLEDEXPartGroup : PersistenceEntity
    {
        /// <summary>
        /// Searches for an existing row by version and group number; with no match, the object
        /// keeps its defaults apart from the two keys set at the end.
        /// </summary>
        public DORLEDEXPartGroup(int version,string groupNo):base()
        {
            // A version of zero or less skips the query entirely. For example, (0, "A1") yields
            // default properties with VersionId 0 and SeqNo "A1".
            if (version > 0)
            {
                PersistenceCollection<DORLEDEXPartGroup> versionGroup = new PersistenceCollection<DORLEDEXPartGroup>();
                // Passes one condition on the VersionId column and one on the SeqNo column, using
                // the schema constants as column names.
                versionGroup.Retrieve(new QLCondition(SelectionTypes.All, DORLEDEXPartGroup_VersionId, version), new QLCondition(SelectionTypes.All, DORLEDEXPartGroup_SeqNo, groupNo));
                // When several rows come back, only the first is copied; an empty result leaves
                // every property as it was.
                if (versionGroup.Count>0)
                {
                    base.SetPropertiesValue(versionGroup[0]);
                }
            }
            // The keys are assigned after the copy, so the arguments always win. Because the
            // setters skip equal values, no notifications fire when the copied row already holds
            // the same keys.
            VersionId = version;
            SeqNo = groupNo;
        }
        #region Variable Declaration
        /// <summary>
        /// Both photo buffers are excluded from binary serialization, and Photo is also hidden from
        /// XML serialization, so a deserialized copy starts without photo bytes.
        /// </summary>
        [NonSerialized]
        private byte[] _Photo;
        [NonSerialized]
        private byte[] _PhotoMax;

        [SysX.XmlIgnore]
        public byte[] Photo
        {
            get { return _Photo; }
            set
            {
                _Photo = value;
            }
        }

        public byte[] PhotoMin
        {
            get
            {
                // Null or zero-length Photo returns null without calling ExZip.UnZip. Otherwise
                // each read runs UnZip again on Photo, and nothing is cached.
                if (this.Photo == null || this.Photo.Length == 0) return null;
                return ExZip.UnZip(this.Photo);
            }
        }
        [SysX.XmlIgnore]
        public byte[] PhotoMax
        {
            get
            {
                // The result is cached after the first lookup that returns non-null bytes. If PUID
                // is null or empty, or MediaS yields null, the field stays null and each later
                // read tries again.
                if (_PhotoMax == null)
                {
                    if (!string.IsNullOrEmpty(PUID))
                    {
                        DORLEDEXMini mMini = new DORLEDEXMini(PUID);
                        _PhotoMax = mMini.MediaS;
                    }
                }
                return _PhotoMax;
            }
        }
        string _SeqNo;
        string _GroupCode;
        string _PUID;
        string _GroupName;
        int _GroupId;
        int _VersionId;
        string _Yearly;
        string _TorlalioCategory;
        string _TorlalioModel;
        string _VersionNumber;
        string _PartClass;
        #endregion
        public DORLEDEXPartGroup() : base() { }
        /// <summary>
        /// GroupId is set before Retrieve because it is the column marked as primary key, so
        /// Retrieve has a key to load by. GroupId is an int, so its getter never returns null.
        /// </summary>
        public DORLEDEXPartGroup(int m_GroupId)
            : base()
        {
            this.GroupId = m_GroupId;
            this.Retrieve();
        }

        #region Database Schema
        /// <summary>
        /// The constants match the column names in the Column attributes. They are passed as
        /// property names to the change notifications and as column names in the query conditions
        /// of the version constructor.
        /// </summary>
        public const String OBJECT_NAME = "DORLEDEXPartGroup";
        public const String DORLEDEXPartGroup_SeqNo = "SeqNo";
        public const String DORLEDEXPartGroup_GroupCode = "GroupCode";
        public const String DORLEDEXPartGroup_PUID = "PUID";
        public const String DORLEDEXPartGroup_GroupName = "GroupName";
        public const String DORLEDEXPartGroup_GroupId = "GroupId";
        public const String DORLEDEXPartGroup_VersionId = "VersionId";
        public const String DORLEDEXPartGroup_Yearly = "Yearly";
        public const String DORLEDEXPartGroup_TorlalioCategory = "TorlalioCategory";
        public const String DORLEDEXPartGroup_TorlalioModel = "TorlalioModel";
        public const String DORLEDEXPartGroup_VersionNumber = "VersionNumber";
        public const String DORLEDEXPartGroup_PartClass = "PartClass";
        #endregion
        #region Relation Properties
        /// <summary>
        /// The Parts collection is created up front. Its getter recreates it if it is later set to
        /// null.
        /// </summary>
        PersistenceCollection<DORLEDEXPart> _Parts = new PersistenceCollection<DORLEDEXPart>();
        DORLEDEXVersion _Version = null;
        /// <summary>
        /// Only _Class is excluded from binary serialization. _Parts and _Version serialize with
        /// the entity.
        /// </summary>
        [NonSerialized]
        DORLEDEXPartClass _Class;
        #endregion
        #region Column Properties
        /// <summary>
        /// Sequence gives the column order, from GroupId at 1 to GroupName at 11, and Width limits
        /// the string length in the database.
        /// </summary>
        [Column(Sequence = 8, DomainName = "Other", AttributeName = "SeqNo", ColumnName = "SeqNo", LableName = "SeqNo", Datatype = "VarChar", Width = 10, Speed = 1, Increment = 1, DomainType = FieldDomainType.Varchar)]
        public string SeqNo
        {
            get { return _SeqNo; }
            set
            {
                // Returning on equal values suppresses both notifications. The old value is
                // captured before the assignment so both events receive the old and new pair;
                // setting "A1" over "A1" raises nothing.
                if (_SeqNo == value) return;
                var sValue = _SeqNo;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_SeqNo, sValue, value);
                _SeqNo = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_SeqNo, sValue, value);
            }
        }
        [Column(Sequence = 10, DomainName = "Other", AttributeName = "GroupCode", ColumnName = "GroupCode", LableName = "GroupCode", Datatype = "VarChar", Width = 20, Speed = 1, Increment = 1, DomainType = FieldDomainType.Varchar)]
        public string GroupCode
        {
            get { return _GroupCode; }
            set
            {
                if (_GroupCode == value) return;
                var sValue = _GroupCode;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_GroupCode, sValue, value);
                _GroupCode = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_GroupCode, sValue, value);
            }
        }
        /// <summary>
        /// PUID is marked as a foreign key and is the key PhotoMax uses for its lookup.
        /// </summary>
        [Column(Sequence = 3, DomainName = "RowGuid", AttributeName = "PUID", ColumnName = "PUID", LableName = "PUID", Datatype = "VarChar", Width = 16, IsForeignKey = true, Speed = 1, Increment = 1, DomainType = FieldDomainType.RowGuid)]
        public string PUID
        {
            get { return _PUID; }
            set
            {
                if (_PUID == value) return;
                var sValue = _PUID;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_PUID, sValue, value);
                _PUID = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_PUID, sValue, value);
            }
        }
        [Column(Sequence = 11, DomainName = "Other", AttributeName = "GroupName", ColumnName = "GroupName", LableName = "GroupName", Datatype = "NVarChar", Width = 50, Speed = 1, Increment = 1, DomainType = FieldDomainType.Varchar)]
        public string GroupName
        {
            get { return _GroupName; }
            set
            {
                if (_GroupName == value) return;
                var sValue = _GroupName;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_GroupName, sValue, value);
                _GroupName = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_GroupName, sValue, value);
            }
        }
        /// <summary>
        /// GroupId is the identity and primary key, so the database assigns it and the int
        /// constructor relies on it for Retrieve.
        /// </summary>
        [Column(Sequence = 1, DomainName = "RowId", AttributeName = "GroupId", ColumnName = "GroupId", LableName = "GroupId", Datatype = "Int", IsPrimaryKey = true, IsAllowNull = true, IsIndentityColumn = true, IsComputedColumn = true, Speed = 1, Increment = 1, DomainType = FieldDomainType.RowId)]
        public int GroupId
        {
            get { return _GroupId; }
            set
            {
                if (_GroupId == value) return;
                var sValue = _GroupId;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_GroupId, sValue, value);
                _GroupId = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_GroupId, sValue, value);
            }
        }
        /// <summary>
        /// VersionId is the foreign key that the Version relation and its setter keep in step.
        /// </summary>
        [Column(Sequence = 2, DomainName = "RowId", AttributeName = "VersionId", ColumnName = "VersionId", LableName = "VersionId", Datatype = "Int", IsForeignKey = true, IsAllowNull = true, Speed = 1, Increment = 1, DomainType = FieldDomainType.RowId)]
        public int VersionId
        {
            get { return _VersionId; }
            set
            {
                if (_VersionId == value) return;
                var sValue = _VersionId;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_VersionId, sValue, value);
                _VersionId = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_VersionId, sValue, value);
            }
        }
        [Column(Sequence = 6, DomainName = "Other", AttributeName = "Yearly", ColumnName = "Yearly", LableName = "Yearly", Datatype = "VarChar", Width = 10, IsAllowNull = true, Speed = 1, Increment = 1, DomainType = FieldDomainType.Varchar)]
        public string Yearly
        {
            get { return _Yearly; }
            set
            {
                if (_Yearly == value) return;
                var sValue = _Yearly;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_Yearly, sValue, value);
                _Yearly = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_Yearly, sValue, value);
            }
        }
        [Column(Sequence = 4, DomainName = "Other", AttributeName = "TorlalioCategory", ColumnName = "TorlalioCategory", LableName = "TorlalioCategory", Datatype = "VarChar", Width = 20, Speed = 1, Increment = 1, DomainType = FieldDomainType.Varchar)]
        public string TorlalioCategory
        {
            get { return _TorlalioCategory; }
            set
            {
                if (_TorlalioCategory == value) return;
                var sValue = _TorlalioCategory;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_TorlalioCategory, sValue, value);
                _TorlalioCategory = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_TorlalioCategory, sValue, value);
            }
        }
        [Column(Sequence = 5, DomainName = "Other", AttributeName = "TorlalioModel", ColumnName = "TorlalioModel", LableName = "TorlalioModel", Datatype = "VarChar", Width = 30, Speed = 1, Increment = 1, DomainType = FieldDomainType.Varchar)]
        public string TorlalioModel
        {
            get { return _TorlalioModel; }
            set
            {
                if (_TorlalioModel == value) return;
                var sValue = _TorlalioModel;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_TorlalioModel, sValue, value);
                _TorlalioModel = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_TorlalioModel, sValue, value);
            }
        }
        [Column(Sequence = 7, DomainName = "Other", AttributeName = "VersionNumber", ColumnName = "VersionNumber", LableName = "VersionNumber", Datatype = "VarChar", Width = 18, IsAllowNull = true, Speed = 1, Increment = 1, DomainType = FieldDomainType.Varchar)]
        public string VersionNumber
        {
            get { return _VersionNumber; }
            set
            {
                if (_VersionNumber == value) return;
                var sValue = _VersionNumber;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_VersionNumber, sValue, value);
                _VersionNumber = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_VersionNumber, sValue, value);
            }
        }
        /// <summary>
        /// PartClass is a two-character foreign key that the Class setter fills from the assigned
        /// object.
        /// </summary>
        [Column(Sequence = 9, DomainName = "Other", AttributeName = "PartClass", ColumnName = "PartClass", LableName = "PartClass", Datatype = "VarChar", Width = 2, IsForeignKey = true, Speed = 1, Increment = 1, DomainType = FieldDomainType.Varchar)]
        public string PartClass
        {
            get { return _PartClass; }
            set
            {
                if (_PartClass == value) return;
                var sValue = _PartClass;
                OnPropertyValueChanging(this, DORLEDEXPartGroup_PartClass, sValue, value);
                _PartClass = value;
                OnPropertyValueChanged(this, DORLEDEXPartGroup_PartClass, sValue, value);
            }
        }
        #endregion
        #region Relation Collection
        /*
         * Foreign Key
         */
        [FKColumnPair(2, DORLEDEXPartGroup_GroupId, "GroupId")]
        public PersistenceCollection<DORLEDEXPart> Parts
        {
            get
            {
                // Parent and PropertyNameAsChild are filled in lazily on each read and only when
                // missing. A collection assigned through the setter therefore gets this entity as
                // parent on its first read, unless it already had one.
                if (_Parts == null) _Parts = new PersistenceCollection<DORLEDEXPart>();
                if (_Parts.Parent == null) _Parts.Parent = this;
                if (_Parts.PropertyNameAsChild == null) _Parts.PropertyNameAsChild = "Parts";
                return _Parts;
            }
            // The setter stores any value, including null, without setting Parent. The getter
            // repairs both on the next read.
            set { _Parts = value; }
        }
        #endregion

        #region Relation Properties
        /*
        * Reference Key
        */
        [FKColumnPair(2, DORLEDEXPartGroup_VersionId, "VersionId")]
        [SysX.XmlIgnore]
        public DORLEDEXVersion Version
        {
            get
            {
                // The child property name is reapplied on each read because the setter accepts any
                // DORLEDEXVersion object.
                if (_Version != null)
                {
                    _Version.PropertyNameAsChild = "Version";
                }
                return _Version;
            }
            set
            {
                // Assigning a Version copies its VersionId into the foreign-key column. Assigning
                // null clears the reference but leaves VersionId unchanged.
                if (value != null)
                {
                    VersionId = value.VersionId;
                }
                _Version = value;
            }
        }
        /// <summary>
        /// The getter of Version only returns the cached field and never loads anything. This
        /// method loads through GetFKProperty and overwrites the cache with the result, including
        /// null.
        /// </summary>
        public DORLEDEXVersion GetVersion()
        {
            _Version = (DORLEDEXVersion)this.GetFKProperty("Version");
            return _Version;
        }
        [FKColumnPair(9, DORLEDEXPartGroup_PartClass, "PartClass")]
        [SysX.XmlIgnore]
        public DORLEDEXPartClass Class
        {
            get { return _Class; }
            set
            {
                // Works like the Version setter: a non-null Class copies its PartClass into the
                // foreign key, and null leaves PartClass as it was.
                if(value != null)
                {
                    PartClass = value.PartClass;
                }
                _Class = value;
            }
        }
        /// <summary>
        /// Reloads Class through GetFKProperty and replaces the cached field. Class itself never
        /// loads on read.
        /// </summary>
        public DORLEDEXPartClass GetClass()
        {
            _Class = (DORLEDEXPartClass)this.GetFKProperty("Class");
            return _Class;
        }
        #endregion
        #region Excel Import/Export
        /*
         * XL Import
         */
        /// <summary>
        /// 取得Excel檔中的編號欄位名稱
        /// Override this method or change the value of XLCodeField property.
        /// </summary>
        public override string XLCodeField
        {
            // Returns the GroupCode column name, so Excel import reads the code from that column.
            get { return DORLEDEXPartGroup_GroupCode; }
        }
        /// <summary>
        /// 取得Excel檔中的說明欄位名稱
        /// Override this method or change the value of XLNameField property.
        /// </summary>
        public override string XLNameField
        {
            // Returns the GroupName column name, so Excel import reads the name from that column.
            get { return DORLEDEXPartGroup_GroupName; }
        }
        #endregion
    }
}
