/*
 * Maps one row of the SOLBENOOrderInvoice table onto a PersistenceEntity carrying invoice header
 * text: invoice number and date, buyer, seller, sold-to party, goods, ports, total, payment term
 * and shipment date. The record is located by OrderNumber, not InvoiceNo. The second constructor
 * sets OrderNumber and calls base.Retrieve(), and the same field links the invoice to its
 * SOLBENOOrder through the Order property. Apart from InvoiceDate, every value is kept as a
 * string, so amounts and shipment dates are neither parsed nor checked here. Column positions in
 * the attributes run 1 to 14 but in a different order from the declarations.
 */
using System;
using System.Data.SqlClient;
using ALLATRO.Persistence;
using System.Xml.Serialization;
namespace SOLBENO.Entity
{
	// SOLBENOOrderInvoice
	[Serializable]
	[Table("TORLALIO", "SOLBENOOrderInvoice", "SOLBENOOrderInvoice", "MsSqlServer", "SOLBENOOrderInvoice",false)]
	public class SOLBENOOrderInvoice:PersistenceEntity
	{

		#region Constants
		/// <summary>
		/// Constant values match the property names, e.g. SOLBENOOrderInvoice_PONo is "PONo", so
		/// callers can use them wherever a field name is needed as a string.
		/// </summary>
		public const string OBJECT_NAME			= "SOLBENOOrderInvoice";
		public const string SOLBENOOrderInvoice_InvoiceNo	= "InvoiceNo";
		public const string SOLBENOOrderInvoice_InvoiceDate	= "InvoiceDate";
		public const string SOLBENOOrderInvoice_SoldTo	= "SoldTo";
		public const string SOLBENOOrderInvoice_GoodsDescription	= "GoodsDescription";
		public const string SOLBENOOrderInvoice_LoadingPort	= "LoadingPort";
		public const string SOLBENOOrderInvoice_DestinationPort	= "DestinationPort";
		public const string SOLBENOOrderInvoice_TotalAmount	= "TotalAmount";
		public const string SOLBENOOrderInvoice_PONo	= "PONo";
		public const string SOLBENOOrderInvoice_ShipmentDate	= "ShipmentDate";
		public const string SOLBENOOrderInvoice_PaymentTerm	= "PaymentTerm";
		public const string SOLBENOOrderInvoice_Buyer	= "Buyer";
		public const string SOLBENOOrderInvoice_Seller	= "Seller";
		public const string SOLBENOOrderInvoice_OrderNumber	= "OrderNumber";
		public const string SOLBENOOrderInvoice_ToPartner	= "ToPartner";
		#endregion
		
		#region Fields

		string _InvoiceNo;
		/// <summary>
		/// This is the only non-string field. An invoice that was never loaded or assigned reads
		/// DateTime.MinValue, not null.
		/// </summary>
		DateTime _InvoiceDate;
		string _SoldTo;
		string _GoodsDescription;
		string _LoadingPort;
		string _DestinationPort;
		/// <summary>
		/// Held as text in an NVarChar 512 column, so a total such as "1,250.00 USD" is kept
		/// exactly as given and no arithmetic is done on it.
		/// </summary>
		string _TotalAmount;
		string _PONo;
		/// <summary>
		/// A string, unlike InvoiceDate, so any text can be stored and no date conversion happens.
		/// </summary>
		string _ShipmentDate;
		string _PaymentTerm;
		string _Buyer;
		string _Seller;
		string _OrderNumber;
		string _ToPartner;
		SOLBENOOrder _Order;
		#endregion
		
        #region Constructors
		public SOLBENOOrderInvoice ()
        	{
        	}
        	
        	public SOLBENOOrderInvoice (string m_OrderNumber)
		{
		    // OrderNumber is assigned before base.Retrieve() so the load has it in place. Because
		    // the invoice is looked up by its order, a caller holding only an invoice number
		    // cannot use this constructor.
		    OrderNumber = m_OrderNumber;
		    base.Retrieve();
		}
		#endregion
		
		#region properties
		
