/*
 * Represents one order as a persistence entity mapped to a single table, with child collections
 * and single child records joined to it on OrderNumber, and adds the order's business operations.
 * An order can be read by key through the base Retrieve, through RetrieveAllEx, or in one round
 * trip through LoadOrder. LoadOrder reads ten result sets from a stored procedure and also sorts
 * charges and collections into receivable and payable lists. AddProduct and RemoveProduct keep the
 * header totals in step with ItemList through ResetTotal. ResetActionQty recomputes each line's
 * completed quantity from pickups and entries, choosing the passes by BizType. Attachments are
 * uploaded as a storage row, a file row and a link row, and PacketVerify compares scanned packets
 * with factory details.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.IO;

using ALLATRO.Persistence;
using G2.Session;

using G2.MsgBox;
using G2.Zip;

using SOLBENO.Entity.Enum;

namespace SOLBENO.Entity
{
    /// <summary>
    /// Header entity for one order: the Table attribute binds it to a SQL Server table and each
    /// Column attribute below binds one property to a column. Because the class is Serializable,
    /// every instance field except _Pickup, which is marked NonSerialized, is part of a
    /// binary-serialized copy, child collections included.
    /// </summary>
    [Serializable]
    [Table("TORLALIO", "SOLBENOOrder", "SOLBENOOrder", DatabaseType.MsSqlServer, "SOLBENOOrder", false)]
    public class SOLBENOOrder : PersistenceEntity
    {
        /// <summary>
        /// Object names also serve as entries in the lists passed to SaveAll and RetrieveAll, and
        /// as the DataTable names LoadOrder assigns to each result set.
        /// </summary>
        public const string OBJECT_NAME = "SOLBENOOrder";
        /// <summary>
        /// One constant per persisted property, each holding exactly that property's name, so
        /// callers can refer to a column without a string literal.
        /// </summary>
        public const string SOLBENOOrder_OrderNumber = "OrderNumber";
        public const string SOLBENOOrder_ShipQty = "ShipQty";
        public const string SOLBENOOrder_OrderType = "OrderType";
        public const string SOLBENOOrder_PickupWarehouse = "PickupWarehouse";
        public const string SOLBENOOrder_OrderDate = "OrderDate";
        public const string SOLBENOOrder_ShipDate = "ShipDate";
        public const string SOLBENOOrder_OrderQty = "OrderQty";
        public const string SOLBENOOrder_ShipMethod = "ShipMethod";
        public const string SOLBENOOrder_InvoiceCustomer = "InvoiceCustomer";
        public const string SOLBENOOrder_Remark = "Remark";
        public const string SOLBENOOrder_LastUpdateUser = "LastUpdateUser";
        public const string SOLBENOOrder_LastUpdateDatetime = "LastUpdateDatetime";
        public const string SOLBENOOrder_CreateUser = "CreateUser";
        public const string SOLBENOOrder_CreateDatetime = "CreateDatetime";
        public const string SOLBENOOrder_BillQty = "BillQty";
        public const string SOLBENOOrder_BillDate = "BillDate";
        public const string SOLBENOOrder_ShipAmount = "ShipAmount";
        public const string SOLBENOOrder_OrderAmount = "OrderAmount";
        public const string SOLBENOOrder_BillAmount = "BillAmount";
        public const string SOLBENOOrder_Vender = "Vender";
        public const string SOLBENOOrder_DeliveryWarehouse = "DeliveryWarehouse";
        public const string SOLBENOOrder_ReferenceNumber = "ReferenceNumber";
        public const string SOLBENOOrder_ControlCompany = "ControlCompany";
        public const string SOLBENOOrder_Customer = "Customer";
        public const string SOLBENOOrder_ReferenceType = "ReferenceType";
        public const string SOLBENOOrder_Bound = "Bound";
        public const string SOLBENOOrder_BizType = "BizType";

        private string _OrderNumber;
        private int _ShipQty;
        private string _OrderType;
        private string _PickupWarehouse;
        private DateTime _OrderDate;
        private DateTime _ShipDate;
        private int _OrderQty;
        private string _ShipMethod;
        private string _InvoiceCustomer;
        private string _Remark;
        private string _LastUpdateUser;
        private DateTime _LastUpdateDatetime;
        private string _CreateUser;
        private DateTime _CreateDatetime;
        private int _BillQty;
        private DateTime _BillDate;
        private decimal _ShipAmount;
        private decimal _OrderAmount;
        private decimal _BillAmount;
        private string _Vender;
        private string _DeliveryWarehouse;
        private string _ReferenceNumber;
        private string _ControlCompany;
        private string _Customer;
        private string _ReferenceType;
        private string _Bound;
        private string _BizType;
        /// <summary>
        /// Single child records linked one-to-one by OrderNumber; they stay null until assigned,
        /// unlike the collections below, which start out empty.
        /// </summary>
        private SOLBENOOrderCurrentStep _CurrentStep;
        private SOLBENOOrderNextStep _NextStep;
        /// <summary>
        /// Collections are created by their initializers, and their getters create them again if a
        /// caller has assigned null.
        /// </summary>
        private PersistenceCollection<SOLBENOWorkflow> _Workflows = new PersistenceCollection<SOLBENOWorkflow>();
        private SOLBENOOrderShipment _Shipment;
        private SOLBENOOceanBillLog _OceanBill;
        private SOLBENOOrderPurchase _Purchase;
        private SOLBENOOrderContract _Contract;
        private SOLBENOOrderInvoice _Invoice;
        /// <summary>
        /// Kept out of binary serialization; a deserialized order has no loaded warehouse until
        /// Pickup is assigned or GetPickup is called.
        /// </summary>
        [NonSerialized]
        private SOLBENOWarehouse _Pickup;
        private PersistenceCollection<SOLBENOPickup> _PickupList = new PersistenceCollection<SOLBENOPickup>();
        private PersistenceCollection<SOLBENOOrderDetail> _ItemList = new PersistenceCollection<SOLBENOOrderDetail>();
        private PersistenceCollection<SOLBENOEntry> _EntryList = new PersistenceCollection<SOLBENOEntry>();
        private PersistenceCollection<SOLBENOCharge> _Charges = new PersistenceCollection<SOLBENOCharge>();
        private PersistenceCollection<SOLBENOCollection> _Collections = new PersistenceCollection<SOLBENOCollection>();
        private PersistenceCollection<SOLBENOOrderPacket> _PacketList = new PersistenceCollection<SOLBENOOrderPacket>();
        private PersistenceCollection<SOLBENOOrderFactoryDetail> _FactoryDetails = new PersistenceCollection<SOLBENOOrderFactoryDetail>();
        private PersistenceCollection<SOLBENOOrderAttachment> _Attachments = new PersistenceCollection<SOLBENOOrderAttachment>();

        /// <summary>
        /// These names have no backing column; they are filled from outside this class and copied
        /// into charges by the charge calculations.
        /// </summary>
        private string _VenderName;
        private string _CustomerName;
        private string _PickupWarehouseName;
        private string _DeliveryWarehouseName;
        private string _InvoiceCustomerName;

        /// <summary>
        /// Workflow, Nextflow, OptionUser, OptionDatetime and Status have no Column attribute, so
        /// they exist only in memory as far as this class's mapping shows.
        /// </summary>
        private string _Workflow;
        private string _Nextflow;
        private string _OptionUser;
        private DateTime _OptionDatetime;
        private string _Status;
        /// <summary>
        /// Set by AddFile to the identifier of the most recently uploaded file, or to an empty
        /// string when the upload did not complete.
        /// </summary>
        public string LastFUID;

        /// <summary>
        /// Passed as the third argument of the load procedure in LoadOrder; it is never changed in
        /// this class.
        /// </summary>
        private static string _DefaultLanguage = "CH";

        /// <summary>
        /// Leaves every scalar at its default value; the child collections still come from their
        /// field initializers.
        /// </summary>
        public SOLBENOOrder()
        {
        }

        /// <summary>
        /// Sets the key first because Retrieve loads the header row for the current OrderNumber;
        /// only the header is read, not the child collections.
        /// </summary>
        public SOLBENOOrder(string m_OrderNumber)
        {
            this.OrderNumber = m_OrderNumber;
            this.Retrieve();
        }

        /// <summary>
        /// The order key. Every FKColumnPair in this class pairs OrderNumber with OrderNumber
        /// except Pickup, and each single-child setter copies this value into the child when the
        /// child is assigned.
        /// </summary>
        [Column(1, "Other", "OrderNumber", "OrderNumber", "OrderNumber", ParameterDbType.VarChar, 30, -1, true, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        /// <summary>
        /// Rewritten by ResetTotal and by ResetActionQty, both from line ActualQuantity, so a value
        /// set directly lasts only until either of them runs.
        /// </summary>
        [Column(19, "Other", "ShipQty", "ShipQty", "ShipQty", ParameterDbType.Int, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public int ShipQty
        {
            get { return _ShipQty; }
            set { _ShipQty = value; }
        }

        [Column(3, "Other", "OrderType", "OrderType", "OrderType", ParameterDbType.NVarChar, 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }

        [Column(8, "Other", "PickupWarehouse", "PickupWarehouse", "WarehouseCode", ParameterDbType.NVarChar, 20, -1, false, true, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string PickupWarehouse
        {
            get { return _PickupWarehouse; }
            set { _PickupWarehouse = value; }
        }

        [Column(13, "Other", "OrderDate", "OrderDate", "OrderDate", ParameterDbType.SmallDateTime, -1, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public DateTime OrderDate
        {
            get { return _OrderDate; }
            set { _OrderDate = value; }
        }

        [Column(20, "Other", "ShipDate", "ShipDate", "ShipDate", ParameterDbType.DateTime, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public DateTime ShipDate
        {
            get { return _ShipDate; }
            set { _ShipDate = value; }
        }

        /// <summary>
        /// OrderQty, OrderAmount, BillQty, BillAmount, ShipQty and ShipAmount are all rebuilt by
        /// ResetTotal from ItemList sums. CalculateReceivablesCharge also overwrites OrderAmount
        /// and BillAmount with its charge total.
        /// </summary>
        [Column(14, "Other", "OrderQty", "OrderQty", "OrderQty", ParameterDbType.Int, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public int OrderQty
        {
            get { return _OrderQty; }
            set { _OrderQty = value; }
        }

        [Column(22, "Other", "ShipMethod", "ShipMethod", "ShipMethod", ParameterDbType.NVarChar, 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string ShipMethod
        {
            get { return _ShipMethod; }
            set { _ShipMethod = value; }
        }

        [Column(10, "Other", "InvoiceCustomer", "InvoiceCustomer", "InvoiceCustomer", ParameterDbType.NVarChar, 30, -1, false, false, true, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string InvoiceCustomer
        {
            get { return _InvoiceCustomer; }
            set { _InvoiceCustomer = value; }
        }

        [Column(23, "Other", "Remark", "Remark", "Remark", ParameterDbType.NVarChar, 255, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string Remark
        {
            get { return _Remark; }
            set { _Remark = value; }
        }
        #region /**** Properties: 审计字段 ****/

        /// <summary>
        /// The four audit properties differ from the rest only in their FieldDomainType (Auditor,
        /// LastTimeStamp, CreationUser, CreationTime), which marks them for the persistence layer;
        /// nothing in this class assigns them.
        /// </summary>
        [Column(27, "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", "LastUpdateUser", ParameterDbType.NVarChar, 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Auditor)]
        public string LastUpdateUser
        {
            get { return _LastUpdateUser; }
            set { _LastUpdateUser = value; }
        }

        [Column(26, "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", "LastUpdateDatetime", ParameterDbType.DateTime, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.LastTimeStamp)]
        public DateTime LastUpdateDatetime
        {
            get { return _LastUpdateDatetime; }
            set { _LastUpdateDatetime = value; }
        }

        [Column(24, "CreateUser", "CreateUser", "CreateUser", "CreateUser", ParameterDbType.NVarChar, 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreationUser)]
        public string CreateUser
        {
            get { return _CreateUser; }
            set { _CreateUser = value; }
        }

        [Column(25, "CreateDatetime", "CreateDatetime", "CreateDatetime", "CreateDatetime", ParameterDbType.DateTime, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.CreationTime)]
        public DateTime CreateDatetime
        {
            get { return _CreateDatetime; }
            set { _CreateDatetime = value; }
        }
        #endregion
        [Column(17, "Other", "BillQty", "BillQty", "BillQty", ParameterDbType.Int, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public int BillQty
        {
            get { return _BillQty; }
            set { _BillQty = value; }
        }

        [Column(16, "Other", "BillDate", "BillDate", "BillDate", ParameterDbType.DateTime, -1, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public DateTime BillDate
        {
            get { return _BillDate; }
            set { _BillDate = value; }
        }

        [Column(21, "Other", "ShipAmount", "ShipAmount", "ShipAmount", ParameterDbType.Decimal, 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public decimal ShipAmount
        {
            get { return _ShipAmount; }
            set { _ShipAmount = value; }
        }

        [Column(15, "Other", "OrderAmount", "OrderAmount", "OrderAmount", ParameterDbType.Decimal, 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public decimal OrderAmount
        {
            get { return _OrderAmount; }
            set { _OrderAmount = value; }
        }

        [Column(18, "Other", "BillAmount", "BillAmount", "BillAmount", ParameterDbType.Decimal, 10, 2, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public decimal BillAmount
        {
            get { return _BillAmount; }
            set { _BillAmount = value; }
        }

        [Column(6, "Other", "Vender", "Vender", "Vender", ParameterDbType.NVarChar, 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string Vender
        {
            get { return _Vender; }
            set { _Vender = value; }
        }

        [Column(9, "Other", "DeliveryWarehouse", "DeliveryWarehouse", "DeliveryWarehouse", ParameterDbType.VarChar, 10, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string DeliveryWarehouse
        {
            get { return _DeliveryWarehouse; }
            set { _DeliveryWarehouse = value; }
        }

        [Column(12, "Other", "ReferenceNumber", "ReferenceNumber", "ReferenceNumber", ParameterDbType.VarChar, 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string ReferenceNumber
        {
            get { return _ReferenceNumber; }
            set { _ReferenceNumber = value; }
        }

        [Column(5, "Other", "ControlCompany", "ControlCompany", "ControlCompany", ParameterDbType.VarChar, 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string ControlCompany
        {
            get { return _ControlCompany; }
            set { _ControlCompany = value; }
        }

        [Column(7, "Other", "Customer", "Customer", "Customer", ParameterDbType.NVarChar, 30, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }

        [Column(11, "Other", "ReferenceType", "ReferenceType", "ReferenceType", ParameterDbType.NVarChar, 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string ReferenceType
        {
            get { return _ReferenceType; }
            set { _ReferenceType = value; }
        }

        /// <summary>
        /// Stored as free text; BoundX turns it into a BoundTypes value and falls back to 其他 when
        /// it does not match.
        /// </summary>
        [Column(2, "Other", "Bound", "Bound", "Bound", ParameterDbType.NVarChar, 20, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string Bound
        {
            get { return _Bound; }
            set { _Bound = value; }
        }
        /// <summary>
        /// Compared with BizTypes member names by ResetActionQty and DocumentType using ordinal
        /// string equality, so the stored text must match a member name exactly, including case.
        /// </summary>
        [Column(4, "Other", "BizType", "BizType", "BizType", ParameterDbType.NVarChar, 10, -1, false, false, false, false, 1, 1, false, false, false, null, FieldDomainType.Default)]
        public string BizType
        {
            get { return _BizType; }
            set { _BizType = value; }
        }

        /// <summary>
        /// Each collection getter follows the same pattern: recreate the collection if it is null,
        /// then attach this order as Parent and record the property name, but only where they are
        /// missing. A collection assigned through the setter, as LoadOrder does, is therefore
        /// linked on its first read.
        /// </summary>
        [FKColumnPair(2, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENOWorkflow> Workflows
        {
            get
            {
                if (this._Workflows == null)
                    this._Workflows = new PersistenceCollection<SOLBENOWorkflow>();

                if (this._Workflows.Parent == null)
                    this._Workflows.Parent = this;

                if (this._Workflows.PropertyNameAsChild == null)
                    this._Workflows.PropertyNameAsChild = "Workflows";

                return this._Workflows;
            }
            set { this._Workflows = value; }
        }

        /// <summary>
        /// Pickups are matched to order lines by ProductId alone in ResetActionQty4Pickup and
        /// ResetActionQty4Loss.
        /// </summary>
        [FKColumnPair(2, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENOPickup> PickupList
        {
            get
            {
                if (this._PickupList == null)
                    this._PickupList = new PersistenceCollection<SOLBENOPickup>();

                if (this._PickupList.Parent == null)
                    this._PickupList.Parent = this;

                if (this._PickupList.PropertyNameAsChild == null)
                    this._PickupList.PropertyNameAsChild = "PickupList";

                return this._PickupList;
            }
            set { this._PickupList = value; }
        }

        /// <summary>
        /// The order lines. Totals, charge calculations, action quantities and packet counting all
        /// read from this list.
        /// </summary>
        [FKColumnPair(3, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENOOrderDetail> ItemList
        {
            get
            {
                if (this._ItemList == null)
                    this._ItemList = new PersistenceCollection<SOLBENOOrderDetail>();

                if (this._ItemList.Parent == null)
                    this._ItemList.Parent = this;

                if (this._ItemList.PropertyNameAsChild == null)
                    this._ItemList.PropertyNameAsChild = "ItemList";

                return this._ItemList;
            }
            set { this._ItemList = value; }
        }

        /// <summary>
        /// Entries are matched to lines by ProductId alone in ResetActionQty4Entry and
        /// ResetActionQty4Return.
        /// </summary>
        [FKColumnPair(3, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENOEntry> EntryList
        {
            get
            {
                if (this._EntryList == null)
                    this._EntryList = new PersistenceCollection<SOLBENOEntry>();

                if (this._EntryList.Parent == null)
                    this._EntryList.Parent = this;

                if (this._EntryList.PropertyNameAsChild == null)
                    this._EntryList.PropertyNameAsChild = "EntryList";

                return this._EntryList;
            }
            set { this._EntryList = value; }
        }

        /// <summary>
        /// Single-child pattern: the getter sets ParentObject and the property name on a non-null
        /// child, and the setter stamps the child with this order's key.
        /// </summary>
        [FKColumnPair(1, "OrderNumber", "OrderNumber")]
        public SOLBENOOrderCurrentStep CurrentStep
        {
            get
            {
                if (this._CurrentStep != null)
                {
                    if (this._CurrentStep.ParentObject == null)
                        this._CurrentStep.ParentObject = this;

                    if (this._CurrentStep.PropertyNameAsChild == null)
                        this._CurrentStep.PropertyNameAsChild = "CurrentStep";
                }

                return this._CurrentStep;
            }
            set
            {
                if (value != null)
                {
                    // The key is copied only at assignment, so changing OrderNumber afterwards is
                    // not carried into a child that was already assigned.
                    value.OrderNumber = this.OrderNumber;
                }

                this._CurrentStep = value;
            }
        }

        [FKColumnPair(1, "OrderNumber", "OrderNumber")]
        public SOLBENOOrderNextStep NextStep
        {
            get
            {
                if (this._NextStep != null)
                {
                    if (this._NextStep.ParentObject == null)
                        this._NextStep.ParentObject = this;

                    if (this._NextStep.PropertyNameAsChild == null)
                        this._NextStep.PropertyNameAsChild = "NextStep";
                }

                return this._NextStep;
            }
            set
            {
                if (value != null)
                {
                    value.OrderNumber = this.OrderNumber;
                }

                this._NextStep = value;
            }
        }

        /// <summary>
        /// Holds receivable and payable charges together; LoadOrder also places each one in
        /// PayablesList or ReceivablesList according to RPX.
        /// </summary>
        [FKColumnPair(12, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENOCharge> Charges
        {
            get
            {
                if (this._Charges == null)
                    this._Charges = new PersistenceCollection<SOLBENOCharge>();

                if (this._Charges.Parent == null)
                    this._Charges.Parent = this;

                if (this._Charges.PropertyNameAsChild == null)
                    this._Charges.PropertyNameAsChild = "Charges";

                return this._Charges;
            }
            set { this._Charges = value; }
        }

        /// <summary>
        /// Holds received and paid collections together; LoadOrder also places each one in
        /// PaymentList or ReceivedList according to RPX.
        /// </summary>
        [FKColumnPair(9, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENOCollection> Collections
        {
            get
            {
                if (this._Collections == null)
                    this._Collections = new PersistenceCollection<SOLBENOCollection>();

                if (this._Collections.Parent == null)
                    this._Collections.Parent = this;

                if (this._Collections.PropertyNameAsChild == null)
                    this._Collections.PropertyNameAsChild = "Collections";

                return this._Collections;
            }
            set { this._Collections = value; }
        }

        /// <summary>
        /// AddPacks adds at most one packet per PrimaryNo and ProductId pair, and PacketVerify
        /// counts packets per product.
        /// </summary>
        [FKColumnPair(2, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENOOrderPacket> PacketList
        {
            get
            {
                if (this._PacketList == null)
                    this._PacketList = new PersistenceCollection<SOLBENOOrderPacket>();

                if (this._PacketList.Parent == null)
                    this._PacketList.Parent = this;

                if (this._PacketList.PropertyNameAsChild == null)
                    this._PacketList.PropertyNameAsChild = "PacketList";

                return this._PacketList;
            }
            set { this._PacketList = value; }
        }

        [FKColumnPair(1, "OrderNumber", "OrderNumber")]
        public SOLBENOOrderShipment Shipment
        {
            get
            {
                if (this._Shipment != null)
                {
                    if (this._Shipment.ParentObject == null)
                        this._Shipment.ParentObject = this;

                    if (this._Shipment.PropertyNameAsChild == null)
                        this._Shipment.PropertyNameAsChild = "Shipment";
                }

                return this._Shipment;
            }
            set
            {
                if (value != null)
                {
                    value.OrderNumber = this.OrderNumber;
                }

                this._Shipment = value;
            }
        }

        /// <summary>
        /// Not part of any save or retrieve list in this class; PacketVerify loads it with
        /// RetrieveByParent and then removes matched entries from it in memory.
        /// </summary>
        [FKColumnPair(2, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENOOrderFactoryDetail> FactoryDetails
        {
            get
            {
                if (this._FactoryDetails == null)
                    this._FactoryDetails = new PersistenceCollection<SOLBENOOrderFactoryDetail>();

                if (this._FactoryDetails.Parent == null)
                    this._FactoryDetails.Parent = this;

                if (this._FactoryDetails.PropertyNameAsChild == null)
                    this._FactoryDetails.PropertyNameAsChild = "FactoryDetails";

                return this._FactoryDetails;
            }
            set { this._FactoryDetails = value; }
        }

        [FKColumnPair(1, "OrderNumber", "OrderNumber")]
        public SOLBENOOceanBillLog OceanBill
        {
            get
            {
                if (this._OceanBill != null)
                {
                    if (this._OceanBill.ParentObject == null)
                        this._OceanBill.ParentObject = this;

                    if (this._OceanBill.PropertyNameAsChild == null)
                        this._OceanBill.PropertyNameAsChild = "OceanBill";
                }

                return this._OceanBill;
            }
            set
            {
                if (value != null)
                {
                    value.OrderNumber = this.OrderNumber;
                }

                this._OceanBill = value;
            }
        }

        /// <summary>
        /// AddFile appends entries that are already marked persistent, and DeleteAttr removes them
        /// after deleting them in storage.
        /// </summary>
        [FKColumnPair(3, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENOOrderAttachment> Attachments
        {
            get
            {
                if (this._Attachments == null)
                    this._Attachments = new PersistenceCollection<SOLBENOOrderAttachment>();

                if (this._Attachments.Parent == null)
                    this._Attachments.Parent = this;

                if (this._Attachments.PropertyNameAsChild == null)
                    this._Attachments.PropertyNameAsChild = "Attachments";

                return this._Attachments;
            }
            set { this._Attachments = value; }
        }

        [FKColumnPair(1, "OrderNumber", "OrderNumber")]
        public SOLBENOOrderPurchase Purchase
        {
            get
            {
                if (this._Purchase != null)
                {
                    if (this._Purchase.ParentObject == null)
                        this._Purchase.ParentObject = this;

                    if (this._Purchase.PropertyNameAsChild == null)
                        this._Purchase.PropertyNameAsChild = "Purchase";
                }

                return this._Purchase;
            }
            set
            {
                if (value != null)
                {
                    value.OrderNumber = this.OrderNumber;
                }

                this._Purchase = value;
            }
        }

        [FKColumnPair(1, "OrderNumber", "OrderNumber")]
        public SOLBENOOrderContract Contract
        {
            get
            {
                if (this._Contract != null)
                {
                    if (this._Contract.ParentObject == null)
                        this._Contract.ParentObject = this;

                    if (this._Contract.PropertyNameAsChild == null)
                        this._Contract.PropertyNameAsChild = "Contract";
                }

                return this._Contract;
            }
            set
            {
                if (value != null)
                {
                    value.OrderNumber = this.OrderNumber;
                }

                this._Contract = value;
            }
        }

        [FKColumnPair(1, "OrderNumber", "OrderNumber")]
        public SOLBENOOrderInvoice Invoice
        {
            get
            {
                if (this._Invoice != null)
                {
                    if (this._Invoice.ParentObject == null)
                        this._Invoice.ParentObject = this;

                    if (this._Invoice.PropertyNameAsChild == null)
                        this._Invoice.PropertyNameAsChild = "Invoice";
                }

                return this._Invoice;
            }
            set
            {
                if (value != null)
                {
                    value.OrderNumber = this.OrderNumber;
                }

                this._Invoice = value;
            }
        }

        /// <summary>
        /// Excluded from XML serialization here and from binary serialization by the NonSerialized
        /// field. The setter copies WarehouseCode into PickupWarehouse, while assigning null clears
        /// the cached warehouse and leaves PickupWarehouse unchanged.
        /// </summary>
        [XmlIgnore()]
        [FKColumnPair(8, "WarehouseCode", "PickupWarehouse")]
        public SOLBENOWarehouse Pickup
        {
            get { return _Pickup; }
            set
            {
                if (value != null)
                {
                    this.PickupWarehouse = value.WarehouseCode;
                }

                this._Pickup = value;
            }
        }

        /// <summary>
        /// Fetches the warehouse through the Pickup foreign-key pair, which joins WarehouseCode to
        /// PickupWarehouse, and caches it so the Pickup getter returns it afterwards.
        /// </summary>
        public SOLBENOWarehouse GetPickup()
        {
            this._Pickup = (SOLBENOWarehouse)this.GetFKProperty("Pickup");
            return _Pickup;
        }
        #region /*** Non-persistent properties ***/
        public string VenderName
        {
            get { return _VenderName; }
            set { _VenderName = value; }
        }
        public string CustomerName
        {
            get { return _CustomerName; }
            set { _CustomerName = value; }
        }
        public string PickupWarehouseName
        {
            get { return _PickupWarehouseName; }
            set { _PickupWarehouseName = value; }
        }
        public string DeliveryWarehouseName
        {
            get { return _DeliveryWarehouseName; }
            set { _DeliveryWarehouseName = value; }
        }
        public string InvoiceCustomerName
        {
            get { return _InvoiceCustomerName; }
            set { _InvoiceCustomerName = value; }
        }

        /// <summary>
        /// Enum.Parse is case-sensitive and throws on a null or unmatched name, and every such
        /// exception is turned into 其他. A numeric string such as "3" parses to that value even if
        /// no member is defined for it.
        /// </summary>
        public BizTypes BizTypeX
        {
            get
            {
                BizTypes bt = BizTypes.其他;

                try
                {
                    bt = (BizTypes)System.Enum.Parse(typeof(BizTypes), this.BizType);
                }
                catch
                {
                    bt = BizTypes.其他;
                }

                return bt;
            }
        }
        /// <summary>
        /// Follows the same parse-or-fallback rule as BizTypeX, applied to Bound.
        /// </summary>
        public BoundTypes BoundX
        {
            get
            {
                BoundTypes bt = BoundTypes.其他;

                try
                {
                    bt = (BoundTypes)System.Enum.Parse(typeof(BoundTypes), this.Bound);
                }
                catch
                {
                    bt = BoundTypes.其他;
                }

                return bt;
            }
        }

        /// <summary>
        /// Parses the computed DocumentType rather than a stored field. A combination of BizType
        /// and OrderType with no matching DocumentTypes name gives 其他.
        /// </summary>
        public Enum.DocumentTypes DocumentTypeX
        {
            get
            {
                Enum.DocumentTypes dt = DocumentTypes.其他;

                try
                {
                    dt = (DocumentTypes)System.Enum.Parse(typeof(DocumentTypes), this.DocumentType);
                }
                catch
                {
                    dt = DocumentTypes.其他;
                }

                return dt;
            }
        }

        public string Workflow
        {
            get { return _Workflow; }
            set { _Workflow = value; }
        }
        public string Nextflow
        {
            get { return _Nextflow; }
            set { _Nextflow = value; }
        }
        public string OptionUser
        {
            get { return _OptionUser; }
            set { _OptionUser = value; }
        }
        public DateTime OptionDatetime
        {
            get { return _OptionDatetime; }
            set { _OptionDatetime = value; }
        }
        public string Status
        {
            get { return _Status; }
            set { _Status = value; }
        }
        /// <summary>
        /// Derived on each read. 盘点 and 调拨 map to fixed names; any other BizType is joined directly
        /// to OrderType. For example, BizType 销售 with OrderType "A" gives "销售A", and a null
        /// OrderType adds nothing because string.Format writes null as empty.
        /// </summary>
        public string DocumentType
        {
            get
            {
                if (this.BizType == BizTypes.盘点.ToString()) return "盘点表";
                else if (this.BizType == BizTypes.调拨.ToString()) return "调拨单";
                else return string.Format("{0}{1}", this.BizType, this.OrderType);
            }
        }

        /// <summary>
        /// In-memory views filled only by LoadOrder. They hold the same charge and collection
        /// objects as Charges and Collections, not copies, and unlike those collections their
        /// getters never set a Parent.
        /// </summary>
        private PersistenceCollection<SOLBENOCharge> _ReceivablesList = new PersistenceCollection<SOLBENOCharge>();
        private PersistenceCollection<SOLBENOCollection> _ReceivedList = new PersistenceCollection<SOLBENOCollection>();

        private PersistenceCollection<SOLBENOCharge> _PayablesList = new PersistenceCollection<SOLBENOCharge>();
        private PersistenceCollection<SOLBENOCollection> _PaymentList = new PersistenceCollection<SOLBENOCollection>();

        public PersistenceCollection<SOLBENOCharge> ReceivablesList
        {
            get { return _ReceivablesList; }
            set { _ReceivablesList = value; }
        }
        public PersistenceCollection<SOLBENOCollection> ReceivedList
        {
            get { return _ReceivedList; }
            set { _ReceivedList = value; }
        }

        public PersistenceCollection<SOLBENOCharge> PayablesList
        {
            get { return _PayablesList; }
            set { _PayablesList = value; }
        }
        public PersistenceCollection<SOLBENOCollection> PaymentList
        {
            get { return _PaymentList; }
            set { _PaymentList = value; }
        }
        #endregion

        #region /*** Common Methods ***/
        /// <summary>
        /// Saves the header, lines, pickups and entries only. Charges, collections and packets need
        /// SaveAllMax, and neither saves steps or attachments. The header's totals are taken from the lines first.
        /// </summary>
        public bool SaveAllMin()
        {
            ResetTotal();
            return this.SaveAll(new List<string>(new string[] { OBJECT_NAME, SOLBENOOrderDetail.OBJECT_NAME, SOLBENOPickup.OBJECT_NAME, SOLBENOEntry.OBJECT_NAME }));
        }

        /// <summary>
        /// Saves charges, collections and packets in addition to what SaveAllMin saves, but does
        /// not call ResetTotal, so the header totals are stored exactly as they currently stand.
        /// </summary>
        public bool SaveAllMax()
        {
            return this.SaveAll(new List<string>(new string[] { OBJECT_NAME, SOLBENOOrderDetail.OBJECT_NAME, SOLBENOPickup.OBJECT_NAME, SOLBENOEntry.OBJECT_NAME, SOLBENOCharge.OBJECT_NAME, SOLBENOCollection.OBJECT_NAME, SOLBENOOrderPacket.OBJECT_NAME }));
        }

        /// <summary>
        /// Reads the header, lines, pickups, entries, both steps, charges, collections, packets and
        /// attachments through the base RetrieveAll. Unlike LoadOrder, this method does not sort
        /// charges or collections into the receivable and payable lists.
        /// </summary>
        public void RetrieveAllEx()
        {
            this.RetrieveAll(new string[] { OBJECT_NAME, SOLBENOOrderDetail.OBJECT_NAME, SOLBENOPickup.OBJECT_NAME, SOLBENOEntry.OBJECT_NAME, SOLBENOOrderCurrentStep.OBJECT_NAME, SOLBENOOrderNextStep.OBJECT_NAME, SOLBENOCharge.OBJECT_NAME, SOLBENOCollection.OBJECT_NAME, SOLBENOOrderPacket.OBJECT_NAME, SOLBENOOrderAttachment.OBJECT_NAME });
        }

        #endregion

        #region/**** Common Load ****/
        /// <summary>
        /// Returns null when the procedure yields no DataSet or no header row. Otherwise it builds
        /// the order from the first header row and replaces each child collection only when its
        /// table has rows, so an empty table leaves the freshly initialized empty collection in
        /// place.
        /// </summary>
        public static SOLBENOOrder LoadOrder(string orderNumber)
        {
            SOLBENOOrder order = null;

            // Sends the order number, the current session's user code and _DefaultLanguage. A
            // current user session must exist, and the procedure must return at least ten tables
            // in the fixed order named below, because each one is accessed by index.
            System.Data.DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet(
                            "SOLBENO"
                            , "SP_SOLBENO_ORDER_LOAD"
                            , new object[] { orderNumber, G2.Session.G2UserSession.Current.UserCode, _DefaultLanguage });

            if (ds != null)
            {
                ds.DataSetName = "SOLBENOOrderDatas";

                // Names each table after its entity's OBJECT_NAME, so the DataSet labels each
                // result set by entity rather than by index.
                ds.Tables[0].TableName = OBJECT_NAME;
                ds.Tables[1].TableName = SOLBENOOrderDetail.OBJECT_NAME;
                ds.Tables[2].TableName = SOLBENOPickup.OBJECT_NAME;
                ds.Tables[3].TableName = SOLBENOEntry.OBJECT_NAME;
                ds.Tables[4].TableName = SOLBENOOrderCurrentStep.OBJECT_NAME;
                ds.Tables[5].TableName = SOLBENOOrderNextStep.OBJECT_NAME;
                ds.Tables[6].TableName = SOLBENOCharge.OBJECT_NAME;
                ds.Tables[7].TableName = SOLBENOCollection.OBJECT_NAME;
                ds.Tables[8].TableName = SOLBENOOrderPacket.OBJECT_NAME;
                ds.Tables[9].TableName = SOLBENOOrderAttachment.OBJECT_NAME;

                if (ds.Tables[0].Rows.Count > 0)
                {
                    order = ConvertToEntity<SOLBENOOrder>(ds.Tables[0].Rows[0]);
                    // Rows built from the load are marked persistent so that later saves treat
                    // them as existing records; each child loop below does the same for its items.
                    order.IsPersistent = true;

                    if (order != null)
                    {
                        if (ds.Tables[1].Rows.Count > 0)
                        {
                            order.ItemList = PersistenceCollection<SOLBENOOrderDetail>.Deserialize<SOLBENOOrderDetail>(ds.Tables[1]);
                            order.ItemList.ForEach(t =>
                            {
                                t.IsPersistent = true;
                            });

                        }

                        if (ds.Tables[2].Rows.Count > 0)
                        {
                            order.PickupList = PersistenceCollection<SOLBENOPickup>.Deserialize<SOLBENOPickup>(ds.Tables[2]);
                            order.PickupList.ForEach(t =>
                            {
                                t.IsPersistent = true;
                            });
                        }
                        if (ds.Tables[3].Rows.Count > 0)
                        {
                            order.EntryList = PersistenceCollection<SOLBENOEntry>.Deserialize<SOLBENOEntry>(ds.Tables[3]);
                            order.EntryList.ForEach(t =>
                            {
                                t.IsPersistent = true;
                            });
                        }

                        if (ds.Tables[4].Rows.Count > 0)
                        {
                            // Only the first row of each step table is used; any further rows are
                            // ignored.
                            order.CurrentStep = PersistenceEntity.ConvertToEntity<SOLBENOOrderCurrentStep>(ds.Tables[4].Rows[0]);
                            order.CurrentStep.IsPersistent = true;
                        }

                        if (ds.Tables[5].Rows.Count > 0)
                        {
                            order.NextStep = PersistenceEntity.ConvertToEntity<SOLBENOOrderNextStep>(ds.Tables[5].Rows[0]);
                            order.NextStep.IsPersistent = true;
                        }

                        if (ds.Tables[6].Rows.Count > 0)
                        {
                            order.Charges = PersistenceCollection<SOLBENOCharge>.Deserialize<SOLBENOCharge>(ds.Tables[6]);

                            order.Charges.ForEach(t =>
                            {
                                t.IsPersistent = true;

                                // Charges whose RPX is P go to PayablesList and every other value
                                // goes to ReceivablesList, so a charge always ends up in exactly
                                // one of the two lists.
                                if (t.RPX == RPType.P)
                                    order.PayablesList.Add(t);
                                else
                                    order.ReceivablesList.Add(t);

                            });
                        }

                        if (ds.Tables[7].Rows.Count > 0)
                        {
                            order.Collections = PersistenceCollection<SOLBENOCollection>.Deserialize<SOLBENOCollection>(ds.Tables[7]);
                            order.Collections.ForEach(t =>
                            {
                                t.IsPersistent = true;

                                // Collections follow the same rule: P goes to PaymentList and
                                // every other value goes to ReceivedList.
                                if (t.RPX == RPType.P)
                                    order.PaymentList.Add(t);
                                else
                                    order.ReceivedList.Add(t);
                            });
                        }

                        if (ds.Tables[8].Rows.Count > 0)
                        {
                            order.PacketList = PersistenceCollection<SOLBENOOrderPacket>.Deserialize<SOLBENOOrderPacket>(ds.Tables[8]);
                            order.PacketList.ForEach(t =>
                            {
                                t.IsPersistent = true;

                            });

                        }

                        if (ds.Tables[9].Rows.Count > 0)
                        {
                            order.Attachments = PersistenceCollection<SOLBENOOrderAttachment>.Deserialize<SOLBENOOrderAttachment>(ds.Tables[9]);
                            order.Attachments.ForEach(t =>
                            {
                                t.IsPersistent = true;

                            });

                        }
                    }
                }
            }

            return order;
        }
        #endregion

        #region /**** 特定业务操作 ****/
        /// <summary>
        /// Zeroes all six header totals and adds up the lines. For example, lines with OrderQty 3
        /// and 5 and ActualQuantity 2 and 5 give OrderQty 8 and ShipQty 7. An empty ItemList leaves
        /// every total at zero.
        /// </summary>
        public void ResetTotal()
        {
            OrderQty = 0;
            OrderAmount = 0;
            BillQty = 0;
            BillAmount = 0;
            ShipQty = 0;
            ShipAmount = 0;
            foreach (SOLBENOOrderDetail od in ItemList)
            {
                OrderQty += od.OrderQty;
                OrderAmount += od.OrderAmount;
                BillQty += od.BillQty;
                BillAmount += od.BillAmount;
                ShipQty += od.ActualQuantity;
                ShipAmount += od.ShipAmount;
            }
        }

        /// <summary>
        /// Adds a product's quantity to an existing line or creates a new one, then recomputes the
        /// header totals.
        /// </summary>
        public void AddProduct(SOLBENOProduct prod)
        {
            var item = ItemList.Find(t =>
            {
                // A line matches only if it has the same ProductId and its BillQty has the same
                // sign as the incoming Qty, with zero counted as positive. So adding -2 of a
                // product that already has a line with BillQty 5 creates a separate negative line
                // instead of reducing that one.
                return (t.ProductId == prod.ProductId) && ((t.BillQty >= 0 && prod.Qty >= 0) || (t.BillQty < 0 && prod.Qty < 0));
            });

            if (item == null)
            {
                item = new SOLBENOOrderDetail();
                // New lines take their shared properties from the product, then have their key,
                // price, quantities and status set explicitly before being added.
                item.SetPropertiesValueEx(prod);
                item.OrderNumber = OrderNumber;
                item.UnitPrice = prod.Price;
                item.OrderQty = 0;
                item.BillQty = 0;
                item.Status = "New";
                ItemList.Add(item);
            }

            item.OrderQty += prod.Qty;
            // BillQty is reset to the running OrderQty each time. For example, an existing line at
            // 5 plus Qty 3 becomes OrderQty 8 and BillQty 8, which overwrites any separately
            // edited BillQty.
            item.BillQty = item.OrderQty;

            ResetTotal();
        }

        /// <summary>
        /// Returns false for a null item or when Delete fails; in that case the item stays in
        /// ItemList. On success the line is removed and ResetTotal recomputes every total from the
        /// remaining lines.
        /// </summary>
        public bool RemoveProduct(SOLBENOOrderDetail item)
        {
            bool result = false;

            if (item != null)
            {
                this.OrderQty -= item.OrderQty;
                this.OrderAmount -= item.OrderAmount;
                if (item.Delete())
                {
                    this.ItemList.Remove(item);
                    ResetTotal();
                    result = true;
                }
            }

            return result;
        }

        /// <summary>
        /// 计算应收
        /// </summary>
        /// <param name="chargedate"></param>
        /// <returns></returns>
        public PersistenceCollection<SOLBENOCharge> CalculateReceivablesCharge(DateTime chargedate)
        {
            PersistenceCollection<SOLBENOCharge> charges = new PersistenceCollection<SOLBENOCharge>();
            decimal amount = 0;

            // Builds one receivable charge per line without adding it to Charges or saving it; the
            // caller receives the new collection. The vendor is the owner and the customer is the
            // partner, which is the reverse of CalculatePayablesCharge.
            foreach (SOLBENOOrderDetail detail in this.ItemList)
            {
                SOLBENOCharge charge = new SOLBENOCharge();
                charge.ControlCompany = this.ControlCompany;
                charge.OrderNumber = detail.OrderNumber;
                charge.RPX = RPType.R;
                charge.Owner = this.Vender;
                charge.OwnerName = this.VenderName;
                charge.Partner = this.Customer;
                charge.PartnerName = this.CustomerName;
                charge.ChargeCode = "销售";
                charge.ChargeDate = chargedate;
                charge.BizType = this.BizType;
                charge.OrderType = this.OrderType;
                charge.DetailId = detail.DetailId;
                charge.ProductId = detail.ProductId;
                charge.ProductModel = detail.ModelCode;
                charge.ProductName = detail.ProductName;
                charge.Unit = "件";
                charge.Qty = detail.BillQty;
                charge.Rate = detail.ListPrice;
                // The amount is the billed quantity times the list price, for example 4 × 25.50 =
                // 102.00. A negative BillQty gives a negative charge that lowers the total.
                charge.Amount = (decimal)detail.BillQty * detail.ListPrice;
                amount += charge.Amount;
                charge.BizRemark = string.Format("{0}单号:{1};日期:{2};产品代码/名称:[{3}]/{4};数量:{5};单价:{6}"
                                                        , this.BizType
                                                        , this.OrderNumber
                                                        , chargedate.ToString("yyyy-MM-dd")
                                                        , detail.ProductId
                                                        , detail.ProductName
                                                        , detail.BillQty
                                                        , detail.ListPrice
                                                        );
                charges.Add(charge);
            }
            // Both header amounts become the charge total, and Save persists the header at once,
            // while the returned charges remain unsaved.
            this.OrderAmount = this.BillAmount = amount;
            this.Save();

            return charges;
        }

        /// <summary>
        /// Deletes every stored charge row for this order with one SQL statement. Single quotes in
        /// the key are doubled to fit inside the string literal, and a null key becomes an empty
        /// string. The returned count is discarded and true is returned regardless, and the
        /// in-memory Charges collection is left untouched.
        /// </summary>
        public bool DeleteCharge()
        {
            SqlProcedureBroker.SqlExcuteScalar("SOLBENO"
                , string.Format("delete SOLBENOCharge where OrderNumber='{0}';select @@rowcount;", (this.OrderNumber ?? string.Empty).Replace("'", "''"))
                );
            return true;
        }

        /// <summary>
        /// Selects the counting passes by BizType. Purchase counts entries. Sales counts pickups
        /// for positive lines and entries for negative lines. Stocktake and opening balance count
        /// entries for positive lines and pickups for negative lines. Transfer counts both. Any
        /// other BizType runs no pass, and the loop below totals whatever ActualQuantity the lines
        /// already hold.
        /// </summary>
        public void ResetActionQty()
        {
            if (this.BizType == BizTypes.采购.ToString())
                this.ResetActionQty4Entry();

            if (this.BizType == BizTypes.销售.ToString())
            {
                this.ResetActionQty4Pickup();
                this.ResetActionQty4Return();
            }

            if (this.BizType == BizTypes.盘点.ToString() || this.BizType == BizTypes.期初.ToString())
            {
                this.ResetActionQty4Entry();
                this.ResetActionQty4Loss();
            }

            // Both passes update only lines with positive BillQty, so for transfers the entry pass
            // runs last and its counts are the ones kept.
            if (this.BizType == BizTypes.调拨.ToString())
            {
                this.ResetActionQty4Pickup();
                this.ResetActionQty4Entry();
            }

            // ShipQty is the sum of ActualQuantity, and ShipAmount is ActualQuantity times
            // UnitPrice summed over lines. For example, 7 at 10.00 plus -2 at 5.00 gives ShipQty 5
            // and ShipAmount 60.00.
            int q = 0;
            decimal m = 0;

            foreach (SOLBENOOrderDetail d in this.ItemList)
            {
                q += d.ActualQuantity;
                m += (decimal)d.ActualQuantity * d.UnitPrice;
            }

            this.ShipQty = q;
            this.ShipAmount = m;
        }

        /// <summary>
        /// Recomputes action quantities first, which also rewrites line quantities and the header's
        /// ShipQty and ShipAmount. It then returns one message per line whose BillQty differs from
        /// ActualQuantity; an empty list means every line is complete.
        /// </summary>
        public List<string> ActionCheck()
        {
            List<string> results = new List<string>();
            this.ResetActionQty();

            foreach (SOLBENOOrderDetail detail in this.ItemList)
            {
                if (detail.BillQty - detail.ActualQuantity != 0)
                    results.Add(string.Format("物资:[{0}]/{1}(开单:{2},实际完成:{3})", detail.ProductId, detail.ProductName, detail.BillQty, detail.ActualQuantity));
            }

            return results;
        }

        /// <summary>
        /// Lines with BillQty of zero or below are skipped. Every pickup with the line's ProductId
        /// counts, so two positive lines for the same product each receive the full pickup total.
        /// </summary>
        private void ResetActionQty4Pickup()
        {
            foreach (SOLBENOOrderDetail detail in this.ItemList)
            {
                if (detail.BillQty > 0)
                {
                    int q = 0;
                    foreach (SOLBENOPickup pickup in this.PickupList)
                    {
                        if (pickup.ProductId == detail.ProductId)
                            q += pickup.ActionQty;
                    }
                    // The remainder is computed from absolute values. For example, BillQty 10 with
                    // pickups of 4 and 3 gives q = 7, RejectedQty 3 and ActualQuantity 7.
                    detail.RejectedQty = System.Math.Abs(detail.BillQty) - System.Math.Abs(q);
                    detail.ActualQuantity = q;
                }
            }
        }

        /// <summary>
        /// Handles negative lines by counting entries. The result keeps the line's negative sign:
        /// BillQty -5 with entries totalling 2 gives RejectedQty -3 and ActualQuantity -2.
        /// </summary>
        private void ResetActionQty4Return()
        {
            foreach (SOLBENOOrderDetail detail in this.ItemList)
            {
                if (detail.BillQty < 0)
                {
                    int q = 0;
                    foreach (SOLBENOEntry entry in this.EntryList)
                    {
                        if (entry.ProductId == detail.ProductId)
                            q += entry.ActionQty;
                    }
                    detail.RejectedQty = -(System.Math.Abs(detail.BillQty) - System.Math.Abs(q));
                    detail.ActualQuantity = -q;
                }
            }

        }

        /// <summary>
        /// Handles positive lines from entries using the same arithmetic as the pickup pass; for
        /// example, BillQty 6 with entries of 6 leaves RejectedQty 0.
        /// </summary>
        private void ResetActionQty4Entry()
        {
            foreach (SOLBENOOrderDetail detail in this.ItemList)
            {
                if (detail.BillQty > 0)
                {
                    int q = 0;
                    foreach (SOLBENOEntry entry in this.EntryList)
                    {
                        if (entry.ProductId == detail.ProductId)
                            q += entry.ActionQty;
                    }
                    detail.RejectedQty = System.Math.Abs(detail.BillQty) - System.Math.Abs(q);
                    detail.ActualQuantity = q;
                }
            }
        }

        /// <summary>
        /// Handles negative lines from pickups and mirrors ResetActionQty4Return: BillQty -4 with
        /// pickups of 4 gives RejectedQty 0 and ActualQuantity -4.
        /// </summary>
        private void ResetActionQty4Loss()
        {
            foreach (SOLBENOOrderDetail detail in this.ItemList)
            {
                if (detail.BillQty < 0)
                {
                    int q = 0;
                    foreach (SOLBENOPickup pickup in this.PickupList)
                    {
                        if (pickup.ProductId == detail.ProductId)
                            q += pickup.ActionQty;
                    }
                    detail.RejectedQty = -(System.Math.Abs(detail.BillQty) - System.Math.Abs(q));
                    detail.ActualQuantity = -q;
                }
            }
        }

        /// <summary>
        /// 计算应付
        /// </summary>
        /// <param name="chargedate"></param>
        /// <returns></returns>
        public PersistenceCollection<SOLBENOCharge> CalculatePayablesCharge(DateTime chargedate)
        {
            PersistenceCollection<SOLBENOCharge> charges = new PersistenceCollection<SOLBENOCharge>();
            // Builds one payable charge per line with the customer as owner and the vendor as
            // partner, priced at CostPrice. Unlike the receivable calculation, it changes no
            // header amount and saves nothing.
            foreach (SOLBENOOrderDetail detail in this.ItemList)
            {
                SOLBENOCharge charge = new SOLBENOCharge();
                charge.ControlCompany = this.ControlCompany;
                charge.OrderNumber = detail.OrderNumber;
                charge.RPX = RPType.P;
                charge.Owner = this.Customer;
                charge.OwnerName = this.CustomerName;
                charge.Partner = this.Vender;
                charge.PartnerName = this.VenderName;
                charge.ChargeCode = "采购";
                charge.ChargeDate = chargedate;
                charge.BizType = this.BizType;
                charge.OrderType = this.OrderType;
                charge.DetailId = detail.DetailId;
                charge.ProductId = detail.ProductId;
                charge.ProductModel = detail.ModelCode;
                charge.ProductName = detail.ProductName;
                charge.Unit = "件";
                charge.Qty = detail.BillQty;
                charge.Rate = detail.CostPrice;
                // For example, BillQty 4 at a CostPrice of 12.00 gives 48.00.
                charge.Amount = (decimal)detail.BillQty * detail.CostPrice;
                charge.BizRemark = string.Format("{0}单号:{1};日期:{2};产品代码/名称:[{3}]/{4};数量:{5};单价:{6}"
                                                        , this.BizType
                                                        , this.OrderNumber
                                                        , chargedate.ToString("yyyy-MM-dd")
                                                        , detail.ProductId
                                                        , detail.ProductName
                                                        , detail.BillQty
                                                        , detail.CostPrice
                                                        );
                charges.Add(charge);
            }
            return charges;
        }

        /// <summary>
        /// Adds up the Amount of stored collections for this order that have the receivable RP code
        /// and the order's Customer as payer, with null amounts counted as zero. Customer and
        /// OrderNumber have their quotes doubled and fall back to an empty string when null.
        /// </summary>
        public decimal ReceivedTotal()
        {
            object o = SqlProcedureBroker.SqlExcuteScalar("SOLBENO", string.Format("select sum(isnull(Amount,0)) as Total from SOLBENOCollection where RP='{0}' and Payer='{1}' and OrderNumber='{2}'", RPType.R.ToString(), (this.Customer ?? string.Empty).Replace("'", "''"), (this.OrderNumber ?? string.Empty).Replace("'", "''")));
            // The SQL SUM of no rows is NULL, which arrives as DBNull, so an order with no
            // matching collections returns 0.
            if (o != null && o != DBNull.Value) return (decimal)o;
            else return 0;
        }

        /// <summary>
        /// A null file returns true and changes nothing. A file that is not yet persistent is only
        /// removed from the list. A persistent one is removed only if the delete procedure reports
        /// a positive count for its FUID.
        /// </summary>
        public bool DeleteAttr(SOLBENOOrderAttachment file)
        {
            bool result = true;
            if (file != null)
            {
                if (file.IsPersistent)
                    result = (int)SqlProcedureBroker.ExecuteScalar("SOLBENO"
                        , "SP_SOLBENO_DELETE_ATTACHMENT"
                        , new object[] { file.FUID }) > 0;
                if (result)
                {
                    this.Attachments.Remove(file);
                }
            }
            return result;
        }

        /// <summary>
        /// Passes AddFile to the dialog as its BackgroundHandle and shows it modally; this call
        /// returns once the dialog closes, and LastFUID then holds the outcome.
        /// </summary>
        public void AddAttachmentByBackground(FileClass file)
        {
            UploadWaitingDialog dialog = new UploadWaitingDialog(file);
            dialog.BackgroundHandle = AddFile;
            dialog.ShowDialog();
        }

        public void AddFile(object file)
        {
            // Cleared first so that both the missing-file return and a failed upload leave an
            // empty LastFUID for the caller to check.
            LastFUID = string.Empty;
            if (!File.Exists(((FileClass)file).FullName))
            {
                return;
            }

            // The argument is typed object to fit the dialog's handler and is cast to FileClass,
            // so any other type throws InvalidCastException.
            SOLBENOFiles fs = AddAttach((FileClass)file);
            if (fs != null)
            {
                LastFUID = fs.FUID;
                SOLBENOOrderAttachment attr = new SOLBENOOrderAttachment();
                attr.FUID = fs.FUID;
                attr.FileName = fs.FileName;
                attr.MediaLenght = fs.MediaLenght;
                attr.MediaType = fs.MediaType;
                attr.OrderNumber = this.OrderNumber;
                attr.SubmitUser = fs.SubmitUser;
                attr.SubmitTime = fs.SubmitTime;
                // Marked persistent because AddAttach has already saved the file and link rows;
                // the attachment entity itself is not saved here.
                attr.IsPersistent = true;
                this.Attachments.Add(attr);
            }
        }

        /// <summary>
        /// Saves three records in order: the file bytes under a new FUID, the file description,
        /// then the link to this order. It returns the description only if all three saves succeed,
        /// and null as soon as one fails.
        /// </summary>
        private SOLBENOFiles AddAttach(FileClass file)
        {
            FileInfo fi = new FileInfo(file.FullName);// 文件对象
            // 添加文件信息
            SOLBENOFiles fs = new SOLBENOFiles();
            fs.FUID = fs.NewID().ToString();
            fs.FileName = fi.Name;            // 文件名称
            fs.MediaType = file.Type;         // 文件类型
            // The size is stored in megabytes as a decimal; for example, 3,145,728 bytes gives 3.
            fs.MediaLenght = (decimal)fi.Length / (1024 * 1024);     // 文件大小
            fs.SubmitTime = fs.GetServerDatetime();
            fs.SubmitUser = G2UserSession.Current.UserCode;


            SOLBENOStorage ob = new SOLBENOStorage();
            ob.AttachmentID = fs.FUID;
            // The whole file is held in memory, and Convert.ToInt32 throws OverflowException for
            // files larger than Int32.MaxValue bytes.
            byte[] bytes = new byte[fi.Length];
            using (System.IO.FileStream fss = fi.OpenRead())
            {
                fss.Read(bytes, 0, Convert.ToInt32(fi.Length));
                fss.Close();
            }
            ob.SetMediaX(bytes);
            // The storage row is saved before the description row, so a failing description save
            // leaves the storage row already written.
            if (ob.Save())
            {
                if (fs.Save())
                {
                    SOLBENOFiles4Order m = new SOLBENOFiles4Order();
                    m.OrderNumber = this.OrderNumber;
                    m.FUID = fs.FUID;
                    if (m.Save()) return fs;
                }
            }
            return null;
        }

        /// <summary>
        /// Rebuilds each line's ActualQuantity from the given serial-numbered items and adds a
        /// packet for each new PrimaryNo and ProductId pair. Packets are only added to PacketList;
        /// SaveAllMax is the save list that includes them.
        /// </summary>
        public void AddPacks(PersistenceCollection<SOLBENOMaster> masters, DateTime d)
        {
            // Every line starts from zero, so after the call ActualQuantity reflects only the
            // masters passed in, even if PacketList already held other packets.
            this.ItemList.ForEach(t =>
            {
                t.ActualQuantity = 0;
            });

            foreach (SOLBENOMaster machine in masters)
            {
                // Items that do not exist yet are saved even when they are later skipped for a
                // missing number or an unmatched product.
                if (!machine.Exists())
                    machine.Save();

                if (!string.IsNullOrEmpty(machine.PrimaryNo) && !string.IsNullOrEmpty(machine.ProductId))
                {
                    // Only the first line with the same ProductId is counted, whatever the sign of
                    // its BillQty; items with no matching line add nothing.
                    SOLBENOOrderDetail orderdetail = this.ItemList.Find(t =>
                    {
                        return t.ProductId == machine.ProductId;
                    });

                    if (orderdetail != null)
                    {
                        SOLBENOOrderPacket packet = this.PacketList.Find(t =>
                        {
                            return t.PrimaryNo == machine.PrimaryNo && t.ProductId == machine.ProductId;
                        }
                        );

                        if (packet == null)
                        {
                            packet = new SOLBENOOrderPacket();
                            packet.ProductId = orderdetail.ProductId;
                            packet.OrderNumber = this.OrderNumber;
                            packet.DetailId = orderdetail.DetailId;
                            packet.PrimaryNo = machine.PrimaryNo;
                            packet.ActionDate = d;
                            this.PacketList.Add(packet);
                        }

                        // Counted once per item, even when its packet already existed. For
                        // example, three items of one product, one of them already packed, give
                        // two new packets and ActualQuantity 3.
                        orderdetail.ActualQuantity += 1;
                    }
                }
            }
        }

        /// <summary>
        /// 出入库验证
        /// </summary>
        /// <returns></returns>
        public List<string> PacketVerify()
        {
            List<string> result = new List<string>();

            // Reloads factory details from storage each time, replacing what was in memory,
            // because matched entries are removed below and would otherwise be missing on the next
            // call.
            this.FactoryDetails.RetrieveByParent();
            PersistenceCollection<SOLBENOOrderDetail> temp_detail_list = new PersistenceCollection<SOLBENOOrderDetail>();
            //按照订单上的物料统计实际发货数量
            foreach (SOLBENOOrderPacket packet in this.PacketList)
            {
                SOLBENOOrderDetail temp_detail = temp_detail_list.Find(t =>
                    {
                        return t.ProductId == packet.ProductId;
                    });

                if (temp_detail == null)
                {
                    temp_detail = new SOLBENOOrderDetail();
                    temp_detail.ProductId = packet.ProductId;
                    temp_detail.ActualQuantity = 0;
                    temp_detail_list.Add(temp_detail);
                }
                // Each packet counts as one unit of its product; for example, five packets of one
                // ProductId give a temporary line with ActualQuantity 5.
                temp_detail.ActualQuantity += 1;
            }

            //验证数量
            foreach (SOLBENOOrderDetail temp_detail in temp_detail_list)
            {
                SOLBENOOrderFactoryDetail temp_factory__detail = this.FactoryDetails.Find(t =>
                    {
                        return t.ProductId == temp_detail.ProductId;
                    });

                if (temp_factory__detail != null)
                {
                    // A count equal to the factory BillQty removes that factory detail from
                    // FactoryDetails in memory. Any other count adds a message, and a product with
                    // no factory detail gets the shipped-but-not-ordered message instead.
                    if (temp_detail.ActualQuantity != temp_factory__detail.BillQty)
                        result.Add(string.Format("物料[{0}],订购数量：{1},实际发货数量{2}."
                            , temp_detail.ProductId
                            , temp_factory__detail.BillQty
                            , temp_detail.ActualQuantity
                            ));
                    else
                        this.FactoryDetails.Remove(temp_factory__detail);
                }
                else
                    result.Add(string.Format("物料[{0}],订单未订购,但实际有发货，数量：{1}."
                        , temp_detail.ProductId
                        , temp_detail.ActualQuantity
                        ));
            }

            //检查订单上面是否有重复或者漏掉的车辆
            foreach (SOLBENOOrderFactoryDetail d in this.FactoryDetails)
            {
                // Whatever remains in FactoryDetails after the matching pass produces the
                // ordered-but-not-in-import message, carrying its ordered quantity.
                SOLBENOOrderFactoryDetail temp_factory__detail = d;
                result.Add(string.Format("物料[{0}],订单有订购{1}辆,在导入的条码资料无此物料产品。"
                    , temp_factory__detail.ProductId
                    , temp_factory__detail.BillQty
                    ));
            }

            // An empty list means every packet count matched its factory quantity and no factory
            // product was left over.
            return result;
        }
        #endregion
    }
}
