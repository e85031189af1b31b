/*
 * Holds one company row as a PersistenceEntity, with column-mapped scalar properties, four child
 * collections and five references. Each reference setter copies the related key into the matching
 * scalar field. The references start empty and are filled only by assigning them or by calling the
 * matching Get method, which asks the base class through GetFKProperty. The string constructor
 * loads the columns through Retrieve. LoadMax reads the row plus contacts, bank accounts and
 * warehouses from one stored-procedure call. CompanyCodeExists checks the current CompanyCode
 * against the table without loading anything.
 */
using System;
using System.Xml.Serialization;
using System.Data;
using ALLATRO.Persistence;
using SOLBENO.Entity.Enum;
namespace SOLBENO.Entity{
    
    /// <summary>
    /// Company record mapped to the SOLBENOCompany table. Contacts, bank accounts and warehouses are
    /// linked to it through CompanyCode, and organizational types through ParentCompany.
    /// </summary>
    [Serializable]
	[Table("TORLALIO", "SOLBENOCompany", "SOLBENOCompany", "MsSqlServer", "SOLBENOCompany", false)]
    public class SOLBENOCompany : PersistenceEntity
    {
		
		/// <summary>
		/// The constants hold the field-name strings used by the Column attributes and by
		/// XLCodeField and XLNameField, so each name is written once.
		/// </summary>
		public const string OBJECT_NAME = "SOLBENOCompany";
		public const string SOLBENOCompany_CompanyCode = "CompanyCode";
		public const string SOLBENOCompany_CompanyName = "CompanyName";
		public const string SOLBENOCompany_IsActivity = "IsActivity";
		public const string SOLBENOCompany_SalesRegion = "SalesRegion";
		public const string SOLBENOCompany_Remark = "Remark";
		public const string SOLBENOCompany_LastUpdateUser = "LastUpdateUser";
		public const string SOLBENOCompany_LastUpdateDatetime = "LastUpdateDatetime";
		public const string SOLBENOCompany_CreateUser = "CreateUser";
		public const string SOLBENOCompany_CreateDatetime = "CreateDatetime";
		public const string SOLBENOCompany_Credit = "Credit";
		public const string SOLBENOCompany_CityCode = "CityCode";
		public const string SOLBENOCompany_Class = "Class";
		public const string SOLBENOCompany_Address = "Address";
		public const string SOLBENOCompany_ShortName = "ShortName";
		public const string SOLBENOCompany_PrimaryAccountNo = "PrimaryAccountNo";
		public const string SOLBENOCompany_PrimaryContacterID = "PrimaryContacterID";
		public const string SOLBENOCompany_PrimaryWarehouseCode = "PrimaryWarehouseCode";
		#region Attributes
        /// <summary>
        /// These are plain backing fields with no change notification. Until loaded or set,
        /// IsActivity is false, Credit and PrimaryContacterID are 0, and both DateTime fields are
        /// DateTime.MinValue.
        /// </summary>
        private string _CompanyCode;
        private string _CompanyName;
        private bool _IsActivity;
        private string _SalesRegion;
        private string _Remark;
        private string _LastUpdateUser;
        private DateTime _LastUpdateDatetime;
        private string _CreateUser;
        private DateTime _CreateDatetime;
        private decimal _Credit;
        private string _CityCode;
        private string _Class;
        private string _Address;
        private string _ShortName;
        private string _PrimaryAccountNo;
        private Int32 _PrimaryContacterID;
        private string _PrimaryWarehouseCode;
		#endregion
		
		#region Variants
				
		/// <summary>
		/// The five cached reference objects are marked NonSerialized, so a binary-serialized copy
		/// comes back with them null; they must be set again or reloaded through their Get methods.
		/// Their properties also carry XmlIgnore, which keeps them out of XML serialization.
		/// </summary>
		[NonSerialized]
		private SOLBENORegion _Region;

		[NonSerialized]
		private GISCity _City;

		[NonSerialized]
		private SOLBENOBankAccount _PrimaryAccount;

		[NonSerialized]
		private SOLBENOContact _PrimaryContacter;

		[NonSerialized]
		private SOLBENOWarehouse _PrimaryWarehouse;

        /// <summary>
        /// The collections carry no NonSerialized mark, so they travel with the entity in binary
        /// serialization. They start empty, and their getters recreate them if they are later set
        /// to null.
        /// </summary>
        private PersistenceCollection<SOLBENOWarehouse> _WarehouseList = new PersistenceCollection<SOLBENOWarehouse>();
        private PersistenceCollection<SOLBENOContact> _ContacterList = new PersistenceCollection<SOLBENOContact>();
        private PersistenceCollection<SOLBENOOrganizational> _OrganizationalTypes = new PersistenceCollection<SOLBENOOrganizational>();
        private PersistenceCollection<SOLBENOBankAccount> _BankAccounts = new PersistenceCollection<SOLBENOBankAccount>();
		#endregion