        //InvoiceNo
        [Column(2, "Other", "InvoiceNo", "InvoiceNo", "InvoiceNo", "VarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string InvoiceNo
		{
			get { return _InvoiceNo; }
			set { _InvoiceNo = value; }
		}
		
		
        //InvoiceDate
        [Column(6, "Other", "InvoiceDate", "InvoiceDate", "InvoiceDate", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public DateTime InvoiceDate
		{
			get { return _InvoiceDate; }
			set { _InvoiceDate = value; }
		}
		
		
        //SoldTo
        [Column(8, "Other", "SoldTo", "SoldTo", "SoldTo", "NVarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string SoldTo
		{
			get { return _SoldTo; }
			set { _SoldTo = value; }
		}
		
		
        //GoodsDescription
        [Column(9, "Other", "GoodsDescription", "GoodsDescription", "GoodsDescription", "NVarChar", 1024, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string GoodsDescription
		{
			get { return _GoodsDescription; }
			set { _GoodsDescription = value; }
		}
		
		
        //LoadingPort
        [Column(11, "Other", "LoadingPort", "LoadingPort", "LoadingPort", "NVarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string LoadingPort
		{
			get { return _LoadingPort; }
			set { _LoadingPort = value; }
		}
		
		
        //DestinationPort
        [Column(12, "Other", "DestinationPort", "DestinationPort", "DestinationPort", "NVarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string DestinationPort
		{
			get { return _DestinationPort; }
			set { _DestinationPort = value; }
		}
		
		
        //TotalAmount
        [Column(10, "Other", "TotalAmount", "TotalAmount", "TotalAmount", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string TotalAmount
		{
			get { return _TotalAmount; }
			set { _TotalAmount = value; }
		}
		
		
        //PONo
        [Column(7, "Other", "PONo", "PONo", "PONo", "NVarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string PONo
		{
			get { return _PONo; }
			set { _PONo = value; }
		}
		
		
        //ShipmentDate
        [Column(13, "Other", "ShipmentDate", "ShipmentDate", "ShipmentDate", "NVarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ShipmentDate
		{
			get { return _ShipmentDate; }
			set { _ShipmentDate = value; }
		}
		
		
        //PaymentTerm
        [Column(14, "Other", "PaymentTerm", "PaymentTerm", "PaymentTerm", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string PaymentTerm
		{
			get { return _PaymentTerm; }
			set { _PaymentTerm = value; }
		}
		
		
        //Buyer
        [Column(3, "Other", "Buyer", "Buyer", "Buyer", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Buyer
		{
			get { return _Buyer; }
			set { _Buyer = value; }
		}
		
		
        //Seller
        [Column(5, "Other", "Seller", "Seller", "Seller", "NVarChar", 512, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Seller
		{
			get { return _Seller; }
			set { _Seller = value; }
		}
		
		
        //OrderNumber
        [Column(1, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, true, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string OrderNumber
		{
			get { return _OrderNumber; }
			set { _OrderNumber = value; }
		}
		
		
        //ToPartner
        [Column(4, "Other", "ToPartner", "ToPartner", "ToPartner", "VarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ToPartner
		{
			get { return _ToPartner; }
			set { _ToPartner = value; }
		}
		
		#endregion
		
		#region FK Properties
		
		/// <summary>
		/// Order
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(1, "OrderNumber", "OrderNumber")]
		public SOLBENOOrder Order
		{
			get
			{
				if(_Order != null)
				{
					// Writes the child name on each read of a non-null order.
					_Order.PropertyNameAsChild = "Order";
				}
				return _Order;
			}
			set
			{
				if(value != null)
				{
				// Assigning an order rewrites OrderNumber, the same field the constructor loads
				// by. For example, setting an order whose OrderNumber is "A-17" makes this
				// invoice's OrderNumber "A-17". Assigning null leaves OrderNumber unchanged.
				OrderNumber = value.OrderNumber; 
				}
				_Order = value; 
			}
		}
		public SOLBENOOrder GetOrder()
		{
			// Overwrites the cached order with GetFKProperty's result, even when that is null, so
			// later reads of Order return what was fetched.
			_Order = (SOLBENOOrder)GetFKProperty("Order");
			return _Order;
		}
		#endregion
		
		#region Collections
		#endregion
		
		#region XL Keywords
		#endregion
}}
