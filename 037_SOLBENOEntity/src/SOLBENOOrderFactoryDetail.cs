/*
 * Maps one detail row of the SOLBENOOrderFactoryDetail table, keyed by DetailId and tied to an
 * order by OrderNumber, holding ordered, billed, actual and rejected quantities with a unit price.
 * Alongside the mapped columns it carries product fields with no Column attribute, which
 * SameWithOrderDetail fills from a SOLBENOOrderDetail. OrderAmount, BillAmount and ShipAmount
 * multiply a quantity by UnitPrice on each read, and only OrderAmount writes its result back into
 * the SubTotal column. The Order and OrderDetail properties cache related objects, and their
 * setters copy the linking key into this row.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	[Serializable]
	[Table("TORLALIO", "SOLBENOOrderFactoryDetail", "SOLBENOOrderFactoryDetail", "MsSqlServer", "SOLBENOOrderFactoryDetail", false)]
	public class SOLBENOOrderFactoryDetail : PersistenceEntity
	{
		/// <summary>
		/// The column constants hold the property names; the first Column argument of those
		/// properties runs from 1 for DetailId to 13 for Status, independent of declaration order.
		/// </summary>
		public const string OBJECT_NAME = "SOLBENOOrderFactoryDetail";
		// Constants for column name of the Data Object. Tool will use these constants during generate code
		public const string SOLBENOOrderFactoryDetail_OrderQty = "OrderQty";
		public const string SOLBENOOrderFactoryDetail_UnitPrice = "UnitPrice";
		public const string SOLBENOOrderFactoryDetail_SubTotal = "SubTotal";
		public const string SOLBENOOrderFactoryDetail_RejectedQty = "RejectedQty";
		public const string SOLBENOOrderFactoryDetail_ProductId = "ProductId";
		public const string SOLBENOOrderFactoryDetail_BillQty = "BillQty";
		public const string SOLBENOOrderFactoryDetail_ActualQuantity = "ActualQuantity";
		public const string SOLBENOOrderFactoryDetail_Loc = "Loc";
		public const string SOLBENOOrderFactoryDetail_Status = "Status";
		public const string SOLBENOOrderFactoryDetail_ControlCompany = "ControlCompany";
		public const string SOLBENOOrderFactoryDetail_ProductClass = "ProductClass";
		public const string SOLBENOOrderFactoryDetail_DetailId = "DetailId";
		public const string SOLBENOOrderFactoryDetail_OrderNumber = "OrderNumber";

		/// <summary> 
		/// Constructor
		/// </summary>
		public SOLBENOOrderFactoryDetail()
		{
		}

       /// <summary>
       /// These product fields have no Column attribute, unlike the quantity and price fields
       /// below; they are set by SameWithOrderDetail or by callers.
       /// </summary>
       string _ProductName;
		string _CategoryName;
		string _PhotoId;
		string _Feature;
		string _ModelCode;
		byte[] _Photo;
		decimal _CostPrice;
		decimal _ListPrice;
		decimal _BizPrice;
		decimal _RetailPrice;
    
       public string ProductName
       {
           get { return _ProductName; }
           set { _ProductName = value; }
       }

       public string PhotoId
       {
           get { return _PhotoId; }
           set { _PhotoId = value; }
       }

       public string CategoryName
       {
           get { return _CategoryName; }
           set { _CategoryName = value; }
       }

       public string Feature
       {
           get { return _Feature; }
           set { _Feature = value; }
       }

       public string ModelCode
       {
           get { return _ModelCode; }
           set { _ModelCode = value; }
       }
       public byte[] Photo
       {
           get { return _Photo; }
           set { _Photo = value; }
       }
       public decimal CostPrice
       {
           get { return _CostPrice; }
           set { _CostPrice = value; }
       }

       public decimal BizPrice
       {
           get { return _BizPrice; }
           set { _BizPrice = value; }
       }

       public decimal ListPrice
       {
           get { return _ListPrice; }
           set { _ListPrice = value; }
       }

       public decimal RetailPrice
       {
           get { return _RetailPrice; }
           set { _RetailPrice = value; }
       }

       /// <summary>
       /// This property is read-only, but each read stores OrderQty * UnitPrice into SubTotal
       /// before returning it: OrderQty 3 at UnitPrice 12.50 gives 37.50 in both. SubTotal keeps
       /// its previous value until OrderAmount is read again after a quantity or price change.
       /// </summary>
       public decimal OrderAmount
       {
           get
           {
               SubTotal = OrderQty * UnitPrice;
               return SubTotal;
           }
       }
        /// <summary>
        /// Computed on each read and never stored: BillQty 2 at 12.50 gives 25.00.
        /// </summary>
        public decimal BillAmount
        {
            get
            {
                return BillQty * UnitPrice;
            }
        }
        /// <summary>
        /// Uses ActualQuantity; RejectedQty feeds none of the three amounts.
        /// </summary>
        public decimal ShipAmount
        {
            get
            {
                return ActualQuantity * UnitPrice;
            }
        }


        /// <summary>
        /// Copies the descriptive product fields plus the mapped ProductClass column from d;
        /// ProductId, quantities, UnitPrice and keys are left alone. A null d throws
        /// NullReferenceException on the first assignment.
        /// </summary>
        public void SameWithOrderDetail(SOLBENOOrderDetail d)
        {
            
            CategoryName = d.CategoryName;
            ProductClass = d.ProductClass;
            Feature = d.Feature;
            ModelCode = d.ModelCode;
            PhotoId = d.PhotoId;
            ProductName = d.ProductName;
            Photo = d.Photo;
            CostPrice = d.CostPrice;
            ListPrice = d.ListPrice;
            BizPrice = d.BizPrice;
            RetailPrice = d.RetailPrice;
        }

		/// <summary> 
		/// Constructor
		/// </summary>
		public SOLBENOOrderFactoryDetail(int m_DetailId)
		{
			// The key is set before Retrieve so the inherited load sees it.
			DetailId = m_DetailId;
			this.Retrieve();
		}

		private int _OrderQty;
		[Column(6,"Other","OrderQty","OrderQty","OrderQty","Int",-1,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public int OrderQty 
		{ 
			get { return _OrderQty; }
			set { _OrderQty = value; }
		}	
		/// <summary>
		/// The amount properties use this value as held in memory, with no rounding of their own.
		/// </summary>
		private decimal _UnitPrice;
		[Column(10,"Other","UnitPrice","UnitPrice","UnitPrice","Decimal",10,2,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public decimal UnitPrice 
		{ 
			get { return _UnitPrice; }
			set { _UnitPrice = value; }
		}	
		private decimal _SubTotal;
		[Column(11,"Other","SubTotal","SubTotal","SubTotal","Decimal",10,2,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public decimal SubTotal 
		{ 
			get { return _SubTotal; }
			set { _SubTotal = value; }
		}	
		private int _RejectedQty;
		[Column(9,"Other","RejectedQty","RejectedQty","RejectedQty","Int",-1,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public int RejectedQty 
		{ 
			get { return _RejectedQty; }
			set { _RejectedQty = value; }
		}	
		private string _ProductId;
		[Column(4,"Other","ProductId","ProductId","ProductId","NVarChar",30,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string ProductId 
		{ 
			get { return _ProductId; }
			set { _ProductId = value; }
		}	
		private int _BillQty;
		[Column(7,"Other","BillQty","BillQty","BillQty","Int",-1,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public int BillQty 
		{ 
			get { return _BillQty; }
			set { _BillQty = value; }
		}	
		private int _ActualQuantity;
		[Column(8,"Other","ActualQuantity","ActualQuantity","ActualQuantity","Int",-1,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public int ActualQuantity 
		{ 
			get { return _ActualQuantity; }
			set { _ActualQuantity = value; }
		}	
		private string _Loc;
		[Column(12,"Other","Loc","Loc","Loc","NVarChar",20,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string Loc 
		{ 
			get { return _Loc; }
			set { _Loc = value; }
		}	
		private string _Status;
		[Column(13,"Other","Status","Status","Status","VarChar",20,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string Status 
		{ 
			get { return _Status; }
			set { _Status = value; }
		}	
		private string _ControlCompany;
		[Column(3,"Other","ControlCompany","ControlCompany","ControlCompany","VarChar",30,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string ControlCompany 
		{ 
			get { return _ControlCompany; }
			set { _ControlCompany = value; }
		}	
		private string _ProductClass;
		[Column(5,"Other","ProductClass","ProductClass","ProductClass","NVarChar",20,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string ProductClass 
		{ 
			get { return _ProductClass; }
			set { _ProductClass = value; }
		}	
		/// <summary>
		/// Primary key; the OrderDetail property below links through this same column, so setting
		/// OrderDetail can change this row's key.
		/// </summary>
		private int _DetailId;//PK
		[Column(1,"RowId","DetailId","DetailId","DetailId","Int",-1,-1,true,true,true,false,1,1,false,false,false, null, FieldDomainType.Guid)]
		public int DetailId 
		{ 
			get { return _DetailId; }
			set { _DetailId = value; }
		}	
		private string _OrderNumber;
		[Column(2,"Other","OrderNumber","OrderNumber","OrderNumber","VarChar",30,-1,false,true,true,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string OrderNumber 
		{ 
			get { return _OrderNumber; }
			set { _OrderNumber = value; }
		}	
		private SOLBENOOrder _Order;
		[XmlIgnore]
		[FKColumnPair(2,"OrderNumber","OrderNumber")]
		public SOLBENOOrder Order
		{
			// The getter does no loading; each read of a non-null cache stamps PropertyNameAsChild
			// with "Order" before returning it.
			get
			{ 
				if(_Order!=null)
				{
					_Order.PropertyNameAsChild="Order";
				}
				return _Order; 
			}
			set
			{
				// Assigning an order copies its OrderNumber here; assigning null clears the cache
				// but keeps OrderNumber.
				if(value!=null)
				{
					this.OrderNumber = value.OrderNumber;
				}
				_Order=value;	
			}
		}

		//Getter method for children by Order that be reference more than once.
		public SOLBENOOrder GetOrder()
		{
			// Fetches through the base GetFKProperty using the property name Order, whose
			// FKColumnPair's first argument 2 matches OrderNumber's Column number, and replaces
			// the cache with the result.
			_Order = (SOLBENOOrder)GetFKProperty("Order");		
			return _Order;
		}
				/// <summary>
				/// Pairs DetailId with DetailId, so the related detail shares this row's key rather
				/// than a separate foreign key column.
				/// </summary>
				[XmlIgnore]
		[FKColumnPair(1,"DetailId","DetailId")]
		public SOLBENOOrderDetail OrderDetail
		{
			get
			{ 
				return ((SOLBENOOrderDetail)(_OrderDetail)); 
			}
			set
			{
				// A non-null value overwrites DetailId, the primary key, with the detail's
				// DetailId.
				if(value!=null)
				{
					this.DetailId = value.DetailId;
				}
				_OrderDetail=value;	
			}
		}

		/// <summary>
		/// Excluded from binary serialization; after deserialization OrderDetail is null until it
		/// is reassigned or fetched with GetOrderDetail.
		/// </summary>
		[NonSerialized]
		private SOLBENOOrderDetail _OrderDetail;
		//Getter method for children by OrderDetail that be reference more than once.
		public SOLBENOOrderDetail GetOrderDetail()
		{
			// Replaces the cache with whatever GetFKProperty returns for OrderDetail, null
			// included.
			_OrderDetail = (SOLBENOOrderDetail)GetFKProperty("OrderDetail");		
			return _OrderDetail;
		}
		
		

	}
}
