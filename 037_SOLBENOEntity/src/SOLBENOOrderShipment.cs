/*
 * Maps a shipment record to a database table through ALLATRO.Persistence attributes. It holds
 * party, port, vessel, date and amount fields, keyed by OrderNumber. Through OrderNumber
 * foreign-key pairs it links to one parent SOLBENOOrder and to a child collection of
 * SOLBENOOrderShipmentCargo items. A caller either builds an empty instance or loads one by order
 * number, then edits the properties, and can call FieldValidity to gather error messages before
 * saving. FieldValidity also writes fixed weight and volume units onto every cargo item, so it
 * changes data as well as checking it.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;

namespace SOLBENO.Entity
{
    /// <summary>
    /// The Table attribute gives the persistence layer the table name and database kind for this
    /// class. The class has no hand-written SQL.
    /// </summary>
    [Serializable, Table("TORLALIO", "SOLBENOOrderShipment", "SOLBENOOrderShipment", "MsSqlServer", "SOLBENOOrderShipment", false)]
    public class SOLBENOOrderShipment : PersistenceEntity
    {
        /// <summary>
        /// Matches the name passed to the Table attribute, so code can refer to this entity type by
        /// a string.
        /// </summary>
        public const string OBJECT_NAME = "SOLBENOOrderShipment";

        /// <summary>
        /// Each constant equals the name of its property, so callers can name a column without a
        /// raw literal.
        /// </summary>
        public const string SOLBENOOrderShipment_BillNo = "BillNo";
        public const string SOLBENOOrderShipment_Shipper = "Shipper";
        public const string SOLBENOOrderShipment_Consignee = "Consignee";
        public const string SOLBENOOrderShipment_Forwarder = "Forwarder";
        public const string SOLBENOOrderShipment_Notify1 = "Notify1";
        public const string SOLBENOOrderShipment_Notify2 = "Notify2";
        public const string SOLBENOOrderShipment_POD = "POD";
        public const string SOLBENOOrderShipment_POL = "POL";
        public const string SOLBENOOrderShipment_IssuePlace = "IssuePlace";
        public const string SOLBENOOrderShipment_IssueDate = "IssueDate";
        public const string SOLBENOOrderShipment_SailingDate = "SailingDate";
        public const string SOLBENOOrderShipment_VoyageNnumber = "VoyageNnumber";
        public const string SOLBENOOrderShipment_OrderNumber = "OrderNumber";
        public const string SOLBENOOrderShipment_PaymentType = "PaymentType";
        public const string SOLBENOOrderShipment_Freight = "Freight";
        public const string SOLBENOOrderShipment_Charge = "Charge";
        public const string SOLBENOOrderShipment_POE = "POE";
        public const string SOLBENOOrderShipment_Vessel = "Vessel";

        private string _BillNo;
        private string _Shipper;
        private string _Consignee;
        private string _Forwarder;
        private string _Notify1;
        private string _Notify2;
        private string _POD;
        private string _POL;
        private string _IssuePlace;
        private DateTime _IssueDate;
        private DateTime _SailingDate;
        private string _VoyageNnumber;
        private string _OrderNumber;
        private string _PaymentType;
        private decimal _Freight;
        private decimal _Charge;
        private string _POE;
        private string _Vessel;
        /// <summary>
        /// Cached parent order. It is filled only by the Order setter or by GetOrder, never on its
        /// own.
        /// </summary>
        private SOLBENOOrder _Order;
        /// <summary>
        /// Created up front, and the CaroList getter recreates it if a null has been assigned
        /// since. Reads through the property therefore never see null.
        /// </summary>
        private PersistenceCollection<SOLBENOOrderShipmentCargo> _CaroList = new PersistenceCollection<SOLBENOOrderShipmentCargo>();

        public SOLBENOOrderShipment()
        {
        }

        /// <summary>
        /// Loads an existing shipment by its key. OrderNumber must be set before Retrieve runs,
        /// since it is the only value assigned first.
        /// </summary>
        public SOLBENOOrderShipment(System.String m_OrderNumber)
        {
            this.OrderNumber = m_OrderNumber;
            this.Retrieve();
        }

        [Column(2, "Other", "BillNo", "BillNo", "BillNo", "NVarChar", 30, -1, false, false, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String BillNo
        {
            get
            {
                return _BillNo;
            }
            set
            {
                _BillNo = value;
            }
        }

        [Column(9, "Other", "Shipper", "Shipper", "Shipper", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String Shipper
        {
            get
            {
                return _Shipper;
            }
            set
            {
                _Shipper = value;
            }
        }

        [Column(10, "Other", "Consignee", "Consignee", "Consignee", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String Consignee
        {
            get
            {
                return _Consignee;
            }
            set
            {
                _Consignee = value;
            }
        }

        [Column(11, "Other", "Forwarder", "Forwarder", "Forwarder", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String Forwarder
        {
            get
            {
                return _Forwarder;
            }
            set
            {
                _Forwarder = value;
            }
        }

        [Column(12, "Other", "Notify1", "Notify1", "Notify1", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String Notify1
        {
            get
            {
                return _Notify1;
            }
            set
            {
                _Notify1 = value;
            }
        }

        [Column(13, "Other", "Notify2", "Notify2", "Notify2", "NVarChar", 255, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String Notify2
        {
            get
            {
                return _Notify2;
            }
            set
            {
                _Notify2 = value;
            }
        }

        [Column(7, "Other", "POD", "POD", "POD", "NVarChar", 20, -1, false, false, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String POD
        {
            get
            {
                return _POD;
            }
            set
            {
                _POD = value;
            }
        }

        [Column(6, "Other", "POL", "POL", "POL", "NVarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String POL
        {
            get
            {
                return _POL;
            }
            set
            {
                _POL = value;
            }
        }

        [Column(14, "Other", "IssuePlace", "IssuePlace", "IssuePlace", "NVarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String IssuePlace
        {
            get
            {
                return _IssuePlace;
            }
            set
            {
                _IssuePlace = value;
            }
        }

        [Column(15, "Other", "IssueDate", "IssueDate", "IssueDate", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.DateTime IssueDate
        {
            get
            {
                return _IssueDate;
            }
            set
            {
                _IssueDate = value;
            }
        }

        [Column(5, "Other", "SailingDate", "SailingDate", "SailingDate", "DateTime", -1, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.DateTime SailingDate
        {
            get
            {
                return _SailingDate;
            }
            set
            {
                _SailingDate = value;
            }
        }

        [Column(4, "Other", "VoyageNnumber", "VoyageNnumber", "VoyageNnumber", "NVarChar", 50, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String VoyageNnumber
        {
            get
            {
                return _VoyageNnumber;
            }
            set
            {
                _VoyageNnumber = value;
            }
        }

        /// <summary>
        /// OrderNumber's attribute flags differ from every other column's. It is also the value
        /// both foreign-key pairs below join on.
        /// </summary>
        [Column(1, "Other", "OrderNumber", "OrderNumber", "OrderNumber", "VarChar", 30, -1, true, true, true, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String OrderNumber
        {
            get
            {
                return _OrderNumber;
            }
            set
            {
                _OrderNumber = value;
            }
        }

        [Column(16, "Other", "PaymentType", "PaymentType", "PaymentType", "VarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String PaymentType
        {
            get
            {
                return _PaymentType;
            }
            set
            {
                _PaymentType = value;
            }
        }

        /// <summary>
        /// Freight and Charge are declared as Decimal with arguments 10 and 2 in the attribute. The
        /// property itself applies no rounding or range check.
        /// </summary>
        [Column(17, "Other", "Freight", "Freight", "Freight", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.Decimal Freight
        {
            get
            {
                return _Freight;
            }
            set
            {
                _Freight = value;
            }
        }

        [Column(18, "Other", "Charge", "Charge", "Charge", "Decimal", 10, 2, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.Decimal Charge
        {
            get
            {
                return _Charge;
            }
            set
            {
                _Charge = value;
            }
        }

        [Column(8, "Other", "POE", "POE", "POE", "VarChar", 20, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String POE
        {
            get
            {
                return _POE;
            }
            set
            {
                _POE = value;
            }
        }

        [Column(3, "Other", "Vessel", "Vessel", "Vessel", "VarChar", 100, -1, false, false, false, false, 1, 1, false, false, false, (string)null, FieldDomainType.主键)]
        public System.String Vessel
        {
            get
            {
                return _Vessel;
            }
            set
            {
                _Vessel = value;
            }
        }

        /// <summary>
        /// Joins child cargo rows to this shipment by matching OrderNumber on both sides.
        /// </summary>
        [FKColumnPair(17, "OrderNumber", "OrderNumber")]
        public PersistenceCollection<SOLBENOOrderShipmentCargo> CaroList
        {
            get
            {
                // Recreates the collection when the setter has stored null, so callers such as
                // FieldValidity can use Count and ForEach without a null check.
                if (_CaroList == null)
                    _CaroList = new PersistenceCollection<SOLBENOOrderShipmentCargo>();
                // Parent and PropertyNameAsChild are filled in only when unset. A collection
                // passed to the setter keeps any existing values and gets linked to this shipment
                // on the next read.
                if (_CaroList.Parent == null)
                    _CaroList.Parent = this;
                if (_CaroList.PropertyNameAsChild == null)
                    _CaroList.PropertyNameAsChild = "CaroList";
                return _CaroList;
            }
            // Stores the value as given, with no linking. Linking happens lazily in the getter.
            set
            {
                _CaroList = value;
            }
        }

        /// <summary>
        /// XmlIgnore keeps the parent order out of XML serialization of this shipment. The
        /// foreign-key pair still ties it to OrderNumber.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore, FKColumnPair(1, "OrderNumber", "OrderNumber")]
        public SOLBENOOrder Order
        {
            get
            {
                // Stamps the child property name on every read, not only once. This overwrites
                // whatever value another owner may have set.
                if (_Order != null)
                {
                    _Order.PropertyNameAsChild = "Order";
                }
                return _Order;
            }
            set
            {
                // Copies the order's key so OrderNumber stays in step with the linked order.
                // Assigning null clears the reference but leaves OrderNumber as it was.
                if (value != null)
                {
                    this.OrderNumber = value.OrderNumber;
                }
                _Order = value;
            }
        }

        /// <summary>
        /// Fetches the parent through the base class's GetFKProperty, using the "Order" name, and
        /// caches the result. It writes the field directly and skips the Order setter, so
        /// OrderNumber is not copied from the fetched order. The cast throws if a different type
        /// comes back, and lets null through.
        /// </summary>
        public SOLBENOOrder GetOrder()
        {
            this._Order = (SOLBENOOrder)this.GetFKProperty("Order");
            return this._Order;
        }

        /// <summary>
        /// Returns one message for each missing value instead of throwing. An empty list means
        /// every check passed. Checks run in a fixed order, so messages come back in field order,
        /// then cargo order.
        /// </summary>
        public override List<string> FieldValidity()
        {
            List<string> msgs = new List<string>();

            // IsNullOrEmpty treats null and "" alike, but a string of spaces passes.
            if (String.IsNullOrEmpty(this.BillNo))
                msgs.Add("必须输入提单号");

            if (String.IsNullOrEmpty(this.Vessel))
                msgs.Add("必须输入船名");

            if (String.IsNullOrEmpty(this.VoyageNnumber))
                msgs.Add("必须输入航次");

            if (String.IsNullOrEmpty(this.Shipper))
                msgs.Add("必须输入承运人");
            if (String.IsNullOrEmpty(this.Consignee))
                msgs.Add("必须输入收货人");

            if (String.IsNullOrEmpty(this.POL))
                msgs.Add("必须输入装货港");
            if (String.IsNullOrEmpty(this.POD))
                msgs.Add("必须输入卸货港");

            // An unset DateTime defaults to year 1, so a freshly built shipment fails here:
            // SailingDate.Year is 1, and 1 < 2000 adds the message. Any real date before 2000 is
            // rejected the same way.
            if (this.SailingDate.Year < 2000)
                msgs.Add("必须输入装货日期");

            if (this.IssueDate.Year < 2000)
                msgs.Add("必须输入提单签发日期");
            if (String.IsNullOrEmpty(this.IssuePlace))
                msgs.Add("必须输入提单签发地");

            // Counter captured by the lambda below. It keeps its value across items, so it holds
            // the item's 1-based position when each message is built.
            int i = 0;
            // Reading CaroList here goes through the getter, which also sets the collection's
            // Parent if it was missing.
            if (this.CaroList.Count == 0)
            {
                msgs.Add("没有输入任何货物信息，必须输入");
            }
            else
            {
                // Each item is checked for all of its fields, so one item can add up to seven
                // messages. For example, a second item with GrossWeight 0 and NetWeight 0 adds two
                // messages, each built with i = 2.
                this.CaroList.ForEach(g =>
                {
                    i++;
                    if(String.IsNullOrEmpty(g.MARKS))
                        msgs.Add(String.Format("第{0}件货物的唛头必须输入",i.ToString()));
                    if (String.IsNullOrEmpty(g.CargoDescirption))
                        msgs.Add(String.Format("第{0}件货物的名称必须输入", i.ToString()));
                    // Numeric fields count as missing only when exactly zero. Negative values
                    // pass.
                    if (g.PackageNumber ==0)
                        msgs.Add(String.Format("第{0}件货物的件数必须输入", i.ToString()));
                    if (String.IsNullOrEmpty(g.PackgeDescription))
                        msgs.Add(String.Format("第{0}件货物的包装类型必须输入", i.ToString()));
                    if (g.GrossWeight == 0)
                        msgs.Add(String.Format("第{0}件货物的毛重必须输入", i.ToString()));
                    if (g.NetWeight==0)
                        msgs.Add(String.Format("第{0}件货物的净重必须输入", i.ToString()));
                    // Overwrites the unit on every item, whether or not its checks pass, so
                    // calling FieldValidity changes the cargo data.
                    g.WeightUnit = "KG";
                    if (g.GrossCube == 0)
                        msgs.Add(String.Format("第{0}件货物的体积必须输入", i.ToString()));
                    // The volume unit is forced the same way, after the volume check, so it is
                    // always "CBM" when validation returns.
                    g.CubeUnit = "CBM";
                });
            }
            // Only the messages come back. The caller must decide whether a non-empty list should
            // block saving.
            return msgs;
        }
    }
}