		#region Properties
        ///<summary>
        ///客户代码
        ///</summary>
	    [Column(1, "Other", SOLBENOCompany_CompanyCode, "CompanyCode", "CompanyCode", "NVarChar", 30, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CompanyCode
        {
            // Like every scalar accessor in this class, this one reads and writes the field
            // directly, with no validation, trimming or change events.
            get
            {
                return _CompanyCode;
            }
            set
            {
                _CompanyCode =value;
            }
        }
        ///<summary>
        ///名称
        ///</summary>
	    [Column(2, "Other", SOLBENOCompany_CompanyName, "CompanyName", "CompanyName", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CompanyName
        {
            get
            {
                return _CompanyName;
            }
            set
            {
                _CompanyName =value;
            }
        }
        ///<summary>
        ///激活
        ///</summary>
	    [Column(12, "Other", SOLBENOCompany_IsActivity, "IsActivity", "IsActivity", "Bit", 1, 0, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public bool IsActivity
        {
            get
            {
                return _IsActivity;
            }
            set
            {
                _IsActivity =value;
            }
        }
        ///<summary>
        ///销售区域
        ///</summary>
	    [Column(5, "Other", SOLBENOCompany_SalesRegion, "SalesRegion", "SalesRegion", "NVarChar", 20, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string SalesRegion
        {
            get
            {
                return _SalesRegion;
            }
            set
            {
                _SalesRegion =value;
            }
        }
        ///<summary>
        ///备注
        ///</summary>
	    [Column(13, "Other", SOLBENOCompany_Remark, "Remark", "Remark", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Remark
        {
            get
            {
                return _Remark;
            }
            set
            {
                _Remark =value;
            }
        }
        ///<summary>
        ///最后更新者
        ///</summary>
	    [Column(17, "LastUpdateUser", SOLBENOCompany_LastUpdateUser, "LastUpdateUser", "LastUpdateUser", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateUser)]
        public string LastUpdateUser
        {
            // The FieldDomainType tags on this property and the next three mark them as update and
            // creation fields. The accessors themselves store whatever is assigned.
            get
            {
                return _LastUpdateUser;
            }
            set
            {
                _LastUpdateUser =value;
            }
        }
        ///<summary>
        ///上次更新时间
        ///</summary>
	    [Column(16, "LastUpdateDatetime", SOLBENOCompany_LastUpdateDatetime, "LastUpdateDatetime", "LastUpdateDatetime", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateDatetime)]
        public DateTime LastUpdateDatetime
        {
            get
            {
                return _LastUpdateDatetime;
            }
            set
            {
                _LastUpdateDatetime =value;
            }
        }
        ///<summary>
        ///建立员工
        ///</summary>
	    [Column(14, "CreateUser", SOLBENOCompany_CreateUser, "CreateUser", "CreateUser", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreationUser)]
        public string CreateUser
        {
            get
            {
                return _CreateUser;
            }
            set
            {
                _CreateUser =value;
            }
        }
        ///<summary>
        ///建立时间
        ///</summary>
	    [Column(15, "CreateDatetime", SOLBENOCompany_CreateDatetime, "CreateDatetime", "CreateDatetime", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreationDatetime)]
        public DateTime CreateDatetime
        {
            get
            {
                return _CreateDatetime;
            }
            set
            {
                _CreateDatetime =value;
            }
        }
        ///<summary>
        ///额度
        ///</summary>
	    [Column(10, "Other", SOLBENOCompany_Credit, "Credit", "Credit", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public decimal Credit
        {
            // The Column attribute declares Decimal with 10 and 2, but the setter stores any
            // decimal as given.
            get
            {
                return _Credit;
            }
            set
            {
                _Credit =value;
            }
        }
        ///<summary>
        ///市
        ///</summary>
	    [Column(4, "Other", SOLBENOCompany_CityCode, "CityCode", "CityCode", "NVarChar", 100, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string CityCode
        {
            get
            {
                return _CityCode;
            }
            set
            {
                _CityCode =value;
            }
        }
        ///<summary>
        ///类
        ///</summary>
	    [Column(11, "Other", SOLBENOCompany_Class, "Class", "Class", "VarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Class
        {
            get
            {
                return _Class;
            }
            set
            {
                _Class =value;
            }
        }
        ///<summary>
        ///当前地址
        ///</summary>
	    [Column(9, "Other", SOLBENOCompany_Address, "Address", "Address", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Address
        {
            get
            {
                return _Address;
            }
            set
            {
                _Address =value;
            }
        }
        ///<summary>
        ///简称
        ///</summary>
	    [Column(3, "Other", SOLBENOCompany_ShortName, "ShortName", "ShortName", "NVarChar", 255, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ShortName
        {
            get
            {
                return _ShortName;
            }
            set
            {
                _ShortName =value;
            }
        }
        ///<summary>
        ///主帐号
        ///</summary>
	    [Column(6, "Other", SOLBENOCompany_PrimaryAccountNo, "PrimaryAccountNo", "AccountNo", "VarChar", 100, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string PrimaryAccountNo
        {
            // The Column attribute here lists AccountNo as a related name, the same field the
            // PrimaryAccount reference uses. PrimaryContacterID and PrimaryWarehouseCode do the
            // same with ContactID and WarehouseCode.
            get
            {
                return _PrimaryAccountNo;
            }
            set
            {
                _PrimaryAccountNo =value;
            }
        }
        ///<summary>
        ///默认联系人
        ///</summary>
	    [Column(7, "RowId", SOLBENOCompany_PrimaryContacterID, "PrimaryContacterID", "ContactID", "Int", -1, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.RowId)]
        public Int32 PrimaryContacterID
        {
            // A plain Int32 cannot hold null, so a company that has no primary contact still
            // reports 0 here.
            get
            {
                return _PrimaryContacterID;
            }
            set
            {
                _PrimaryContacterID =value;
            }
        }
        ///<summary>
        ///默认仓库
        ///</summary>
	    [Column(8, "Other", SOLBENOCompany_PrimaryWarehouseCode, "PrimaryWarehouseCode", "WarehouseCode", "NVarChar", 20, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string PrimaryWarehouseCode
        {
            get
            {
                return _PrimaryWarehouseCode;
            }
            set
            {
                _PrimaryWarehouseCode =value;
            }
        }

        [FKColumnPair(2, "CompanyCode", "CompanyCode")]        
        public PersistenceCollection<SOLBENOWarehouse> WarehouseList
        {
            // Each read makes sure the collection exists and points back to this company under the
            // name "WarehouseList". Parent and PropertyNameAsChild are set only while still null,
            // so a collection already owned by another parent keeps that Parent. The other three
            // collection getters follow the same pattern.
            get
            {
                if(_WarehouseList == null) _WarehouseList = new PersistenceCollection<SOLBENOWarehouse>();
                if(_WarehouseList.Parent == null )   _WarehouseList.Parent = this;
                if(_WarehouseList.PropertyNameAsChild ==null ) _WarehouseList.PropertyNameAsChild = "WarehouseList";
                return  _WarehouseList;
            }
            set
            {
                // Stores the collection as given, without wiring it; the getter wires Parent and
                // PropertyNameAsChild on the next read. LoadMax relies on this when it assigns
                // deserialized collections.
                _WarehouseList = value;
            }
        }

        [FKColumnPair(2, "CompanyCode", "CompanyCode")]        
        public PersistenceCollection<SOLBENOContact> ContacterList
        {
            get
            {
                if(_ContacterList == null) _ContacterList = new PersistenceCollection<SOLBENOContact>();
                if(_ContacterList.Parent == null )   _ContacterList.Parent = this;
                if(_ContacterList.PropertyNameAsChild ==null ) _ContacterList.PropertyNameAsChild = "ContacterList";
                return  _ContacterList;
            }
            set
            {
                _ContacterList = value;
            }
        }

        /// <summary>
        /// Unlike the other three collections, this pair links CompanyCode to a field named
        /// ParentCompany on the organizational side. LoadMax never fills this collection.
        /// </summary>
        [FKColumnPair(3, "CompanyCode", "ParentCompany")]        
        public PersistenceCollection<SOLBENOOrganizational> OrganizationalTypes
        {
            get
            {
                if(_OrganizationalTypes == null) _OrganizationalTypes = new PersistenceCollection<SOLBENOOrganizational>();
                if(_OrganizationalTypes.Parent == null )   _OrganizationalTypes.Parent = this;
                if(_OrganizationalTypes.PropertyNameAsChild ==null ) _OrganizationalTypes.PropertyNameAsChild = "OrganizationalTypes";
                return  _OrganizationalTypes;
            }
            set
            {
                _OrganizationalTypes = value;
            }
        }
        [FKColumnPair(2, "CompanyCode", "CompanyCode")]        
        public PersistenceCollection<SOLBENOBankAccount> BankAccounts
        {
            get
            {
                if(_BankAccounts == null) _BankAccounts = new PersistenceCollection<SOLBENOBankAccount>();
                if(_BankAccounts.Parent == null )   _BankAccounts.Parent = this;
                if(_BankAccounts.PropertyNameAsChild ==null ) _BankAccounts.PropertyNameAsChild = "BankAccounts";
                return  _BankAccounts;
            }
            set
            {
                _BankAccounts = value;
            }
        }
        /// <summary>
        /// The leading 5 equals the first argument of SalesRegion's Column attribute. Each
        /// reference pair in this class uses its local key column's number the same way: 4 for
        /// CityCode, 6 for PrimaryAccountNo, 7 for PrimaryContacterID and 8 for
        /// PrimaryWarehouseCode.
        /// </summary>
        [FKColumnPair(5,"SalesRegion","SalesRegion")]
        [XmlIgnore]
		public SOLBENORegion Region
		{
			// Returns only the cached object and never loads anything; it stays null until
			// assigned or until GetRegion is called.
			get{				
				return _Region;
			}
			set{
                // A non-null region copies its SalesRegion into this company, so a region with
                // SalesRegion "EAST" sets SalesRegion to "EAST". Assigning null clears only the
                // cache and leaves SalesRegion as it was.
                if (value != null)
                {
                    SalesRegion = value.SalesRegion;
                }
				_Region = value;
			}
		}

		public SOLBENORegion GetRegion()
		{
			// Queries through the base class on every call, overwriting any cached or assigned
			// object. The string must match the property name Region, and the cast throws if
			// something other than a SOLBENORegion comes back.
			_Region = (SOLBENORegion)GetFKProperty("Region");
			return _Region ;
		}
        
        [FKColumnPair(4,"CityCode","CityCode")]
        [XmlIgnore]
		public GISCity City
		{
			get{				
				return _City;
			}
			set{
                if (value != null)
                {
                    CityCode = value.CityCode;
                }
				_City = value;
			}
		}

		public GISCity GetCity()
		{
			// Follows the same reload-and-cache pattern as GetRegion, keyed on the City property;
			// CityCode itself is not changed here.
			_City = (GISCity)GetFKProperty("City");
			return _City ;
		}
        
        /// <summary>
        /// The pair lists the bank account's AccountNo first and this company's PrimaryAccountNo
        /// second. Every pair in these entities follows that order: the referenced key first, then
        /// the referencing field.
        /// </summary>
        [FKColumnPair(6,"AccountNo","PrimaryAccountNo")]
        [XmlIgnore]
		public SOLBENOBankAccount PrimaryAccount
		{
			get{				
				return _PrimaryAccount;
			}
			set{
                if (value != null)
                {
                    PrimaryAccountNo = value.AccountNo;
                }
				_PrimaryAccount = value;
			}
		}

		public SOLBENOBankAccount GetPrimaryAccount()
		{
			_PrimaryAccount = (SOLBENOBankAccount)GetFKProperty("PrimaryAccount");
			return _PrimaryAccount ;
		}
        
        [FKColumnPair(7,"ContactID","PrimaryContacterID")]
        [XmlIgnore]
		public SOLBENOContact PrimaryContacter
		{
			get{				
				return _PrimaryContacter;
			}
			set{
                if (value != null)
                {
                    // PrimaryContacterID takes the contact's ContactID. Assigning null leaves the
                    // old ID in place, so the ID and the cached contact can then disagree.
                    PrimaryContacterID = value.ContactID;
                }
				_PrimaryContacter = value;
			}
		}

		public SOLBENOContact GetPrimaryContacter()
		{
			_PrimaryContacter = (SOLBENOContact)GetFKProperty("PrimaryContacter");
			return _PrimaryContacter ;
		}
        
        [FKColumnPair(8,"WarehouseCode","PrimaryWarehouseCode")]
        [XmlIgnore]
		public SOLBENOWarehouse PrimaryWarehouse
		{
			get{				
				return _PrimaryWarehouse;
			}
			set{
                if (value != null)
                {
                    PrimaryWarehouseCode = value.WarehouseCode;
                }
				_PrimaryWarehouse = value;
			}
		}

		public SOLBENOWarehouse GetPrimaryWarehouse()
		{
			_PrimaryWarehouse = (SOLBENOWarehouse)GetFKProperty("PrimaryWarehouse");
			return _PrimaryWarehouse ;
		}
        #endregion

        #region Implement
        /// <summary>
        /// Points the base class's code field at CompanyCode and its name field at CompanyName,
        /// through the constants.
        /// </summary>
        public override string XLCodeField { get { return SOLBENOCompany_CompanyCode; } }

        public override string XLNameField { get { return SOLBENOCompany_CompanyName; } }
        #endregion

        #region Implement

        public SOLBENOCompany()
        {
        }

        /// <summary>
        /// Sets the key and calls Retrieve, which fills the column values; the four collections are
        /// not loaded here.
        /// </summary>
        public SOLBENOCompany(string m_CompanyCode)
        {
            this.CompanyCode = m_CompanyCode;
            this.Retrieve();
        }

        public SOLBENOCompany(string code, bool all)
        {
            // Passing true selects LoadMax, which also fills contacts, bank accounts and
            // warehouses. Passing false selects LoadMin, which does the same as the one-argument
            // constructor.
            if (all) LoadMax(code); else LoadMin(code);
        }

        private void LoadMin(string code)
        {
            this.CompanyCode = code;
            this.Retrieve();
        }

        public string FullCompanyName
        {
            // Brackets the code and appends the name, writing "NULL VALUE" for either part that is
            // null or empty. For example, code "C01" with no name gives "[C01]/NULL VALUE".
            get { return string.Format("[{0}]/{1}", string.IsNullOrEmpty(CompanyCode) ? "NULL VALUE" : CompanyCode, string.IsNullOrEmpty(CompanyName) ? "NULL VALUE" : CompanyName); }
        }

        public SOLBENO.Entity.Enum.CompanyClass ClassX
        {
            get
            {
                // A null or empty Class gives CompanyClass.None, and so does any string that
                // Enum.Parse rejects, because the catch swallows the error. Enum.Parse here is
                // case-sensitive. It also accepts a numeric string and returns that value even if
                // no member defines it.
                SOLBENO.Entity.Enum.CompanyClass vTempValue = SOLBENO.Entity.Enum.CompanyClass.None;
                if (!string.IsNullOrEmpty(this.Class))
                {
                    try
                    {
                        vTempValue = (CompanyClass)System.Enum.Parse(typeof(CompanyClass), this.Class);
                    }
                    catch
                    {
                        vTempValue = SOLBENO.Entity.Enum.CompanyClass.None;
                    }
                }
                return vTempValue;
            }
            // The setter writes the enum's ToString, which is the member name for defined values,
            // so reading ClassX back gives the same member.
            set { this.Class = value.ToString(); }
        }

        public void LoadMax(string code)
        {
            SOLBENOCompany _TempValue = null;
            // Runs SP_SOLBENO_COMPANY_LOAD with the code. Table 0 is expected to hold the company
            // row, and tables 1, 2 and 3 to hold contacts, bank accounts and warehouses.
            DataSet _SetTemp = SqlProcedureBroker.ExecuteSPAsDataSet("SOLBENO", "SP_SOLBENO_COMPANY_LOAD", new object[] { code });
            // If no row comes back, nothing changes, not even CompanyCode. LoadMin, by contrast,
            // sets the code before calling Retrieve.
            if (_SetTemp.Tables[0].Rows.Count > 0)
            {
                // Only the first row is used. It is converted into a temporary entity, and
                // SetColumnsValue then copies that entity's column values onto this instance.
                _TempValue = ConvertToEntity<SOLBENOCompany>(_SetTemp.Tables[0].Rows[0]);
                SetColumnsValue(_TempValue);
                // A collection is replaced only when its table has rows; an empty table leaves
                // whatever collection this instance already held.
                if (_SetTemp.Tables[1].Rows.Count > 0)
                    ContacterList = PersistenceCollection<SOLBENOContact>.Deserialize<SOLBENOContact>(_SetTemp.Tables[1]);
                if (_SetTemp.Tables[2].Rows.Count > 0)
                    BankAccounts = PersistenceCollection<SOLBENOBankAccount>.Deserialize<SOLBENOBankAccount>(_SetTemp.Tables[2]);
                if (_SetTemp.Tables[3].Rows.Count > 0)
                    WarehouseList = PersistenceCollection<SOLBENOWarehouse>.Deserialize<SOLBENOWarehouse>(_SetTemp.Tables[3]);
            }
        }

        public bool CompanyCodeExists()
        {
            // Checks this entity's current CompanyCode, using an empty string when it is null.
            // Single quotes are doubled before the code is embedded, so A'B is sent as 'A''B'. Any
            // non-null scalar, meaning a matching row, gives true.
            return !(SqlProcedureBroker.SqlExcuteScalar("SOLBENO", string.Format("select 1 from SOLBENOCompany where CompanyCode='{0}';", (this.CompanyCode ?? string.Empty).Replace("'", "''"))) == null);
        }
        #endregion
        
    }

}
