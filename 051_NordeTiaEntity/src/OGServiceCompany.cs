/*
 * Holds one persisted company record as a set of string columns, each exposed through a property
 * whose setter skips unchanged values and otherwise wraps the field write between the base class's
 * changing and changed notifications. Two of the codes, ParentCompany and DefaultWarehouse, also
 * have an object reference that fills the code when assigned and can be loaded on demand through a
 * Get method. Two child collections are created lazily and tied back to this instance on first
 * read. The string constructor sets the key and then loads the rest of the record.
 */
using ALLATRO.Persistence;
using System;
using System.Xml.Serialization;


namespace NordeTia.Entity
{    
    /// <summary>
    /// The Table attribute maps the class to its storage table, and Serializable plus the Xml
    /// attributes below control how instances are serialized; the object references are excluded
    /// from XML, so only their code strings travel.
    /// </summary>
    [Serializable]
    [Table("MTS", "OGServiceCompany", "OGServiceCompany", "MsSqlServer", "服务网点" , false )]
    public class OGServiceCompany : PersistenceEntity, NordeTia.Common.ICompany
    {
        #region Fields And Properties 

         /// <summary>
         /// Object name constant for this entity, kept next to the per-column name constants that
         /// follow.
         /// </summary>
         public const string OBJECT_NAME = "OGServiceCompany";

        #region CompanyCode Field Definitions

        
        /// <summary>
        /// Property-name constant passed to both change notifications so listeners can tell which
        /// column changed; the other "OGServiceCompany_" constants play the same role for their
        /// columns.
        /// </summary>
        public const String OGServiceCompany_CompanyCode = "CompanyCode";


        private String m_CompanyCode; 
        
