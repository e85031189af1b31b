/*
 * Maps one master row, keyed by PrimaryNo, to an object with a product link and creation and
 * update audit columns. The string constructor sets PrimaryNo and calls the inherited Retrieve.
 * The Product setter copies the product's ProductId into this row, and GetProduct loads the
 * product through GetFKProperty and caches it for the Product getter. Exists is separate from that
 * path: it runs a scalar SQL query to ask whether a row with the current PrimaryNo is present. It
 * does not load the row or change any field.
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
    /// Entity for the SOLBENOMaster table, keyed by PrimaryNo. ProductId links to SOLBENOProduct, and the
    /// last four columns record who created and last updated the row and when.
    /// </summary>
    [TableAttribute("TORLALIO", "SOLBENOMaster", "SOLBENOMaster", "MsSqlServer", "SOLBENOMaster", false)]
    [Serializable]
    public class SOLBENOMaster : PersistenceEntity 
    {
        /// <summary>
        /// Column-name strings, each equal to its property name, so they can be used wherever a
        /// column name is passed as text.
        /// </summary>
        public const string OBJECT_NAME = "SOLBENOMaster";
        public const string SOLBENOMaster_PrimaryNo = "PrimaryNo";
        public const string SOLBENOMaster_ProductId = "ProductId";
        public const string SOLBENOMaster_SecondNo = "SecondNo";
        public const string SOLBENOMaster_ThirdNo = "ThirdNo";
        public const string SOLBENOMaster_ProductionDate = "ProductionDate";
        public const string SOLBENOMaster_EntryDate = "EntryDate";
        public const string SOLBENOMaster_Remark = "Remark";
        public const string SOLBENOMaster_LastUpdateUser = "LastUpdateUser";
        public const string SOLBENOMaster_LastUpdateDatetime = "LastUpdateDatetime";
        public const string SOLBENOMaster_CreateUser = "CreateUser";
        public const string SOLBENOMaster_CreateDatetime = "CreateDatetime";
        #region Class Field	
        private string _PrimaryNo;
        private string _ProductId;
        private string _SecondNo;
        private string _ThirdNo;
        /// <summary>
        /// DateTime is a value type, so an unset or not-yet-loaded date reads as DateTime.MinValue,
        /// never null. Checks for a missing date have to compare against that value.
        /// </summary>
        private DateTime _ProductionDate;
        private DateTime _EntryDate;
        private string _Remark;
        private string _LastUpdateUser;
        private DateTime _LastUpdateDatetime;
        private string _CreateUser;
        private DateTime _CreateDatetime;
        /// <summary>
        /// The product is left out of binary serialization and is null after deserialization until
        /// GetProduct runs again.
        /// </summary>
        [NonSerialized]
        private SOLBENOProduct _Product;
        #endregion
        #region Class Constructor
        public SOLBENOMaster() { }		
		
        public SOLBENOMaster(string m_PrimaryNo)		
        {
            // The key is set before the argument-less Retrieve call, which relies on the object's
            // own state.
            PrimaryNo = m_PrimaryNo;
            Retrieve();
        }
        #endregion
        #region Public Properties
        [ColumnAttribute(1, "Other", "PrimaryNo", "PrimaryNo", "PrimaryNo", "VarChar", 50, -1, true, false,true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string PrimaryNo
        {
            get { return _PrimaryNo;}
            set { _PrimaryNo = value;	}
        }
        [ColumnAttribute(4, "Other", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, false, true,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string ProductId
        {
            get { return _ProductId;}
            set { _ProductId = value;	}
        }
        [ColumnAttribute(2, "Other", "SecondNo", "SecondNo", "SecondNo", "VarChar", 50, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string SecondNo
        {
            get { return _SecondNo;}
            set { _SecondNo = value;	}
        }
        [ColumnAttribute(3, "Other", "ThirdNo", "ThirdNo", "ThirdNo", "VarChar", 50, -1, false, false,true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string ThirdNo
        {
            get { return _ThirdNo;}
            set { _ThirdNo = value;	}
        }
        [ColumnAttribute(5, "Other", "ProductionDate", "ProductionDate", "ProductionDate", "DateTime", -1, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public DateTime ProductionDate
        {
            get { return _ProductionDate;}
            set { _ProductionDate = value;	}
        }
        [ColumnAttribute(6, "Other", "EntryDate", "EntryDate", "EntryDate", "DateTime", -1, -1, false, false,true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public DateTime EntryDate
        {
            get { return _EntryDate;}
            set { _EntryDate = value;	}
        }
        [ColumnAttribute(7, "Other", "Remark", "Remark", "Remark", "NVarChar", 255, -1, false, false,true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string Remark
        {
            get { return _Remark;}
            set { _Remark = value;	}
        }
        /// <summary>
        /// The four audit columns carry the FieldDomainType values LastUpdater, LastUpdateTime,
        /// Creator and CreateTiime, where the data columns use ItemCode.
        /// </summary>
        [ColumnAttribute(11, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "NVarChar", 20, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdater)]
        public string LastUpdateUser
        {
            get { return _LastUpdateUser;}
            set { _LastUpdateUser = value;	}
        }
        [ColumnAttribute(10, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "DateTime", -1, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.LastUpdateTime)]
        public DateTime LastUpdateDatetime
        {
            get { return _LastUpdateDatetime;}
            set { _LastUpdateDatetime = value;	}
        }
        [ColumnAttribute(8, "CreateUser", "CreateUser", "CreateUser", "CreateUser", "NVarChar", 20, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.Creator)]
        public string CreateUser
        {
            get { return _CreateUser;}
            set { _CreateUser = value;	}
        }
        [ColumnAttribute(9, "CreateDatetime", "CreateDatetime", "CreateDatetime", "CreateDatetime", "DateTime", -1, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.CreateTiime)]
        public DateTime CreateDatetime
        {
            get { return _CreateDatetime;}
            set { _CreateDatetime = value;	}
        }
		
        [FKColumnPairAttribute(4, "ProductId", "ProductId")]
        [XmlIgnore]            
        public SOLBENOProduct Product
        {
            get
            {
                return _Product;
            }
            set
            {
                // A non-null product copies its ProductId into this row. Null clears only the
                // cached object and keeps ProductId.
                if (value != null)
                {
                    ProductId = value.ProductId;
                }
                _Product = value;
            }
        }

        public SOLBENOProduct GetProduct()
        {
            // Caches the GetFKProperty result, null included, as the value the Product getter
            // returns.
            _Product = (SOLBENOProduct) this.GetFKProperty("Product");
            return _Product;
        }

        #endregion
        #region PersistenceEntity Member
        #endregion

        #region Custom Methods
        public bool Exists()
        {
            // Returns true only when the query yields a value that is neither null nor DBNull,
            // meaning a matching row was found.
            bool rt = false;
            // A null PrimaryNo is treated as an empty string, and each single quote is doubled so
            // the value stays inside the SQL string literal. Example: A'1 becomes where
            // PrimaryNo='A''1'. The query selects the constant 1, so any match gives a non-null
            // scalar.
            object v = SqlProcedureBroker.SqlExcuteScalar("SOLBENO", "select 1 from SOLBENOMaster where PrimaryNo='" + (PrimaryNo ?? "").Replace("'", "''") + "'");
            // Both checks are made so that a null result and DBNull.Value are each counted as no
            // row.
            if (v != null && v != DBNull.Value)
                rt = true;
            return rt;
        }
        #endregion
    }
}
