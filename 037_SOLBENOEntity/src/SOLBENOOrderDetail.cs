/*
 * Maps one order line: an int row key, its order number, a controlling company, product and
 * quantity fields, a unit price, a stored subtotal, a location and a status. It also holds a
 * cached link to the order, resolved on demand. Next to these columns sit plain properties for
 * product and price details, a selection flag and a lazily read full-size photo, none of which
 * raise change events. Each amount is UnitPrice times one of three quantities; only OrderAmount
 * writes its result back, into SubTotal, through the event-raising setter.
 */
using System;
using System.Xml.Serialization;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Order line (SOLBENOOrder.ItemList by OrderNumber; SOLBENOCharge, SOLBENOOrderPacket and
    /// SOLBENOOrderFactoryDetail refer to it by DetailId). Columns as in SOLBENOOrderFactoryDetail.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOOrderDetail", "SOLBENOOrderDetail", "MsSqlServer", "SOLBENOOrderDetail", false)]
    public class SOLBENOOrderDetail : PersistenceEntity
    {
        public const string OBJECT_NAME = "SOLBENOOrderDetail";
        public const string SOLBENOOrderDetail_DetailId = "DetailId";
        public const string SOLBENOOrderDetail_OrderNumber = "OrderNumber";
        public const string SOLBENOOrderDetail_ControlCompany = "ControlCompany";
        public const string SOLBENOOrderDetail_ProductId = "ProductId";
        public const string SOLBENOOrderDetail_ProductClass = "ProductClass";
        public const string SOLBENOOrderDetail_OrderQty = "OrderQty";
        public const string SOLBENOOrderDetail_BillQty = "BillQty";
        public const string SOLBENOOrderDetail_ActualQuantity = "ActualQuantity";
        public const string SOLBENOOrderDetail_RejectedQty = "RejectedQty";
        public const string SOLBENOOrderDetail_UnitPrice = "UnitPrice";
        public const string SOLBENOOrderDetail_SubTotal = "SubTotal";
        public const string SOLBENOOrderDetail_Loc = "Loc";
        public const string SOLBENOOrderDetail_Status = "Status";

        /// <summary>
        /// The four quantities are int, and UnitPrice and SubTotal are decimal. An int times a
        /// decimal converts the int to decimal, so the amounts below are exact decimals and cannot
        /// overflow int.
        /// </summary>
        private int m_DetailId;
        private string m_OrderNumber;
        private string m_ControlCompany;
        private string m_ProductId;
        private string m_ProductClass;
        private int m_OrderQty;
        private int m_BillQty;
        private int m_ActualQuantity;
        private int m_RejectedQty;
        private decimal m_UnitPrice;
        private decimal m_SubTotal;
        private string m_Loc;
        private string m_Status;
        /// <summary>
        /// [NonSerialized] keeps the cached order out of binary serialization, so a copy made that
        /// way has no order until one is set or GetOrder runs.
        /// </summary>
        [NonSerialized]
        private SOLBENOOrder m_Order;

        public SOLBENOOrderDetail()
        {
        }

        public SOLBENOOrderDetail(int detailId)
        {
            // With detailId 0 the setter sees the default 0 and returns without events; Retrieve
            // is still called with the key left at 0.
            DetailId = detailId;
            Retrieve();
        }

        [Column(1, "RowId", "DetailId", "DetailId", "DetailId", "Int", -1, -1, true, false, false, true, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int DetailId
        {
            get { return m_DetailId; }
            set
            {
                if (m_DetailId == value) return;
                int oldValue = m_DetailId;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_DetailId, oldValue, value);
                m_DetailId = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_DetailId, oldValue, value);
            }
        }

        /// <summary>
        /// OrderNumber is Column ordinal 2, the ordinal FKColumnPair(2, ...) on Order refers to;
        /// setting Order writes this value.
        /// </summary>
        [Column(2, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string OrderNumber
        {
            get { return m_OrderNumber; }
            set
            {
                if (m_OrderNumber == value) return;
                string oldValue = m_OrderNumber;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_OrderNumber, oldValue, value);
                m_OrderNumber = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_OrderNumber, oldValue, value);
            }
        }

        [Column(3, "Other", "ControlCompany", "ControlCompany", "ControlCompany", "VarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ControlCompany
        {
            get { return m_ControlCompany; }
            set
            {
                if (m_ControlCompany == value) return;
                string oldValue = m_ControlCompany;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_ControlCompany, oldValue, value);
                m_ControlCompany = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_ControlCompany, oldValue, value);
            }
        }

        [Column(4, "Other", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ProductId
        {
            get { return m_ProductId; }
            set
            {
                if (m_ProductId == value) return;
                string oldValue = m_ProductId;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_ProductId, oldValue, value);
                m_ProductId = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_ProductId, oldValue, value);
            }
        }

        [Column(5, "Other", "ProductClass", "ProductClass", "ProductClass", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string ProductClass
        {
            get { return m_ProductClass; }
            set
            {
                if (m_ProductClass == value) return;
                string oldValue = m_ProductClass;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_ProductClass, oldValue, value);
                m_ProductClass = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_ProductClass, oldValue, value);
            }
        }

        [Column(6, "Other", "OrderQty", "OrderQty", "OrderQty", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int OrderQty
        {
            get { return m_OrderQty; }
            set
            {
                // The quantity setters accept any int, including negatives, and the amount
                // properties multiply whatever is stored, so a quantity of -1 gives a negative
                // amount.
                if (m_OrderQty == value) return;
                int oldValue = m_OrderQty;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_OrderQty, oldValue, value);
                m_OrderQty = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_OrderQty, oldValue, value);
            }
        }

        [Column(7, "Other", "BillQty", "BillQty", "BillQty", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int BillQty
        {
            get { return m_BillQty; }
            set
            {
                if (m_BillQty == value) return;
                int oldValue = m_BillQty;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_BillQty, oldValue, value);
                m_BillQty = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_BillQty, oldValue, value);
            }
        }

        [Column(8, "Other", "ActualQuantity", "ActualQuantity", "ActualQuantity", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int ActualQuantity
        {
            get { return m_ActualQuantity; }
            set
            {
                if (m_ActualQuantity == value) return;
                int oldValue = m_ActualQuantity;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_ActualQuantity, oldValue, value);
                m_ActualQuantity = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_ActualQuantity, oldValue, value);
            }
        }

        [Column(9, "Other", "RejectedQty", "RejectedQty", "RejectedQty", "Int", -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public int RejectedQty
        {
            get { return m_RejectedQty; }
            set
            {
                if (m_RejectedQty == value) return;
                int oldValue = m_RejectedQty;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_RejectedQty, oldValue, value);
                m_RejectedQty = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_RejectedQty, oldValue, value);
            }
        }

        [Column(10, "Other", "UnitPrice", "UnitPrice", "UnitPrice", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public decimal UnitPrice
        {
            get { return m_UnitPrice; }
            set
            {
                // Decimal == ignores scale, so changing 12.5 to 12.50 counts as equal and raises
                // no events.
                if (m_UnitPrice == value) return;
                decimal oldValue = m_UnitPrice;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_UnitPrice, oldValue, value);
                m_UnitPrice = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_UnitPrice, oldValue, value);
            }
        }

        [Column(11, "Other", "SubTotal", "SubTotal", "SubTotal", "Decimal", 10, 2, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public decimal SubTotal
        {
            get { return m_SubTotal; }
            set
            {
                // SubTotal is also written by OrderAmount's getter, so this setter and its events
                // can run during a plain read of that property.
                if (m_SubTotal == value) return;
                decimal oldValue = m_SubTotal;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_SubTotal, oldValue, value);
                m_SubTotal = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_SubTotal, oldValue, value);
            }
        }

        [Column(12, "Other", "Loc", "Loc", "Loc", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Loc
        {
            get { return m_Loc; }
            set
            {
                if (m_Loc == value) return;
                string oldValue = m_Loc;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_Loc, oldValue, value);
                m_Loc = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_Loc, oldValue, value);
            }
        }

        [Column(13, "Other", "Status", "Status", "Status", "VarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Other)]
        public string Status
        {
            get { return m_Status; }
            set
            {
                if (m_Status == value) return;
                string oldValue = m_Status;
                OnPropertyValueChanging(this, SOLBENOOrderDetail_Status, oldValue, value);
                m_Status = value;
                OnPropertyValueChanged(this, SOLBENOOrderDetail_Status, oldValue, value);
            }
        }

        [XmlIgnore]
        [FKColumnPair(2, "OrderNumber", "OrderNumber")]
        public SOLBENOOrder Order
        {
            get
            {
                // The child name is set only while it is null, so repeated reads do not overwrite
                // a name given elsewhere.
                if (m_Order != null && m_Order.PropertyNameAsChild == null)
                    m_Order.PropertyNameAsChild = "Order";
                return m_Order;
            }
            set
            {
                // A null order leaves OrderNumber unchanged and only drops the cached reference.
                if (value != null)
                {
                    // The order number goes through its setter, raising both events only when it
                    // differs from the line's current one.
                    OrderNumber = value.OrderNumber;
                }
                m_Order = value;
            }
        }

        public SOLBENOOrder GetOrder()
        {
            // Only an empty cache leads to GetFKProperty("Order"), the name the getter uses; the
            // field is returned after the call and may still be null.
            if (m_Order == null)
                GetFKProperty("Order");
            return m_Order;
        }

        // Product and price fields shown with the line (filled from the product by AddProduct through
        // SetPropertiesValueEx, or by SP_SOLBENO_ORDER_LOAD); they are no columns of the line table.
        public string ProductName { get; set; }
        /// <summary>
        /// Unlike the column properties, these auto-properties are set directly and raise no change
        /// events.
        /// </summary>
        public string CategoryName { get; set; }
        public string Feature { get; set; }
        public string ModelCode { get; set; }
        public string PhotoId { get; set; }
        public byte[] Photo { get; set; }
        /// <summary>
        /// Of all the prices only UnitPrice enters the amounts below; CostPrice, ListPrice,
        /// BizPrice and RetailPrice are not read by any member here.
        /// </summary>
        public decimal CostPrice { get; set; }
        public decimal ListPrice { get; set; }
        public decimal BizPrice { get; set; }
        public decimal RetailPrice { get; set; }

        /// <summary>
        /// OrderQty times UnitPrice, kept in SubTotal as SOLBENOOrderFactoryDetail does.
        /// </summary>
        public decimal OrderAmount
        {
            get
            {
                // Each read recomputes and stores SubTotal through its setter. With OrderQty 3 and
                // UnitPrice 12.50 it sets SubTotal to 37.50 and returns it, and SubTotal's events
                // fire only when the stored value was different. A SubTotal assigned directly is
                // overwritten on the next read.
                SubTotal = OrderQty * UnitPrice;
                return SubTotal;
            }
        }

        public decimal BillAmount
        {
            // Computed on every read and never stored: BillQty 2 at UnitPrice 12.50 gives 25.00,
            // and SubTotal is left alone.
            get { return BillQty * UnitPrice; }
        }

        public decimal ShipAmount
        {
            // Uses the same rule with ActualQuantity, so a line with ActualQuantity 0 yields 0
            // whatever the price.
            get { return ActualQuantity * UnitPrice; }
        }

        // the line's tick in 035's editor (frmEditer selects lines to remove or fill)
        public bool Selected { get; set; }

        /// <summary>
        /// Cache behind PhotoMax; null means no photo has been loaded yet.
        /// </summary>
        private byte[] m_PhotoMax;

        /// <summary>The product's primary photo in full size, read once from its PhotoId (as SOLBENOProduct.PhotoMax).</summary>
        public byte[] PhotoMax
        {
            get
            {
                // The lookup runs only when nothing is cached and PhotoId is non-empty; with no
                // cached photo, a null or empty PhotoId returns null. If MediaS comes back null
                // the cache stays empty and the next read looks again. Once filled, the cache is
                // kept even if PhotoId changes later.
                if (m_PhotoMax == null && !string.IsNullOrEmpty(PhotoId))
                    m_PhotoMax = new SOLBENOMediaMini(PhotoId).MediaS;
                return m_PhotoMax;
            }
        }
    }
}
