/*
 * Maps one pre-assignment row that ties a product to a warehouse location. PAID is the RowId
 * column, ProductId points at SOLBENOProduct, and Warehouse together with Loc points at
 * SOLBENOLocation. Each parent is cached, filled by its setter or its Get method, and a setter
 * copies the parent's key columns into this row. The int constructor sets PAID before calling
 * Retrieve.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	/// <summary>
	/// SOLBENOProductPreAssigned	
	/// </summary>
	[Serializable]
	[Table("TORLALIO", "SOLBENOProductPreAssigned", "SOLBENOProductPreAssigned", "MsSqlServer", "SOLBENOProductPreAssigned", false)]
	public class SOLBENOProductPreAssigned : PersistenceEntity 
	{
		public const string OBJECT_NAME = "SOLBENOProductPreAssigned";
		public const string SOLBENOProductPreAssigned_ProductId = "ProductId";
		public const string SOLBENOProductPreAssigned_Warehouse = "Warehouse";
		public const string SOLBENOProductPreAssigned_Loc = "Loc";
		public const string SOLBENOProductPreAssigned_PAID = "PAID";
		

		/// <summary>
		/// ProductId links to SOLBENOProduct, while Warehouse and Loc together link to SOLBENOLocation.
		/// </summary>
		private string _ProductId;
		/// <summary>
		/// @Prop:ProductId@ProductId@NVarChar@Length[30|0]@False|True|False
		/// </summary>
		[Column(2, "Other", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, false, true, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string ProductId
		{
			get  { return _ProductId; }  
			set { _ProductId = value; }
		}
		
		/// <summary>
		/// Warehouse's Column gives WarehouseCode as its fifth name, where every other column here
		/// repeats its property name, while the FKColumnPair on WarehouseLocation pairs it as
		/// Warehouse.
		/// </summary>
		private string _Warehouse;
		/// <summary>
		/// @Prop:Warehouse@Warehouse@NVarChar@Length[20|0]@False|True|True
		/// </summary>
		[Column(3, "Other", "Warehouse", "Warehouse", "WarehouseCode", "NVarChar", 20, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string Warehouse
		{
			get  { return _Warehouse; }  
			set { _Warehouse = value; }
		}
		
		private string _Loc;
		/// <summary>
		/// @Prop:Loc@Loc@NVarChar@Length[20|0]@False|True|False
		/// </summary>
		[Column(4, "Other", "Loc", "Loc", "Loc", "NVarChar", 20, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
		public string Loc
		{
			get  { return _Loc; }  
			set { _Loc = value; }
		}
		
		private int _PAID;
		/// <summary>
		/// @Prop:PAID@PAID@Int@RPType.R
		/// </summary>
		[Column(1, "RowId", "PAID", "PAID", "PAID", "Int", -1, -1, true, false, true, true, 1, 1, false, false, true, null, FieldDomainType.RowId)]
		public int PAID
		{
			get  { return _PAID; }  
			set { _PAID = value; }
		}
		
		
		/// <summary>
		/// Binary serialization includes this cache, unlike _WarehouseLocation, which is
		/// [NonSerialized]; XmlIgnore keeps both out of XML.
		/// </summary>
		private SOLBENOProduct _Product;
		/// <summary>
		/// 父主体
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(2, "ProductId", "ProductId")]
		public SOLBENOProduct Product
		{
			get  
			{ 
				// Reading Product writes "Product" into the cached product's PropertyNameAsChild;
				// the WarehouseLocation getter does no such writing.
				if (_Product != null)
				{ 
					_Product.PropertyNameAsChild = "Product"; 
				}
				return _Product; 
			}
			set 
			{
				if(value!=null)
				{ this.ProductId = value.ProductId; }
				_Product = value; 
			}
		}
		
		/// <summary>
		/// 获取父主体
		/// </summary>
		public SOLBENOProduct GetProduct()
		{
			_Product = (SOLBENOProduct)GetFKProperty("Product");
			return _Product;
		}
		
		[NonSerialized]
		private SOLBENOLocation _WarehouseLocation;
		/// <summary>
		/// 父主体
		/// </summary>
		[XmlIgnore]
		[FKColumnPair(3, "Warehouse", "Warehouse")]
		[FKColumnPair(4, "Loc", "Loc")]
		public SOLBENOLocation WarehouseLocation
		{
			get  
			{
				return _WarehouseLocation; 
			}
			set 
			{
				// Warehouse and Loc are copied together from one location: for a location with
				// Warehouse W1 and Loc A-01, both columns take those values. A null value changes
				// neither column.
				if(value!=null)
				{
					this.Warehouse = value.Warehouse;
					this.Loc = value.Loc;
				}
				_WarehouseLocation = value; 
			}
		}
		
		/// <summary>
		/// 获取父主体
		/// </summary>
		public SOLBENOLocation GetWarehouseLocation()
		{
			// Refetches by the name WarehouseLocation and overwrites the cache, null included; the
			// cast throws InvalidCastException for any other type.
			_WarehouseLocation = (SOLBENOLocation)GetFKProperty("WarehouseLocation");
			return _WarehouseLocation;
		}
		
		
		public SOLBENOProductPreAssigned()
		{
		}
		
		/// <summary>
		/// Construct
		/// </summary>
		/// <param name="m_PAID"></param>
		public SOLBENOProductPreAssigned(int m_PAID)
		{
			PAID = m_PAID;
			this.Retrieve();
		}
	}
}