        /// <summary>
        /// CompanyCode is the primary key and is marked not updatable, so it is meant to be set
        /// before a record is loaded or inserted rather than changed afterward; its declared length
        /// is 30.
        /// </summary>
        [Column(1,IsPrimaryKey=true, Name="Code", ColumnName = "CompanyCode", Description="单位代码", FieldDataType = "NVarChar" , FieldDataLength = 30 , IsReadOnly = false , IsNullable = false , IsFieldUpdatable= false ,FieldValidateType=1,FieldValidateArg1=1,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String CompanyCode
        {
            get { return m_CompanyCode; }

            set
            { 
                // String == compares by value, so assigning the same text, or null over null,
                // returns before any notification; for example, setting "A01" when the field
                // already holds "A01" raises no events.
                if ( m_CompanyCode == value ) return;

                String propertyOldValue = m_CompanyCode ;

                // The changing notification gets the old and new values before the field is
                // written, and the changed notification after, so the field still holds the old
                // value during the first call.
                OnPropertyValueChanging(this, OGServiceCompany_CompanyCode, propertyOldValue, value);
                m_CompanyCode = value;
                OnPropertyValueChanged(this, OGServiceCompany_CompanyCode, propertyOldValue, value);
            }
        }

        #endregion

        #region ShortName Field Definitions

        
        public const String OGServiceCompany_ShortName = "ShortName";


        private String m_ShortName; 
        
        [Column(2,IsPrimaryKey=false, Name="Description", ColumnName = "ShortName", Description="简称", FieldDataType = "NVarChar" , FieldDataLength = 255 , IsReadOnly = false , IsNullable = false , IsFieldUpdatable= true ,FieldValidateType=1,FieldValidateArg1=1,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String ShortName
        {
            get { return m_ShortName; }

            set
            { 
                if ( m_ShortName == value ) return;

                String propertyOldValue = m_ShortName ;

                OnPropertyValueChanging(this, OGServiceCompany_ShortName, propertyOldValue, value);
                m_ShortName = value;
                OnPropertyValueChanged(this, OGServiceCompany_ShortName, propertyOldValue, value);
            }
        }

        #endregion

        #region CompanyName Field Definitions

        
        public const String OGServiceCompany_CompanyName = "CompanyName";


        private String m_CompanyName; 
        
        [Column(3, Name="", ColumnName = "CompanyName", Description="公司名称", FieldDataType = "NVarChar" , FieldDataLength = 50 , IsReadOnly = false , IsNullable = false , IsFieldUpdatable= true ,FieldValidateType=1,FieldValidateArg1=1,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String CompanyName
        {
            get { return m_CompanyName; }

            set
            { 
                if ( m_CompanyName == value ) return;

                String propertyOldValue = m_CompanyName ;

                OnPropertyValueChanging(this, OGServiceCompany_CompanyName, propertyOldValue, value);
                m_CompanyName = value;
                OnPropertyValueChanged(this, OGServiceCompany_CompanyName, propertyOldValue, value);
            }
        }

        #endregion

        #region ParentCompany Field Definitions

        
        public const String OGServiceCompany_ParentCompany = "ParentCompany";

        /// <summary>
        /// Cached parent object; it is not kept in sync with m_ParentCompany except through the
        /// ParentRef setter.
        /// </summary>
        private OGServiceCompany m_ParentRef; 

        private String m_ParentCompany; 
        
        /// <summary>
        /// ParentCompany stores the parent's CompanyCode, is the only code here marked nullable
        /// besides DefaultWarehouse, and is flagged not updatable once stored.
        /// </summary>
        [Column(4, IsPrimaryKey=false, Name="Code", ColumnName = "ParentCompany", Description="上级单位", FieldDataType = "NVarChar" , FieldDataLength = 30 , IsReadOnly = false , IsNullable = true , IsFieldUpdatable= false ,FieldValidateType=0,FieldValidateArg1=0,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String ParentCompany
        {
            get { return m_ParentCompany; }

            set
            { 
                if ( m_ParentCompany == value ) return;

                String propertyOldValue = m_ParentCompany ;

                OnPropertyValueChanging(this, OGServiceCompany_ParentCompany, propertyOldValue, value);
                m_ParentCompany = value;
                OnPropertyValueChanged(this, OGServiceCompany_ParentCompany, propertyOldValue, value);
            }
        }

        /// <summary>
        /// XmlIgnore keeps the parent object out of XML output, so a serialized record carries only
        /// the ParentCompany code string.
        /// </summary>
        [XmlIgnore]
        [FKColumnPair(4,"CompanyCode", "ParentCompany")]
        public OGServiceCompany ParentRef {
            get { 
                   // On first read the referenced object is told the property name it sits under,
                   // but only when that name is still null, so an existing name is never
                   // overwritten.
                   if ( m_ParentRef != null && m_ParentRef.PropertyNameAsChild == null )
                            m_ParentRef.PropertyNameAsChild = "ParentRef";
                   return m_ParentRef; 
                } 
            set {
                    // A non-null parent copies its CompanyCode into ParentCompany through the
                    // property setter, so the usual change notifications fire; assigning null
                    // clears the cached object but leaves ParentCompany as it was.
                    if ( value != null )
                    { 
                        this.ParentCompany = value.CompanyCode;

                    }
                    m_ParentRef = value; 
                } 
        }

        /// <summary>
        /// Returns the cached parent when present; otherwise it asks the base class to resolve
        /// "ParentRef" and returns the field afterward, so the result stays null unless that call
        /// has filled m_ParentRef.
        /// </summary>
        public OGServiceCompany GetParentRef()
        {
            if ( m_ParentRef == null)
                base.GetFKProperty("ParentRef");
            return m_ParentRef;
        }

        #endregion

        #region ServiceCompany Field Definitions

        
        public const String OGServiceCompany_ServiceCompany = "ServiceCompany";


        private String m_ServiceCompany; 
        
        [Column(5, Name="", ColumnName = "ServiceCompany", Description="服务单位", FieldDataType = "NVarChar" , FieldDataLength = 30 , IsReadOnly = false , IsNullable = false , IsFieldUpdatable= true ,FieldValidateType=1,FieldValidateArg1=1,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String ServiceCompany
        {
            get { return m_ServiceCompany; }

            set
            { 
                if ( m_ServiceCompany == value ) return;

                String propertyOldValue = m_ServiceCompany ;

                OnPropertyValueChanging(this, OGServiceCompany_ServiceCompany, propertyOldValue, value);
                m_ServiceCompany = value;
                OnPropertyValueChanged(this, OGServiceCompany_ServiceCompany, propertyOldValue, value);
            }
        }

        #endregion

        #region SaleCompany Field Definitions

        
        public const String OGServiceCompany_SaleCompany = "SaleCompany";


        private String m_SaleCompany; 
        
        [Column(6, Name="", ColumnName = "SaleCompany", Description="销售单位", FieldDataType = "NVarChar" , FieldDataLength = 30 , IsReadOnly = false , IsNullable = false , IsFieldUpdatable= true ,FieldValidateType=1,FieldValidateArg1=1,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String SaleCompany
        {
            get { return m_SaleCompany; }

            set
            { 
                if ( m_SaleCompany == value ) return;

                String propertyOldValue = m_SaleCompany ;

                OnPropertyValueChanging(this, OGServiceCompany_SaleCompany, propertyOldValue, value);
                m_SaleCompany = value;
                OnPropertyValueChanged(this, OGServiceCompany_SaleCompany, propertyOldValue, value);
            }
        }

        #endregion

        #region SalesManager Field Definitions

        
        public const String OGServiceCompany_SalesManager = "SalesManager";


        private String m_SalesManager; 
        
        [Column(7, Name="", ColumnName = "SalesManager", Description="销售经理", FieldDataType = "NVarChar" , FieldDataLength = 20 , IsReadOnly = false , IsNullable = false , IsFieldUpdatable= true ,FieldValidateType=1,FieldValidateArg1=1,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String SalesManager
        {
            get { return m_SalesManager; }

            set
            { 
                if ( m_SalesManager == value ) return;

                String propertyOldValue = m_SalesManager ;

                OnPropertyValueChanging(this, OGServiceCompany_SalesManager, propertyOldValue, value);
                m_SalesManager = value;
                OnPropertyValueChanged(this, OGServiceCompany_SalesManager, propertyOldValue, value);
            }
        }

        #endregion

        #region ServiceManager Field Definitions

        
        public const String OGServiceCompany_ServiceManager = "ServiceManager";


        private String m_ServiceManager; 
        
        [Column(8, Name="", ColumnName = "ServiceManager", Description="服务经理", FieldDataType = "NVarChar" , FieldDataLength = 20 , IsReadOnly = false , IsNullable = false , IsFieldUpdatable= true ,FieldValidateType=1,FieldValidateArg1=1,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String ServiceManager
        {
            get { return m_ServiceManager; }

            set
            { 
                if ( m_ServiceManager == value ) return;

                String propertyOldValue = m_ServiceManager ;

                OnPropertyValueChanging(this, OGServiceCompany_ServiceManager, propertyOldValue, value);
                m_ServiceManager = value;
                OnPropertyValueChanged(this, OGServiceCompany_ServiceManager, propertyOldValue, value);
            }
        }

        #endregion

        #region DefaultWarehouse Field Definitions

        
        public const String OGServiceCompany_DefaultWarehouse = "DefaultWarehouse";

        /// <summary>
        /// Cached warehouse object matching the DefaultWarehouse code, filled by the
        /// DefaultWarehouseRef setter or by GetDefaultWarehouseRef.
        /// </summary>
        private PTWarehouse m_DefaultWarehouseRef; 

        private String m_DefaultWarehouse; 
        
        /// <summary>
        /// DefaultWarehouse holds a warehouse OUID rather than a company code, is declared VarChar
        /// of length 30, and may be null.
        /// </summary>
        [Column(9, Name="", ColumnName = "DefaultWarehouse", Description="默认仓库", FieldDataType = "VarChar" , FieldDataLength = 30 , IsReadOnly = false , IsNullable = true , IsFieldUpdatable= true ,FieldValidateType=0,FieldValidateArg1=0,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String DefaultWarehouse
        {
            get { return m_DefaultWarehouse; }

            set
            { 
                if ( m_DefaultWarehouse == value ) return;

                String propertyOldValue = m_DefaultWarehouse ;

                OnPropertyValueChanging(this, OGServiceCompany_DefaultWarehouse, propertyOldValue, value);
                m_DefaultWarehouse = value;
                OnPropertyValueChanged(this, OGServiceCompany_DefaultWarehouse, propertyOldValue, value);
            }
        }

        /// <summary>
        /// The FKColumnPair pairs the warehouse's OUID with this entity's DefaultWarehouse column,
        /// and XmlIgnore keeps the warehouse object out of XML output.
        /// </summary>
        [XmlIgnore]
        [FKColumnPair(9,"OUID", "DefaultWarehouse")]
        public PTWarehouse DefaultWarehouseRef {
            get { 
                   if ( m_DefaultWarehouseRef != null && m_DefaultWarehouseRef.PropertyNameAsChild == null )
                            m_DefaultWarehouseRef.PropertyNameAsChild = "DefaultWarehouseRef";
                   return m_DefaultWarehouseRef; 
                } 
            set {
                    // As with ParentRef, a non-null warehouse pushes its OUID into
                    // DefaultWarehouse through the notifying setter, while null only drops the
                    // cached object and keeps the stored code.
                    if ( value != null )
                    { 
                        this.DefaultWarehouse = value.OUID;

                    }
                    m_DefaultWarehouseRef = value; 
                } 
        }

        /// <summary>
        /// Lazy loader that calls the base resolver with the reference property's name only when no
        /// warehouse is cached, then returns whatever the field holds.
        /// </summary>
        public PTWarehouse GetDefaultWarehouseRef()
        {
            if ( m_DefaultWarehouseRef == null)
                base.GetFKProperty("DefaultWarehouseRef");
            return m_DefaultWarehouseRef;
        }

        #endregion

        #region Contacter Field Definitions

        
        public const String OGServiceCompany_Contacter = "Contacter";


        private String m_Contacter; 
        
        /// <summary>
        /// Contacter and Telephone follow the same equality check and notification pattern;
        /// Telephone is declared VarChar while most other text columns are NVarChar.
        /// </summary>
        [Column(10, Name="", ColumnName = "Contacter", Description="联系人", FieldDataType = "NVarChar" , FieldDataLength = 20 , IsReadOnly = false , IsNullable = false , IsFieldUpdatable= true ,FieldValidateType=1,FieldValidateArg1=1,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String Contacter
        {
            get { return m_Contacter; }

            set
            { 
                if ( m_Contacter == value ) return;

                String propertyOldValue = m_Contacter ;

                OnPropertyValueChanging(this, OGServiceCompany_Contacter, propertyOldValue, value);
                m_Contacter = value;
                OnPropertyValueChanged(this, OGServiceCompany_Contacter, propertyOldValue, value);
            }
        }

        #endregion

        #region Telephone Field Definitions

        
        public const String OGServiceCompany_Telephone = "Telephone";


        private String m_Telephone; 
        
        [Column(11, Name="", ColumnName = "Telephone", Description="联系电话", FieldDataType = "VarChar" , FieldDataLength = 30 , IsReadOnly = false , IsNullable = false , IsFieldUpdatable= true ,FieldValidateType=1,FieldValidateArg1=1,FieldValidateArg2=0,  DisplayMode = 0,  HelpText = null )]
        public String Telephone
        {
            get { return m_Telephone; }

            set
            { 
                if ( m_Telephone == value ) return;

                String propertyOldValue = m_Telephone ;

                OnPropertyValueChanging(this, OGServiceCompany_Telephone, propertyOldValue, value);
                m_Telephone = value;
                OnPropertyValueChanged(this, OGServiceCompany_Telephone, propertyOldValue, value);
            }
        }

        #endregion
        #endregion

        #region FK child collection Definitions

        /// <summary>
        /// Backing field for the child companies; it stays null until SubCompanyList is first read.
        /// </summary>
        private PersistenceCollection<OGServiceCompany> m_SubCompanyList;

        /// <summary>
        /// Backing field for the related warehouses, created lazily by WarehouseList in the same
        /// way.
        /// </summary>
        private PersistenceCollection<PTWarehouse> m_WarehouseList;

        #endregion

        #region Constructors
        /// <summary>
        /// The parameterless constructor loads nothing, leaving every field null until properties
        /// are set or a load runs.
        /// </summary>
        public OGServiceCompany() {}

        /// <summary>
        /// Loads an existing record by key: the code is assigned first so that the base Retrieve
        /// call runs with the key already in place; reversing the two steps would retrieve with a
        /// null key.
        /// </summary>
        public OGServiceCompany(String companyCode)
        {
            this.CompanyCode = companyCode;
            base.Retrieve();
        }
        #endregion
        /// <summary>
        /// Child companies are linked by matching their ParentCompany to this CompanyCode, and in
        /// XML each child is written as a "ChildOGServiceCompany" item inside a "SubCompanyList"
        /// element.
        /// </summary>
        [FKColumnPair(4,"CompanyCode", "ParentCompany")]
        [XmlArray("SubCompanyList"), XmlArrayItem("ChildOGServiceCompany", typeof(OGServiceCompany))]
        public PersistenceCollection<OGServiceCompany> SubCompanyList
        {
            get
            {
                // Creating the collection on first read means callers never see null from this
                // getter, even on a freshly constructed entity.
                if (m_SubCompanyList == null)
                    m_SubCompanyList = new PersistenceCollection<OGServiceCompany>();

                // Parent and child name are set only when still null, so a collection assigned
                // through the setter is linked to this entity on its next read unless it already
                // names another parent.
                if (m_SubCompanyList.Parent == null)
                    m_SubCompanyList.Parent = this;

                if (m_SubCompanyList.PropertyNameAsChild == null)
                    m_SubCompanyList.PropertyNameAsChild = "SubCompanyList";

                return m_SubCompanyList;
            }

            // The setter stores the collection as given without setting Parent or
            // PropertyNameAsChild; those are filled by the getter on its next call.
            set
            {
                m_SubCompanyList = value;
            }
        }

        /// <summary>
        /// Warehouses are linked by CompanyCode to CompanyCode and serialize as "PTWarehouse" items
        /// inside a "WarehouseList" element.
        /// </summary>
        [FKColumnPair(2, "CompanyCode", "CompanyCode")]
        [XmlArray("WarehouseList"), XmlArrayItem("PTWarehouse", typeof(PTWarehouse))]
        public PersistenceCollection<PTWarehouse> WarehouseList
        {
            get
            {
                if (m_WarehouseList == null)
                    m_WarehouseList = new PersistenceCollection<PTWarehouse>();

                if (m_WarehouseList.Parent == null)
                    m_WarehouseList.Parent = this;

                // Same lazy linking as SubCompanyList: the collection is created if missing, then
                // given this entity as Parent and "WarehouseList" as its child name only where
                // those are still null.
                if (m_WarehouseList.PropertyNameAsChild == null)
                    m_WarehouseList.PropertyNameAsChild = "WarehouseList";

                return m_WarehouseList;
            }

            // Assigning a collection replaces the cached one as is; a null assignment makes the
            // next read create a new empty collection.
            set
            {
                m_WarehouseList = value;
            }
        }
    }
}
