/*
 * Holds one dealer company record as a persisted entity whose column setters raise a changing
 * event before and a changed event after each real change. Related records (account, contact and
 * corporate info, child companies, offices, warehouses, vehicle and chart rows) are created empty
 * on demand by their getters and loaded through the base class or collection calls. Static helpers
 * keep process-wide dictionaries keyed by company code: LoadCompany fills the company cache,
 * GetSubList builds a parent-plus-children code list and adds those children to the company cache,
 * and GetTechnician caches employee lists. Other static methods turn the current session's data
 * range into query conditions or an access check, and convert sale or service unit entities into
 * companies marked persistent. Chart edits go through GetChart, which loads chart rows on first
 * use and adds any missing one, before ChangeParentCompany saves all related tables together.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using System.Data;
using System.Xml.Serialization;
using G2.Glob;
using G2.Session;
using PRIROLOR.Entity;
using SYSATIX.Entity;

namespace BRAMENEX.Entity
{
	/// <summary>
	/// Marked Serializable and tagged with a Table attribute for the persistence layer. Column
	/// properties carry Column attributes, and related objects carry FKColumnPair attributes that
	/// name the pair of columns linking the rows.
	/// </summary>
	[Serializable]
    [Table("TORLALIO", "OGCompany", "OGCompany", "MsSqlServer", "经销商资料", true)]
    public class OGCompany : PersistenceEntity, IOGCompany
    {
        public const string OBJECT_NAME = "OGCompany";
        /// <summary>
        /// Each constant holds the name of the property it stands for and is the name passed to
        /// OnPropertyValueChanging and OnPropertyValueChanged. If a property is renamed without its
        /// constant, its events keep reporting the old string.
        /// </summary>
        public const string OGCompany_CompanyCode = "CompanyCode";
        public const string OGCompany_ShortName = "ShortName";
        public const string OGCompany_CompanyName = "CompanyName";
        public const string OGCompany_DAPCode = "DAPCode";
        public const string OGCompany_QMSCode = "QMSCode";
        public const string OGCompany_Address = "Address";
        public const string OGCompany_Telephone = "Telephone";
        public const string OGCompany_ParentCompany = "ParentCompany";
        public const string OGCompany_OrganizationType = "OrganizationType";
        public const string OGCompany_DefaultWarehouse = "DefaultWarehouse";
        public const string OGCompany_Province = "Province";
        public const string OGCompany_Area = "Area";
        public const string OGCompany_City = "City";
        public const string OGCompany_District = "District";
        public const string OGCompany_Contacter = "Contacter";
        public const string OGCompany_RetrievalCode = "RetrievalCode";
        public const string OGCompany_BusinessType = "BusinessType";
        public const string OGCompany_IsActivity = "IsActivity";
        public const string OGCompany_ServiceManager = "ServiceManager";
        public const string OGCompany_SalesManager = "SalesManager";
        public const string OGCompany_IsRegionOffice = "IsRegionOffice";
        public const string OGCompany_JoinTime = "JoinTime";
        public const string OGCompany_PointType = "PointType";
        public const string OGCompany_ApprovalUser = "ApprovalUser";
        public const string OGCompany_ApprovalDatetime = "ApprovalDatetime";
        public const string OGCompany_Remark = "Remark";
        public const string OGCompany_CreateUser = "CreateUser";
        public const string OGCompany_CreateDatetime = "CreateDatetime";
        public const string OGCompany_LastUpdateUser = "LastUpdateUser";
        public const string OGCompany_LastUpdateDatetime = "LastUpdateDatetime";
        public const string OGCompany_DataTimeStamp = "DataTimeStamp";
        public const string OGCompany_SalesRegion = "SalesRegion";
        public const string OGCompany_IsSaleCompany = "IsSaleCompany";
        public const string OGCompany_ServiceCompany = "ServiceCompany";
        public const string OGCompany_IsServiceCompany = "IsServiceCompany";
        public const string OGCompany_SaleCompany = "SaleCompany";

        /// <summary>
        /// Backing fields for the column properties. Until a value is assigned or loaded, strings
        /// are null, bools false and DateTime fields DateTime.MinValue.
        /// </summary>
        private string m_CompanyCode;
        private string m_ShortName;
        private string m_CompanyName;
        private string m_DAPCode;
        private string m_QMSCode;
        private string m_Address;
        private string m_Telephone;
        private string m_ParentCompany;
        private string m_OrganizationType;
        private string m_DefaultWarehouse;
        private string m_Province;
        private string m_Area;
        private string m_City;
        private string m_District;
        private string m_Contacter;
        private string m_RetrievalCode;
        private string m_BusinessType;
        private bool m_IsActivity;
        private string m_ServiceManager;
        private string m_SalesManager;
        private bool m_IsRegionOffice;
        private DateTime m_JoinTime;
        private string m_PointType;
        private string m_ApprovalUser;
        private DateTime m_ApprovalDatetime;
        private string m_Remark;
        private string m_CreateUser;
        private DateTime m_CreateDatetime;
        private string m_LastUpdateUser;
        private DateTime m_LastUpdateDatetime;
        /// <summary>
        /// A byte array, so its setter compares references: assigning a different array with
        /// identical bytes still counts as a change and raises both events.
        /// </summary>
        private byte[] m_DataTimeStamp;
        private string m_SalesRegion;
        private bool m_IsSaleCompany;
        private string m_ServiceCompany;
        private bool m_IsServiceCompany;
        private string m_SaleCompany;
        /// <summary>
        /// Parent entity behind ParentCompanyRef. It stays null until the setter or
        /// GetParentCompanyRef fills it; the getter itself does not load it.
        /// </summary>
        private OGCompany m_ParentCompanyRef;
        /// <summary>
        /// One-to-one related records. Each getter creates an empty one, stamped with the current
        /// CompanyCode, the first time it is read.
        /// </summary>
        private OGCompanyAccountInfo m_CompanyAccountInfoRef;
        private OGCompanyContactInfo m_CompanyContactInfoRef;
        private OGCompanyCorporateInfo m_CompanyCorporateInfoRef;
        /// <summary>
        /// Child collections. Each getter creates an empty collection on first read, and they are
        /// only filled by explicit retrieval, such as RetrieveByParent in GetSubList.
        /// </summary>
        private PersistenceCollection<OGCompany> m_SubCompanyList;
        private PersistenceCollection<OGOffice> m_OfficeList;

        /// <summary>
        /// Process-wide cache of companies by code, shared by every thread. LoadCompany and
        /// GetSubList lock on this dictionary object itself whenever they touch it. No method here
        /// removes entries, so every caller of LoadCompany for a code gets the same instance, and
        /// changes made to it are seen by all.
        /// </summary>
        public static Dictionary<string, OGCompany> companyCache = new Dictionary<string, OGCompany>();
        /// <summary>
        /// Maps a parent code to a list holding that code first and then its direct children's
        /// codes. A code with no company maps to an empty list.
        /// </summary>
        private static Dictionary<string, List<string>> subCompanyCache = new Dictionary<string, List<string>>();    //key parentCompany

        /// <summary>
        /// Does no database work and leaves every field at its default. LoadCompany and the
        /// conversion methods start from this constructor and fill the object afterwards.
        /// </summary>
        public OGCompany()
        {

        }

        /// <summary>
        /// Sets CompanyCode first, which raises the change events, and then looks the code up
        /// through the shared cache. This object stays separate from the cached instance: when a
        /// row exists, the cached one is handed to base.SetPropertiesValue; when none exists, only
        /// CompanyCode is set.
        /// </summary>
        public OGCompany(string companyCode)
        {
            this.CompanyCode = companyCode;
            OGCompany com=LoadCompany(companyCode);
            if (com != null)
            {
                base.SetPropertiesValue(com);
            }
        }

        #region 字段属性

        /// <summary>
        /// CompanyCode is the key used by LoadCompany, the caches and every related record. The
        /// related-record getters copy it only when they create a record, so changing it later does
        /// not update records already created.
        /// </summary>
        [Column(1, "Code", "CompanyCode", "CompanyCode", "客户代码", "NVarChar", 30, -1, true, false, false, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CompanyCode
        {
            get { return m_CompanyCode; }
            set
            {
                // Returns early when the value is unchanged, so assigning the same value raises no
                // event. Otherwise OnPropertyValueChanging runs before the field is written and
                // OnPropertyValueChanged after, each with the old and new value. Every column
                // property in this class uses this same four-step setter.
                if (m_CompanyCode == value) return;
                string oldValue = m_CompanyCode;
                OnPropertyValueChanging(this, OGCompany_CompanyCode, oldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, OGCompany_CompanyCode, oldValue, value);
            }
        }

        [Column(2, "Description", "ShortName", "ShortName", "简称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ShortName
        {
            get { return m_ShortName; }
            set
            {
                if (m_ShortName == value) return;
                string oldValue = m_ShortName;
                OnPropertyValueChanging(this, OGCompany_ShortName, oldValue, value);
                m_ShortName = value;
                OnPropertyValueChanged(this, OGCompany_ShortName, oldValue, value);
            }
        }

        [Column(3, "描述", "CompanyName", "CompanyName", "客户名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string CompanyName
        {
            get { return m_CompanyName; }
            set
            {
                if (m_CompanyName == value) return;
                string oldValue = m_CompanyName;
                OnPropertyValueChanging(this, OGCompany_CompanyName, oldValue, value);
                m_CompanyName = value;
                OnPropertyValueChanged(this, OGCompany_CompanyName, oldValue, value);
            }
        }

        [Column(4, "", "DAPCode", "DAPCode", "DAP代码", "NVarChar", 50, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string DAPCode
        {
            get { return m_DAPCode; }
            set
            {
                if (m_DAPCode == value) return;
                string oldValue = m_DAPCode;
                OnPropertyValueChanging(this, OGCompany_DAPCode, oldValue, value);
                m_DAPCode = value;
                OnPropertyValueChanged(this, OGCompany_DAPCode, oldValue, value);
            }
        }

        [Column(5, "", "QMSCode", "QMSCode", "QMS代码", "Char", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string QMSCode
        {
            get { return m_QMSCode; }
            set
            {
                if (m_QMSCode == value) return;
                string oldValue = m_QMSCode;
                OnPropertyValueChanging(this, OGCompany_QMSCode, oldValue, value);
                m_QMSCode = value;
                OnPropertyValueChanged(this, OGCompany_QMSCode, oldValue, value);
            }
        }

        [Column(6, "", "Address", "Address", "通讯地址", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Address
        {
            get { return m_Address; }
            set
            {
                if (m_Address == value) return;
                string oldValue = m_Address;
                OnPropertyValueChanging(this, OGCompany_Address, oldValue, value);
                m_Address = value;
                OnPropertyValueChanged(this, OGCompany_Address, oldValue, value);
            }
        }

        [Column(7, "", "Telephone", "Telephone", "联系电话", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Telephone
        {
            get { return m_Telephone; }
            set
            {
                if (m_Telephone == value) return;
                string oldValue = m_Telephone;
                OnPropertyValueChanging(this, OGCompany_Telephone, oldValue, value);
                m_Telephone = value;
                OnPropertyValueChanged(this, OGCompany_Telephone, oldValue, value);
            }
        }

        /// <summary>
        /// Code of the parent company. It is written by the ParentCompanyRef setter and by
        /// ChangeParentCompany, and read by GetSubList's callers, GetChart, ResetWithParent and
        /// GetVenderWarehouses.
        /// </summary>
        [Column(8, "Code", "ParentCompany", "ParentCompany", "上级公司", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
        public string ParentCompany
        {
            get { return m_ParentCompany; }
            set
            {
                if (m_ParentCompany == value) return;
                string oldValue = m_ParentCompany;
                OnPropertyValueChanging(this, OGCompany_ParentCompany, oldValue, value);
                m_ParentCompany = value;
                OnPropertyValueChanged(this, OGCompany_ParentCompany, oldValue, value);
            }
        }

        [Column(9, "Code", "OrganizationType", "OrganizationType", "客户类型", "NVarChar", 30, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
        public string OrganizationType
        {
            get { return m_OrganizationType; }
            set
            {
                if (m_OrganizationType == value) return;
                string oldValue = m_OrganizationType;
                OnPropertyValueChanging(this, OGCompany_OrganizationType, oldValue, value);
                m_OrganizationType = value;
                OnPropertyValueChanged(this, OGCompany_OrganizationType, oldValue, value);
            }
        }

        [Column(10, "", "DefaultWarehouse", "DefaultWarehouse", "默认仓库", "NVarChar", 20, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
        public string DefaultWarehouse
        {
            get { return m_DefaultWarehouse; }
            set
            {
                if (m_DefaultWarehouse == value) return;
                string oldValue = m_DefaultWarehouse;
                OnPropertyValueChanging(this, OGCompany_DefaultWarehouse, oldValue, value);
                m_DefaultWarehouse = value;
                OnPropertyValueChanged(this, OGCompany_DefaultWarehouse, oldValue, value);
            }
        }

        [Column(11, "Description", "Province", "Province", "省市", "NVarChar", 255, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
        public string Province
        {
            get { return m_Province; }
            set
            {
                if (m_Province == value) return;
                string oldValue = m_Province;
                OnPropertyValueChanging(this, OGCompany_Province, oldValue, value);
                m_Province = value;
                OnPropertyValueChanged(this, OGCompany_Province, oldValue, value);
            }
        }

        [Column(12, "Code", "Area", "Area", "地区", "NVarChar", 30, -1, false, true, false, false, 0, 0, false, false, false, null, FieldDomainType.General)]
        public string Area
        {
            get { return m_Area; }
            set
            {
                if (m_Area == value) return;
                string oldValue = m_Area;
                OnPropertyValueChanging(this, OGCompany_Area, oldValue, value);
                m_Area = value;
                OnPropertyValueChanged(this, OGCompany_Area, oldValue, value);
            }
        }

        [Column(13, "", "City", "City", "市县", "NVarChar", 50, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
        public string City
        {
            get { return m_City; }
            set
            {
                if (m_City == value) return;
                string oldValue = m_City;
                OnPropertyValueChanging(this, OGCompany_City, oldValue, value);
                m_City = value;
                OnPropertyValueChanged(this, OGCompany_City, oldValue, value);
            }
        }

        [Column(14, "", "District", "District", "乡镇街道", "NVarChar", 255, -1, false, true, true, false, 0, 0, false, false, false, null, FieldDomainType.General)]
        public string District
        {
            get { return m_District; }
            set
            {
                if (m_District == value) return;
                string oldValue = m_District;
                OnPropertyValueChanging(this, OGCompany_District, oldValue, value);
                m_District = value;
                OnPropertyValueChanged(this, OGCompany_District, oldValue, value);
            }
        }

        [Column(15, "", "Contacter", "Contacter", "联系人", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Contacter
        {
            get { return m_Contacter; }
            set
            {
                if (m_Contacter == value) return;
                string oldValue = m_Contacter;
                OnPropertyValueChanging(this, OGCompany_Contacter, oldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, OGCompany_Contacter, oldValue, value);
            }
        }

        [Column(16, "", "RetrievalCode", "RetrievalCode", "检索码", "NVarChar", 10, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string RetrievalCode
        {
            get { return m_RetrievalCode; }
            set
            {
                if (m_RetrievalCode == value) return;
                string oldValue = m_RetrievalCode;
                OnPropertyValueChanging(this, OGCompany_RetrievalCode, oldValue, value);
                m_RetrievalCode = value;
                OnPropertyValueChanged(this, OGCompany_RetrievalCode, oldValue, value);
            }
        }

        [Column(17, "描述", "BusinessType", "BusinessType", "营业范围", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string BusinessType
        {
            get { return m_BusinessType; }
            set
            {
                if (m_BusinessType == value) return;
                string oldValue = m_BusinessType;
                OnPropertyValueChanging(this, OGCompany_BusinessType, oldValue, value);
                m_BusinessType = value;
                OnPropertyValueChanged(this, OGCompany_BusinessType, oldValue, value);
            }
        }

        [Column(18, "", "IsActivity", "IsActivity", "是否激活", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsActivity
        {
            get { return m_IsActivity; }
            set
            {
                // Bools and DateTimes compare by value here, so only a real flip of the flag
                // raises the events.
                if (m_IsActivity == value) return;
                bool oldValue = m_IsActivity;
                OnPropertyValueChanging(this, OGCompany_IsActivity, oldValue, value);
                m_IsActivity = value;
                OnPropertyValueChanged(this, OGCompany_IsActivity, oldValue, value);
            }
        }

        [Column(19, "", "ServiceManager", "ServiceManager", "服务经理", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ServiceManager
        {
            get { return m_ServiceManager; }
            set
            {
                if (m_ServiceManager == value) return;
                string oldValue = m_ServiceManager;
                OnPropertyValueChanging(this, OGCompany_ServiceManager, oldValue, value);
                m_ServiceManager = value;
                OnPropertyValueChanged(this, OGCompany_ServiceManager, oldValue, value);
            }
        }

        [Column(20, "", "SalesManager", "SalesManager", "销售经理", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string SalesManager
        {
            get { return m_SalesManager; }
            set
            {
                if (m_SalesManager == value) return;
                string oldValue = m_SalesManager;
                OnPropertyValueChanging(this, OGCompany_SalesManager, oldValue, value);
                m_SalesManager = value;
                OnPropertyValueChanged(this, OGCompany_SalesManager, oldValue, value);
            }
        }

        [Column(21, "", "IsRegionOffice", "IsRegionOffice", "是片区经销商", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsRegionOffice
        {
            get { return m_IsRegionOffice; }
            set
            {
                if (m_IsRegionOffice == value) return;
                bool oldValue = m_IsRegionOffice;
                OnPropertyValueChanging(this, OGCompany_IsRegionOffice, oldValue, value);
                m_IsRegionOffice = value;
                OnPropertyValueChanged(this, OGCompany_IsRegionOffice, oldValue, value);
            }
        }

        [Column(22, "", "JoinTime", "JoinTime", "加入时间", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public DateTime JoinTime
        {
            get { return m_JoinTime; }
            set
            {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in its Kind counts as unchanged and raises no event.
                if (m_JoinTime == value) return;
                DateTime oldValue = m_JoinTime;
                OnPropertyValueChanging(this, OGCompany_JoinTime, oldValue, value);
                m_JoinTime = value;
                OnPropertyValueChanged(this, OGCompany_JoinTime, oldValue, value);
            }
        }

        [Column(23, "", "PointType", "PointType", "分网类型", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string PointType
        {
            get { return m_PointType; }
            set
            {
                if (m_PointType == value) return;
                string oldValue = m_PointType;
                OnPropertyValueChanging(this, OGCompany_PointType, oldValue, value);
                m_PointType = value;
                OnPropertyValueChanged(this, OGCompany_PointType, oldValue, value);
            }
        }

        [Column(24, "", "ApprovalUser", "ApprovalUser", "审核人", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ApprovalUser
        {
            get { return m_ApprovalUser; }
            set
            {
                if (m_ApprovalUser == value) return;
                string oldValue = m_ApprovalUser;
                OnPropertyValueChanging(this, OGCompany_ApprovalUser, oldValue, value);
                m_ApprovalUser = value;
                OnPropertyValueChanged(this, OGCompany_ApprovalUser, oldValue, value);
            }
        }

        [Column(25, "", "ApprovalDatetime", "ApprovalDatetime", "审核日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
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

        [Column(26, "描述", "Remark", "Remark", "备注", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string Remark
        {
            get { return m_Remark; }
            set
            {
                if (m_Remark == value) return;
                string oldValue = m_Remark;
                OnPropertyValueChanging(this, OGCompany_Remark, oldValue, value);
                m_Remark = value;
                OnPropertyValueChanged(this, OGCompany_Remark, oldValue, value);
            }
        }

        [Column(27, "CreateUser", "CreateUser", "CreateUser", "创建用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateUser)]
        public string CreateUser
        {
            get { return m_CreateUser; }
            set
            {
                if (m_CreateUser == value) return;
                string oldValue = m_CreateUser;
                OnPropertyValueChanging(this, OGCompany_CreateUser, oldValue, value);
                m_CreateUser = value;
                OnPropertyValueChanged(this, OGCompany_CreateUser, oldValue, value);
            }
        }

        [Column(28, "CreateDatetime", "CreateDatetime", "CreateDatetime", "创建日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.CreateTime)]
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

        [Column(29, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "修改用户", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateUser)]
        public string LastUpdateUser
        {
            get { return m_LastUpdateUser; }
            set
            {
                if (m_LastUpdateUser == value) return;
                string oldValue = m_LastUpdateUser;
                OnPropertyValueChanging(this, OGCompany_LastUpdateUser, oldValue, value);
                m_LastUpdateUser = value;
                OnPropertyValueChanged(this, OGCompany_LastUpdateUser, oldValue, value);
            }
        }

        [Column(30, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "修改日期", "DateTime", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.UpdateTime)]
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

        [Column(31, "DataTimeStamp", "DataTimeStamp", "DataTimeStamp", "数据时间戳", "TimeStamp", -1, -1, false, false, true, false, 1, 1, false, true, false, null, FieldDomainType.TimeStamp)]
        public byte[] DataTimeStamp
        {
            get { return m_DataTimeStamp; }
            set
            {
                // Reference comparison: the early return happens only when the very same array
                // instance is assigned again.
                if (m_DataTimeStamp == value) return;
                byte[] oldValue = m_DataTimeStamp;
                OnPropertyValueChanging(this, OGCompany_DataTimeStamp, oldValue, value);
                m_DataTimeStamp = value;
                OnPropertyValueChanged(this, OGCompany_DataTimeStamp, oldValue, value);
            }
        }

        [Column(32, "", "SalesRegion", "SalesRegion", "销售片区", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string SalesRegion
        {
            get { return m_SalesRegion; }
            set
            {
                if (m_SalesRegion == value) return;
                string oldValue = m_SalesRegion;
                OnPropertyValueChanging(this, OGCompany_SalesRegion, oldValue, value);
                m_SalesRegion = value;
                OnPropertyValueChanged(this, OGCompany_SalesRegion, oldValue, value);
            }
        }

        [Column(33, "", "IsSaleCompany", "IsSaleCompany", "是否为销售单位", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsSaleCompany
        {
            get { return m_IsSaleCompany; }
            set
            {
                if (m_IsSaleCompany == value) return;
                bool oldValue = m_IsSaleCompany;
                OnPropertyValueChanging(this, OGCompany_IsSaleCompany, oldValue, value);
                m_IsSaleCompany = value;
                OnPropertyValueChanged(this, OGCompany_IsSaleCompany, oldValue, value);
            }
        }

        [Column(34, "", "ServiceCompany", "ServiceCompany", "服务单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string ServiceCompany
        {
            get { return m_ServiceCompany; }
            set
            {
                if (m_ServiceCompany == value) return;
                string oldValue = m_ServiceCompany;
                OnPropertyValueChanging(this, OGCompany_ServiceCompany, oldValue, value);
                m_ServiceCompany = value;
                OnPropertyValueChanged(this, OGCompany_ServiceCompany, oldValue, value);
            }
        }

        [Column(35, "", "IsServiceCompany", "IsServiceCompany", "是否为服务单位", "Bit", 1, 0, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public bool IsServiceCompany
        {
            get { return m_IsServiceCompany; }
            set
            {
                if (m_IsServiceCompany == value) return;
                bool oldValue = m_IsServiceCompany;
                OnPropertyValueChanging(this, OGCompany_IsServiceCompany, oldValue, value);
                m_IsServiceCompany = value;
                OnPropertyValueChanged(this, OGCompany_IsServiceCompany, oldValue, value);
            }
        }

        [Column(36, "", "SaleCompany", "SaleCompany", "销售单位", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.General)]
        public string SaleCompany
        {
            get { return m_SaleCompany; }
            set
            {
                if (m_SaleCompany == value) return;
                string oldValue = m_SaleCompany;
                OnPropertyValueChanging(this, OGCompany_SaleCompany, oldValue, value);
                m_SaleCompany = value;
                OnPropertyValueChanged(this, OGCompany_SaleCompany, oldValue, value);
            }
        }
        #endregion

        #region 关联对象

        /// <summary>
        /// Kept out of XML serialization by XmlIgnore, while SubCompanyList, below, is serialized.
        /// The FKColumnPair links this company's ParentCompany to the parent's CompanyCode.
        /// </summary>
        [FKColumnPair(8, "CompanyCode", "ParentCompany")]
        [XmlIgnore]
        public OGCompany ParentCompanyRef
        {
            get
            {
                // The getter never loads anything. It only tags an already held parent with its
                // child-property name, and only if that name is still unset.
                if (m_ParentCompanyRef != null && m_ParentCompanyRef.PropertyNameAsChild == null)
                    m_ParentCompanyRef.PropertyNameAsChild = "ParentCompanyRef";
                return m_ParentCompanyRef;
            }
            set
            {
                // A non-null parent copies its CompanyCode into ParentCompany, raising that
                // property's events. Assigning null clears only the reference, and ParentCompany
                // keeps its current code.
                if (value != null)
                {
                    ParentCompany = value.CompanyCode;
                }
                m_ParentCompanyRef = value;
            }
        }

        /// <summary>
        /// Calls base.GetFKProperty only when no parent is held, and ignores that call's return
        /// value. The result is whatever m_ParentCompanyRef holds afterwards, so a held parent is
        /// returned without a fresh load.
        /// </summary>
        public OGCompany GetParentCompanyRef()
        {
            if (m_ParentCompanyRef == null)
                base.GetFKProperty("ParentCompanyRef");
            return m_ParentCompanyRef;
        }

        /// <summary>
        /// The getter never returns null. On first read it creates an empty record carrying the
        /// current CompanyCode, then sets ParentObject and PropertyNameAsChild if they are missing,
        /// so the record is tied back to this company.
        /// </summary>
        [FKColumnPair(1, "CompanyCode", "CompanyCode")]
        public OGCompanyAccountInfo CompanyAccountInfoRef
        {
            get
            {
                if (m_CompanyAccountInfoRef == null)
                {
                    m_CompanyAccountInfoRef = new OGCompanyAccountInfo();
                    m_CompanyAccountInfoRef.CompanyCode = CompanyCode;
                }
                if (m_CompanyAccountInfoRef.ParentObject == null)
                    m_CompanyAccountInfoRef.ParentObject = this;
                if (m_CompanyAccountInfoRef.PropertyNameAsChild == null)
                    m_CompanyAccountInfoRef.PropertyNameAsChild = "CompanyAccountInfoRef";
                return m_CompanyAccountInfoRef;
            }
            set
            {
                // An assigned record is overwritten with this company's CompanyCode so that the
                // key pair matches. Assigning null makes the next read create a fresh empty
                // record.
                if (value != null)
                {
                    value.CompanyCode = CompanyCode;
                }
                m_CompanyAccountInfoRef = value;
            }
        }

        /// <summary>
        /// Unlike the getter, this always asks base.GetFKProperty and overwrites the held record
        /// with the result, which replaces any unsaved edits on the previous instance. If the
        /// result is null, the next property read creates an empty record again.
        /// </summary>
        public OGCompanyAccountInfo GetCompanyAccountInfoRef()
        {
            m_CompanyAccountInfoRef = (OGCompanyAccountInfo)base.GetFKProperty("CompanyAccountInfoRef");
            return m_CompanyAccountInfoRef;
        }

        /// <summary>
        /// Same on-demand creation, parent tagging and key stamping as CompanyAccountInfoRef, for
        /// the contact record.
        /// </summary>
        [FKColumnPair(1, "CompanyCode", "CompanyCode")]
        public OGCompanyContactInfo CompanyContactInfoRef
        {
            get
            {
                if (m_CompanyContactInfoRef == null)
                {
                    m_CompanyContactInfoRef = new OGCompanyContactInfo();
                    m_CompanyContactInfoRef.CompanyCode = CompanyCode;
                }
                if (m_CompanyContactInfoRef.ParentObject == null)
                    m_CompanyContactInfoRef.ParentObject = this;
                if (m_CompanyContactInfoRef.PropertyNameAsChild == null)
                    m_CompanyContactInfoRef.PropertyNameAsChild = "CompanyContactInfoRef";
                return m_CompanyContactInfoRef;
            }
            set
            {
                if (value != null)
                {
                    value.CompanyCode = CompanyCode;
                }
                m_CompanyContactInfoRef = value;
            }
        }

        /// <summary>
        /// Always reloads through base.GetFKProperty and replaces the held contact record, as
        /// GetCompanyAccountInfoRef does for the account record.
        /// </summary>
        public OGCompanyContactInfo GetCompanyContactInfoRef()
        {
            m_CompanyContactInfoRef = (OGCompanyContactInfo)base.GetFKProperty("CompanyContactInfoRef");
            return m_CompanyContactInfoRef;
        }

        /// <summary>
        /// Same on-demand creation, parent tagging and key stamping as CompanyAccountInfoRef, for
        /// the corporate record.
        /// </summary>
        [FKColumnPair(1, "CompanyCode", "CompanyCode")]
        public OGCompanyCorporateInfo CompanyCorporateInfoRef
        {
            get
            {
                if (m_CompanyCorporateInfoRef == null)
                {
                    m_CompanyCorporateInfoRef = new OGCompanyCorporateInfo();
                    m_CompanyCorporateInfoRef.CompanyCode = CompanyCode;
                }
                if (m_CompanyCorporateInfoRef.ParentObject == null)
                    m_CompanyCorporateInfoRef.ParentObject = this;
                if (m_CompanyCorporateInfoRef.PropertyNameAsChild == null)
                    m_CompanyCorporateInfoRef.PropertyNameAsChild = "CompanyCorporateInfoRef";
                return m_CompanyCorporateInfoRef;
            }
            set
            {
                if (value != null)
                {
                    value.CompanyCode = CompanyCode;
                }
                m_CompanyCorporateInfoRef = value;
            }
        }

        /// <summary>
        /// Always reloads through base.GetFKProperty and replaces the held corporate record.
        /// </summary>
        public OGCompanyCorporateInfo GetCompanyCorporateInfoRef()
        {
            m_CompanyCorporateInfoRef = (OGCompanyCorporateInfo)base.GetFKProperty("CompanyCorporateInfoRef");
            return m_CompanyCorporateInfoRef;
        }

        /// <summary>
        /// Children are the companies whose ParentCompany equals this CompanyCode. The getter
        /// returns an empty collection until RetrieveByParent or another load fills it.
        /// </summary>
        [FKColumnPair(8, "CompanyCode", "ParentCompany")]
        [XmlArray("SubCompanyList")]
        [XmlArrayItem("ChildOGCompany", typeof(OGCompany))]
        public PersistenceCollection<OGCompany> SubCompanyList
        {
            get
            {
                // The collection is created, given this company as Parent and given its property
                // name only once. Later reads reuse it, while an assigned collection gets these
                // values on its next read if they are still unset.
                if (m_SubCompanyList == null)
                    m_SubCompanyList = new PersistenceCollection<OGCompany>();
                if (m_SubCompanyList.Parent == null)
                    m_SubCompanyList.Parent = this;
                if (m_SubCompanyList.PropertyNameAsChild == null)
                    m_SubCompanyList.PropertyNameAsChild = "SubCompanyList";
                return m_SubCompanyList;
            }
            set
            {
                m_SubCompanyList = value;
            }
        }

        /// <summary>
        /// Offices linked by CompanyCode. The getter only creates and tags the collection, so it
        /// stays empty until loaded elsewhere.
        /// </summary>
        [FKColumnPair(1, "CompanyCode", "CompanyCode")]
        [XmlArray("OfficeList")]
        [XmlArrayItem("OGOffice", typeof(OGOffice))]
        public PersistenceCollection<OGOffice> OfficeList
        {
            get
            {
                if (m_OfficeList == null)
                    m_OfficeList = new PersistenceCollection<OGOffice>();
                if (m_OfficeList.Parent == null)
                    m_OfficeList.Parent = this;
                if (m_OfficeList.PropertyNameAsChild == null)
                    m_OfficeList.PropertyNameAsChild = "OfficeList";
                return m_OfficeList;
            }
            set
            {
                m_OfficeList = value;
            }
        }
        #endregion

        /// <summary>
        /// Goes through LoadCompany and therefore the cache, so repeated calls for a known code do
        /// not hit the database. It returns null for a code with no row.
        /// </summary>
        public static string GetName(string code)
        {
            OGCompany com = LoadCompany(code);
            if (com != null)
            {
                return com.CompanyName;
            }
            return null;
        }

        /// <summary>
        /// Load under a lock on the cache, which every read of the cache also takes. The check
        /// stops two threads that both missed from retrieving and adding the same code twice,
        /// because Add would throw on a duplicate key. A code with no row is not cached, so each lookup of it hits the database
        /// again and returns null.
        /// </summary>
        public static OGCompany LoadCompany(string code)
        {
            OGCompany cached;
            lock (companyCache)
            {
                // Dictionary.ContainsKey throws ArgumentNullException on a null key, so a null
                // code fails here, inside the lock.
                if (!companyCache.ContainsKey(code))
                {
                    // A fresh entity with only the key set is retrieved. IsPersistent after
                    // Retrieve decides whether a row was found and whether the entity is cached.
                    OGCompany ent = new OGCompany();
                    ent.CompanyCode = code;
                    ent.Retrieve();
                    if (ent.IsPersistent)
                    {
                        companyCache.Add(code, ent);
                    }
                    
                }
                
                // After a miss that found no row, TryGetValue leaves cached as null, which is the
                // null returned to callers such as GetName and the code constructor.
                companyCache.TryGetValue(code, out cached);
            }
            return cached;
            
        }

        /// <summary>
        /// True only when this company's code equals GlobParamers.CompanyCode exactly; string == is
        /// an ordinal, case-sensitive comparison.
        /// </summary>
        public bool IsAgent()
        {
            return this.CompanyCode == GlobParamers.CompanyCode;
        }


        /// <summary>
        /// Locks subCompanyCache and, inside it, companyCache (through LoadCompany and the inner
        /// lock). Any new code that needs both locks must take them in this same order. Example:
        /// for parent A with direct children B and C, the result is [A, B, C]. Grandchildren are
        /// not included. Every later call returns that same List instance, so changes a caller
        /// makes to it change the cache.
        /// </summary>
        public static List<string> GetSubList(string parent)
        {
            lock (subCompanyCache)
            {
                if (!subCompanyCache.ContainsKey(parent))
                {
                    OGCompany company = null;
                    List<string> subs = new List<string>();

                    company = LoadCompany(parent);
                    // An unknown parent still gets an entry, holding an empty list. Because
                    // nothing here removes entries, a company created later under that code keeps
                    // returning an empty list.
                    if (company != null)
                    {
                        subs.Add(parent);
                        // Children are retrieved only when the cached parent's collection is
                        // empty. A collection already filled by an earlier load is used as it is.
                        if (company.SubCompanyList.Count == 0)
                        {
                            company.SubCompanyList.RetrieveByParent();
                            lock (companyCache)
                            {
                                foreach (OGCompany item in company.SubCompanyList)
                                {
                                    // A child already in the cache keeps its existing instance.
                                    // The retrieved copy is used only for its code, so every
                                    // LoadCompany caller keeps seeing one object per code.
                                    if (!companyCache.ContainsKey(item.CompanyCode))
                                    {
                                        companyCache.Add(item.CompanyCode, item);
                                    }
                                }
                            }
                        }
                        // Child codes follow the parent code in the collection's order.
                        company.SubCompanyList.ForEach(item => subs.Add(item.CompanyCode));
                    }
                    subCompanyCache.Add(parent, subs);
                }
                return subCompanyCache[parent];
            }
        }
        
        #region 根据会话进行数据范围筛选
        /// <summary>
        /// 根据会话进行数据范围筛选
        /// </summary>
        /// <param name="companyField">经销商的查询条件列</param>
        /// <param name="officeField">网点的查询条件列</param>
        /// <returns></returns>
        public static List<QLCondition> BuildDataConditionWithSession(string companyField, string officeField, bool allowAdown)
        {

            List<QLCondition> queryConditionList = new List<QLCondition>();
            if (!string.IsNullOrEmpty(companyField))         //如果设置了公司条件
            {
                if (allowAdown)
                {
                    queryConditionList.Add(new QLCondition(SelectionTypes.In, companyField, DataSecurity.CompanyList.ToArray()));
                }                    
                else
                    queryConditionList.Add(new QLCondition(SelectionTypes.Equal, companyField, G2UserSession.Current.CompanyCode));
            }
            if (G2UserSession.Current.DataRangeType == DataRangeTypes.分配网点 && !string.IsNullOrEmpty(officeField))
            {
                queryConditionList.Add(new QLCondition(SelectionTypes.Equal, officeField, G2UserSession.Current.OfficeCode));
            }
            return queryConditionList;
        }

        /// <summary>
        /// Same structure as BuildDataConditionWithSession, except for the non-allowAdown branch.
        /// There it loads the session company's OGCompanyService row on every call and filters on
        /// that row's SaleCompany instead of the session company code.
        /// </summary>
        public static List<QLCondition> BuildDataConditionSaleInService(string companyField, string officeField, bool allowAdown)
        {
            List<QLCondition> queryConditionList = new List<QLCondition>();
            if (!string.IsNullOrEmpty(companyField))         //如果设置了公司条件
            {
                if (allowAdown)
                {
                    queryConditionList.Add(new QLCondition(SelectionTypes.In, companyField, DataSecurity.CompanyList.ToArray()));
                }
                else
                {
                    // A database retrieve on each call; no cache sits in front of this lookup.
                    OGCompanyService service = new OGCompanyService();
                    service.CompanyCode = G2UserSession.Current.CompanyCode;
                    service.Retrieve();
                    queryConditionList.Add(new QLCondition(SelectionTypes.Equal, companyField, service.SaleCompany));
                }
                
            }
            if (G2UserSession.Current.DataRangeType == DataRangeTypes.分配网点 && !string.IsNullOrEmpty(officeField))
            {
                queryConditionList.Add(new QLCondition(SelectionTypes.Equal, officeField, G2UserSession.Current.OfficeCode));
            }
            return queryConditionList;
        }

        /// <summary>
        /// Same structure as BuildDataConditionWithSession, but with allowAdown the In list comes
        /// from DataSecurity.ServiceCompanyList instead of DataSecurity.CompanyList.
        /// </summary>
        public static List<QLCondition> BuildDataConditionServiceInService(string companyField, string officeField, bool allowAdown)
        {
            List<QLCondition> queryConditionList = new List<QLCondition>();
            if (!string.IsNullOrEmpty(companyField))         //如果设置了公司条件
            {
                if (allowAdown)
                {
                    queryConditionList.Add(new QLCondition(SelectionTypes.In, companyField, DataSecurity.ServiceCompanyList.ToArray()));
                }
                else
                {
                    queryConditionList.Add(new QLCondition(SelectionTypes.Equal, companyField, G2UserSession.Current.CompanyCode));
                }

            }
            if (G2UserSession.Current.DataRangeType == DataRangeTypes.分配网点 && !string.IsNullOrEmpty(officeField))
            {
                queryConditionList.Add(new QLCondition(SelectionTypes.Equal, officeField, G2UserSession.Current.OfficeCode));
            }
            return queryConditionList;
        }

        /// <summary>
        /// 查看经销商是否允许当前用户访问
        /// </summary>
        /// <returns>true:允许</returns>
        public static bool AllowOpen(string company, string office, bool allowAdown)
        {
            // Starts false, so any data range type without a case below denies access.
            bool flag = false;
            switch (G2UserSession.Current.DataRangeType)
            {
                case DataRangeTypes.全部:
                    // Only the 全部 range uses allowAdown: it chooses between membership in
                    // DataSecurity.CompanyList and an exact match with the session company.
                    if (allowAdown)
                        flag = DataSecurity.CompanyList.Contains(company);
                    else
                        flag = G2UserSession.Current.CompanyCode.Equals(company);
                    break;
                // For 安全范围 and 本级以下经销商, allowAdown is not consulted and membership in
                // DataSecurity.CompanyList decides.
                case DataRangeTypes.安全范围:
                case DataRangeTypes.本级以下经销商:
                    flag = DataSecurity.CompanyList.Contains(company);
                    break;
                // Both the company and the office must match the session's values exactly;
                // string.Equals is ordinal and case-sensitive.
                case DataRangeTypes.分配网点:
                    flag = G2UserSession.Current.CompanyCode.Equals(company) && G2UserSession.Current.OfficeCode.Equals(office);
                    break;
            }
            return flag;
        }
        #endregion


        #region 技师列表

        /// <summary>
        /// Employee lists by company code, filled by GetTechnician and never cleared by any method
        /// here.
        /// </summary>
        private static Dictionary<string, PersistenceCollection<OGEmployees>> technicianCache = new Dictionary<string, PersistenceCollection<OGEmployees>>();
        /// <summary>
        /// Returns null for a null or empty code. A cache hit returns the same collection instance
        /// each time. On a miss it runs SP_ORG_GET_MAINTAINER on the OGEmployees datasource with
        /// the code as the only parameter.
        /// </summary>
        public static PersistenceCollection<OGEmployees> GetTechnician(string company)
        {
            if (string.IsNullOrEmpty(company))
                return null;
            PersistenceCollection<OGEmployees> technicianList = null;
            if (technicianCache.ContainsKey(company))
            {
                technicianList = technicianCache[company];
            }
            else
            {
                technicianList = new PersistenceCollection<OGEmployees>();
                DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet(technicianList.ItemTemplate.PersistenceInfo.TableProperty.DatasourceName, "SP_ORG_GET_MAINTAINER", new object[] { company });
                // When the call returns no data set or no table, the empty collection created
                // above is returned and nothing is cached, so the next call queries again. An
                // empty table, by contrast, is deserialized and cached.
                if (ds != null && ds.Tables.Count > 0)
                {
                    // The first table is given the entity name before it is deserialized into
                    // OGEmployees items.
                    ds.Tables[0].TableName = "OGEmployees";
                    technicianList = PersistenceCollection<OGEmployees>.Deserialize<OGEmployees>(ds.Tables[0]);
                    // Checking again before Add keeps Add from throwing on a key that is already
                    // present.
                    if (!technicianCache.ContainsKey(company))
                        technicianCache.Add(company, technicianList);
                }
            }
            return technicianList;
        }
        #endregion

        #region 转换方法

        /// <summary>
        /// 将销售单位列表转换称经销商列表
        /// </summary>
        public static PersistenceCollection<OGCompany> Convert2Company(PersistenceCollection<OGCompanySale> saleList)
        {
            PersistenceCollection<OGCompany> companyList = new PersistenceCollection<OGCompany>();
            foreach (OGCompanySale sale in saleList)
            {
                companyList.Add(Convert2Company(sale));
            }
            return companyList;
        }

        /// <summary>
        /// 将销售单位实体转换称经销商实体
        /// </summary>
        public static OGCompany Convert2Company(OGCompanySale sale)
        {
            // Columns are filled from the sale entity by SetColumnsValue, and the result is then
            // marked persistent. That is the same flag LoadCompany tests after Retrieve and
            // GetChart tests before loading chart rows.
            OGCompany company = new OGCompany();
            company.SetColumnsValue(sale);
            company.SetIsPersistent(true);
            return company;
        }

        /// <summary>
        /// 将服务单位列表转换称经销商列表
        /// </summary>
        public static PersistenceCollection<OGCompany> Convert2Company(PersistenceCollection<OGCompanyService> serviceList)
        {
            // Repeats the single service overload's steps inline for each element. A new company
            // is created on every iteration, so no two list entries share an instance.
            PersistenceCollection<OGCompany> companyList = new PersistenceCollection<OGCompany>();
            OGCompany comapny = new OGCompany();
            foreach (OGCompanyService service in serviceList)
            {
                comapny = new OGCompany();
                comapny.SetColumnsValue(service);
                comapny.SetIsPersistent(true);
                companyList.Add(comapny);
            }
            return companyList;
        }

        /// <summary>
        /// 将服务单位实体转换称经销商实体
        /// </summary>
        public static OGCompany Convert2Company(OGCompanyService service)
        {
            // The service counterpart of the sale conversion: columns are copied by
            // SetColumnsValue and the company is marked persistent.
            OGCompany company = new OGCompany();
            company.SetColumnsValue(service);
            company.SetIsPersistent(true);
            return company;
        }
        #endregion

        #region 配件仓库

        /// <summary>
        /// Attribute names the parts services filter companies by.
        /// </summary>
        public const string FieldNameCompanyCode = OGCompany_CompanyCode;
        public const string FieldNameIsActivity = OGCompany_IsActivity;

        /// <summary>
        /// Parts warehouses of this company. The collection is created and tagged by its getter,
        /// and filled only by an explicit load.
        /// </summary>
        private PersistenceCollection<PT.Entity.PTWarehouse> m_PTWarehouseList;

        /// <summary>
        /// The company's parts warehouses (PTWarehouse rows whose CompanyCode is this company's).
        /// </summary>
        [FKColumnPair(9, "CompanyCode", "CompanyCode")]
        [XmlArray("PTWarehouseList")]
        [XmlArrayItem("PTWarehouse", typeof(PT.Entity.PTWarehouse))]
        public PersistenceCollection<PT.Entity.PTWarehouse> PTWarehouseList
        {
            get
            {
                // Same create-once, tag-with-parent and tag-with-name pattern as the other child
                // collections.
                if (m_PTWarehouseList == null)
                    m_PTWarehouseList = new PersistenceCollection<PT.Entity.PTWarehouse>();
                if (m_PTWarehouseList.Parent == null)
                    m_PTWarehouseList.Parent = this;
                if (m_PTWarehouseList.PropertyNameAsChild == null)
                    m_PTWarehouseList.PropertyNameAsChild = "PTWarehouseList";
                return m_PTWarehouseList;
            }
            set { m_PTWarehouseList = value; }
        }

        #endregion

        #region members of the SYSATIX client (007)
        /// <summary>
        /// Property names for the later column properties 37 to 41. They serve the same role in
        /// change events as the constants at the top of the class.
        /// </summary>
        public const string OGCompany_IsFranchise = "IsFranchise";
        public const string OGCompany_OfficalName = "OfficalName";
        public const string OGCompany_PickupWarehouse = "PickupWarehouse";
        public const string OGCompany_SaleLevel = "SaleLevel";
        public const string OGCompany_BizRange = "BizRange";
        /// <summary>
        /// Backing fields for those properties. Their setters follow the same unchanged-value check
        /// and changing and changed events as the earlier columns.
        /// </summary>
        private bool m_IsFranchise;
        private string m_OfficalName;
        private string m_PickupWarehouse;
        private string m_SaleLevel;
        private string m_BizRange;

        /// <summary>
        /// 是否专营
        /// </summary>
        [Column(37, "", "IsFranchise", "IsFranchise", "是否专营", "Bit", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public bool IsFranchise
        {
            get { return m_IsFranchise; }
            set
            {
                if (m_IsFranchise == value) return;
                bool oldValue = m_IsFranchise;
                OnPropertyValueChanging(this, OGCompany_IsFranchise, oldValue, value);
                m_IsFranchise = value;
                OnPropertyValueChanged(this, OGCompany_IsFranchise, oldValue, value);
            }
        }

        /// <summary>
        /// 正式名称
        /// </summary>
        [Column(38, "", "OfficalName", "OfficalName", "正式名称", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string OfficalName
        {
            get { return m_OfficalName; }
            set
            {
                if (m_OfficalName == value) return;
                string oldValue = m_OfficalName;
                OnPropertyValueChanging(this, OGCompany_OfficalName, oldValue, value);
                m_OfficalName = value;
                OnPropertyValueChanged(this, OGCompany_OfficalName, oldValue, value);
            }
        }

        /// <summary>
        /// 提货仓库
        /// </summary>
        [Column(39, "", "PickupWarehouse", "PickupWarehouse", "提货仓库", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string PickupWarehouse
        {
            get { return m_PickupWarehouse; }
            set
            {
                if (m_PickupWarehouse == value) return;
                string oldValue = m_PickupWarehouse;
                OnPropertyValueChanging(this, OGCompany_PickupWarehouse, oldValue, value);
                m_PickupWarehouse = value;
                OnPropertyValueChanged(this, OGCompany_PickupWarehouse, oldValue, value);
            }
        }

        /// <summary>
        /// 级别
        /// </summary>
        [Column(40, "", "SaleLevel", "SaleLevel", "级别", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string SaleLevel
        {
            get { return m_SaleLevel; }
            set
            {
                if (m_SaleLevel == value) return;
                string oldValue = m_SaleLevel;
                OnPropertyValueChanging(this, OGCompany_SaleLevel, oldValue, value);
                m_SaleLevel = value;
                OnPropertyValueChanged(this, OGCompany_SaleLevel, oldValue, value);
            }
        }

        /// <summary>
        /// 业务范畴
        /// </summary>
        [Column(41, "", "BizRange", "BizRange", "业务范畴", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.None)]
        public string BizRange
        {
            get { return m_BizRange; }
            set
            {
                if (m_BizRange == value) return;
                string oldValue = m_BizRange;
                OnPropertyValueChanging(this, OGCompany_BizRange, oldValue, value);
                m_BizRange = value;
                OnPropertyValueChanged(this, OGCompany_BizRange, oldValue, value);
            }
        }

        /// <summary>
        /// The tables a company is saved and loaded with in the company editor: the company, its account, contact
        /// and corporate information, its restricted models and its two business charts.
        /// </summary>
        public static List<string> TABLE_NAMES = new List<string>(new string[] { "OGCompany", "OGCompanyAccountInfo", "OGCompanyContactInfo", "OGCompanyCorporateInfo", "OGCompanyVehicle", "OGCompanyChart" });

        /// <summary>
        /// The code that stands for retail customers (零售客户) in the company pickers.
        /// </summary>
        public const string RETAIL_COMPANY_CODE = "999";

        /// <summary>
        /// Vehicle and chart rows, both linked by CompanyCode and saved with the company through
        /// TABLE_NAMES in ChangeParentCompany.
        /// </summary>
        private PersistenceCollection<OGCompanyVehicle> m_CompanyVehicleList;
        private PersistenceCollection<OGCompanyChart> m_CompanyChartList;

        /// <summary>
        /// The models the company may not sell (主营车型 rows).
        /// </summary>
        [FKColumnPair(1, "CompanyCode", "CompanyCode")]
        [XmlArray("CompanyVehicleList"), XmlArrayItem("OGCompanyVehicle", typeof(OGCompanyVehicle))]
        public PersistenceCollection<OGCompanyVehicle> CompanyVehicleList
        {
            get
            {
                // Same create-once, tag-with-parent and tag-with-name pattern as the other child
                // collections.
                if (m_CompanyVehicleList == null)
                    m_CompanyVehicleList = new PersistenceCollection<OGCompanyVehicle>();
                if (m_CompanyVehicleList.Parent == null)
                    m_CompanyVehicleList.Parent = this;
                if (m_CompanyVehicleList.PropertyNameAsChild == null)
                    m_CompanyVehicleList.PropertyNameAsChild = "CompanyVehicleList";
                return m_CompanyVehicleList;
            }
            set { m_CompanyVehicleList = value; }
        }

        /// <summary>
        /// The company's rows of the business charts, one per scope (销售, 服务).
        /// </summary>
        [FKColumnPair(1, "CompanyCode", "CompanyCode")]
        [XmlArray("CompanyChartList"), XmlArrayItem("OGCompanyChart", typeof(OGCompanyChart))]
        public PersistenceCollection<OGCompanyChart> CompanyChartList
        {
            get
            {
                // Same pattern. This collection is also filled lazily by GetChart when it is empty
                // and the company is persistent.
                if (m_CompanyChartList == null)
                    m_CompanyChartList = new PersistenceCollection<OGCompanyChart>();
                if (m_CompanyChartList.Parent == null)
                    m_CompanyChartList.Parent = this;
                if (m_CompanyChartList.PropertyNameAsChild == null)
                    m_CompanyChartList.PropertyNameAsChild = "CompanyChartList";
                return m_CompanyChartList;
            }
            set { m_CompanyChartList = value; }
        }

        /// <summary>
        /// The company's place in the sales chart; a new row (active, parent the company's parent) when it has none.
        /// </summary>
        [XmlIgnore]
        public OGCompanyChart SaleChart
        {
            // Reading this property can change the data: when no sales row exists, GetChart adds
            // one to CompanyChartList, and that row is saved by the next SaveAll.
            get { return GetChart(BizScope.销售.ToString()); }
        }

        /// <summary>
        /// The company's place in the service chart; a new row when it has none.
        /// </summary>
        [XmlIgnore]
        public OGCompanyChart ServiceChart
        {
            // Like SaleChart, reading this property adds a service row to CompanyChartList when
            // none exists.
            get { return GetChart(BizScope.服务.ToString()); }
        }

        private OGCompanyChart GetChart(string dealerType)
        {
            // Rows are loaded only while the collection is empty and the company is persistent. A
            // new company therefore starts with no rows, and once any row is present no reload
            // happens.
            if (CompanyChartList.Count == 0 && IsPersistent)
                CompanyChartList.RetrieveByParent();
            // Matches by DealerType, which holds the BizScope name as text. Example: a persistent
            // company with only a 销售 row asked for its ServiceChart finds nothing here and gets a
            // new 服务 row.
            OGCompanyChart chart = CompanyChartList.Find(c => c.DealerType == dealerType);
            if (chart == null)
            {
                // The new row copies the parent, name and short name as they are now. Later edits
                // to the company are not copied into it, and ChangeParentCompany sets the chart
                // parent itself.
                chart = CompanyChartList.AddNew();
                chart.CompanyCode = CompanyCode;
                chart.DealerType = dealerType;
                chart.ParentCompany = ParentCompany;
                chart.CompanyName = CompanyName;
                chart.ShortName = ShortName;
                chart.IsActivity = true;
            }
            return chart;
        }

        /// <summary>
        /// Moves the company under another parent in the chart of the scope (both charts for 全部) and saves it;
        /// the sales parent is also the company's ParentCompany.
        /// </summary>
        public bool ChangeParentCompany(string parent, BizScope scope)
        {
            // Reading SaleChart here creates the sales row when it is missing, so the saved chart
            // rows include it.
            if (scope != BizScope.服务)
            {
                SaleChart.ParentCompany = parent;
                ParentCompany = parent;
            }
            if (scope != BizScope.销售)
                ServiceChart.ParentCompany = parent;
            return SaveAll(TABLE_NAMES);
        }

        /// <summary>
        /// Gives the company the sales region and the sales and service managers of its parent, as a new company
        /// under that parent gets them, and saves it. False when the company or its parent is not found.
        /// </summary>
        public static bool ResetWithParent(string companyCode)
        {
            // Both lookups go through LoadCompany, so the company edited here is the shared cached
            // instance. The copied values are visible to every holder of that object even when
            // Save returns false.
            OGCompany company = LoadCompany(companyCode);
            if (company == null || string.IsNullOrEmpty(company.ParentCompany))
                return false;
            OGCompany parent = LoadCompany(company.ParentCompany);
            if (parent == null)
                return false;
            // Only these three fields are copied from the parent; every other field keeps its
            // value.
            company.SalesRegion = parent.SalesRegion;
            company.SalesManager = parent.SalesManager;
            company.ServiceManager = parent.ServiceManager;
            return company.Save();
        }

        /// <summary>
        /// The warehouses the company can take goods from: those of its parent (the vendor).
        /// </summary>
        public PersistenceCollection<WHWarehouse> GetVenderWarehouses()
        {
            // With no ParentCompany, it returns an empty collection without querying. Otherwise it
            // retrieves the WHWarehouse rows whose Company equals ParentCompany, on every call,
            // with no cache.
            PersistenceCollection<WHWarehouse> list = new PersistenceCollection<WHWarehouse>();
            if (!string.IsNullOrEmpty(ParentCompany))
                list.Retrieve(new QLCondition(SelectionTypes.Equal, "Company", ParentCompany));
            return list;
        }
        #endregion
    
        /// <summary>Field names of the company (the pick lists' code and name fields).</summary>
        public static class Field
        {
            /// <summary>
            /// These aliases hold the same strings as the OGCompany_ constants, so pick-list field
            /// names and change-event property names cannot drift apart.
            /// </summary>
            public const string CompanyCode = OGCompany_CompanyCode;
            public const string CompanyName = OGCompany_CompanyName;
            public const string ParentCompany = OGCompany_ParentCompany;
        }
    }
}
