/*
 * Maps one warehouse row, keyed by WarehouseCode, to an object that links to its company and holds
 * a child collection of locations. On each read, LocationList is recreated if null and given this
 * warehouse as Parent and "LocationList" as its child property name when those are missing. The
 * Company setter copies the company's code into CompanyCode, and GetCompany loads the company
 * through GetFKProperty and caches it. The XL overrides return the code and name column names.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using ALLATRO.Persistence;
using SOLBENO.Entity;
using G2.MsgBox;
using G2.Session;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Entity for the SOLBENOWarehouse table. WarehouseCode is the key column, and CompanyCode links
    /// each warehouse to a SOLBENOCompany.
    /// </summary>
    [TableAttribute("TORLALIO", "SOLBENOWarehouse", "SOLBENOWarehouse", "MsSqlServer", "SOLBENOWarehouse", false)]
    [Serializable]
    public class SOLBENOWarehouse : PersistenceEntity 
    {
        /// <summary>
        /// Column-name strings, each equal to its property name; the XL overrides return two of
        /// them.
        /// </summary>
        public const string OBJECT_NAME = "SOLBENOWarehouse";
        public const string SOLBENOWarehouse_WarehouseCode = "WarehouseCode";
        public const string SOLBENOWarehouse_WarehouseName = "WarehouseName";
        public const string SOLBENOWarehouse_CompanyCode = "CompanyCode";
        public const string SOLBENOWarehouse_IsDefault = "IsDefault";
        public const string SOLBENOWarehouse_WarehouseType = "WarehouseType";
        #region Class Field	
        private string _WarehouseCode;
        private string _WarehouseName;
        private string _CompanyCode;
        /// <summary>
        /// IsDefault is a bool, so it reads false until it is set or loaded.
        /// </summary>
        private bool _IsDefault;
        private string _WarehouseType;
        private SOLBENOCompany _Company;
        /// <summary>
        /// The list is created with the object so a new warehouse starts with an empty list. The
        /// getter still checks for null because the setter accepts any value.
        /// </summary>
        private PersistenceCollection<SOLBENOLocation> _LocationList = new PersistenceCollection<SOLBENOLocation>();
        #endregion
        #region Class Constructor
        public SOLBENOWarehouse() { }		
		
        public SOLBENOWarehouse(string m_WarehouseCode)		
        {
            // The key is set before the argument-less Retrieve, which relies on the object's own
            // state.
            WarehouseCode = m_WarehouseCode;
            Retrieve();
        }
        #endregion
        #region Public Properties
        [ColumnAttribute(1, "Other", "WarehouseCode", "WarehouseCode", "WarehouseCode", "NVarChar", 20, -1, true, false,true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string WarehouseCode
        {
            get { return _WarehouseCode;}
            set { _WarehouseCode = value;	}
        }
        [ColumnAttribute(4, "Other", "WarehouseName", "WarehouseName", "WarehouseName", "NVarChar", 255, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string WarehouseName
        {
            get { return _WarehouseName;}
            set { _WarehouseName = value;	}
        }
        [ColumnAttribute(2, "Other", "CompanyCode", "CompanyCode", "CompanyCode", "NVarChar", 30, -1, false, true,true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string CompanyCode
        {
            get { return _CompanyCode;}
            set { _CompanyCode = value;	}
        }
        [ColumnAttribute(5, "Other", "IsDefault", "IsDefault", "IsDefault", "Bit", 1, 0, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public bool IsDefault
        {
            get { return _IsDefault;}
            set { _IsDefault = value;	}
        }
        [ColumnAttribute(3, "Other", "WarehouseType", "WarehouseType", "WarehouseType", "NVarChar", 20, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string WarehouseType
        {
            get { return _WarehouseType;}
            set { _WarehouseType = value;	}
        }
        [FKColumnPairAttribute(1, "WarehouseCode", "Warehouse")]
        public PersistenceCollection<SOLBENOLocation> LocationList
        {
            get
            {
                // Each part is repaired on its own: a null list becomes a new empty one, then
                // Parent and PropertyNameAsChild are filled only when missing. A collection
                // assigned from outside therefore keeps any Parent it already has.
                if (this._LocationList == null)
                    this._LocationList = new PersistenceCollection<SOLBENOLocation>();
                if (this._LocationList.Parent == null)
                    this._LocationList.Parent = this;
                if (this._LocationList.PropertyNameAsChild == null)
                    this._LocationList.PropertyNameAsChild = "LocationList";
                return this._LocationList;
            }
            // Stores the value as given, null included. The owner and name are attached on the
            // next read, not here.
            set { this._LocationList = value; }
        }
		
        [XmlIgnore]
        [FKColumnPairAttribute(2, "CompanyCode", "CompanyCode")]            
        public SOLBENOCompany Company
        {
            get
            { 
                // Stamps PropertyNameAsChild as "Company" on every read of a non-null company.
                if (_Company != null)
                {
                    _Company.PropertyNameAsChild = "Company";
                }
                return _Company;
            }
            set
            {
                // A non-null company copies its CompanyCode into this warehouse. Null keeps
                // CompanyCode and only drops the cached object.
                if (value != null)
                {
                    CompanyCode = value.CompanyCode;
                }
                _Company = value;
            }
        }

        public SOLBENOCompany GetCompany()
        {
            // Replaces the cached company with the GetFKProperty result, null included.
            _Company = (SOLBENOCompany) this.GetFKProperty("Company");
            return _Company;
        }
        #endregion
        #region PersistenceEntity Member
        /// <summary>
        /// Returns the column-name constants for the code and the name of a warehouse.
        /// </summary>
        public override string XLCodeField	
        {
            get
            {
                return SOLBENOWarehouse_WarehouseCode;
            }
        }

        public override string XLNameField		
        {
            get
            {
                return SOLBENOWarehouse_WarehouseName;
            }
        }
        #endregion
    }
}
