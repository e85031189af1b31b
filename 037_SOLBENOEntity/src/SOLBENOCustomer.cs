/*
 * Maps one customer row to an object and links it to a company and to a parent customer. The
 * string constructor sets CustomerCode and then calls the inherited Retrieve. The Company and
 * Parent setters copy the linked object's key into this row's columns. GetCompany and GetParent
 * fetch the linked object through GetFKProperty and cache it in the field that the matching
 * property returns. GetMyCustomer returns the customers whose ParentCompany equals the current
 * session's company code, and FullCompanyName builds a display label from code and name.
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
    /// Entity for the SOLBENOCustomer table, keyed by CustomerCode. ParentCompany points to another
    /// customer row, which lets customers form a parent chain.
    /// </summary>
    [TableAttribute("TORLALIO", "SOLBENOCustomer", "SOLBENOCustomer", "MsSqlServer", "SOLBENOCustomer", false)]
    [Serializable]
    public class SOLBENOCustomer : PersistenceEntity 
    {
        /// <summary>
        /// Column-name strings, each equal to its property name; GetMyCustomer passes one to
        /// QLCondition and the XL overrides return two of them.
        /// </summary>
        public const string OBJECT_NAME = "SOLBENOCustomer";
        public const string SOLBENOCustomer_CustomerName = "CustomerName";
        public const string SOLBENOCustomer_CustomerCode = "CustomerCode";
        public const string SOLBENOCustomer_ParentCompany = "ParentCompany";
        public const string SOLBENOCustomer_Credit = "Credit";
        #region Class Field	
        private string _CustomerName;
        private string _CustomerCode;
        private string _ParentCompany;
        private decimal _Credit;
        /// <summary>
        /// The linked objects are NonSerialized, so binary serialization leaves them out; after
        /// deserialization they are null until GetCompany or GetParent is called again.
        /// </summary>
        [NonSerialized]
        private SOLBENOCompany _Company;
        [NonSerialized]
        private SOLBENOCustomer _Parent;
        #endregion
        #region Class Constructor
        public SOLBENOCustomer() { }		
		
        /// <summary>
        /// Assigns the key first because the inherited Retrieve is called with no arguments, so the
        /// key has to be on the object before that call.
        /// </summary>
        public SOLBENOCustomer(string m_CustomerCode)		
        {
            CustomerCode = m_CustomerCode;
            Retrieve();
        }
        #endregion
        #region Public Properties
        [ColumnAttribute(2, "Other", "CustomerName", "CustomerName", "CustomerName", "NVarChar", 100, -1, false, false,true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string CustomerName
        {
            get { return _CustomerName;}
            set { _CustomerName = value;	}
        }
        [ColumnAttribute(1, "Other", "CustomerCode", "CustomerCode", "CompanyCode", "NVarChar", 30, -1, true, true,true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string CustomerCode
        {
            get { return _CustomerCode;}
            set { _CustomerCode = value;	}
        }
        [ColumnAttribute(3, "Other", "ParentCompany", "ParentCompany", "CompanyCode", "NVarChar", 30, -1, false, true,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string ParentCompany
        {
            get { return _ParentCompany;}
            set { _ParentCompany = value;	}
        }
        [ColumnAttribute(4, "Other", "Credit", "Credit", "Credit", "Decimal", 10, 2, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public decimal Credit
        {
            get { return _Credit;}
            set { _Credit = value;	}
        }
		
        [FKColumnPairAttribute(1, "CompanyCode", "CustomerCode")]
        [XmlIgnore]            
        public SOLBENOCompany Company
        {
            get
            {
                return _Company;
            }
            set
            {
                // A non-null company writes its CompanyCode into CustomerCode. Assigning null only
                // drops the cached object and leaves CustomerCode as it was.
                if (value != null)
                {
                    CustomerCode = value.CompanyCode;
                }
                _Company = value;
            }
        }

        public SOLBENOCompany GetCompany()
        {
            // Overwrites the cached company with whatever GetFKProperty returns, null included, so
            // the Company getter returns that same result afterwards.
            _Company = (SOLBENOCompany) this.GetFKProperty("Company");
            return _Company;
        }

        [FKColumnPairAttribute(3, "CustomerCode", "ParentCompany")]
        [XmlIgnore]            
        public SOLBENOCustomer Parent
        {
            get
            {
                return _Parent;
            }
            set
            {
                // Example: a parent whose CustomerCode is "P01" sets ParentCompany to "P01".
                // Assigning null leaves ParentCompany unchanged and clears only the cached parent.
                if (value != null)
                {
                    ParentCompany = value.CustomerCode;
                }
                _Parent = value;
            }
        }

        public SOLBENOCustomer GetParent()
        {
            // Replaces the cached parent in the same way as GetCompany, so Parent reads back the
            // loaded object.
            _Parent = (SOLBENOCustomer) this.GetFKProperty("Parent");
            return _Parent;
        }

        #endregion
        #region PersistenceEntity Member
        /// <summary>
        /// Returns the name column and the code column for the base class to use.
        /// </summary>
        public override string XLNameField
        {
            get
            {
                return SOLBENOCustomer.SOLBENOCustomer_CustomerName;
            }
        }

        public override string XLCodeField
        {
            get
            {
                return SOLBENOCustomer.SOLBENOCustomer_CustomerCode;
            }
        }

        #endregion

        #region Custom Method

        public string FullCompanyName
        {
            get
            {
                // Each part is checked on its own. Example: CustomerCode "C01" with a null or
                // empty CustomerName gives "[C01]/NULL VALUE".
                return string.Format("[{0}]/{1}", string.IsNullOrEmpty(this.CustomerCode) ? "NULL VALUE" :  this.CustomerCode, string.IsNullOrEmpty(this.CustomerName) ? "NULL VALUE" : this.CustomerName);
            }
        }

        public static PersistenceCollection<SOLBENOCustomer> GetMyCustomer()
        {
            PersistenceCollection<SOLBENOCustomer> pc = new PersistenceCollection<SOLBENOCustomer>();
            // The filter is an equality on ParentCompany, so only direct children of the session
            // company come back, not customers further down the parent chain. An empty collection
            // means no customer names that company as parent.
            pc.Retrieve(new QLCondition[] { new QLCondition(SelectionTypes.EQUAL, SOLBENOCustomer.SOLBENOCustomer_ParentCompany, G2UserSession.Current.CompanyCode) });
            return pc;
        }
        #endregion
    }
}
