/*
 * Maps one SOLBENOOrderPurchase row, which holds purchase details for an order. OrderNumber is the
 * key and also the link to the parent SOLBENOOrder. The plain properties store and return values
 * without checks, so the lengths and types in the Column attributes and @Prop comments are not
 * enforced by these setters. The Order property caches the parent and writes PropertyNameAsChild
 * on every read, and GetOrder replaces the cache through GetFKProperty.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	/// <summary>
	/// SOLBENOOrderPurchase	
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "SOLBENOOrderPurchase", "SOLBENOOrderPurchase", "MsSqlServer", "SOLBENOOrderPurchase", false)]
	public class SOLBENOOrderPurchase : PersistenceEntity 
	{
		/// <summary>
		/// Each constant's value is exactly the name of its property, and OBJECT_NAME equals the
		/// class name and the name given in Table; renaming either side leaves them apart.
		/// </summary>
		public const string OBJECT_NAME = "SOLBENOOrderPurchase";
		public const string SOLBENOOrderPurchase_CompanyName = "CompanyName";
		public const string SOLBENOOrderPurchase_PurchaseNo = "PurchaseNo";
		public const string SOLBENOOrderPurchase_Dated = "Dated";
		public const string SOLBENOOrderPurchase_Country = "Country";
		public const string SOLBENOOrderPurchase_Commodity = "Commodity";
		public const string SOLBENOOrderPurchase_Marks = "Marks";
		public const string SOLBENOOrderPurchase_DeliveryTime = "DeliveryTime";
		public const string SOLBENOOrderPurchase_DestinationPort = "DestinationPort";
		public const string SOLBENOOrderPurchase_VINNo = "VINNo";
		public const string SOLBENOOrderPurchase_OrderNumber = "OrderNumber";
		

		/// <summary>
		/// CompanyName, Country, Commodity and Marks are declared 255 characters, DestinationPort
		/// 100, VINNo 20 and PurchaseNo 30; nothing here trims a longer value.
		/// </summary>
		private string _CompanyName;
		/// <summary>
		/// @Prop:CompanyName@CompanyName@VarChar@Length[255|0]
		/// </summary>
		[Column(3, "Other", "CompanyName", "CompanyName", "CompanyName", "VarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string CompanyName
		{
			get  { return _CompanyName; }  
			set { _CompanyName = value; }
		}
		
		private string _PurchaseNo;
		/// <summary>
		/// @Prop:PurchaseNo@PurchaseNo@VarChar@Length[30|0]
		/// </summary>
		[Column(2, "Other", "PurchaseNo", "PurchaseNo", "PurchaseNo", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string PurchaseNo
		{
			get  { return _PurchaseNo; }  
			set { _PurchaseNo = value; }
		}
		
		/// <summary>
		/// Dated and DeliveryTime are non-nullable DateTime, so an unset one holds
		/// DateTime.MinValue, never null.
		/// </summary>
		private DateTime _Dated;
		/// <summary>
		/// @Prop:Dated@Dated@DateTime@Length[-1|-1]
		/// </summary>
		[Column(4, "Other", "Dated", "Dated", "Dated", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public DateTime Dated
		{
			get  { return _Dated; }  
			set { _Dated = value; }
		}
		
		private string _Country;
		/// <summary>
		/// @Prop:Country@Country@VarChar@Length[255|0]
		/// </summary>
		[Column(5, "Other", "Country", "Country", "Country", "VarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string Country
		{
			get  { return _Country; }  
			set { _Country = value; }
		}
		
		private string _Commodity;
		/// <summary>
		/// @Prop:Commodity@Commodity@VarChar@Length[255|0]
		/// </summary>
		[Column(6, "Other", "Commodity", "Commodity", "Commodity", "VarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string Commodity
		{
			get  { return _Commodity; }  
			set { _Commodity = value; }
		}
		
		private string _Marks;
		/// <summary>
		/// @Prop:Marks@Marks@VarChar@Length[255|0]
		/// </summary>
		[Column(7, "Other", "Marks", "Marks", "Marks", "VarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string Marks
		{
			get  { return _Marks; }  
			set { _Marks = value; }
		}
		
		private DateTime _DeliveryTime;
		/// <summary>
		/// @Prop:DeliveryTime@DeliveryTime@DateTime@Length[-1|-1]
		/// </summary>
		[Column(8, "Other", "DeliveryTime", "DeliveryTime", "DeliveryTime", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public DateTime DeliveryTime
		{
			get  { return _DeliveryTime; }  
			set { _DeliveryTime = value; }
		}
		
		private string _DestinationPort;
		/// <summary>
		/// @Prop:DestinationPort@DestinationPort@VarChar@Length[100|0]
		/// </summary>
		[Column(9, "Other", "DestinationPort", "DestinationPort", "DestinationPort", "VarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string DestinationPort
		{
			get  { return _DestinationPort; }  
			set { _DestinationPort = value; }
		}
		
		private string _VINNo;
		/// <summary>
		/// @Prop:VINNo@VINNo@VarChar@Length[20|0]
		/// </summary>
		[Column(10, "Other", "VINNo", "VINNo", "VINNo", "VarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string VINNo
		{
			get  { return _VINNo; }  
			set { _VINNo = value; }
		}
		
		/// <summary>
		/// OrderNumber is both the value the constructor loads by and the link to SOLBENOOrder;
		/// FKColumnPair 1 matches Column 1. Setting Order therefore changes which row this object
		/// stands for.
		/// </summary>
		private string _OrderNumber;
		/// <summary>
		/// @Prop:OrderNumber@OrderNumber@VarChar@Length[30|0]@True|True|True
		/// </summary>
		[Column(1, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, true, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string OrderNumber
		{
			get  { return _OrderNumber; }  
			set { _OrderNumber = value; }
		}
		
		
		/// <summary>
		/// This cache has no [NonSerialized], unlike the parent caches in SOLBENOFiles4Product, so
		/// binary serialization includes it; XmlIgnore on the property still keeps it out of XML.
		/// </summary>
		private SOLBENOOrder _Order;
		/// <summary>
		/// 父主体
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(1, "OrderNumber", "OrderNumber")]
		public SOLBENOOrder Order
		{
			get  
			{ 
				// Each read writes "Order" into the cached parent's own PropertyNameAsChild, which
				// changes that shared object; an empty cache returns null and fetches nothing.
				if (_Order != null)
				{ 
					_Order.PropertyNameAsChild = "Order"; 
				}
				return _Order; 
			}
			set 
			{
				// Only a non-null parent copies its OrderNumber; setting null drops the cached
				// parent and keeps the current OrderNumber.
				if(value!=null)
				{ this.OrderNumber = value.OrderNumber; }
				_Order = value; 
			}
		}
		
		/// <summary>
		/// 获取父主体
		/// </summary>
		public SOLBENOOrder GetOrder()
		{
			// Overwrites the cache with whatever GetFKProperty returns for the name Order, null
			// included; the cast throws InvalidCastException if the object is not a SOLBENOOrder.
			_Order = (SOLBENOOrder)GetFKProperty("Order");
			return _Order;
		}
		
		public SOLBENOOrderPurchase()
		{
		}
		
		/// <summary>
		/// Construct
		/// </summary>
		/// <param name="m_OrderNumber"></param>
		public SOLBENOOrderPurchase(string m_OrderNumber)
		{
			// OrderNumber is assigned before Retrieve is called, so Retrieve sees the requested
			// number; the value is not checked for null or length first.
			OrderNumber = m_OrderNumber;
			this.Retrieve();
		}
	}
}
