/*
 * Maps a row that places a customer in a special group, keyed by the pair SpecialGroupID and
 * CustomerCode, with links to the group and to the customer. The SpecialGroup and Customer setters
 * copy the linked object's key into the matching column. GetSpecialGroup and GetCustomer load
 * those objects through GetFKProperty and cache them for the getters. The row keeps its own
 * CustomerName, which FullCompanyName combines with CustomerCode into a display label.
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
    /// Entity for the SOLBENOSpecialCustomer table. SpecialGroupID and CustomerCode are the key;
    /// SpecialGroupID links to SOLBENOSpecialGroup, and CustomerCode links to SOLBENOCustomer.
    /// </summary>
    [TableAttribute("TORLALIO", "SOLBENOSpecialCustomer", "SOLBENOSpecialCustomer", "MsSqlServer", "SOLBENOSpecialCustomer", false)]
    [Serializable]
    public class SOLBENOSpecialCustomer : PersistenceEntity 
    {
        /// <summary>
        /// Column-name strings, each equal to its property name.
        /// </summary>
        public const string OBJECT_NAME = "SOLBENOSpecialCustomer";
        public const string SOLBENOSpecialCustomer_SpecialGroupID = "SpecialGroupID";
        public const string SOLBENOSpecialCustomer_CustomerCode = "CustomerCode";
        public const string SOLBENOSpecialCustomer_CustomerName = "CustomerName";
        #region Class Field	
        private int _SpecialGroupID;
        private string _CustomerCode;
        private string _CustomerName;
        /// <summary>
        /// _SpecialGroup is serialized with the row. _Customer is NonSerialized and comes back null
        /// after binary deserialization until GetCustomer runs.
        /// </summary>
        private SOLBENOSpecialGroup _SpecialGroup;
        [NonSerialized]
        private SOLBENOCustomer _Customer;
        #endregion
        #region Class Constructor
        public SOLBENOSpecialCustomer() { }		
		
        /// <summary>
        /// The group ID, one part of the key, is set before Retrieve; with CustomerCode unset no
        /// row matches.
        /// </summary>
        public SOLBENOSpecialCustomer(int m_SpecialGroupID)		
        {
            SpecialGroupID = m_SpecialGroupID;
            Retrieve();
        }
        #endregion
        #region Public Properties
        [ColumnAttribute(1, "RowId", "SpecialGroupID", "SpecialGroupID", "SpecialGroupID", "Int", -1, -1, true, true,true, false, 1, 1, false, false, false, null, FieldDomainType.RowId)]
        public int SpecialGroupID
        {
            get { return _SpecialGroupID;}
            set { _SpecialGroupID = value;	}
        }
        [ColumnAttribute(2, "Other", "CustomerCode", "CustomerCode", "CompanyCode", "NVarChar", 30, -1, true, true,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string CustomerCode
        {
            get { return _CustomerCode;}
            set { _CustomerCode = value;	}
        }
        [ColumnAttribute(3, "Other", "CustomerName", "CustomerName", "CustomerName", "NVarChar", 100, -1, false, false,true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string CustomerName
        {
            get { return _CustomerName;}
            set { _CustomerName = value;	}
        }
		
        [XmlIgnore]
        [FKColumnPairAttribute(1, "SpecialGroupID", "SpecialGroupID")]            
        public SOLBENOSpecialGroup SpecialGroup
        {
            get
            { 
                // PropertyNameAsChild is stamped as "SpecialGroup" on each read of a non-null
                // group, overriding any earlier value.
                if (_SpecialGroup != null)
                {
                    _SpecialGroup.PropertyNameAsChild = "SpecialGroup";
                }
                return _SpecialGroup;
            }
            set
            {
                // A non-null group copies its SpecialGroupID into this row. Null keeps the current
                // ID and only clears the cached group.
                if (value != null)
                {
                    SpecialGroupID = value.SpecialGroupID;
                }
                _SpecialGroup = value;
            }
        }

        public SOLBENOSpecialGroup GetSpecialGroup()
        {
            // Caches the GetFKProperty result, null included, as the value SpecialGroup returns.
            _SpecialGroup = (SOLBENOSpecialGroup) this.GetFKProperty("SpecialGroup");
            return _SpecialGroup;
        }
		
        [FKColumnPairAttribute(2, "CustomerCode", "CustomerCode")]
        [XmlIgnore]            
        public SOLBENOCustomer Customer
        {
            get
            {
                return _Customer;
            }
            set
            {
                // Only the code is copied. This row's CustomerName is not taken from the customer,
                // so the two names can differ until CustomerName is set separately.
                if (value != null)
                {
                    CustomerCode = value.CustomerCode;
                }
                _Customer = value;
            }
        }

        public SOLBENOCustomer GetCustomer()
        {
            // Caches the loaded customer, null included, for the Customer getter.
            _Customer = (SOLBENOCustomer) this.GetFKProperty("Customer");
            return _Customer;
        }

        #endregion
        #region PersistenceEntity Member
        #endregion

        #region Custom Method

        public string FullCompanyName
        {
            get
            {
                // Uses this row's own code and name, each replaced on its own when null or empty.
                // Example: an empty code with the name "Name1" gives "[NULL VALUE]/Name1".
                return string.Format("[{0}]/{1}", string.IsNullOrEmpty(this.CustomerCode) ? "NULL VALUE" : this.CustomerCode, string.IsNullOrEmpty(this.CustomerName) ? "NULL VALUE" : this.CustomerName);
            }
        }
        #endregion
    }
}
