/*
 * Holds one stock-entry row as a persistence entity: each public property maps a column through
 * its Column attribute, the string constants hold the matching column names for use elsewhere, and
 * four related objects (Order, Product, Location, Rate) hang off this entry's scalar key columns.
 * Each related property's setter copies the related object's key values into this entry's own
 * columns. Each matching Get method replaces the cached reference with whatever the inherited
 * GetFKProperty returns for that property name. ProductId is written by both the Product and the
 * Rate setters, so whichever of the two is assigned last decides its value.
 */
namespace SOLBENO.Entity
{
	using System;
	using System.Xml.Serialization;
	using ALLATRO.Persistence;
	using System.Runtime.Remoting;
	using G2.Session;
	
	
	/// <summary>
	/// 入库单
	/// </summary>
	[Serializable(),	
	Table("TORLALIO", "SOLBENOEntry", "SOLBENOEntry", "MsSqlServer", "SOLBENOEntry", false)]
	public  class SOLBENOEntry : PersistenceEntity
	{

        /// <summary>
        /// string，对象名称
        /// </summary>
		public const string OBJECT_NAME = "SOLBENOEntry";

        /// <summary>
        /// 入库序号
        /// string
        /// SOLBENOEntry_EntryId
        /// </summary>
		public const string SOLBENOEntry_EntryId = "EntryId";

        /// <summary>
        /// 产品编号
        /// string
        /// SOLBENOEntry_ProductId
        /// </summary>
		public const string SOLBENOEntry_ProductId = "ProductId";

        /// <summary>
        /// 入库数量
        /// string
        /// SOLBENOEntry_EntryQty
        /// </summary>
		public const string SOLBENOEntry_EntryQty = "EntryQty";

        /// <summary>
        /// 车位数量
        /// string
        /// SOLBENOEntry_StockQty
        /// </summary>
		public const string SOLBENOEntry_StockQty = "StockQty";

        /// <summary>
        /// 上架数量
        /// string
        /// SOLBENOEntry_TradeQty
        /// </summary>
		public const string SOLBENOEntry_TradeQty = "TradeQty";

        /// <summary>
        /// 入库日期
        /// string
        /// SOLBENOEntry_EntryDate
        /// </summary>
		public const string SOLBENOEntry_EntryDate = "EntryDate";

        /// <summary>
        /// 最后更新用户
        /// string
        /// SOLBENOEntry_LastUpdateUser
        /// </summary>
		public const string SOLBENOEntry_LastUpdateUser = "LastUpdateUser";

        /// <summary>
        /// 最后更新日期
        /// string
        /// SOLBENOEntry_LastUpdateDatetime
        /// </summary>
		public const string SOLBENOEntry_LastUpdateDatetime = "LastUpdateDatetime";

        /// <summary>
        /// 创建用户
        /// string
        /// SOLBENOEntry_CreateUser
        /// </summary>
		public const string SOLBENOEntry_CreateUser = "CreateUser";

        /// <summary>
        /// 创建日期
        /// string
        /// SOLBENOEntry_CreateDatetime
        /// </summary>
		public const string SOLBENOEntry_CreateDatetime = "CreateDatetime";

        /// <summary>
        /// 备注
        /// string
        /// SOLBENOEntry_Remarks
        /// </summary>
		public const string SOLBENOEntry_Remarks = "Remarks";

        /// <summary>
        /// 底价
        /// string
        /// SOLBENOEntry_CostPrice
        /// </summary>
		public const string SOLBENOEntry_CostPrice = "CostPrice";

        /// <summary>
        /// 列成
        /// string
        /// SOLBENOEntry_ListPrice
        /// </summary>
		public const string SOLBENOEntry_ListPrice = "ListPrice";

        /// <summary>
        /// 零售价
        /// string
        /// SOLBENOEntry_RetailPrice
        /// </summary>
		public const string SOLBENOEntry_RetailPrice = "RetailPrice";

        /// <summary>
        /// 入库类型
        /// string
        /// SOLBENOEntry_EntryType
        /// </summary>
		public const string SOLBENOEntry_EntryType = "EntryType";

        /// <summary>
        /// 状态
        /// string
        /// SOLBENOEntry_Status
        /// </summary>
		public const string SOLBENOEntry_Status = "Status";

        /// <summary>
        /// 指定数量
        /// string
        /// SOLBENOEntry_ActionQty
        /// </summary>
		public const string SOLBENOEntry_ActionQty = "ActionQty";

