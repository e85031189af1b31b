/*
 * Maps one SOLBENOPickup row keyed by PickupId, recording a quantity with its type, date, status,
 * remarks and amount. It links to four related objects: a stock entry through EntryId, a rate
 * through RateId, a product through ProductId, and a location through the Warehouse and Loc pair
 * together. Each navigation property only returns its cached object; the matching Get method
 * refreshes the cache through the inherited GetFKProperty, and each setter copies the key columns
 * from a non-null value into this row. Four columns carry creation and last-update domain types,
 * and ProductName sits outside the mapping with no Column attribute.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	[Serializable]
	[Table("TORLALIO", "SOLBENOPickup", "SOLBENOPickup", "MsSqlServer", "SOLBENOPickup", false)]
	public class SOLBENOPickup : PersistenceEntity
	{
		/// <summary>
		/// PickkupType keeps that spelling in the constant, the property and the column name alike,
		/// so lookups by name must use it as written.
		/// </summary>
		public const string OBJECT_NAME = "SOLBENOPickup";
		// Constants for column name of the Data Object. Tool will use these constants during generate code
		public const string SOLBENOPickup_PickupId = "PickupId";
		public const string SOLBENOPickup_EntryId = "EntryId";
		public const string SOLBENOPickup_PickkupType = "PickkupType";
		public const string SOLBENOPickup_PickupQty = "PickupQty";
		public const string SOLBENOPickup_PickupDate = "PickupDate";
		public const string SOLBENOPickup_RateId = "RateId";
		public const string SOLBENOPickup_LastUpdateUser = "LastUpdateUser";
		public const string SOLBENOPickup_LastUpdateDatetime = "LastUpdateDatetime";
		public const string SOLBENOPickup_CreateUser = "CreateUser";
		public const string SOLBENOPickup_CreateDatetime = "CreateDatetime";
		public const string SOLBENOPickup_Remarks = "Remarks";
		public const string SOLBENOPickup_Status = "Status";
		public const string SOLBENOPickup_ProductId = "ProductId";
		public const string SOLBENOPickup_OrderNumber = "OrderNumber";
		public const string SOLBENOPickup_ActionQty = "ActionQty";
		public const string SOLBENOPickup_Warehouse = "Warehouse";
		public const string SOLBENOPickup_Loc = "Loc";
		public const string SOLBENOPickup_PickupAmount = "PickupAmount";

		/// <summary> 
		/// Constructor
		/// </summary>
		public SOLBENOPickup()
		{
		}

		/// <summary> 
		/// Constructor
		/// </summary>
		public SOLBENOPickup(int m_PickupId)
		{
			// Sets the key before calling the inherited Retrieve so the load runs against it.
			PickupId = m_PickupId;
			this.Retrieve();
		}

		private int _PickupId;//PK
		[Column(1,"RowId","PickupId","PickupId","PickupId","Int",-1,-1,true,false,true,true,1,1,false,false, true, null, FieldDomainType.Guid)]
		public int PickupId 
		{ 
			get { return _PickupId; }
			set { _PickupId = value; }
		}	
		/// <summary>
		/// Key column for the Stock link; its FKColumnPair uses 3, the same first number as this
		/// Column attribute.
		/// </summary>
		private int _EntryId;
		[Column(3,"RowId","EntryId","EntryId","EntryId","Int",-1,-1,false,true,false,false,1,1,false,false,false, null, FieldDomainType.Guid)]
		public int EntryId 
		{ 
			get { return _EntryId; }
			set { _EntryId = value; }
		}	
		private string _PickkupType;
		[Column(6,"Other","PickkupType","PickkupType","PickkupType","NVarChar",20,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string PickkupType 
		{ 
			get { return _PickkupType; }
			set { _PickkupType = value; }
		}	
		private int _PickupQty;
		[Column(8,"Other","PickupQty","PickupQty","PickupQty","Int",-1,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public int PickupQty
		{ 
			get { return _PickupQty; }
			set { _PickupQty = value; }
		}	
		/// <summary>
		/// A new instance holds default(DateTime), which is DateTime.MinValue, until a date is
		/// assigned or retrieved.
		/// </summary>
		private DateTime _PickupDate;
		[Column(7,"Other","PickupDate","PickupDate","PickupDate","DateTime",-1,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public DateTime PickupDate 
		{ 
			get { return _PickupDate; }
			set { _PickupDate = value; }
		}	
		/// <summary>
		/// Key column for the Rate link.
		/// </summary>
		private int _RateId;
		[Column(4,"RowId","RateId","RateId","RateId","Int",-1,-1,false,true,false,false,1,1,false,false,false, null, FieldDomainType.Guid)]
		public int RateId 
		{ 
			get { return _RateId; }
			set { _RateId = value; }
		}	
		private string _LastUpdateUser;
		/// <summary>
		/// The four audit columns are told apart by FieldDomainType: CreateUser, CreateTime,
		/// LastUpdateUser and LastUpdateTime. Nothing in this class sets them.
		/// </summary>
		[Column(15,"LastUpdateUser","LastUpdateUser","LastUpdateUser","LastUpdateUser","NVarChar",20,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.LastUpdateUser)]
		public string LastUpdateUser 
		{ 
			get { return _LastUpdateUser; }
			set { _LastUpdateUser = value; }
		}	
		private DateTime _LastUpdateDatetime;
		[Column(14,"LastUpdateDatetime","LastUpdateDatetime","LastUpdateDatetime","LastUpdateDatetime","DateTime",-1,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.LastUpdateTime)]
		public DateTime LastUpdateDatetime 
		{ 
			get { return _LastUpdateDatetime; }
			set { _LastUpdateDatetime = value; }
		}	
		private string _CreateUser;
		[Column(12,"CreateUser","CreateUser","CreateUser","CreateUser","NVarChar",20,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.CreateUser)]
		public string CreateUser 
		{ 
			get { return _CreateUser; }
			set { _CreateUser = value; }
		}	
		private DateTime _CreateDatetime;
		[Column(13,"CreateDatetime","CreateDatetime","CreateDatetime","CreateDatetime","DateTime",-1,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.CreateTime)]
		public DateTime CreateDatetime 
		{ 
			get { return _CreateDatetime; }
			set { _CreateDatetime = value; }
		}	
		private string _Remarks;
		[Column(11,"Other","Remarks","Remarks","Remarks","NVarChar",255,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string Remarks 
		{ 
			get { return _Remarks; }
			set { _Remarks = value; }
		}	
		private string _Status;
		[Column(10,"Other","Status","Status","Status","NVarChar",20,-1,false,false,true,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string Status 
		{ 
			get { return _Status; }
			set { _Status = value; }
		}	
		/// <summary>
		/// Key column for the Product link.
		/// </summary>
		private string _ProductId;
		[Column(5,"Other","ProductId","ProductId","ProductId","NVarChar",30,-1,false,true,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string ProductId 
		{ 
			get { return _ProductId; }
			set { _ProductId = value; }
		}	
		private string _OrderNumber;
		[Column(2,"Other","OrderNumber","OrderNumber","OrderNumber","VarChar",30,-1,false,true,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string OrderNumber 
		{ 
			get { return _OrderNumber; }
			set { _OrderNumber = value; }
		}	
		private int _ActionQty;
		[Column(9,"Other","ActionQty","ActionQty","ActionQty","Int",-1,-1,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public int ActionQty 
		{ 
			get { return _ActionQty; }
			set { _ActionQty = value; }
		}	
		/// <summary>
		/// Together with Loc, this forms the two-column key of the Location link.
		/// </summary>
		private string _Warehouse;
		[Column(16,"Other","Warehouse","Warehouse","WarehouseCode","NVarChar",20,-1,false,true,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string Warehouse 
		{ 
			get { return _Warehouse; }
			set { _Warehouse = value; }
		}	
		private decimal _PickupAmount;
		/// <summary>
		/// The value the pickup took off its warehouse's stock (its share of the stock's average cost).
		/// </summary>
		[Column(18,"Other","PickupAmount","PickupAmount","PickupAmount","Decimal",10,2,false,false,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public decimal PickupAmount 
		{ 
			get { return _PickupAmount; }
			set { _PickupAmount = value; }
		}	
		private string _Loc;
		[Column(17,"Other","Loc","Loc","Loc","NVarChar",20,-1,false,true,false,false,1,1,false,false,false, null, FieldDomainType.Unknown)]
		public string Loc 
		{ 
			get { return _Loc; }
			set { _Loc = value; }
		}	
		/// <summary>
		/// Not binary-serialized and hidden from XML through Stock, so only EntryId survives
		/// serialization.
		/// </summary>
		[NonSerialized]
		private SOLBENOEntry _Stock;
		[XmlIgnore]
		[FKColumnPair(3,"EntryId","EntryId")]
		public SOLBENOEntry Stock
		{
			// Returns the cache without loading; it is null until assigned or fetched with
			// GetStock.
			get
			{ 
				return _Stock; 
			}
			// Copies EntryId from a non-null entry; null clears only the cache.
			set
			{
				if(value!=null)
				{
					this.EntryId = value.EntryId;
				}
				_Stock=value;	
			}
		}

        //Getter method for children by Stock that be reference more than once.
        public SOLBENOEntry GetStock()
		{
			// Overwrites the cache with what GetFKProperty returns for Stock, null included.
			_Stock = (SOLBENOEntry)GetFKProperty("Stock");		
			return _Stock;
		}
				[XmlIgnore]
		[FKColumnPair(4,"RateId","RateId")]
		public SOLBENORate Rate
		{
			get
			{ 
				return _Rate; 
			}
			set
			{
				// Same pattern as Stock: a non-null rate sets RateId, and null leaves it
				// unchanged.
				if(value!=null)
				{
					this.RateId = value.RateId;
				}
				_Rate=value;	
			}
		}

        [NonSerialized]
		private SOLBENORate _Rate;
		//Getter method for children by Rate that be reference more than once.
		public SOLBENORate GetRate()
		{
			// Refetches by the property name Rate, whose pair links RateId to RateId, and replaces
			// the cache.
			_Rate = (SOLBENORate)GetFKProperty("Rate");		
			return _Rate;
		}
				[XmlIgnore]
		[FKColumnPair(5,"ProductId","ProductId")]
		public SOLBENOProduct Product
		{
			get
			{ 
				return _Product; 
			}
			set
			{
				// A non-null product sets ProductId; the product's name is not copied into
				// ProductName.
				if(value!=null)
				{
					this.ProductId = value.ProductId;
				}
				_Product=value;	
			}
		}

		[NonSerialized]
		private SOLBENOProduct _Product;
		//Getter method for children by Product that be reference more than once.
		public SOLBENOProduct GetProduct()
		{
			// Replaces the cache with what GetFKProperty returns for Product.
			_Product = (SOLBENOProduct)GetFKProperty("Product");		
			return _Product;
		}
		/// <summary>
		/// Two FKColumnPair attributes, numbered 17 for Loc and 16 for Warehouse to match their
		/// Column attributes, make this a composite link.
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(17,"Loc","Loc")]
		[FKColumnPair(16,"Warehouse","Warehouse")]
		public SOLBENOLocation Location
		{
			get
			{ 
				return _Location; 
			}
			set
			{
				// Both parts are copied together, so this setter never mixes a Warehouse and a Loc
				// from different locations; a null value leaves both unchanged.
				if(value!=null)
				{
					this.Warehouse = value.Warehouse;
					this.Loc = value.Loc;
				}
				_Location=value;	
			}
		}

         [NonSerialized]
		private SOLBENOLocation _Location;
		//Getter method for children by Location that be reference more than once.
		public SOLBENOLocation GetLocation()
		{
			// Refreshes the cache through GetFKProperty under the name Location.
			_Location = (SOLBENOLocation)GetFKProperty("Location");		
			return _Location;
		}
		
	   /// <summary>
	   /// This field has no Column attribute, so unlike the columns above it is not described to
	   /// the persistence layer; callers fill it.
	   /// </summary>
	   string _ProductName;

       public string ProductName
       {
           get { return _ProductName; }
           set { _ProductName = value; }
       }
    

	}
}
