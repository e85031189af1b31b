/*
 * Maps one activity record through Table and Column attributes onto eighteen column-backed
 * properties. Each setter skips an equal value, and otherwise calls OnPropertyValueChanging before
 * storing the value and OnPropertyValueChanged after. Six of those columns are keys, each paired
 * with a Ref property that caches a related record: setting a non-null record copies its key into
 * the column property. A Get method asks the base class to resolve the record by property name
 * only when the cache is empty. Key and cache are separate state, so changing a key alone neither
 * clears nor reloads the cached record.
 */
using System;
using ALLATRO.Persistence;
using BRAMENEX.Entity;

namespace NordeTia.Entity
{
    /// <summary>
    /// The Table attribute here ends in true where GMArea's ends in false. The Column attributes
    /// number 1 to 18 in declaration order, and each FKColumnPair repeats the number of the key
    /// column it joins.
    /// </summary>
    [Serializable]
    [Table("MTS", "MTActivity", "MTActivity", "MsSqlServer", "MTActivity", true)]
    public class MTActivity : PersistenceEntity
    {
        /// <summary>
        /// The eighteen property constants each spell the property they name and are passed with
        /// its change notifications, so renaming a property means renaming its constant too.
        /// </summary>
        public const String OBJECT_NAME = "MTActivity";
        public const String MTActivity_HistoryId = "HistoryId";
        public const String MTActivity_SourceId = "SourceId";
        public const String MTActivity_ChassisNumber = "ChassisNumber";
        public const String MTActivity_BookingNo = "BookingNo";
        public const String MTActivity_AuthorizationNo = "AuthorizationNo";
        public const String MTActivity_ControlWarehouse = "ControlWarehouse";
        public const String MTActivity_PickupWarehouse = "PickupWarehouse";
        public const String MTActivity_DeliveryWarehouse = "DeliveryWarehouse";
        public const String MTActivity_ProductId = "ProductId";
        public const String MTActivity_ActivityCode = "ActivityCode";
        public const String MTActivity_ActivityDate = "ActivityDate";
        public const String MTActivity_Slot = "Slot";
        public const String MTActivity_Remark = "Remark";
        public const String MTActivity_CreateUser = "CreateUser";
        public const String MTActivity_CreateDatetime = "CreateDatetime";
        public const String MTActivity_LastUpdateUser = "LastUpdateUser";
        public const String MTActivity_LastUpdateDatetime = "LastUpdateDatetime";
        public const String MTActivity_DataTimeStamp = "DataTimeStamp";

        public MTActivity()
            : base()
        { }

        private int m_HistoryId;

        [Column(1, "", "HistoryId", "HistoryId", "HistoryId", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.PrimaryKey)]
        public int HistoryId
        {
            set
            {
                // A new instance already holds 0, so assigning 0 raises nothing; assigning 42
                // raises the changing call with old 0 and new 42, then the changed call.
                if (m_HistoryId == value)
                    return;
                Int32 oldValue = m_HistoryId;
                OnPropertyValueChanging(this, MTActivity_HistoryId, oldValue, value);
                m_HistoryId = value;
                OnPropertyValueChanged(this, MTActivity_HistoryId, oldValue, value);
            }
            get
            {
                return m_HistoryId;
            }
        }

        /// <summary>
        /// SourceId has no paired Ref property; of the first ten columns only 3, 6, 7, 8, 9 and 10
        /// have one.
        /// </summary>
        private int m_SourceId;

        [Column(2, "SourceId", "SourceId", "SourceId", "SourceId", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.PrimaryKey)]
        public int SourceId
        {
            set
            {
                if (m_SourceId == value)
                    return;
                Int32 oldValue = m_SourceId;
                OnPropertyValueChanging(this, MTActivity_SourceId, oldValue, value);
                m_SourceId = value;
                OnPropertyValueChanged(this, MTActivity_SourceId, oldValue, value);
            }
            get
            {
                return m_SourceId;
            }
        }

        /// <summary>
        /// ChassisNumber is the key side of TorlalioMasterRef. Changing it here leaves any cached
        /// record in place, so key and cache only move together when the Ref setter is used.
        /// </summary>
        private String m_ChassisNumber;