        /// <summary>
        /// 订单号
        /// string
        /// SOLBENOEntry_OrderNumber
        /// </summary>
		public const string SOLBENOEntry_OrderNumber = "OrderNumber";

        /// <summary>
        /// 仓库
        /// string
        /// SOLBENOEntry_Warehouse
        /// </summary>
		public const string SOLBENOEntry_Warehouse = "Warehouse";

        /// <summary>
        /// 库位
        /// string
        /// SOLBENOEntry_Loc
        /// </summary>
		public const string SOLBENOEntry_Loc = "Loc";

        /// <summary>
        /// 入库单价
        /// string
        /// SOLBENOEntry_EntryPrice
        /// </summary>
		public const string SOLBENOEntry_EntryPrice = "EntryPrice";

        /// <summary>
        /// 管理企业
        /// string
        /// SOLBENOEntry_ControlCompany
        /// </summary>
		public const string SOLBENOEntry_ControlCompany = "ControlCompany";
		
		//Fields
		
		private string _ProductName;
		private int _EntryId;
		private string _ProductId;
		private int _EntryQty;
		private int _StockQty;
		private int _TradeQty;
		private DateTime _EntryDate;
		private string _LastUpdateUser;
		private DateTime _LastUpdateDatetime;
		private string _CreateUser;
		private DateTime _CreateDatetime;
		private string _Remarks;
		private decimal _CostPrice;
		private decimal _ListPrice;
		private decimal _RetailPrice;
		private string _EntryType;
		private string _Status;
		private int _ActionQty;
		private string _OrderNumber;
		private string _Warehouse;
		private string _Loc;
		private decimal _EntryPrice;
		private string _ControlCompany;
		/// <summary>
		/// _Order is the only related-object field without NonSerialized, so binary serialization
		/// keeps it, while _Product, _Location and _Rate come back null after deserialization until
		/// they are assigned again or reloaded through GetProduct, GetLocation or GetRate.
		/// </summary>
		private SOLBENOOrder _Order;
		[NonSerialized()]
		private SOLBENOProduct _Product;
		[NonSerialized()]
		private SOLBENOLocation _Location;
		[NonSerialized()]
		private SOLBENOCurrentRate _Rate;

        /// <summary>
        /// 产品名称
        /// </summary>
		public string ProductName{
            // Unlike the mapped properties below, this one has no Column attribute, and nothing
            // else in this class reads or writes it.
            get{ return _ProductName ; }
            set{ _ProductName  = value ; }
        }
		
		/// <summary>
		/// 构造方法
		/// </summary>
		public SOLBENOEntry(){
		}
		
		/// <summary>
		/// 构造方法
		/// </summary>
		
		/// <param name="m_EntryId">入库序号</param>

		public SOLBENOEntry(int 
			m_EntryId){
			// The key is assigned before Retrieve runs because Retrieve takes no arguments and can
			// only work from the state already on this object.
			this.EntryId=m_EntryId;

			this.Retrieve();
		}


		/// <summary>
		/// 入库序号
		/// </summary>
		[Column(1, "RowId", "EntryId", "EntryId", "EntryId", "Int" , -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.SequenceBak)]
		
		public int EntryId{
			// After the parameterless constructor, this and every other value-type property sit at
			// their defaults (0, 0m, DateTime.MinValue) and the strings are null until Retrieve or
			// the caller fills them.
			get{return _EntryId;}
			set{_EntryId=value;}
		}
		
