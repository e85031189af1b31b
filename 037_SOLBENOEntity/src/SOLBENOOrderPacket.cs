/*
 * Maps one order packet row, keyed by the integer PacketId, and ties it to four related records:
 * an order, a master row, an order detail and a product. Every link follows one pattern. The
 * setter copies the related object's key into this row's matching column, and a Get method loads
 * the object through GetFKProperty and stores it in the field the property returns. The Order
 * getter also stamps the order's PropertyNameAsChild with "Order" each time it is read. The int
 * constructor sets PacketId and then calls the inherited Retrieve.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;
using ALLATRO.Persistence;
using SOLBENO.Entity;
using G2.MsgBox;
using G2.Session;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Entity for the SOLBENOOrderPacket table, keyed by PacketId. OrderNumber, PrimaryNo, DetailId and
    /// ProductId each link to a related record.
    /// </summary>
    [TableAttribute("TORLALIO", "SOLBENOOrderPacket", "SOLBENOOrderPacket", "MsSqlServer", "SOLBENOOrderPacket", false)]
    [Serializable]
    public class SOLBENOOrderPacket : PersistenceEntity 
    {
        /// <summary>
        /// Column-name strings, each equal to its property name.
        /// </summary>
        public const string OBJECT_NAME = "SOLBENOOrderPacket";
        public const string SOLBENOOrderPacket_OrderNumber = "OrderNumber";
        public const string SOLBENOOrderPacket_PrimaryNo = "PrimaryNo";
        public const string SOLBENOOrderPacket_PacketId = "PacketId";
        public const string SOLBENOOrderPacket_ActionDate = "ActionDate";
        public const string SOLBENOOrderPacket_DetailId = "DetailId";
        public const string SOLBENOOrderPacket_ProductId = "ProductId";
        public const string SOLBENOOrderPacket_Remark = "Remark";
        public const string SOLBENOOrderPacket_Status = "Status";
        #region Class Field	
        private string _OrderNumber;
        private string _PrimaryNo;
        /// <summary>
        /// PacketId and DetailId are ints, so both read 0 on a new object until they are set or
        /// loaded.
        /// </summary>
        private int _PacketId;
        private DateTime _ActionDate;
        private int _DetailId;
        private string _ProductId;
        private string _Remark;
        private string _Status;
        /// <summary>
        /// _Order has no NonSerialized attribute, so binary serialization carries the order with
        /// the packet. _Master, _OrderDetail and _Product are dropped and come back null.
        /// </summary>
        private SOLBENOOrder _Order;
        [NonSerialized]
        private SOLBENOMaster _Master;
        [NonSerialized]
        private SOLBENOOrderDetail _OrderDetail;
        [NonSerialized]
        private SOLBENOProduct _Product;
        #endregion
        #region Class Constructor
        public SOLBENOOrderPacket() { }		
		
        public SOLBENOOrderPacket(int m_PacketId)		
        {
            // The key is assigned before the argument-less Retrieve, which works from the object's
            // own state.
            PacketId = m_PacketId;
            Retrieve();
        }
        #endregion
        #region Public Properties
        [ColumnAttribute(2, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, false, true,true, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string OrderNumber
        {
            get { return _OrderNumber;}
            set { _OrderNumber = value;	}
        }
        [ColumnAttribute(3, "Other", "PrimaryNo", "PrimaryNo", "PrimaryNo", "VarChar", 50, -1, false, true,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string PrimaryNo
        {
            get { return _PrimaryNo;}
            set { _PrimaryNo = value;	}
        }
        [ColumnAttribute(1, "RowId", "PacketId", "PacketId", "PacketId", "Int", -1, -1, true, false,true, true, 1, 1, false, false, true, null, FieldDomainType.RowId)]
        public int PacketId
        {
            get { return _PacketId;}
            set { _PacketId = value;	}
        }
        [ColumnAttribute(6, "Other", "ActionDate", "ActionDate", "ActionDate", "DateTime", -1, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public DateTime ActionDate
        {
            get { return _ActionDate;}
            set { _ActionDate = value;	}
        }
        [ColumnAttribute(4, "RowId", "DetailId", "DetailId", "DetailId", "Int", -1, -1, false, true,false, false, 1, 1, false, false, false, null, FieldDomainType.RowId)]
        public int DetailId
        {
            get { return _DetailId;}
            set { _DetailId = value;	}
        }
        [ColumnAttribute(5, "Other", "ProductId", "ProductId", "ProductId", "NVarChar", 30, -1, false, true,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string ProductId
        {
            get { return _ProductId;}
            set { _ProductId = value;	}
        }
        [ColumnAttribute(8, "Other", "Remark", "Remark", "Remark", "NVarChar", 255, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string Remark
        {
            get { return _Remark;}
            set { _Remark = value;	}
        }
        [ColumnAttribute(7, "Other", "Status", "Status", "Status", "VarChar", 20, -1, false, false,false, false, 1, 1, false, false, false, null, FieldDomainType.ItemCode)]
        public string Status
        {
            get { return _Status;}
            set { _Status = value;	}
        }
		
        [XmlIgnore]
        [FKColumnPairAttribute(2, "OrderNumber", "OrderNumber")]            
        public SOLBENOOrder Order
        {
            get
            { 
                // PropertyNameAsChild is set on every read, so a caller that changes it sees it
                // reset to "Order" the next time this getter runs. A null order is returned
                // unchanged.
                if (_Order != null)
                {
                    _Order.PropertyNameAsChild = "Order";
                }
                return _Order;
            }
            set
            {
                if (value != null)
                {
                    // A non-null order copies its OrderNumber into this packet. Null leaves
                    // OrderNumber as it was and only drops the cached object.
                    OrderNumber = value.OrderNumber;
                }
                _Order = value;
            }
        }

        public SOLBENOOrder GetOrder()
        {
            // Overwrites the cached order with the GetFKProperty result. The Order getter then
            // applies the "Order" name to it.
            _Order = (SOLBENOOrder) this.GetFKProperty("Order");
            return _Order;
        }
		
        [FKColumnPairAttribute(3, "PrimaryNo", "PrimaryNo")]
        [XmlIgnore]            
        public SOLBENOMaster Master
        {
            get
            {
                return _Master;
            }
            set
            {
                if (value != null)
                {
                    // Example: a master whose PrimaryNo is "M-10" sets this PrimaryNo to "M-10".
                    // Null leaves the column unchanged.
                    PrimaryNo = value.PrimaryNo;
                }
                _Master = value;
            }
        }

        public SOLBENOMaster GetMaster()
        {
            // Caches the loaded master, null included, for the Master getter.
            _Master = (SOLBENOMaster) this.GetFKProperty("Master");
            return _Master;
        }
						
        [FKColumnPairAttribute(4, "DetailId", "DetailId")]
        [XmlIgnore]
        public SOLBENOOrderDetail OrderDetail
        {
            get
            {
                return _OrderDetail;
            }
            set
            {
                if (value != null)
                {
                    // DetailId is copied as an int, so a detail whose DetailId is still 0 writes 0
                    // here.
                    DetailId = value.DetailId;
                }
                _OrderDetail = value;
            }
        }

        public SOLBENOOrderDetail GetOrderDetail()
        {
            // Replaces the cached detail with the GetFKProperty result.
            _OrderDetail = (SOLBENOOrderDetail) this.GetFKProperty("OrderDetail");
            return _OrderDetail;
        }
		
        [FKColumnPairAttribute(5, "ProductId", "ProductId")]
        [XmlIgnore]
        public SOLBENOProduct Product
        {
            get
            {
                return _Product;
            }
            set
            {
                if (value != null)
                {
                    // A non-null product copies its ProductId into this packet. Null keeps the
                    // existing ProductId.
                    ProductId = value.ProductId;
                }
                _Product = value;
            }
        }

        public SOLBENOProduct GetProduct()
        {
            // Caches the loaded product, null included, for the Product getter.
            _Product = (SOLBENOProduct) this.GetFKProperty("Product");
            return _Product;
        }

        #endregion
        #region PersistenceEntity Member
        #endregion
    }
}