        [Column(3, "编号", "ChassisNumber", "ChassisNumber", "车架号", "VarChar", 50, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String ChassisNumber
        {
            set
            {
                if (m_ChassisNumber == value)
                    return;
                String oldValue = m_ChassisNumber;
                // The changing call runs while m_ChassisNumber still holds oldValue and the
                // changed call runs after the write, so a handler reading ChassisNumber sees the
                // old text first and the new text second.
                OnPropertyValueChanging(this, MTActivity_ChassisNumber, oldValue, value);
                m_ChassisNumber = value;
                OnPropertyValueChanged(this, MTActivity_ChassisNumber, oldValue, value);
            }
            get
            {
                return m_ChassisNumber;
            }
        }

        /// <summary>
        /// This cache is filled by the TorlalioMasterRef setter or on demand by GetTorlalioMasterRef.
        /// </summary>
        private MTTorlalioMaster m_TorlalioMasterRef;

        /// <summary>
        /// This pairs MTTorlalioMaster.ChassisNumber with this ChassisNumber, and 3 matches
        /// ChassisNumber's column ordinal. XmlIgnore leaves the related object out of XML, so only
        /// the ChassisNumber key is serialized.
        /// </summary>
        [FKColumnPair( 3, "ChassisNumber", "ChassisNumber")]
        [System.Xml.Serialization.XmlIgnore]
        public MTTorlalioMaster TorlalioMasterRef
        {
            set
            {
                if(value != null)
                {
                    // The key is copied before the cache is written, so handlers of the
                    // ChassisNumber notifications still read the old m_TorlalioMasterRef; a null
                    // value skips this and only clears the cache.
                    this.ChassisNumber = value.ChassisNumber;
                }
                m_TorlalioMasterRef = value;
            }
            get
            {
                // Stamping happens on read rather than on set, and a name that is already present
                // is kept.
                if( m_TorlalioMasterRef != null && m_TorlalioMasterRef.PropertyNameAsChild == null )
                m_TorlalioMasterRef.PropertyNameAsChild = "TorlalioMasterRef";
                return m_TorlalioMasterRef;
            }
        }
        /// <summary>
        /// The getter never loads. When nothing is cached, this asks the base class to resolve
        /// "TorlalioMasterRef" by name, so keep that string equal to the property name. The result is
        /// still null if nothing was resolved.
        /// </summary>
        public MTTorlalioMaster GetTorlalioMasterRef()
        {
            if( m_TorlalioMasterRef == null ) GetFKProperty("TorlalioMasterRef");
            return m_TorlalioMasterRef;
        }
        /// <summary>
        /// BookingNo and AuthorizationNo are plain string columns with no Ref property; a new
        /// string with text equal to the stored one raises no notifications.
        /// </summary>
        private String m_BookingNo;

        [Column(4, "", "BookingNo", "BookingNo", "BookingNo", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String BookingNo
        {
            set
            {
                if (m_BookingNo == value)
                    return;
                String oldValue = m_BookingNo;
                OnPropertyValueChanging(this, MTActivity_BookingNo, oldValue, value);
                m_BookingNo = value;
                OnPropertyValueChanged(this, MTActivity_BookingNo, oldValue, value);
            }
            get
            {
                return m_BookingNo;
            }
        }

        private String m_AuthorizationNo;

        [Column(5, "", "AuthorizationNo", "AuthorizationNo", "AuthorizationNo", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String AuthorizationNo
        {
            set
            {
                if (m_AuthorizationNo == value)
                    return;
                String oldValue = m_AuthorizationNo;
                OnPropertyValueChanging(this, MTActivity_AuthorizationNo, oldValue, value);
                m_AuthorizationNo = value;
                OnPropertyValueChanged(this, MTActivity_AuthorizationNo, oldValue, value);
            }
            get
            {
                return m_AuthorizationNo;
            }
        }

        /// <summary>
        /// ControlWarehouse, PickupWarehouse and DeliveryWarehouse each hold a WHWarehouse OUID,
        /// and each has its own Ref property and cache.
        /// </summary>
        private String m_ControlWarehouse;

        [Column(6, "", "ControlWarehouse", "ControlWarehouse", "ControlWarehouse", "VarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String ControlWarehouse
        {
            set
            {
                if (m_ControlWarehouse == value)
                    return;
                String oldValue = m_ControlWarehouse;
                OnPropertyValueChanging(this, MTActivity_ControlWarehouse, oldValue, value);
                m_ControlWarehouse = value;
                OnPropertyValueChanged(this, MTActivity_ControlWarehouse, oldValue, value);
            }
            get
            {
                return m_ControlWarehouse;
            }
        }

        private WHWarehouse m_ControlWarehouseRef;

        /// <summary>
        /// Here the related side is WHWarehouse.OUID rather than a property named like the key; 6
        /// is the same number as in ControlWarehouse's Column attribute.
        /// </summary>
        [FKColumnPair( 6, "OUID", "ControlWarehouse")]
        [System.Xml.Serialization.XmlIgnore]
        public WHWarehouse ControlWarehouseRef
        {
            set
            {
                if(value != null)
                {
                    // If the warehouse's OUID is null, ControlWarehouse becomes null too, with
                    // notifications if it held a value.
                    this.ControlWarehouse = value.OUID;
                }
                m_ControlWarehouseRef = value;
            }
            get
            {
                if( m_ControlWarehouseRef != null && m_ControlWarehouseRef.PropertyNameAsChild == null )
                m_ControlWarehouseRef.PropertyNameAsChild = "ControlWarehouseRef";
                return m_ControlWarehouseRef;
            }
        }
        /// <summary>
        /// Loads lazily as GetTorlalioMasterRef does, resolving by the name "ControlWarehouseRef".
        /// </summary>
        public WHWarehouse GetControlWarehouseRef()
        {
            if( m_ControlWarehouseRef == null ) GetFKProperty("ControlWarehouseRef");
            return m_ControlWarehouseRef;
        }
        private String m_PickupWarehouse;

        [Column(7, "", "PickupWarehouse", "PickupWarehouse", "PickupWarehouse", "VarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String PickupWarehouse
        {
            set
            {
                if (m_PickupWarehouse == value)
                    return;
                String oldValue = m_PickupWarehouse;
                OnPropertyValueChanging(this, MTActivity_PickupWarehouse, oldValue, value);
                m_PickupWarehouse = value;
                OnPropertyValueChanged(this, MTActivity_PickupWarehouse, oldValue, value);
            }
            get
            {
                return m_PickupWarehouse;
            }
        }

        private WHWarehouse m_PickupWarehouseRef;

        /// <summary>
        /// The pair is numbered 7 like PickupWarehouse's Column attribute, and the same OUID rule
        /// as ControlWarehouseRef applies.
        /// </summary>
        [FKColumnPair( 7, "OUID", "PickupWarehouse")]
        [System.Xml.Serialization.XmlIgnore]
        public WHWarehouse PickupWarehouseRef
        {
            set
            {
                if(value != null)
                {
                    // Copying OUID makes PickupWarehouse equal to the warehouse's key at the
                    // moment of assignment; later edits to either side are not mirrored.
                    this.PickupWarehouse = value.OUID;
                }
                m_PickupWarehouseRef = value;
            }
            get
            {
                if( m_PickupWarehouseRef != null && m_PickupWarehouseRef.PropertyNameAsChild == null )
                m_PickupWarehouseRef.PropertyNameAsChild = "PickupWarehouseRef";
                return m_PickupWarehouseRef;
            }
        }
        /// <summary>
        /// This resolves by the name "PickupWarehouseRef" only while the cache is null; if nothing
        /// is resolved, it returns null.
        /// </summary>
        public WHWarehouse GetPickupWarehouseRef()
        {
            if( m_PickupWarehouseRef == null ) GetFKProperty("PickupWarehouseRef");
            return m_PickupWarehouseRef;
        }
        private String m_DeliveryWarehouse;

        [Column(8, "", "DeliveryWarehouse", "DeliveryWarehouse", "DeliveryWarehouse", "VarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String DeliveryWarehouse
        {
            set
            {
                if (m_DeliveryWarehouse == value)
                    return;
                String oldValue = m_DeliveryWarehouse;
                OnPropertyValueChanging(this, MTActivity_DeliveryWarehouse, oldValue, value);
                m_DeliveryWarehouse = value;
                OnPropertyValueChanged(this, MTActivity_DeliveryWarehouse, oldValue, value);
            }
            get
            {
                return m_DeliveryWarehouse;
            }
        }

        private WHWarehouse m_DeliveryWarehouseRef;

        /// <summary>
        /// The number 8 matches DeliveryWarehouse's Column attribute; all three warehouse pairs
        /// name OUID as the related column.
        /// </summary>
        [FKColumnPair( 8, "OUID", "DeliveryWarehouse")]
        [System.Xml.Serialization.XmlIgnore]
        public WHWarehouse DeliveryWarehouseRef
        {
            set
            {
                if(value != null)
                {
                    this.DeliveryWarehouse = value.OUID;
                }
                m_DeliveryWarehouseRef = value;
            }
            get
            {
                if( m_DeliveryWarehouseRef != null && m_DeliveryWarehouseRef.PropertyNameAsChild == null )
                m_DeliveryWarehouseRef.PropertyNameAsChild = "DeliveryWarehouseRef";
                return m_DeliveryWarehouseRef;
            }
        }
        /// <summary>
        /// A cached DeliveryWarehouseRef is returned without checking that it still matches
        /// DeliveryWarehouse.
        /// </summary>
        public WHWarehouse GetDeliveryWarehouseRef()
        {
            if( m_DeliveryWarehouseRef == null ) GetFKProperty("DeliveryWarehouseRef");
            return m_DeliveryWarehouseRef;
        }
        private String m_ProductId;

        [Column(9, "Code", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String ProductId
        {
            set
            {
                if (m_ProductId == value)
                    return;
                String oldValue = m_ProductId;
                OnPropertyValueChanging(this, MTActivity_ProductId, oldValue, value);
                m_ProductId = value;
                OnPropertyValueChanged(this, MTActivity_ProductId, oldValue, value);
            }
            get
            {
                return m_ProductId;
            }
        }

        private MTTorlalioProduct m_ProductRef;

        /// <summary>
        /// MTTorlalioProduct.ProductId pairs with ProductId, column ordinal 9. The setter copies the
        /// key, and a null record leaves ProductId unchanged.
        /// </summary>
        [FKColumnPair( 9, "ProductId", "ProductId")]
        [System.Xml.Serialization.XmlIgnore]
        public MTTorlalioProduct ProductRef
        {
            set
            {
                if(value != null)
                {
                    this.ProductId = value.ProductId;
                }
                m_ProductRef = value;
            }
            get
            {
                // A record assigned through ProductRef carries no name until this getter runs;
                // GetProductRef returns the field directly, so it does not stamp the record.
                if( m_ProductRef != null && m_ProductRef.PropertyNameAsChild == null )
                m_ProductRef.PropertyNameAsChild = "ProductRef";
                return m_ProductRef;
            }
        }
        /// <summary>
        /// A lookup by "ProductRef" happens only while m_ProductRef is null; otherwise the cached
        /// product is returned even if ProductId has changed.
        /// </summary>
        public MTTorlalioProduct GetProductRef()
        {
            if( m_ProductRef == null ) GetFKProperty("ProductRef");
            return m_ProductRef;
        }
        private String m_ActivityCode;

        /// <summary>
        /// ActivityCode is the key side of ActivityRef, and assigning it directly does not touch
        /// m_ActivityRef.
        /// </summary>
        [Column(10, "", "ActivityCode", "ActivityCode", "ActivityCode", "NVarChar", 50, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String ActivityCode
        {
            set
            {
                if (m_ActivityCode == value)
                    return;
                String oldValue = m_ActivityCode;
                OnPropertyValueChanging(this, MTActivity_ActivityCode, oldValue, value);
                m_ActivityCode = value;
                OnPropertyValueChanged(this, MTActivity_ActivityCode, oldValue, value);
            }
            get
            {
                return m_ActivityCode;
            }
        }

        private WHActivityType m_ActivityRef;

        /// <summary>
        /// WHActivityType.ActivityCode pairs with ActivityCode, and 10 is ActivityCode's Column
        /// number.
        /// </summary>
        [FKColumnPair( 10, "ActivityCode", "ActivityCode")]
        [System.Xml.Serialization.XmlIgnore]
        public WHActivityType ActivityRef
        {
            set
            {
                if(value != null)
                {
                    // The key is copied before the cache is stored, so ActivityCode handlers run
                    // while m_ActivityRef still holds the previous record.
                    this.ActivityCode = value.ActivityCode;
                }
                m_ActivityRef = value;
            }
            get
            {
                if( m_ActivityRef != null && m_ActivityRef.PropertyNameAsChild == null )
                m_ActivityRef.PropertyNameAsChild = "ActivityRef";
                return m_ActivityRef;
            }
        }
        public WHActivityType GetActivityRef()
        {
            // This resolves by the name "ActivityRef", which must stay equal to the property name,
            // and returns whatever the field holds afterwards.
            if( m_ActivityRef == null ) GetFKProperty("ActivityRef");
            return m_ActivityRef;
        }
        /// <summary>
        /// A new instance holds DateTime.MinValue, the default value of DateTime.
        /// </summary>
        private DateTime m_ActivityDate;

        [Column(11, "", "ActivityDate", "ActivityDate", "ActivityDate", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PrimaryKey)]
        public DateTime ActivityDate
        {
            set
            {
                // DateTime == compares ticks only, so assigning DateTime.MinValue to a new record
                // raises nothing, and two values with equal ticks but a different Kind count as
                // equal.
                if (m_ActivityDate == value)
                    return;
                DateTime oldValue = m_ActivityDate;
                OnPropertyValueChanging(this, MTActivity_ActivityDate, oldValue, value);
                m_ActivityDate = value;
                OnPropertyValueChanged(this, MTActivity_ActivityDate, oldValue, value);
            }
            get
            {
                return m_ActivityDate;
            }
        }

        private String m_Slot;

        [Column(12, "", "Slot", "Slot", "Slot", "VarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String Slot
        {
            set
            {
                if (m_Slot == value)
                    return;
                String oldValue = m_Slot;
                OnPropertyValueChanging(this, MTActivity_Slot, oldValue, value);
                m_Slot = value;
                OnPropertyValueChanged(this, MTActivity_Slot, oldValue, value);
            }
            get
            {
                return m_Slot;
            }
        }

        private String m_Remark;

        [Column(13, "", "Remark", "Remark", "Remark", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.PrimaryKey)]
        public String Remark
        {
            set
            {
                if (m_Remark == value)
                    return;
                String oldValue = m_Remark;
                OnPropertyValueChanging(this, MTActivity_Remark, oldValue, value);
                m_Remark = value;
                OnPropertyValueChanged(this, MTActivity_Remark, oldValue, value);
            }
            get
            {
                return m_Remark;
            }
        }

        private String m_CreateUser;

        /// <summary>
        /// From this column on, each Column attribute ends with a FieldDomainType named for its
        /// field, CreateUser through DataTimeStamp, instead of the PrimaryKey used by columns 1 to
        /// 13.
        /// </summary>
        [Column(14, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
        public String CreateUser
        {
            set
            {
                if (m_CreateUser == value)
                    return;
                String oldValue = m_CreateUser;
                OnPropertyValueChanging(this, MTActivity_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, MTActivity_CreateUser, oldValue, value);
            }
            get
            {
                return m_CreateUser;
            }
        }

        private DateTime m_CreateDatetime;

        [Column(15, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateDatetime)]
        public DateTime CreateDatetime
        {
            set
            {
                // The same DateTime rule as ActivityDate applies: an unset record holds
                // DateTime.MinValue, and equal ticks raise nothing.
                if (m_CreateDatetime == value)
                    return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, MTActivity_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, MTActivity_CreateDatetime, oldValue, value);
            }
            get
            {
                return m_CreateDatetime;
            }
        }

        private String m_LastUpdateUser;

        [Column(16, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpateUser)]
        public String LastUpdateUser
        {
            set
            {
                if (m_LastUpdateUser == value)
                    return;
                String oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, MTActivity_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, MTActivity_LastUpdateUser, oldValue, value);
            }
            get
            {
                return m_LastUpdateUser;
            }
        }

        private DateTime m_LastUpdateDatetime;

        [Column(17, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
        public DateTime LastUpdateDatetime
        {
            set
            {
                // An equal DateTime returns early here too, so setting the same timestamp twice
                // raises notifications only the first time.
                if (m_LastUpdateDatetime == value)
                    return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, MTActivity_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, MTActivity_LastUpdateDatetime, oldValue, value);
            }
            get
            {
                return m_LastUpdateDatetime;
            }
        }

        /// <summary>
        /// DataTimeStamp is the only byte[] column, and its Column attribute is the only one typed
        /// TimeStamp.
        /// </summary>
        private byte[] m_DataTimeStamp;

        [Column(18, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.DataTimeStamp)]
        public byte[] DataTimeStamp
        {
            set
            {
                // For arrays, == compares references, so a new array with the same bytes still
                // raises both notifications, while changing bytes inside the current array raises
                // none.
                if (m_DataTimeStamp == value)
                    return;
                // oldValue refers to the same array object as the field, so a handler that keeps
                // it sees any later in-place edits to that array.
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, MTActivity_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, MTActivity_DataTimeStamp, oldValue, value);
            }
            get
            {
                return m_DataTimeStamp;
            }
        }
    }
}