		/// <summary>
		/// 产品编号
		/// </summary>
		[Column(4, "Other", "ProductId", "ProductId", "ProductId", "NVarChar" , 30, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string ProductId{
			// Its Column number 4 is the number used by the FKColumnPair attributes on both
			// Product and Rate, so both relations resolve through this one column.
			get{return _ProductId;}
			set{_ProductId=value;}
		}
		
		/// <summary>
		/// 入库数量
		/// </summary>
		[Column(8, "Other", "EntryQty", "EntryQty", "EntryQty", "Int" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public int EntryQty{
			// Nothing in this class ties EntryQty, StockQty, TradeQty and ActionQty to each other;
			// any int, including a negative one, is stored as given.
			get{return _EntryQty;}
			set{_EntryQty=value;}
		}
		
		/// <summary>
		/// 车位数量
		/// </summary>
		[Column(12, "Other", "StockQty", "StockQty", "StockQty", "Int" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public int StockQty{
			get{return _StockQty;}
			set{_StockQty=value;}
		}
		
		/// <summary>
		/// 上架数量
		/// </summary>
		[Column(13, "Other", "TradeQty", "TradeQty", "TradeQty", "Int" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public int TradeQty{
			get{return _TradeQty;}
			set{_TradeQty=value;}
		}
		
		/// <summary>
		/// 入库日期
		/// </summary>
		[Column(7, "Other", "EntryDate", "EntryDate", "EntryDate", "DateTime" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public DateTime EntryDate{
			// DateTime is a value type, so an unset EntryDate reads as DateTime.MinValue rather
			// than null.
			get{return _EntryDate;}
			set{_EntryDate=value;}
		}
		
		/// <summary>
		/// 最后更新用户
		/// </summary>
		[Column(22, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "NVarChar" , 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Multi_String)]
		
		public string LastUpdateUser{
			// In LastUpdateUser, LastUpdateDatetime, CreateUser and CreateDatetime, the Column
			// attribute's second argument is the column's own role name instead of "Other"; no
			// code in this class fills them.
			get{return _LastUpdateUser;}
			set{_LastUpdateUser=value;}
		}
		
		/// <summary>
		/// 最后更新日期
		/// </summary>
		[Column(21, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "DateTime" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Int_19)]
		
		public DateTime LastUpdateDatetime{
			get{return _LastUpdateDatetime;}
			set{_LastUpdateDatetime=value;}
		}
		
		/// <summary>
		/// 创建用户
		/// </summary>
		[Column(19, "CreateUser", "CreateUser", "CreateUser", "CreateUser", "NVarChar" , 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.SequenceId)]
		
		public string CreateUser{
			get{return _CreateUser;}
			set{_CreateUser=value;}
		}
		
		/// <summary>
		/// 创建日期
		/// </summary>
		[Column(20, "CreateDatetime", "CreateDatetime", "CreateDatetime", "CreateDatetime", "DateTime" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Int_38)]
		
		public DateTime CreateDatetime{
			get{return _CreateDatetime;}
			set{_CreateDatetime=value;}
		}
		
		/// <summary>
		/// 备注
		/// </summary>
		[Column(18, "Other", "Remarks", "Remarks", "Remarks", "NVarChar" , 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string Remarks{
			get{return _Remarks;}
			set{_Remarks=value;}
		}
		
		/// <summary>
		/// 底价
		/// </summary>
		[Column(14, "Other", "CostPrice", "CostPrice", "CostPrice", "Decimal" , 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public decimal CostPrice{
			// CostPrice, ListPrice, RetailPrice and EntryPrice all carry the same 10, 2 pair in
			// their Column attributes, and no arithmetic here links one to another.
			get{return _CostPrice;}
			set{_CostPrice=value;}
		}
		
		/// <summary>
		/// 列成
		/// </summary>
		[Column(15, "Other", "ListPrice", "ListPrice", "ListPrice", "Decimal" , 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public decimal ListPrice{
			get{return _ListPrice;}
			set{_ListPrice=value;}
		}
		
		/// <summary>
		/// 零售价
		/// </summary>
		[Column(16, "Other", "RetailPrice", "RetailPrice", "RetailPrice", "Decimal" , 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public decimal RetailPrice{
			get{return _RetailPrice;}
			set{_RetailPrice=value;}
		}
		
		/// <summary>
		/// 入库类型
		/// </summary>
		[Column(6, "Other", "EntryType", "EntryType", "EntryType", "NVarChar" , 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string EntryType{
			get{return _EntryType;}
			set{_EntryType=value;}
		}
		
		/// <summary>
		/// 状态
		/// </summary>
		[Column(17, "Other", "Status", "Status", "Status", "NVarChar" , 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string Status{
			// A free string; nothing here restricts which status values are accepted.
			get{return _Status;}
			set{_Status=value;}
		}
		
		/// <summary>
		/// 指定数量
		/// </summary>
		[Column(11, "Other", "ActionQty", "ActionQty", "ActionQty", "Int" , -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public int ActionQty{
			get{return _ActionQty;}
			set{_ActionQty=value;}
		}
		
		/// <summary>
		/// 订单号
		/// </summary>
		[Column(3, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar" , 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string OrderNumber{
			// The Order setter also writes this, so assigning an Order overwrites it; setting
			// OrderNumber directly does not touch a cached _Order, which can then refer to a
			// different order number.
			get{return _OrderNumber;}
			set{_OrderNumber=value;}
		}
		
		/// <summary>
		/// 仓库
		/// </summary>
		[Column(9, "Other", "Warehouse", "Warehouse", "WarehouseCode", "NVarChar" , 20, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string Warehouse{
			// The Column attribute names WarehouseCode where the property is Warehouse; the
			// Location setter writes this value together with Loc.
			get{return _Warehouse;}
			set{_Warehouse=value;}
		}
		
		/// <summary>
		/// 库位
		/// </summary>
		[Column(10, "Other", "Loc", "Loc", "Loc", "NVarChar" , 20, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string Loc{
			get{return _Loc;}
			set{_Loc=value;}
		}
		
		/// <summary>
		/// 入库单价
		/// </summary>
		[Column(5, "Other", "EntryPrice", "EntryPrice", "EntryPrice", "Decimal" , 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public decimal EntryPrice{
			get{return _EntryPrice;}
			set{_EntryPrice=value;}
		}
		
		/// <summary>
		/// 管理企业
		/// </summary>
		[Column(2, "Other", "ControlCompany", "ControlCompany", "ControlCompany", "VarChar" , 30, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Varchar_30)]
		
		public string ControlCompany{
			// The Rate setter also writes this column along with ProductId.
			get{return _ControlCompany;}
			set{_ControlCompany=value;}
		}

		/// <summary>
		/// 订单
		/// </summary>
		[XmlIgnore()]
		[FKColumnPair(3, "OrderNumber", "OrderNumber")]
		public SOLBENOOrder Order{
		get{
			// The getter stamps PropertyNameAsChild with "Order" on every non-null read,
			// overwriting any earlier value, so the returned object carries this property's name.
			if (_Order!=null)
			{
				_Order.PropertyNameAsChild="Order";
			}
			return _Order;
		}
		set{
			// A null assignment clears the cached reference but leaves OrderNumber as it was, so
			// the column still holds the old order number.
			if (value!=null)
				OrderNumber=value.OrderNumber;
			_Order=value;}
		}
		public SOLBENOOrder GetOrder()
		{
			// The argument is this property's name as a string, so the two have to match. A result
			// of another type makes the direct cast throw InvalidCastException; a null result
			// passes through and clears the cached field.
			_Order=(SOLBENOOrder)GetFKProperty("Order");
			return _Order;
		}
		
		/// <summary>
		/// 产品
		/// </summary>
		[XmlIgnore()]
		[FKColumnPair(4, "ProductId", "ProductId")]
		public SOLBENOProduct Product{
		// Unlike Order, this getter sets no PropertyNameAsChild on the returned object.
		get{
			return _Product;
		}
		set{
			// Example: assigning a Product whose ProductId is "A" and then a Rate whose ProductId
			// is "B" leaves ProductId = "B" while _Product still holds product A.
			if (value!=null)
				ProductId=value.ProductId;
			_Product=value;}
		}
		public SOLBENOProduct GetProduct()
		{
			// Same pattern as GetOrder: the lookup result replaces the cached field even when it
			// is null.
			_Product=(SOLBENOProduct)GetFKProperty("Product");
			return _Product;
		}
		
		/// <summary>
		/// 库位
		/// </summary>
		[XmlIgnore()]
		[FKColumnPair(10, "Loc", "Loc")]
		[FKColumnPair(9, "Warehouse", "Warehouse")]
		public SOLBENOLocation Location{
		get{
			return _Location;
		}
		set{
			// Copies both halves of the location key, the columns numbered 10 and 9 in the
			// FKColumnPair attributes; a null assignment leaves Loc and Warehouse unchanged.
			if (value != null)
			{
				Loc = value.Loc;
				Warehouse = value.Warehouse;
			}
			_Location=value;}
		}
		public SOLBENOLocation GetLocation()
		{
			// Same pattern as GetOrder, looked up under the name "Location".
			_Location=(SOLBENOLocation)GetFKProperty("Location");
			return _Location;
		}
		
		/// <summary>
		/// 当前汇率
		/// </summary>
		[XmlIgnore()]
		[FKColumnPair(2, "ControlCompany", "ControlCompany")]
		[FKColumnPair(4, "ProductId", "ProductId")]
		public SOLBENOCurrentRate Rate{
		get{
			return _Rate;
		}
		set{
			// Writes ControlCompany and ProductId, the columns numbered 2 and 4 in its
			// FKColumnPair attributes. Because ProductId is shared with Product, this can leave
			// _Product describing a product other than the one ProductId now names.
			if (value!=null)
			{
				ControlCompany=value.ControlCompany;
				ProductId=value.ProductId;
			}
			_Rate=value;}
		}
		public SOLBENOCurrentRate GetRate()
		{
			// Same pattern as GetOrder, looked up under the name "Rate".
			_Rate=(SOLBENOCurrentRate)GetFKProperty("Rate");
			return _Rate;
		}
	}
}
