/*
 * Maps one row of a model table to an object whose properties raise change notifications and link
 * to related rows. Each scalar property has a private backing field. Its setter ignores a value
 * equal to the current one; otherwise it stores the value between the base class's changing and
 * changed notifications, passing the name constant and both values. Three reference properties tie
 * the TorlalioCategory, EngineModels and EngineType columns to MTCategory, MTEngineModels and
 * MTEngineType objects, and setting one copies its key into the matching column. ProductList holds
 * MTProduct children, pairs them through TorlalioModels and is created on first read.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace NordeTia.Entity
{
    /// <summary>
    /// Table and Column attributes hold the mapping that the persistence layer reads from
    /// PersistenceEntity. The type strings in them (VarChar, NVarChar, Bit, DateTime, TimeStamp)
    /// are SQL Server column types.
    /// </summary>
    [Serializable]
    [Table("MTS", "MTModels", "MTModels", "MsSqlServer", "MTModels", true)]
    public class MTModels : PersistenceEntity
    {
        /// <summary>
        /// A plain string constant for the entity's name. Nothing in this class reads it.
        /// </summary>
        public const string OBJECT_NAME = "MTModels";
        #region Field Names

        /// <summary>
        /// Each constant's value is both the property name and the column name. The setters pass
        /// these constants to the change notifications, so renaming a property without its constant
        /// makes the notifications report a name that no longer matches.
        /// </summary>
        public const string MTModels_TorlalioModels = "TorlalioModels"; //Column: TorlalioModels
        public const string MTModels_SeqNum = "SeqNum"; //Column: SeqNum
        public const string MTModels_ModelsId = "ModelsId"; //Column: ModelsId
        public const string MTModels_ModelsName = "ModelsName"; //Column: ModelsName
        public const string MTModels_TorlalioBrand = "TorlalioBrand"; //Column: TorlalioBrand
        public const string MTModels_TorlalioSeries = "TorlalioSeries"; //Column: TorlalioSeries
        public const string MTModels_TorlalioCategory = "TorlalioCategory"; //Column: TorlalioCategory
        public const string MTModels_EngineModels = "EngineModels"; //Column: EngineModels
        public const string MTModels_EngineType = "EngineType"; //Column: EngineType
        public const string MTModels_PackageType = "PackageType"; //Column: PackageType
        public const string MTModels_Configuration = "Configuration"; //Column: Configuration
        public const string MTModels_Properties = "Properties"; //Column: Properties
        public const string MTModels_SellingPoint = "SellingPoint"; //Column: SellingPoint
        public const string MTModels_FuelCapacity = "FuelCapacity"; //Column: FuelCapacity
        public const string MTModels_FuelEconomy = "FuelEconomy"; //Column: FuelEconomy
        public const string MTModels_SalesGrade = "SalesGrade"; //Column: SalesGrade
        public const string MTModels_MarketTime = "MarketTime"; //Column: MarketTime
        public const string MTModels_CutOffTime = "CutOffTime"; //Column: CutOffTime
        public const string MTModels_IsActivity = "IsActivity"; //Column: IsActivity
        public const string MTModels_Remark = "Remark"; //Column: Remark
        public const string MTModels_CreateUser = "CreateUser"; //Column: CreateUser
        public const string MTModels_CreateDatetime = "CreateDatetime"; //Column: CreateDatetime
        public const string MTModels_LastUpdateUser = "LastUpdateUser"; //Column: LastUpdateUser
        public const string MTModels_LastUpdateDatetime = "LastUpdateDatetime"; //Column: LastUpdateDatetime
        public const string MTModels_DataTimeStamp = "DataTimeStamp"; //Column: DataTimeStamp
        #endregion

        #region Private Fields

        /// <summary>
        /// The constructor leaves these fields at their defaults. Strings start as null, SeqNum and
        /// the decimals as 0, IsActivity as false and the byte array as null.
        /// </summary>
        private string m_TorlalioModels; //Column: TorlalioModels
        private int m_SeqNum; //Column: SeqNum
        private string m_ModelsId; //Column: ModelsId
        private string m_ModelsName; //Column: ModelsName
        private string m_TorlalioBrand; //Column: TorlalioBrand
        private string m_TorlalioSeries; //Column: TorlalioSeries
        private string m_TorlalioCategory; //Column: TorlalioCategory
        private string m_EngineModels; //Column: EngineModels
        private string m_EngineType; //Column: EngineType
        private string m_PackageType; //Column: PackageType
        private string m_Configuration; //Column: Configuration
        private string m_Properties; //Column: Properties
        private string m_SellingPoint; //Column: SellingPoint
        private decimal m_FuelCapacity; //Column: FuelCapacity
        private decimal m_FuelEconomy; //Column: FuelEconomy
        private string m_SalesGrade; //Column: SalesGrade
        /// <summary>
        /// An unset DateTime field holds DateTime.MinValue. That is earlier than the range SQL
        /// Server's datetime type can store.
        /// </summary>
        private DateTime m_MarketTime; //Column: MarketTime
        private DateTime m_CutOffTime; //Column: CutOffTime
        private bool m_IsActivity; //Column: IsActivity
        private string m_Remark; //Column: Remark
        private string m_CreateUser; //Column: CreateUser
        private DateTime m_CreateDatetime; //Column: CreateDatetime
        private string m_LastUpdateUser; //Column: LastUpdateUser
        private DateTime m_LastUpdateDatetime; //Column: LastUpdateDatetime
        private byte[] m_DataTimeStamp; //Column: DataTimeStamp

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor sets nothing, so a new instance starts with every field at its default.
        /// No change notification is raised until a setter receives a value that differs from the
        /// default.
        /// </summary>
        public MTModels()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The Column attribute's first argument counts 1 to 25 in declaration order. The
        /// FKColumnPair numbers on CategoryRef, EngineModelsRef and EngineTypeRef equal the Column
        /// numbers of the columns they pair with: 7, 8 and 9.
        /// </summary>
        [Column(1, "", "TorlalioModels", "TorlalioModels", "TorlalioModels", "VarChar", 50, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string TorlalioModels
        {
            get { return m_TorlalioModels; }
            // Every setter in this class follows the same three steps: compare, notify changing,
            // store, then notify changed. Keep that order when adding a column, so that changing
            // handlers still see the old field value and changed handlers see the new one.
            set
            {
                // For strings, == compares contents and treats null == null as equal. Assigning
                // null to a field that is still null, or assigning an equal string, returns early
                // and raises no notification.
                if (m_TorlalioModels == value)
                    return;

                string oldValue = m_TorlalioModels;
                // The old value is captured before the store, so both notifications report the
                // same old/new pair.
                OnPropertyValueChanging(this, MTModels_TorlalioModels, oldValue, value);
                m_TorlalioModels = value;
                OnPropertyValueChanged(this, MTModels_TorlalioModels, oldValue, value);
            }
        }

        [Column(2, "", "SeqNum", "SeqNum", "SeqNum", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public int SeqNum
        {
            get { return m_SeqNum; }
            set
            {
                if (m_SeqNum == value)
                    return;

                int oldValue = m_SeqNum;
                OnPropertyValueChanging(this, MTModels_SeqNum, oldValue, value);
                m_SeqNum = value;
                OnPropertyValueChanged(this, MTModels_SeqNum, oldValue, value);
            }
        }

        /// <summary>
        /// ModelsId and TorlalioModels are VarChar, which is non-Unicode, while most other text
        /// columns are NVarChar. Characters outside the database code page may not survive in these
        /// two columns.
        /// </summary>
        [Column(3, "", "ModelsId", "ModelsId", "ModelsId", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string ModelsId
        {
            get { return m_ModelsId; }
            set
            {
                if (m_ModelsId == value)
                    return;

                string oldValue = m_ModelsId;
                OnPropertyValueChanging(this, MTModels_ModelsId, oldValue, value);
                m_ModelsId = value;
                OnPropertyValueChanged(this, MTModels_ModelsId, oldValue, value);
            }
        }

        [Column(4, "", "ModelsName", "ModelsName", "ModelsName", "NVarChar", 100, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string ModelsName
        {
            get { return m_ModelsName; }
            set
            {
                if (m_ModelsName == value)
                    return;

                string oldValue = m_ModelsName;
                OnPropertyValueChanging(this, MTModels_ModelsName, oldValue, value);
                m_ModelsName = value;
                OnPropertyValueChanged(this, MTModels_ModelsName, oldValue, value);
            }
        }

        [Column(5, "", "TorlalioBrand", "TorlalioBrand", "TorlalioBrand", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string TorlalioBrand
        {
            get { return m_TorlalioBrand; }
            set
            {
                if (m_TorlalioBrand == value)
                    return;

                string oldValue = m_TorlalioBrand;
                OnPropertyValueChanging(this, MTModels_TorlalioBrand, oldValue, value);
                m_TorlalioBrand = value;
                OnPropertyValueChanged(this, MTModels_TorlalioBrand, oldValue, value);
            }
        }

        [Column(6, "", "TorlalioSeries", "TorlalioSeries", "TorlalioSeries", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string TorlalioSeries
        {
            get { return m_TorlalioSeries; }
            set
            {
                if (m_TorlalioSeries == value)
                    return;

                string oldValue = m_TorlalioSeries;
                OnPropertyValueChanging(this, MTModels_TorlalioSeries, oldValue, value);
                m_TorlalioSeries = value;
                OnPropertyValueChanged(this, MTModels_TorlalioSeries, oldValue, value);
            }
        }

        /// <summary>
        /// The lengths in these attributes (30 here, 255 for the longer text columns) are the only
        /// size limits in this class. The setters accept strings of any length.
        /// </summary>
        [Column(7, "", "TorlalioCategory", "TorlalioCategory", "TorlalioCategory", "NVarChar", 30, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.None)]
        public string TorlalioCategory
        {
            get { return m_TorlalioCategory; }
            set
            {
                if (m_TorlalioCategory == value)
                    return;

                string oldValue = m_TorlalioCategory;
                OnPropertyValueChanging(this, MTModels_TorlalioCategory, oldValue, value);
                m_TorlalioCategory = value;
                OnPropertyValueChanged(this, MTModels_TorlalioCategory, oldValue, value);
            }
        }

        [Column(8, "", "EngineModels", "EngineModels", "EngineModels", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
        public string EngineModels
        {
            get { return m_EngineModels; }
            set
            {
                if (m_EngineModels == value)
                    return;

                string oldValue = m_EngineModels;
                OnPropertyValueChanging(this, MTModels_EngineModels, oldValue, value);
                m_EngineModels = value;
                OnPropertyValueChanged(this, MTModels_EngineModels, oldValue, value);
            }
        }

        [Column(9, "", "EngineType", "EngineType", "EngineType", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.None)]
        public string EngineType
        {
            get { return m_EngineType; }
            set
            {
                if (m_EngineType == value)
                    return;

                string oldValue = m_EngineType;
                OnPropertyValueChanging(this, MTModels_EngineType, oldValue, value);
                m_EngineType = value;
                OnPropertyValueChanged(this, MTModels_EngineType, oldValue, value);
            }
        }

        [Column(10, "", "PackageType", "PackageType", "PackageType", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string PackageType
        {
            get { return m_PackageType; }
            set
            {
                if (m_PackageType == value)
                    return;

                string oldValue = m_PackageType;
                OnPropertyValueChanging(this, MTModels_PackageType, oldValue, value);
                m_PackageType = value;
                OnPropertyValueChanged(this, MTModels_PackageType, oldValue, value);
            }
        }

        [Column(11, "", "Configuration", "Configuration", "Configuration", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string Configuration
        {
            get { return m_Configuration; }
            set
            {
                if (m_Configuration == value)
                    return;

                string oldValue = m_Configuration;
                OnPropertyValueChanging(this, MTModels_Configuration, oldValue, value);
                m_Configuration = value;
                OnPropertyValueChanged(this, MTModels_Configuration, oldValue, value);
            }
        }

        [Column(12, "", "Properties", "Properties", "Properties", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string Properties
        {
            get { return m_Properties; }
            set
            {
                if (m_Properties == value)
                    return;

                string oldValue = m_Properties;
                OnPropertyValueChanging(this, MTModels_Properties, oldValue, value);
                m_Properties = value;
                OnPropertyValueChanged(this, MTModels_Properties, oldValue, value);
            }
        }

        [Column(13, "", "SellingPoint", "SellingPoint", "SellingPoint", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string SellingPoint
        {
            get { return m_SellingPoint; }
            set
            {
                if (m_SellingPoint == value)
                    return;

                string oldValue = m_SellingPoint;
                OnPropertyValueChanging(this, MTModels_SellingPoint, oldValue, value);
                m_SellingPoint = value;
                OnPropertyValueChanged(this, MTModels_SellingPoint, oldValue, value);
            }
        }

        /// <summary>
        /// The attribute gives this column scale 2, as FuelEconomy below. Keep the values written
        /// here within that scale.
        /// </summary>
        [Column(14, "", "FuelCapacity", "FuelCapacity", "FuelCapacity", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public decimal FuelCapacity
        {
            get { return m_FuelCapacity; }
            set
            {
                // Decimal == compares numeric value and ignores scale. If the field holds 12.5m
                // and 12.50m is assigned, the setter returns early, the field keeps 12.5m and no
                // notification fires.
                if (m_FuelCapacity == value)
                    return;

                decimal oldValue = m_FuelCapacity;
                OnPropertyValueChanging(this, MTModels_FuelCapacity, oldValue, value);
                m_FuelCapacity = value;
                OnPropertyValueChanged(this, MTModels_FuelCapacity, oldValue, value);
            }
        }

        [Column(15, "", "FuelEconomy", "FuelEconomy", "FuelEconomy", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public decimal FuelEconomy
        {
            get { return m_FuelEconomy; }
            set
            {
                if (m_FuelEconomy == value)
                    return;

                decimal oldValue = m_FuelEconomy;
                OnPropertyValueChanging(this, MTModels_FuelEconomy, oldValue, value);
                m_FuelEconomy = value;
                OnPropertyValueChanged(this, MTModels_FuelEconomy, oldValue, value);
            }
        }

        [Column(16, "", "SalesGrade", "SalesGrade", "SalesGrade", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string SalesGrade
        {
            get { return m_SalesGrade; }
            set
            {
                if (m_SalesGrade == value)
                    return;

                string oldValue = m_SalesGrade;
                OnPropertyValueChanging(this, MTModels_SalesGrade, oldValue, value);
                m_SalesGrade = value;
                OnPropertyValueChanged(this, MTModels_SalesGrade, oldValue, value);
            }
        }

        [Column(17, "", "MarketTime", "MarketTime", "MarketTime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public DateTime MarketTime
        {
            get { return m_MarketTime; }
            set
            {
                // DateTime == compares Ticks only and ignores Kind. A value with the same ticks
                // but a different Kind is treated as unchanged and is not stored.
                if (m_MarketTime == value)
                    return;

                DateTime oldValue = m_MarketTime;
                OnPropertyValueChanging(this, MTModels_MarketTime, oldValue, value);
                m_MarketTime = value;
                OnPropertyValueChanged(this, MTModels_MarketTime, oldValue, value);
            }
        }

        [Column(18, "", "CutOffTime", "CutOffTime", "CutOffTime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public DateTime CutOffTime
        {
            get { return m_CutOffTime; }
            set
            {
                if (m_CutOffTime == value)
                    return;

                DateTime oldValue = m_CutOffTime;
                OnPropertyValueChanging(this, MTModels_CutOffTime, oldValue, value);
                m_CutOffTime = value;
                OnPropertyValueChanged(this, MTModels_CutOffTime, oldValue, value);
            }
        }

        /// <summary>
        /// Bit column mapped to bool. Since the field defaults to false, assigning false to a new
        /// instance raises no notification.
        /// </summary>
        [Column(19, "", "IsActivity", "IsActivity", "IsActivity", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public bool IsActivity
        {
            get { return m_IsActivity; }
            set
            {
                if (m_IsActivity == value)
                    return;

                bool oldValue = m_IsActivity;
                OnPropertyValueChanging(this, MTModels_IsActivity, oldValue, value);
                m_IsActivity = value;
                OnPropertyValueChanged(this, MTModels_IsActivity, oldValue, value);
            }
        }

        [Column(20, "", "Remark", "Remark", "Remark", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string Remark
        {
            get { return m_Remark; }
            set
            {
                if (m_Remark == value)
                    return;

                string oldValue = m_Remark;
                OnPropertyValueChanging(this, MTModels_Remark, oldValue, value);
                m_Remark = value;
                OnPropertyValueChanged(this, MTModels_Remark, oldValue, value);
            }
        }

        [Column(21, "", "CreateUser", "CreateUser", "CreateUser", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                if (m_CreateUser == value)
                    return;

                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, MTModels_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, MTModels_CreateUser, oldValue, value);
            }
        }

        [Column(22, "", "CreateDatetime", "CreateDatetime", "CreateDatetime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value)
                    return;

                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, MTModels_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, MTModels_CreateDatetime, oldValue, value);
            }
        }

        [Column(23, "", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                if (m_LastUpdateUser == value)
                    return;

                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, MTModels_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, MTModels_LastUpdateUser, oldValue, value);
            }
        }

        [Column(24, "", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                if (m_LastUpdateDatetime == value)
                    return;

                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, MTModels_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, MTModels_LastUpdateDatetime, oldValue, value);
            }
        }

        /// <summary>
        /// SQL Server generates timestamp (rowversion) values itself on each insert and update and
        /// does not accept explicit values for such a column.
        /// </summary>
        [Column(25, "", "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.None)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // On byte[], == compares references, not contents. A new array holding the same
                // bytes counts as a change and raises both notifications, while changing bytes
                // inside the stored array raises none.
                if (m_DataTimeStamp == value)
                    return;

                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, MTModels_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, MTModels_DataTimeStamp, oldValue, value);
            }
        }
        #endregion

        #region FK Definition
        /// <summary>
        /// Cached MTCategory for the TorlalioCategory key. It stays null until CategoryRef is
        /// assigned, or until GetFKProperty fills it.
        /// </summary>
        private MTCategory m_CategoryRef;
        /// <summary>
        /// XmlSerializer skips this reference, so an XML round trip keeps only the TorlalioCategory key
        /// and CategoryRef comes back null.
        /// </summary>
        [XmlIgnore]
        [FKColumnPair(7, "TorlalioCategory", "TorlalioCategory")]
        public MTCategory CategoryRef
        {
            get
            {
                // The child name is set only when it is still null. An object already named for
                // some other property keeps that name even when it is returned here.
                if (m_CategoryRef != null && m_CategoryRef.PropertyNameAsChild == null)
                    m_CategoryRef.PropertyNameAsChild = "CategoryRef";
                return m_CategoryRef;
            }
            set
            {
                // Only a non-null reference copies its key into TorlalioCategory. Assigning null
                // clears the cached reference but leaves TorlalioCategory holding the old key.
                if (value != null)
                {
                    // The key goes through the property setter, not the field, so it raises
                    // TorlalioCategory change events before the reference itself is stored.
                    TorlalioCategory = value.TorlalioCategory;
                }
                // Writing TorlalioCategory directly never touches this field, so a cached reference
                // can keep pointing at a category whose key no longer matches.
                m_CategoryRef = value;
            }
        }

        /// <summary>
        /// Returns the cached reference if there is one; otherwise it asks the base class to load
        /// it by property name and then returns the field. The name string must match the property
        /// name exactly. The result of GetFKProperty is ignored, so the field is null unless that
        /// call assigned it. Each call made while the field is still null repeats the lookup.
        /// </summary>
        public MTCategory GetCategoryRef()
        {
            if (m_CategoryRef == null)
                GetFKProperty("CategoryRef");
            return m_CategoryRef;
        }

        /// <summary>
        /// Cached MTEngineType for the EngineType column. Like the other references it is excluded
        /// from XML, so only the EngineType key survives an XML round trip.
        /// </summary>
        private MTEngineType m_EngineTypeRef;
        [XmlIgnore]
        [FKColumnPair(9, "EngineType", "EngineType")]
        public MTEngineType EngineTypeRef
        {
            get
            {
                // As in CategoryRef, the child name is set once, and only while it is still null.
                if (m_EngineTypeRef != null && m_EngineTypeRef.PropertyNameAsChild == null)
                    m_EngineTypeRef.PropertyNameAsChild = "EngineTypeRef";
                return m_EngineTypeRef;
            }
            set
            {
                // A non-null reference copies its EngineType key through the EngineType property
                // setter, so that column's notifications fire before the reference is stored. Null
                // skips this step and leaves the key column unchanged.
                if (value != null)
                {
                    EngineType = value.EngineType;
                }
                // Setting EngineType directly does not touch this field. A cached reference can
                // therefore keep pointing at an engine type whose key no longer matches.
                m_EngineTypeRef = value;
            }
        }

        /// <summary>
        /// Same pattern as GetCategoryRef, with the property name "EngineTypeRef". The return value
        /// depends on GetFKProperty having assigned m_EngineTypeRef.
        /// </summary>
        public MTEngineType GetEngineTypeRef()
        {
            if (m_EngineTypeRef == null)
                GetFKProperty("EngineTypeRef");
            return m_EngineTypeRef;
        }

        /// <summary>
        /// Cached MTEngineModels for the EngineModels column, which is column 8 in the attribute
        /// below. XmlIgnore drops it from XML serialization.
        /// </summary>
        private MTEngineModels m_EngineModelsRef;
        [XmlIgnore]
        [FKColumnPair(8, "EngineModels", "EngineModels")]
        public MTEngineModels EngineModelsRef
        {
            get
            {
                // Names the referenced object "EngineModelsRef" only if it has no child name yet.
                if (m_EngineModelsRef != null && m_EngineModelsRef.PropertyNameAsChild == null)
                    m_EngineModelsRef.PropertyNameAsChild = "EngineModelsRef";
                return m_EngineModelsRef;
            }
            set
            {
                if (value != null)
                {
                    // Copies the key through the EngineModels setter, raising that column's
                    // notifications. The setter returns early if the key is unchanged.
                    EngineModels = value.EngineModels;
                }
                m_EngineModelsRef = value;
            }
        }

        /// <summary>
        /// Loads through GetFKProperty("EngineModelsRef") only while the field is null. A cached
        /// reference is returned without checking it against the current EngineModels key.
        /// </summary>
        public MTEngineModels GetEngineModelsRef()
        {
            if (m_EngineModelsRef == null)
                GetFKProperty("EngineModelsRef");
            return m_EngineModelsRef;
        }

        /// <summary>
        /// Unlike the three single references, this collection is not marked XmlIgnore. It is
        /// written as a ProductList element with one MTProduct element per item.
        /// </summary>
        private PersistenceCollection<MTProduct> m_ProductList;
        [XmlArray("ProductList")]
        [XmlArrayItem("MTProduct", typeof(MTProduct))]
        [FKColumnPair(2, "TorlalioModels", "TorlalioModels")]
        public PersistenceCollection<MTProduct> ProductList
        {
            get
            {
                // The collection is created on first read, so this getter never returns null, even
                // after null has been assigned through the setter.
                if (m_ProductList == null)
                    m_ProductList = new PersistenceCollection<MTProduct>();
                // Parent is set only when it is missing. A collection taken from another entity
                // and assigned here keeps its original Parent.
                if (m_ProductList.Parent == null)
                    m_ProductList.Parent = this;
                // The child name "ProductList" matches the property name. It is assigned once and
                // never overwritten here.
                if (m_ProductList.PropertyNameAsChild == null)
                    m_ProductList.PropertyNameAsChild = "ProductList";
                return m_ProductList;
            }
            set
            {
                // The value is stored as given, with no Parent or name set up and no change
                // notification. That setup waits until the next read of the getter.
                m_ProductList = value;
            }
        }
        #endregion
    }
}
