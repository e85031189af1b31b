/*
 * Maps one row of the SOLBENOOrderContract table onto a PersistenceEntity, with one string or
 * DateTime property per column, each described by a Column attribute. The keyed constructor sets
 * OrderNumber and then calls the inherited Retrieve(). Related records are reached two ways: the
 * ContractDetails getter recreates its child collection if it is null and stamps this contract as
 * its parent, while Order holds a single parent object whose OrderNumber is copied in on
 * assignment. GetOrder fetches that parent through the inherited GetFKProperty and stores it in
 * the same field the Order property reads.
 */
using System;
using System.Data.SqlClient;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace SOLBENO.Entity
{
	/// <summary>
	/// Export contract for one order. OrderNumber is its key and also the column linking it to
	/// SOLBENOOrder and to SOLBENOOrderContractDetail lines.
	/// </summary>
	[Serializable()]
	[Table ("TORLALIO", "SOLBENOOrderContract", "SOLBENOOrderContract", "MsSqlServer", "SOLBENOOrderContract", false)]
	public class SOLBENOOrderContract : PersistenceEntity
	{
		#region Class members
/// <summary>
/// OBJECT_NAME repeats the class name that the Table attribute also uses. Each other constant holds
/// exactly the name of the property it follows, so renaming a property means changing its constant
/// too.
/// </summary>
public const string OBJECT_NAME = "SOLBENOOrderContract";
public const string SOLBENOOrderContract_OrderNumber = "OrderNumber";
public const string SOLBENOOrderContract_ContractNo = "ContractNo";
public const string SOLBENOOrderContract_Seller = "Seller";
public const string SOLBENOOrderContract_Buyer = "Buyer";
public const string SOLBENOOrderContract_Place = "Place";
public const string SOLBENOOrderContract_ContractDate = "ContractDate";
public const string SOLBENOOrderContract_Packing = "Packing";
public const string SOLBENOOrderContract_TotalValue = "TotalValue";
public const string SOLBENOOrderContract_ShippingMarks = "ShippingMarks";
public const string SOLBENOOrderContract_ShipmentPort = "ShipmentPort";
public const string SOLBENOOrderContract_DestinationPort = "DestinationPort";
public const string SOLBENOOrderContract_DeliveryTerm = "DeliveryTerm";
public const string SOLBENOOrderContract_PaymentTerm = "PaymentTerm";
public const string SOLBENOOrderContract_SellerAddress = "SellerAddress";
public const string SOLBENOOrderContract_BuyerAddress = "BuyerAddress";
public const string SOLBENOOrderContract_ClaimsTerm = "ClaimsTerm";
public const string SOLBENOOrderContract_ForceMajeureTerm = "ForceMajeureTerm";
public const string SOLBENOOrderContract_ArbitrationTerm = "ArbitrationTerm";
public const string SOLBENOOrderContract_StandardAdoptedTerm = "StandardAdoptedTerm";

		#endregion

		#region Construction and Finalization
	    public SOLBENOOrderContract()
		{
		}
		
		public SOLBENOOrderContract(string m_OrderNumber)
		{
		// OrderNumber is set before Retrieve() so the inherited call already sees the key. A
		// contract built with the parameterless constructor has every string null and ContractDate
		// at DateTime.MinValue.
		OrderNumber = m_OrderNumber;
		    Retrieve();
		}
		#endregion

		#region Properties
        private string _OrderNumber;
        /// <summary>
        /// OrderNumber is VarChar of length 30 like ContractNo, while the parties and terms are
        /// NVarChar. Its Column attribute is the only one among these entities with the second flag
        /// set, and both FKColumnPair attributes below join on this property.
        /// </summary>
        [Column (1, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, true, true, true, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string OrderNumber
        {
			get
			{
				return this._OrderNumber;
			}
			set
			{
				this._OrderNumber = value;
			}
        }
        private string _ContractNo;
        [Column (2, "Other", "ContractNo", "ContractNo", "ContractNo", "VarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string ContractNo
        {
			get
			{
				return this._ContractNo;
			}
			set
			{
				this._ContractNo = value;
			}
        }
        private string _Seller;
        /// <summary>
        /// The first Column argument does not follow declaration order: Seller takes 3,
        /// SellerAddress 4, Buyer 5 and BuyerAddress 6. Packing takes 10, while TotalValue,
        /// declared after it, takes 9. The numbers 1 to 19 are each used once.
        /// </summary>
        [Column (3, "Other", "Seller", "Seller", "Seller", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string Seller
        {
			get
			{
				return this._Seller;
			}
			set
			{
				this._Seller = value;
			}
        }
        private string _Buyer;
        [Column (5, "Other", "Buyer", "Buyer", "Buyer", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string Buyer
        {
			get
			{
				return this._Buyer;
			}
			set
			{
				this._Buyer = value;
			}
        }
        private string _Place;
        [Column (7, "Other", "Place", "Place", "Place", "NVarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string Place
        {
			get
			{
				return this._Place;
			}
			set
			{
				this._Place = value;
			}
        }
        /// <summary>
        /// A plain DateTime, so a contract date that was never assigned holds DateTime.MinValue,
        /// not null, and compares earlier than any real date.
        /// </summary>
        private System.DateTime _ContractDate;
        [Column (8, "Other", "ContractDate", "ContractDate", "ContractDate", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public System.DateTime ContractDate
        {
			get
			{
				return this._ContractDate;
			}
			set
			{
				this._ContractDate = value;
			}
        }
        private string _Packing;
        [Column (10, "Other", "Packing", "Packing", "Packing", "VarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string Packing
        {
			get
			{
				return this._Packing;
			}
			set
			{
				this._Packing = value;
			}
        }
        private string _TotalValue;
        /// <summary>
        /// TotalValue is stored as text, NVarChar of length 255, not as a number. Code that adds or
        /// compares totals must parse it first, and nothing here checks that it holds a number.
        /// </summary>
        [Column (9, "Other", "TotalValue", "TotalValue", "TotalValue", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string TotalValue
        {
			get
			{
				return this._TotalValue;
			}
			set
			{
				this._TotalValue = value;
			}
        }
        private string _ShippingMarks;
        [Column (11, "Other", "ShippingMarks", "ShippingMarks", "ShippingMarks", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string ShippingMarks
        {
			get
			{
				return this._ShippingMarks;
			}
			set
			{
				this._ShippingMarks = value;
			}
        }
        private string _ShipmentPort;
        [Column (12, "Other", "ShipmentPort", "ShipmentPort", "ShipmentPort", "NVarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string ShipmentPort
        {
			get
			{
				return this._ShipmentPort;
			}
			set
			{
				this._ShipmentPort = value;
			}
        }
        private string _DestinationPort;
        [Column (13, "Other", "DestinationPort", "DestinationPort", "DestinationPort", "NVarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string DestinationPort
        {
			get
			{
				return this._DestinationPort;
			}
			set
			{
				this._DestinationPort = value;
			}
        }
        private string _DeliveryTerm;
        [Column (14, "Other", "DeliveryTerm", "DeliveryTerm", "DeliveryTerm", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string DeliveryTerm
        {
			get
			{
				return this._DeliveryTerm;
			}
			set
			{
				this._DeliveryTerm = value;
			}
        }
        private string _PaymentTerm;
        [Column (15, "Other", "PaymentTerm", "PaymentTerm", "PaymentTerm", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string PaymentTerm
        {
			get
			{
				return this._PaymentTerm;
			}
			set
			{
				this._PaymentTerm = value;
			}
        }
        private string _SellerAddress;
        [Column (4, "Other", "SellerAddress", "SellerAddress", "SellerAddress", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string SellerAddress
        {
			get
			{
				return this._SellerAddress;
			}
			set
			{
				this._SellerAddress = value;
			}
        }
        private string _BuyerAddress;
        [Column (6, "Other", "BuyerAddress", "BuyerAddress", "BuyerAddress", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string BuyerAddress
        {
			get
			{
				return this._BuyerAddress;
			}
			set
			{
				this._BuyerAddress = value;
			}
        }
        private string _ClaimsTerm;
        [Column (16, "Other", "ClaimsTerm", "ClaimsTerm", "ClaimsTerm", "NVarChar", 1024, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string ClaimsTerm
        {
			get
			{
				return this._ClaimsTerm;
			}
			set
			{
				this._ClaimsTerm = value;
			}
        }
        private string _ForceMajeureTerm;
        [Column (17, "Other", "ForceMajeureTerm", "ForceMajeureTerm", "ForceMajeureTerm", "NVarChar", 1024, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string ForceMajeureTerm
        {
			get
			{
				return this._ForceMajeureTerm;
			}
			set
			{
				this._ForceMajeureTerm = value;
			}
        }
        private string _ArbitrationTerm;
        [Column (18, "Other", "ArbitrationTerm", "ArbitrationTerm", "ArbitrationTerm", "NVarChar", 1204, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string ArbitrationTerm
        {
			get
			{
				return this._ArbitrationTerm;
			}
			set
			{
				this._ArbitrationTerm = value;
			}
        }
        private string _StandardAdoptedTerm;
        [Column (19, "Other", "StandardAdoptedTerm", "StandardAdoptedTerm", "StandardAdoptedTerm", "NVarChar", 1024, -1, false, false, false, false, 1, 1, false, false, false, null, (FieldDomainType)10)]
        public string StandardAdoptedTerm
        {
			get
			{
				return this._StandardAdoptedTerm;
			}
			set
			{
				this._StandardAdoptedTerm = value;
			}
        }
        
        #endregion
		#region Foreign Key Properties

        /// <summary>
        /// The field initializer creates this eagerly, so a new contract already has an empty
        /// detail collection. The getter still guards against null because the setter accepts one.
        /// </summary>
        private PersistenceCollection<SOLBENO.Entity.SOLBENOOrderContractDetail> _ContractDetails = new ALLATRO.Persistence.PersistenceCollection<SOLBENO.Entity.SOLBENOOrderContractDetail>();
        /// <summary>
        /// Pairs this contract's OrderNumber with the OrderNumber of each
        /// SOLBENOOrderContractDetail, the same column the Order property below is joined on.
        /// </summary>
        [FKColumnPair(2, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENO.Entity.SOLBENOOrderContractDetail> ContractDetails
        {
            get
            {
				// Recreates an empty collection when the setter stored null, so readers never get
				// null back.
				if (_ContractDetails == null)
					_ContractDetails = new ALLATRO.Persistence.PersistenceCollection<SOLBENO.Entity.SOLBENOOrderContractDetail>();
				// Parent is filled only when empty, so a collection assigned through the setter
				// that already names another parent keeps that parent.
				if (_ContractDetails.Parent == null)
					_ContractDetails.Parent = this;
				// The property name is also stamped only when unset, so a collection assigned with
				// a different name keeps it.
				if (_ContractDetails.PropertyNameAsChild == null)
					_ContractDetails.PropertyNameAsChild = "ContractDetails";
                return _ContractDetails;
            }
            set
            {
                // Stores the value as given, with no parent or name stamping. That stamping
                // happens on the next read, and a null is replaced by a new empty collection at
                // that point.
                _ContractDetails = value;
            }
        }


		#endregion

		#region FK Child Property
        /// <summary>
        /// Backing field shared by the Order property and GetOrder(), so whichever of the setter or
        /// GetOrder ran last decides what Order returns. XmlIgnore on the property keeps
        /// XmlSerializer from writing it, so XML output carries only OrderNumber for the link.
        /// </summary>
        private SOLBENOOrder _Order;
        /// <summary>
        /// Parent
        /// </summary>
        [FKColumnPair(1, "OrderNumber", "OrderNumber")]
        [XmlIgnore()]
        public SOLBENOOrder Order
        {
        	get
        	{
				if (_Order != null)
				{					
					// The child-property name is rewritten to "Order" on every read, even if
					// another holder of the same object changed it in between.
					_Order.PropertyNameAsChild = "Order";
				}
        		return _Order;
        	}
        	set
        	{
				if (value != null)
				{
					// Copying the parent's OrderNumber keeps this contract's key equal to its
					// order's. For example, assigning an order whose OrderNumber is "A100" sets
					// this.OrderNumber to "A100", but details already in ContractDetails keep
					// their own OrderNumber.
					this.OrderNumber = value.OrderNumber;
				}
    			// A null value clears the stored parent but keeps the current OrderNumber, so the
    			// key is not reset.
    			_Order = value;
        	}
        }
        /// <summary>
        /// fk
        /// </summary>
		public SOLBENOOrder GetOrder()
		{
			// The result replaces any order assigned earlier, and OrderNumber is not updated from
			// it. A result that is not a SOLBENOOrder throws InvalidCastException at the cast.
			_Order = (SOLBENOOrder)GetFKProperty("Order");
			// Returns the field just stored, so the Order property gives the same object
			// afterwards. A null result clears it.
			return _Order;
		}

		#endregion
	}
}
