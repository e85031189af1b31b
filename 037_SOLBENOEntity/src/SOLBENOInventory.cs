/*
 * Maps one inventory row, identified by warehouse and product together, holding quantities, a
 * stock amount and a part number. Its Warehouse and Product references are joined through
 * WarehouseCode and ProductId. Each reference setter copies the parent's code into the matching
 * key column. Neither reference is serialized, so GetWarehouse and GetProduct resolve them again
 * through the base class.
 */
using System;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
	/// <summary>
	/// 存储的是商品的当前库存量
	/// </summary>
	[Serializable]
	[Table("TORLALIO","SOLBENOInventory", "SOLBENOInventory", "MsSqlServer",@"SOLBENOInventory", false)]
	public class SOLBENOInventory : PersistenceEntity
	{
		public SOLBENOInventory():base()
		{
		}
		/// <summary>
		/// Both parts of the key are set, warehouse first and then product, before Retrieve is
		/// called, so Retrieve sees the complete pair.
		/// </summary>
		public SOLBENOInventory(string m_WarehouseCode,string m_ProductId)
		{
			WarehouseCode = m_WarehouseCode;
			ProductId = m_ProductId;
			Retrieve();
		}

		public  const string OBJECT_NAME = "SOLBENOInventory";

		public const string SOLBENOInventory_StockQty = "StockQty";
		public const string SOLBENOInventory_TradeQty = "TradeQty";
		public const string SOLBENOInventory_StockAmount = "StockAmount";
		public const string SOLBENOInventory_PartNo = "PartNo";
		public const string SOLBENOInventory_WarehouseCode = "WarehouseCode";
		public const string SOLBENOInventory_ProductId = "ProductId";

		/// <summary>
		/// Quantities are plain ints with no range checks here, so negative values are stored as
		/// given.
		/// </summary>
		private int _StockQty;
		[Column(4, "Other", "StockQty", "StockQty", "StockQty", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public int StockQty
		{
			get{return _StockQty;}
			set{ _StockQty = value;}
		}

		private int _TradeQty;
		[Column(6, "Other", "TradeQty", "TradeQty", "TradeQty", "Int", -1, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public int TradeQty
		{
			get{return _TradeQty;}
			set{ _TradeQty = value;}
		}

		/// <summary>
		/// Held separately from StockQty; nothing in this class computes one from the other.
		/// </summary>
		private decimal _StockAmount;
		[Column(5, "Other", "StockAmount", "StockAmount", "StockAmount", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public decimal StockAmount
		{
			get{return _StockAmount;}
			set{ _StockAmount = value;}
		}

		private string _PartNo;
		[Column(3, "Other", "PartNo", "PartNo", "PartNo", "NVarChar", 30, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string PartNo
		{
			get{return _PartNo;}
			set{ _PartNo = value;}
		}

		private string _WarehouseCode;
		[Column(2, "Other", "WarehouseCode", "WarehouseCode", "WarehouseCode", "NVarChar", 20, -1, true, true, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string WarehouseCode
		{
			get{return _WarehouseCode;}
			set{ _WarehouseCode = value;}
		}

		private string _ProductId;
		[Column(1, "Other", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, true, true, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.Other)]
		public string ProductId
		{
			get{return _ProductId;}
			set{ _ProductId = value;}
		}

        /// <summary>
        /// Not serialized, so after a round trip only WarehouseCode remains and GetWarehouse has to
        /// be called to restore the object.
        /// </summary>
        [NonSerialized]
        private SOLBENOWarehouse _Warehouse;
        [FKColumnPair(2,"WarehouseCode", "WarehouseCode")]
        [System.Xml.Serialization.XmlIgnore]
        public SOLBENOWarehouse Warehouse
        {
            get { return _Warehouse; }
            set
            {
                // A non-null warehouse rewrites WarehouseCode, which is part of the row's key,
                // while null leaves the code unchanged.
                if (value != null)
                {
                    WarehouseCode = value.WarehouseCode;
                }
                _Warehouse = value; 
            }
        }

        public SOLBENOWarehouse GetWarehouse()
        {
            _Warehouse = (SOLBENOWarehouse)GetFKProperty("Warehouse");
            return _Warehouse;
        }

        [NonSerialized]
        private SOLBENOProduct _Product;
        [System.Xml.Serialization.XmlIgnore]
        [FKColumnPair(1,"ProductId", "ProductId")]
        public SOLBENOProduct Product
        {
            get { return _Product; }
            set
            {
                if (value != null)
                {
                    // Assigning a product rewrites ProductId, the other key part, so the pair then
                    // names whichever row matches the new product.
                    ProductId = value.ProductId;
                }
                _Product = value; 
            }
        }

        public SOLBENOProduct GetProduct()
        {
            // Replaces the cached product with what GetFKProperty resolves for "Product" and
            // returns it.
            _Product = (SOLBENOProduct)GetFKProperty("Product");
            return _Product;
        }

	}
}
