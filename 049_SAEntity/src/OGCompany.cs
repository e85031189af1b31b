/*
 * Maps one company row of a SQL Server table to an object whose property setters raise change
 * notifications, and links it to a parent company, a default warehouse, an area, its sub-companies
 * and its warehouses. Every scalar setter returns early on an equal value; otherwise it raises
 * OnPropertyValueChanging, stores the value, then raises OnPropertyValueChanged, passing the
 * matching name constant. Reference properties cache a related object and, when given a non-null
 * object, copy its key into the matching scalar column. The Get...Ref methods fill those caches on
 * demand through GetFKProperty. The constructor that takes a code sets CompanyCode and then calls
 * Retrieve, and GetSubList uses it to collect a company's code together with the codes of its
 * direct children.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ALLATRO.Persistence;
using BRAMENEX.Entity;

namespace SA.Entity
{
    /// <summary>
    /// Both attributes describe the class to the persistence layer: Table ties it to the OGCompany
    /// table with SQL Server as provider, and each Column attribute below gives one column's
    /// ordinal, name, label, SQL type and size.
    /// </summary>
    [Serializable()]
    [Table("TORLALIO","OGCompany","OGCompany","MsSqlServer", "经销商资料", true)]
    public class OGCompany : PersistenceEntity
    {
        #region Class Members
        /// <summary>
        /// OBJECT_NAME equals the class name, and each OGCompany_* constant holds the exact
        /// property name that its setter passes as the property argument of both change
        /// notifications.
        /// </summary>
        public const String OBJECT_NAME = "OGCompany";
        public const String OGCompany_CompanyCode = "CompanyCode";
        public const String OGCompany_ShortName = "ShortName";
        public const String OGCompany_CompanyName = "CompanyName";
        public const String OGCompany_DAPCode = "DAPCode";
        public const String OGCompany_QMSCode = "QMSCode";
        public const String OGCompany_Address = "Address";
        public const String OGCompany_ParentCompany = "ParentCompany";
        public const String OGCompany_OrganizationType = "OrganizationType";
        public const String OGCompany_DefaultWarehouse = "DefaultWarehouse";
        public const String OGCompany_Province = "Province";
        public const String OGCompany_Area = "Area";
        public const String OGCompany_City = "City";
        public const String OGCompany_District = "District";
        public const String OGCompany_Contacter = "Contacter";
        public const String OGCompany_RetrievalCode = "RetrievalCode";
        public const String OGCompany_BusinessType = "BusinessType";
        public const String OGCompany_IsActivity = "IsActivity";
        public const String OGCompany_ServiceManager = "ServiceManager";
        public const String OGCompany_SalesManager = "SalesManager";
        public const String OGCompany_IsRegionOffice = "IsRegionOffice";
        public const String OGCompany_ApprovalUser = "ApprovalUser";
        public const String OGCompany_ApprovalDatetime = "ApprovalDatetime";
        public const String OGCompany_Remark = "Remark";
        public const String OGCompany_CreateUser = "CreateUser";
        public const String OGCompany_CreateDatetime = "CreateDatetime";
        public const String OGCompany_LastUpdateUser = "LastUpdateUser";
        public const String OGCompany_LastUpdateDatetime = "LastUpdateDatetime";
        public const String OGCompany_DataTimeStamp = "DataTimeStamp";
        #endregion

        #region Private Members

        /// <summary>
        /// Backing fields start at type defaults on a new instance: strings and the timestamp array
        /// are null, both flags are false, and all three DateTime fields hold DateTime.MinValue
        /// until they are set or retrieved.
        /// </summary>
        private String m_CompanyCode;
        private String m_ShortName;
        private String m_CompanyName;
        private String m_DAPCode;
        private String m_QMSCode;
        private String m_Address;
        private String m_ParentCompany;
        private String m_OrganizationType;
        private String m_DefaultWarehouse;
        private String m_Province;
        private String m_Area;
        private String m_City;
        private String m_District;
        private String m_Contacter;
        private String m_RetrievalCode;
        private String m_BusinessType;
        private Boolean m_IsActivity;
        private String m_ServiceManager;
        private String m_SalesManager;
        private Boolean m_IsRegionOffice;
        private String m_ApprovalUser;
        private DateTime m_ApprovalDatetime;
        private String m_Remark;
        private String m_CreateUser;
        private DateTime m_CreateDatetime;
        private String m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        private Byte[] m_DataTimeStamp;
        /// <summary>
        /// These are cached related objects, filled either by assigning the Ref property or lazily
        /// by the Get...Ref methods; they are not kept in step with the key columns, so changing
        /// ParentCompany, DefaultWarehouse or Area leaves a previously cached object in place.
        /// </summary>
        private OGCompany m_ParentCompanyRef;
        private WHWarehouse m_WarehouseRef;
        private GMArea m_AreaRef;

        #endregion

        #region Constructors

        /// <summary>
        /// Creates an empty, unloaded instance; the string constructor further down is the one that
        /// reads an existing row.
        /// </summary>
        public OGCompany()
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// CompanyCode identifies the row: the string constructor sets it before Retrieve, and the
        /// FKColumnPair attributes below pair it with a child company's ParentCompany and a
        /// warehouse's Company column.
        /// </summary>
        [Column(1, "Code", "CompanyCode", "CompanyCode", "客户代码", "NVarChar", 30, -1, true, false, false, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                // String == compares contents, so reassigning an equal string, or null over null,
                // raises no notification and leaves the entity unchanged.
                if (m_CompanyCode == value) return;
                // The old value is captured before the field changes so both notifications can
                // report the transition, for example from 'A1' to 'B2'.
                String oldValue = m_CompanyCode;
                // Changing is raised while the field still holds the old value and Changed after
                // it holds the new one, so a handler reading CompanyCode sees 'A1' during the
                // first call and 'B2' during the second.
                OnPropertyValueChanging(this, OGCompany_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, OGCompany_CompanyCode, oldValue, value);
            }
        }
        
        [Column(2, "Description", "ShortName", "ShortName", "简称", "NVarChar", 255, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String ShortName
        {
            get { return m_ShortName; }
            set
            {
                if (m_ShortName == value) return;
                String oldValue = m_ShortName;
                OnPropertyValueChanging(this, OGCompany_ShortName, oldValue, value);
                m_ShortName = value;
                OnPropertyValueChanged(this, OGCompany_ShortName, oldValue, value);
            }
        }
        
        /// <summary>
        /// CompanyName also serves as the entity's DescriptionValue further down.
        /// </summary>
        [Column(3, "描述", "CompanyName", "CompanyName", "客户名称", "NVarChar", 255, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String CompanyName
        {
            get { return m_CompanyName; }
            set
            {
                if (m_CompanyName == value) return;
                String oldValue = m_CompanyName;
                OnPropertyValueChanging(this, OGCompany_CompanyName, oldValue, value);
                m_CompanyName = value;
                OnPropertyValueChanged(this, OGCompany_CompanyName, oldValue, value);
            }
        }
        
        [Column(4, "", "DAPCode", "DAPCode", "DAP代码", "NVarChar", 50, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String DAPCode
        {
            get { return m_DAPCode; }
            set
            {
                if (m_DAPCode == value) return;
                String oldValue = m_DAPCode;
                OnPropertyValueChanging(this, OGCompany_DAPCode, oldValue, value);
                m_DAPCode = value;
                OnPropertyValueChanged(this, OGCompany_DAPCode, oldValue, value);
            }
        }
        
        [Column(5, "", "QMSCode", "QMSCode", "QMS代码", "Char", 10, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String QMSCode
        {
            get { return m_QMSCode; }
            set
            {
                if (m_QMSCode == value) return;
                String oldValue = m_QMSCode;
                OnPropertyValueChanging(this, OGCompany_QMSCode, oldValue, value);
                m_QMSCode = value;
                OnPropertyValueChanged(this, OGCompany_QMSCode, oldValue, value);
            }
        }
        
        [Column(6, "", "Address", "Address", "地址", "NVarChar", 255, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String Address
        {
            get { return m_Address; }
            set
            {
                if (m_Address == value) return;
                String oldValue = m_Address;
                OnPropertyValueChanging(this, OGCompany_Address, oldValue, value);
                m_Address = value;
                OnPropertyValueChanged(this, OGCompany_Address, oldValue, value);
            }
        }
        
        /// <summary>
        /// ParentCompany holds another company's CompanyCode and has the same length of 30; its
        /// ordinal 7 is the number used by the FKColumnPair on ParentCompanyRef and SubCompanyList.
        /// </summary>
        [Column(7, "Code", "ParentCompany", "ParentCompany", "上级公司", "NVarChar", 30, -1, false, true, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String ParentCompany
        {
            get { return m_ParentCompany; }
            set
            {
                if (m_ParentCompany == value) return;
                String oldValue = m_ParentCompany;
                OnPropertyValueChanging(this, OGCompany_ParentCompany, oldValue, value);
                m_ParentCompany = value;
                OnPropertyValueChanged(this, OGCompany_ParentCompany, oldValue, value);
            }
        }
        
        [Column(8, "Code", "OrganizationType", "OrganizationType", "客户类型", "NVarChar", 30, -1, false, true, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String OrganizationType
        {
            get { return m_OrganizationType; }
            set
            {
                if (m_OrganizationType == value) return;
                String oldValue = m_OrganizationType;
                OnPropertyValueChanging(this, OGCompany_OrganizationType, oldValue, value);
                m_OrganizationType = value;
                OnPropertyValueChanged(this, OGCompany_OrganizationType, oldValue, value);
            }
        }
        
        /// <summary>
        /// DefaultWarehouse is written either directly or by the WarehouseRef setter, which copies
        /// the warehouse's WarehouseCode here.
        /// </summary>
        [Column(9, "", "DefaultWarehouse", "DefaultWarehouse", "默认仓库", "NVarChar", 20, -1, false, true, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String DefaultWarehouse
        {
            get { return m_DefaultWarehouse; }
            set
            {
                if (m_DefaultWarehouse == value) return;
                String oldValue = m_DefaultWarehouse;
                OnPropertyValueChanging(this, OGCompany_DefaultWarehouse, oldValue, value);
                m_DefaultWarehouse = value;
                OnPropertyValueChanged(this, OGCompany_DefaultWarehouse, oldValue, value);
            }
        }
        
        [Column(10, "Description", "Province", "Province", "省市", "NVarChar", 255, -1, false, true, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String Province
        {
            get { return m_Province; }
            set
            {
                if (m_Province == value) return;
                String oldValue = m_Province;
                OnPropertyValueChanging(this, OGCompany_Province, oldValue, value);
                m_Province = value;
                OnPropertyValueChanged(this, OGCompany_Province, oldValue, value);
            }
        }
        
        /// <summary>
        /// Area is paired with GMArea's Area column and is overwritten whenever AreaRef is assigned
        /// a non-null area.
        /// </summary>
        [Column(11, "Code", "Area", "Area", "地区", "NVarChar", 30, -1, false, true, false, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String Area
        {
            get { return m_Area; }
            set
            {
                if (m_Area == value) return;
                String oldValue = m_Area;
                OnPropertyValueChanging(this, OGCompany_Area, oldValue, value);
                m_Area = value;
                OnPropertyValueChanged(this, OGCompany_Area, oldValue, value);
            }
        }
        
        [Column(12, "", "City", "City", "市县", "NVarChar", 50, -1, false, true, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String City
        {
            get { return m_City; }
            set
            {
                if (m_City == value) return;
                String oldValue = m_City;
                OnPropertyValueChanging(this, OGCompany_City, oldValue, value);
                m_City = value;
                OnPropertyValueChanged(this, OGCompany_City, oldValue, value);
            }
        }
        
        [Column(13, "", "District", "District", "乡镇街道", "NVarChar", 255, -1, false, true, true, false,     0, 0, false, false, false, null, FieldDomainType.LowerCode)]
        public String District
        {
            get { return m_District; }
            set
            {
                if (m_District == value) return;
                String oldValue = m_District;
                OnPropertyValueChanging(this, OGCompany_District, oldValue, value);
                m_District = value;
                OnPropertyValueChanged(this, OGCompany_District, oldValue, value);
            }
        }
        
        [Column(14, "", "Contacter", "Contacter", "联系人", "NVarChar", 20, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String Contacter
        {
            get { return m_Contacter; }
            set
            {
                if (m_Contacter == value) return;
                String oldValue = m_Contacter;
                OnPropertyValueChanging(this, OGCompany_Contacter, oldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, OGCompany_Contacter, oldValue, value);
            }
        }
        
        [Column(15, "", "RetrievalCode", "RetrievalCode", "检索码", "NVarChar", 10, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String RetrievalCode
        {
            get { return m_RetrievalCode; }
            set
            {
                if (m_RetrievalCode == value) return;
                String oldValue = m_RetrievalCode;
                OnPropertyValueChanging(this, OGCompany_RetrievalCode, oldValue, value);
                m_RetrievalCode = value;
                OnPropertyValueChanged(this, OGCompany_RetrievalCode, oldValue, value);
            }
        }
        
        [Column(16, "描述", "BusinessType", "BusinessType", "营业范围", "NVarChar", 255, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String BusinessType
        {
            get { return m_BusinessType; }
            set
            {
                if (m_BusinessType == value) return;
                String oldValue = m_BusinessType;
                OnPropertyValueChanging(this, OGCompany_BusinessType, oldValue, value);
                m_BusinessType = value;
                OnPropertyValueChanged(this, OGCompany_BusinessType, oldValue, value);
            }
        }
        
        /// <summary>
        /// A new instance starts with IsActivity false, so assigning false to it raises no
        /// notification; only a change to true does.
        /// </summary>
        [Column(17, "", "IsActivity", "IsActivity", "是否激活", "Bit", 1, 0, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public Boolean IsActivity
        {
            get { return m_IsActivity; }
            set
            {
                if (m_IsActivity == value) return;
                Boolean oldValue = m_IsActivity;
                OnPropertyValueChanging(this, OGCompany_IsActivity, oldValue, value);
                m_IsActivity = value;
                OnPropertyValueChanged(this, OGCompany_IsActivity, oldValue, value);
            }
        }
        
        [Column(18, "", "ServiceManager", "ServiceManager", "服务经理", "NVarChar", 20, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String ServiceManager
        {
            get { return m_ServiceManager; }
            set
            {
                if (m_ServiceManager == value) return;
                String oldValue = m_ServiceManager;
                OnPropertyValueChanging(this, OGCompany_ServiceManager, oldValue, value);
                m_ServiceManager = value;
                OnPropertyValueChanged(this, OGCompany_ServiceManager, oldValue, value);
            }
        }
        
        [Column(19, "", "SalesManager", "SalesManager", "销售经理", "NVarChar", 20, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String SalesManager
        {
            get { return m_SalesManager; }
            set
            {
                if (m_SalesManager == value) return;
                String oldValue = m_SalesManager;
                OnPropertyValueChanging(this, OGCompany_SalesManager, oldValue, value);
                m_SalesManager = value;
                OnPropertyValueChanged(this, OGCompany_SalesManager, oldValue, value);
            }
        }
        
        [Column(20, "", "IsRegionOffice", "IsRegionOffice", "是片区经销商", "Bit", 1, 0, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public Boolean IsRegionOffice
        {
            get { return m_IsRegionOffice; }
            set
            {
                if (m_IsRegionOffice == value) return;
                Boolean oldValue = m_IsRegionOffice;
                OnPropertyValueChanging(this, OGCompany_IsRegionOffice, oldValue, value);
                m_IsRegionOffice = value;
                OnPropertyValueChanged(this, OGCompany_IsRegionOffice, oldValue, value);
            }
        }
        
        [Column(21, "", "ApprovalUser", "ApprovalUser", "审核人", "NVarChar", 20, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String ApprovalUser
        {
            get { return m_ApprovalUser; }
            set
            {
                if (m_ApprovalUser == value) return;
                String oldValue = m_ApprovalUser;
                OnPropertyValueChanging(this, OGCompany_ApprovalUser, oldValue, value);
                m_ApprovalUser = value;
                OnPropertyValueChanged(this, OGCompany_ApprovalUser, oldValue, value);
            }
        }
        
        /// <summary>
        /// A new instance holds DateTime.MinValue here; DateTime == compares ticks only, so two
        /// values that differ only in Kind count as equal and raise no notification.
        /// </summary>
        [Column(22, "", "ApprovalDatetime", "ApprovalDatetime", "审核日期", "DateTime", -1, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public DateTime ApprovalDatetime
        {
            get { return m_ApprovalDatetime; }
            set
            {
                if (m_ApprovalDatetime == value) return;
                DateTime oldValue = m_ApprovalDatetime;
                OnPropertyValueChanging(this, OGCompany_ApprovalDatetime, oldValue, value);
                m_ApprovalDatetime = value;
                OnPropertyValueChanged(this, OGCompany_ApprovalDatetime, oldValue, value);
            }
        }
        
        [Column(23, "描述", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LowerCode)]
        public String Remark
        {
            get { return m_Remark; }
            set
            {
                if (m_Remark == value) return;
                String oldValue = m_Remark;
                OnPropertyValueChanging(this, OGCompany_Remark, oldValue, value);
                m_Remark = value;
                OnPropertyValueChanged(this, OGCompany_Remark, oldValue, value);
            }
        }
        
        /// <summary>
        /// The four audit columns from here on carry their own domain types (CreateUserColumn,
        /// CreateDatetimeColumn, LastUpdateUserColumn, LastUpdateDatetimeColumn) in place of
        /// LowerCode, while their setters follow the same pattern as every other field.
        /// </summary>
        [Column(24, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.CreateUserColumn)]
        public String CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                if (m_CreateUser == value) return;
                String oldValue = m_CreateUser;
                OnPropertyValueChanging(this, OGCompany_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, OGCompany_CreateUser, oldValue, value);
            }
        }
        
        [Column(25, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.CreateDatetimeColumn)]
        public DateTime CreateDatetime
        {
            get { return m_CreateDatetime; }
            set
            {
                if (m_CreateDatetime == value) return;
                DateTime oldValue = m_CreateDatetime;
                OnPropertyValueChanging(this, OGCompany_CreateDatetime, oldValue, value);
                m_CreateDatetime = value;
                OnPropertyValueChanged(this, OGCompany_CreateDatetime, oldValue, value);
            }
        }
        
        [Column(26, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LastUpdateUserColumn)]
        public String LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                if (m_LastUpdateUser == value) return;
                String oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, OGCompany_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, OGCompany_LastUpdateUser, oldValue, value);
            }
        }
        
        [Column(27, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false,     1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetimeColumn)]
        public DateTime LastUpdateDatetime
        {
            get { return m_LastUpdateDatetime; }
            set
            {
                if (m_LastUpdateDatetime == value) return;
                DateTime oldValue = m_LastUpdateDatetime;
                OnPropertyValueChanging(this, OGCompany_LastUpdateDatetime, oldValue, value);
                m_LastUpdateDatetime = value;
                OnPropertyValueChanged(this, OGCompany_LastUpdateDatetime, oldValue, value);
            }
        }
        
        /// <summary>
        /// For this Byte[] the == check compares references, not contents: assigning a new array
        /// with identical bytes still raises both notifications, while assigning the same array
        /// instance raises none.
        /// </summary>
        [Column(28, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false,     1, 1, false, true, false, null, FieldDomainType.DTMSTMPColumn)]
        public Byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                if (m_DataTimeStamp == value) return;
                Byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, OGCompany_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, OGCompany_DataTimeStamp, oldValue, value);
            }
        }
        
        #endregion
       
        #region Public FK Properties

        /// <summary>
        /// XmlIgnore keeps XmlSerializer from writing the cached parent, so serialized output
        /// carries only the ParentCompany code; the pair maps the parent's CompanyCode onto this
        /// row's ParentCompany, ordinal 7.
        /// </summary>
        [XmlIgnore()]
        [FKColumnPair(7, "CompanyCode", "ParentCompany")]
        public OGCompany ParentCompanyRef
        {
            get
            {
                // The cached parent is tagged with the name of the property it hangs under on
                // read, only if it has no tag yet, so a tag set elsewhere is kept.
                if ((this.m_ParentCompanyRef != null) && (this.m_ParentCompanyRef.PropertyNameAsChild == null)) m_ParentCompanyRef.PropertyNameAsChild = "ParentCompanyRef";
                return this.m_ParentCompanyRef;
            }
            set
            {
                if (value != null)
                {
                    // Assigning a parent writes its CompanyCode through the ParentCompany setter,
                    // so the change notifications fire; a parent with code 'HQ' sets ParentCompany
                    // to 'HQ'.
                    this.ParentCompany = value.CompanyCode;
                }
                // Assigning null only drops the cached object: ParentCompany keeps its previous
                // code, so the row still points at the old parent.
                this.m_ParentCompanyRef = value;
            }
        }
        
        /// <summary>
        /// 按主键，获取上级公司'OGCompany'.
        /// </summary>
        public OGCompany GetParentCompanyRef()
        {
            // Loads the parent only when nothing is cached, naming the property by a string that
            // has to match ParentCompanyRef; the field is returned as it stands afterward, so null
            // is still possible, and an object cached before ParentCompany changed is returned
            // without reloading.
            if (this.m_ParentCompanyRef == null) GetFKProperty("ParentCompanyRef");
            return this.m_ParentCompanyRef;
        }
		
        /// <summary>
        /// Two column pairs link the warehouse: its WarehouseCode to DefaultWarehouse, ordinal 9,
        /// and its Company to this CompanyCode, ordinal 1.
        /// </summary>
        [FKColumnPair(9, "WarehouseCode", "DefaultWarehouse")]
        [FKColumnPair(1, "Company", "CompanyCode")]
        [XmlIgnore()]
        public WHWarehouse WarehouseRef
        {
            get
            {
                if ((this.m_WarehouseRef != null) && (this.m_WarehouseRef.PropertyNameAsChild == null)) m_WarehouseRef.PropertyNameAsChild = "WarehouseRef";
                return this.m_WarehouseRef;
            }
            set
            {
                if (value != null)
                {
                    // A non-null warehouse overwrites both DefaultWarehouse and this company's own
                    // CompanyCode through their setters; a warehouse with WarehouseCode 'W01' and
                    // Company 'C9' leaves DefaultWarehouse 'W01' and CompanyCode 'C9', with
                    // notifications for each value that differed.
                    this.DefaultWarehouse = value.WarehouseCode;
                    this.CompanyCode = value.Company;
                }
                // As with the parent, null clears only the cache and leaves DefaultWarehouse and
                // CompanyCode untouched.
                this.m_WarehouseRef = value;
            }
        }
        
        /// <summary>
        /// 按主键，获取默认仓库'WHWarehouse'.
        /// </summary>
        public WHWarehouse GetWarehouseRef()
        {
            // Same on-demand load by property name as GetParentCompanyRef, returning the field
            // afterward, which may still be null.
            if (this.m_WarehouseRef == null) GetFKProperty("WarehouseRef");
            return this.m_WarehouseRef;
        }
		
        /// <summary>
        /// Maps GMArea's Area onto this Area, ordinal 11, and like the other references is left out
        /// of XML output.
        /// </summary>
        [XmlIgnore()]
        [FKColumnPair(11, "Area", "Area")]
        public GMArea AreaRef
        {
            get
            {
                if ((this.m_AreaRef != null) && (this.m_AreaRef.PropertyNameAsChild == null)) m_AreaRef.PropertyNameAsChild = "AreaRef";
                return this.m_AreaRef;
            }
            set
            {
                if (value != null)
                {
                    // Copies the area's own Area code into this row through the setter, so an area
                    // with Area 'E' sets Area to 'E'; assigning null leaves Area unchanged.
                    this.Area = value.Area;
                }
                this.m_AreaRef = value;
            }
        }
        
        /// <summary>
        /// 按主键，获取地区'GMArea'.
        /// </summary>
        public GMArea GetAreaRef()
        {
            // Same on-demand load as the other Get...Ref methods, keyed by the string AreaRef.
            if (this.m_AreaRef == null) GetFKProperty("AreaRef");
            return this.m_AreaRef;
        }
		
        /// <summary>
        /// Backing collection for child companies; it stays null until SubCompanyList is first
        /// read.
        /// </summary>
        private PersistenceCollection<OGCompany> m_SubCompanyList;
        
        /// <summary>
        /// The pair links this CompanyCode to each child's ParentCompany, ordinal 7 in this class,
        /// and items serialize as ChildOGCompany elements inside a SubCompanyList element.
        /// </summary>
        [FKColumnPair(7, "CompanyCode", "ParentCompany")]
        [XmlArray("SubCompanyList")]
        [XmlArrayItem("ChildOGCompany", typeof(OGCompany))]
        public PersistenceCollection<OGCompany> SubCompanyList
        {
            get
            {
                // Reading the property never returns null: a missing collection is created empty,
                // so XmlSerializer and callers such as GetSubList always get an object.
                if (this.m_SubCompanyList == null) m_SubCompanyList = new PersistenceCollection<OGCompany>();
                // Parent and the name tag are set only while still null, so a collection assigned
                // through the setter is wired on its next read, while one that already has a
                // Parent keeps it.
                if (this.m_SubCompanyList.Parent == null) m_SubCompanyList.Parent = this;
                if (this.m_SubCompanyList.PropertyNameAsChild == null) m_SubCompanyList.PropertyNameAsChild = "SubCompanyList";
                return this.m_SubCompanyList;
            }
            set
            {
                // The setter stores the value as given, including null, which the next read
                // replaces with a new empty collection.
                this.m_SubCompanyList = value;
            }
        }
		
        /// <summary>
        /// Backing collection for warehouses, paired by this CompanyCode against each warehouse's
        /// Company; created on first read.
        /// </summary>
        private PersistenceCollection<WHWarehouse> m_WarehouseList;
        
        [FKColumnPair(2, "CompanyCode", "Company")]
        [XmlArray("WarehouseList")]
        [XmlArrayItem("WHWarehouse", typeof(WHWarehouse))]
        public PersistenceCollection<WHWarehouse> WarehouseList
        {
            get
            {
                // Same lazy creation and wiring as SubCompanyList, tagged with the name
                // WarehouseList.
                if (this.m_WarehouseList == null) m_WarehouseList = new PersistenceCollection<WHWarehouse>();
                if (this.m_WarehouseList.Parent == null) m_WarehouseList.Parent = this;
                if (this.m_WarehouseList.PropertyNameAsChild == null) m_WarehouseList.PropertyNameAsChild = "WarehouseList";
                return this.m_WarehouseList;
            }
            set
            {
                this.m_WarehouseList = value;
            }
        }
		
        #endregion
     
        #region Public Constructors
        
        /// <summary>
        /// Loads an existing company by code; the key is set first because Retrieve takes no
        /// argument, and setting it through the property also raises the change notifications.
        /// Callers check IsPersistent afterward, as GetSubList does, to learn whether the row was
        /// found.
        /// </summary>
        public OGCompany(String comapnyCode)
        {
            this.CompanyCode = comapnyCode;
            this.Retrieve();
        }
        #endregion
        #region Public Properties
     
        /// <summary>
        /// A company is described by its CompanyName, which is null if it was never set or loaded.
        /// </summary>
        public override string DescriptionValue
        {
            get { return CompanyName; }
        }

        /// <summary>
        /// Returns the given code followed by the codes of its direct sub-companies, one level
        /// only: for 'A' with children 'B' and 'C', where 'B' has a child 'D', the result is A, B,
        /// C without D.
        /// </summary>
        public static List<string> GetSubList(string parent)
        {
            List<string> subs = new List<string>();

            // Constructing with the code performs the read, and IsPersistent then tells whether
            // that code exists.
            OGCompany cp = new OGCompany(parent);
            if (cp.IsPersistent)
            {
                // The requested code is added before any child, so whenever the list is non-empty
                // its first item is the code that was passed in.
                subs.Add(parent);

                // Reading SubCompanyList here creates the collection and sets cp as its Parent
                // before RetrieveByParent is called on it.
                cp.SubCompanyList.RetrieveByParent();

                // Each loaded child adds its CompanyCode in collection order; children's own
                // sub-company lists are never read.
                cp.SubCompanyList.ForEach
                    (
                        t => subs.Add(t.CompanyCode)
                    );

            }

            // A code with no row comes back as the empty list created at the start, never null.
            return subs;
        }
        #endregion
    }
}
