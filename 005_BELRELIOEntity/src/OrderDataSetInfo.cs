/*
 * Collects the string names of the tables, relations and columns of an order data set. Code that
 * builds the set and code that reads it can then share one spelling for each name. Several column
 * names, such as OrderNo, ProdNo, PQty, AQty and PA, have the same text in more than one table.
 */
namespace BELRELIO.Entity
{
    public class OrderDataSetInfo
    {
        /// <summary>
        /// Table names; OrderProduct, ProductTorlalio and ProductSlot name the links between parent and
        /// child tables.
        /// </summary>
        public const string OrderTable = "Order";
        public const string ProductTable = "Product";
        public const string TorlalioTable = "Torlalio";
        public const string SlotTable = "Slot";
        public const string OrderProduct = "OrderProduct";
        public const string ProductTorlalio = "ProductTorlalio";
        public const string ProductSlot = "ProductSlot";

        /// <summary>
        /// Columns of the order table, named like the matching Order properties.
        /// </summary>
        public const string Order_OrderNo = "OrderNo";
        public const string Order_BKNo = "BKNo";
        public const string Order_Bound = "Bound";
        public const string Order_CustomerCode = "CustomerCode";
        public const string Order_CustomerName = "CustomerName";
        public const string Order_OrderDate = "OrderDate";
        public const string Order_PQty = "PQty";
        public const string Order_AQty = "AQty";
        public const string Order_Remark = "Remark";
        public const string Order_Status = "Status";
        public const string Order_DataChanged = "DataChanged";

        /// <summary>
        /// Columns of the product table, named like the Prod properties. OrderNo and the quantity
        /// names equal those of the order table.
        /// </summary>
        public const string Prod_OrderNo = "OrderNo";
        public const string Prod_ProdNo = "ProdNo";
        public const string Prod_ProdName = "ProdName";
        public const string Prod_PQty = "PQty";
        public const string Prod_AQty = "AQty";

        /// <summary>
        /// Slot columns. NeedScan matches the Slot flag, which Slot.ToString writes as "1" or "0".
        /// </summary>
        public const string Slot_ProdNo = "ProdNo";
        public const string Slot_PA = "PA";
        public const string Slot_PQty = "PQty";
        public const string Slot_AQty = "AQty";
        public const string Slot_NeedScan = "NeedScan";

        /// <summary>
        /// Columns of the Torlalio table, in the same order as the fields Torlalio.ToString writes.
        /// </summary>
        public const string Torlalio_ProdNo = "ProdNo";
        public const string Torlalio_ChassisNumber = "ChassisNumber";        
        public const string Torlalio_ScanDate = "ScanDate";
        public const string Torlalio_PA = "PA";
        
    }
}
