/*
 * Describes how one business document's parties are set up for each business type. For each type
 * it records whether the vendor, customer, pickup and delivery fields can be edited or are locked,
 * which price columns are shown, which price type applies, and the display labels for the source,
 * target, payment and collection fields. MakeParticipants is the entry point. It starts from the
 * field defaults, then fills in the company and party codes of the current session's company for
 * the given BizTypes value.
 */
using System.Collections.Generic;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Entity {
    /// <summary>
    /// A mutable settings object with no validation. Any property can be overridden after
    /// MakeParticipants returns, and callers read the values as they stand.
    /// </summary>
    public class Participants {
        /// <summary>
        /// A bool field with no initializer starts as false, so VenderEnable, PickupEnable,
        /// CustomerEnable and DeliveryEnable are off until a business type sets them. The string
        /// fields below likewise start as null.
        /// </summary>
        bool _VenderEnable;

        public Participants() { }
        public bool VenderEnable {
            get { return _VenderEnable; }
            set { _VenderEnable = value; }
        }

        bool _Pickup;
        public bool PickupEnable {
            get { return _Pickup; }
            set { _Pickup = value; }
        }

        bool _CustomerEnable;
        public bool CustomerEnable {
            get { return _CustomerEnable; }
            set { _CustomerEnable = value; }
        }

        bool _Delivery;
        public bool DeliveryEnable {
            get { return _Delivery; }
            set { _Delivery = value; }
        }

        string _SourceName;
        public string SourceName {
            get { return _SourceName; }
            set { _SourceName = value; }
        }

        /// <summary>
        /// ShowCost, ShowBiz, ShowList and ShowRetail all start as true. The business types only
        /// ever switch some of them off, so a column stays visible unless a case names it.
        /// </summary>
        bool _ShowCost = true;
        public bool ShowCost {
            get { return _ShowCost; }
            set { _ShowCost = value; }
        }

        bool _ShowBiz = true;
        public bool ShowBiz {
            get { return _ShowBiz; }
            set { _ShowBiz = value; }
        }

        bool _ShowList = true;
        public bool ShowList {
            get { return _ShowList; }
            set { _ShowList = value; }
        }

        bool _ShowRetail = true;
        public bool ShowRetail {
            get { return _ShowRetail; }
            set { _ShowRetail = value; }
        }

        /// <summary>
        /// Set only by the branches that resolve a vendor. It stays null for 采购 and for any
        /// unmatched business type, so callers must check it before reading VenderCode.
        /// </summary>
        SOLBENOVender _Vender;
        public SOLBENOVender Vender {
            get { return _Vender; }
            set { _Vender = value; }
        }

        /// <summary>
        /// Left null by the 销售 branch, which instead enables free customer entry through
        /// CustomerEnable and leaves FixedCustomer unset.
        /// </summary>
        SOLBENOCustomer _Customer;
        public SOLBENOCustomer Customer {
            get { return _Customer; }
            set { _Customer = value; }
        }

        /// <summary>
        /// Holds a company code: the customer's code for 采购 and the vendor's code for every other
        /// handled type.
        /// </summary>
        string _WarehouseOwner;
        public string WarehouseOwner {
            get { return _WarehouseOwner; }
            set { _WarehouseOwner = value; }
        }

        string _TargetName;
        public string TargetName {
            get { return _TargetName; }
            set { _TargetName = value; }
        }

        string _FixedVender;
        public string FixedVender {
            get { return _FixedVender; }
            set { _FixedVender = value; }
        }

        string _FixedCustomer;
        public string FixedCustomer {
            get { return _FixedCustomer; }
            set { _FixedCustomer = value; }
        }

        bool _FixedPickup;
        public bool FixedPickup {
            get { return _FixedPickup; }
            set { _FixedPickup = value; }
        }

        bool _FixedDelivery;
        public bool FixedDelivery {
            get { return _FixedDelivery; }
            set { _FixedDelivery = value; }
        }

        /// <summary>
        /// PriceTypes.List is the default. Every branch sets PriceType explicitly, so the default
        /// only survives for an unmatched business type.
        /// </summary>
        PriceTypes _PriceType = PriceTypes.List;
        public PriceTypes PriceType {
            get { return _PriceType; }
            set { _PriceType = value; }
        }

        string _ControlCompany;
        public string ControlCompany {
            get { return _ControlCompany; }
            set { _ControlCompany = value; }
        }

        bool _ControlBizType;
        public bool ControlBizType {
            get { return _ControlBizType; }
            set { _ControlBizType = value; }
        }

		/// <summary>
		/// ControlBoundType and ControlOrderType default to true, and MakeParticipants never
		/// changes them. Only callers can turn them off.
		/// </summary>
		bool _ControlBoundType = true;
        public bool ControlBoundType {
            get { return _ControlBoundType; }
            set { _ControlBoundType = value; }
        }

		bool _ControlOrderType = true;
		public bool ControlOrderType {
			get { return _ControlOrderType; }
			set { _ControlOrderType = value; }
		}

        string _PaymentName;
        public string PaymentName {
            get { return _PaymentName; }
            set { _PaymentName = value; }
        }

        string _CollectionName;
        public string CollectionName {
            get { return _CollectionName; }
            set { _CollectionName = value; }
        }

        bool _ShowPayment;
        public bool ShowPayment {
            get { return _ShowPayment; }
            set { _ShowPayment = value; }
        }

        bool _ShowCollection;
        public bool ShowCollection {
            get { return _ShowCollection; }
            set { _ShowCollection = value; }
        }



        /// <summary>
        /// Builds a fresh Participants on each call. The ifs are separate rather than chained, but
        /// they compare against distinct enum values, so at most one body runs. For any other
        /// BizTypes value, the object comes back with only its field defaults and no Vender or
        /// Customer.
        /// </summary>
        public static Participants MakeParticipants(BizTypes bizType) {
            Participants p = new Participants();
            // For 采购, the session company acts as the receiving customer. The vendor stays
            // selectable and Vender stays null. The warehouse owner, fixed customer and control
            // company all come from the customer's code, and pickup is locked.
            if (bizType == BizTypes.采购) {
                p.ShowList = false;
                p.ShowRetail = false;
                p.VenderEnable = true;
                p.DeliveryEnable = true;
                // The company code is read from G2UserSession.Current on each branch. This means
                // the session must be established before the factory is called.
                p.Customer = new SOLBENOCustomer(G2.Session.G2UserSession.Current.CompanyCode);
                p.WarehouseOwner = p.Customer.CustomerCode;
                p.SourceName = "供应商";
                p.TargetName = "到货仓库";
                p.FixedCustomer = p.Customer.CustomerCode;
                p.FixedPickup = true;
                p.PriceType = PriceTypes.Cost;
                p.ControlCompany = p.Customer.CustomerCode;
                p.CollectionName = "收款";
                p.PaymentName = "付款";
                p.ShowPayment = true;
                p.ShowCollection = false;
            }
            // For 订单, the customer is the session company and the vendor is built from that
            // customer's ParentCompany. The warehouse and control company then belong to the
            // parent. For example, if ParentCompany is "P1", then WarehouseOwner and
            // ControlCompany are both "P1".
            if (bizType == BizTypes.订单) {
                p.PickupEnable = true;
                p.ShowBiz = false;
                p.ShowCost = false;
                p.Customer = new SOLBENOCustomer(G2.Session.G2UserSession.Current.CompanyCode);
                p.Vender = new SOLBENOVender(p.Customer.ParentCompany);
                p.WarehouseOwner = p.Vender.VenderCode;
                p.SourceName = "提货仓库";
                p.TargetName = "客户";
                p.FixedCustomer = p.Customer.CustomerCode;
                p.FixedDelivery = true;
                p.PriceType = PriceTypes.List;
                p.ControlCompany = p.Vender.VenderCode;
                p.CollectionName = "付款";
                p.PaymentName = "付款";
                p.ShowPayment = false;
                p.ShowCollection = true;
            }
            // 盘点 and 期初 set the same parties and flags. Vendor and customer are both built from
            // the session company code, both are fixed, pickup is locked and ControlBizType is
            // set. Only the source and target labels differ.
            if (bizType == BizTypes.盘点) {
                p.DeliveryEnable = true;
                p.ShowList = false;
                p.ShowRetail = false;
                p.Customer = new SOLBENOCustomer(G2.Session.G2UserSession.Current.CompanyCode);
                p.Vender = new SOLBENOVender(G2.Session.G2UserSession.Current.CompanyCode);
                p.WarehouseOwner = p.Vender.VenderCode;
                p.FixedVender = p.Vender.VenderCode;
                p.FixedCustomer = p.Customer.CustomerCode;
                p.FixedPickup = true;
                p.ShowList = false;
                p.ShowRetail = false;
                p.SourceName = "盘点仓库";
                p.TargetName = "盘点仓库";
                p.PriceType = PriceTypes.Cost;
                p.ControlCompany = p.Customer.CustomerCode;
                p.ControlBizType = true;
                p.CollectionName = "收款";
                p.PaymentName = "付款";
                p.ShowPayment = false;
                p.ShowCollection = false;
            }
            if (bizType == BizTypes.期初) {
                p.DeliveryEnable = true;
                p.ShowList = false;
                p.ShowRetail = false;
                p.Customer = new SOLBENOCustomer(G2.Session.G2UserSession.Current.CompanyCode);
                p.Vender = new SOLBENOVender(G2.Session.G2UserSession.Current.CompanyCode);
                p.WarehouseOwner = p.Vender.VenderCode;
                p.FixedVender = p.Vender.VenderCode;
                p.FixedCustomer = p.Customer.CustomerCode;
                p.FixedPickup = true;
                p.SourceName = "入库仓库";
                p.TargetName = "入库仓库";
                p.PriceType = PriceTypes.Cost;
                p.ControlCompany = p.Customer.CustomerCode;
                p.ControlBizType = true;
                p.CollectionName = "收款";
                p.PaymentName = "付款";
                p.ShowPayment = false;
                p.ShowCollection = false;
            }
			// For 调拨, source and target are both the session company. Pickup and delivery are both
			// enabled, while FixedDelivery is also set. Unlike 库存, it also sets ControlBizType.
			if (bizType == BizTypes.调拨) {
                p.ShowList = false;
                p.ShowRetail = false;
                p.Customer = new SOLBENOCustomer(G2.Session.G2UserSession.Current.CompanyCode);
                p.Vender = new SOLBENOVender(G2.Session.G2UserSession.Current.CompanyCode);
                p.WarehouseOwner = p.Vender.VenderCode;
                p.FixedVender = p.Vender.VenderCode;
                p.FixedCustomer = p.Customer.CustomerCode;
                p.FixedDelivery = true;
                p.PickupEnable = true;
                p.DeliveryEnable = true;
                p.SourceName = "出库仓库";
                p.TargetName = "入库仓库";
                p.PriceType = PriceTypes.Cost;
                p.ControlCompany = p.Customer.CustomerCode;
                p.ControlBizType = true;
                p.CollectionName = "收款";
                p.PaymentName = "付款";
                p.ShowPayment = false;
                p.ShowCollection = false;
            }
            // For 销售, only the vendor side is fixed to the session company, and the customer is
            // chosen freely. This is the only branch that shows both the payment and collection
            // fields.
            if (bizType == BizTypes.销售) {
                p.ShowBiz = false;
                p.ShowCost = false;
                p.ShowRetail = false;
                p.Vender = new SOLBENOVender(G2.Session.G2UserSession.Current.CompanyCode);
                p.WarehouseOwner = p.Vender.VenderCode;
                p.FixedVender = p.Vender.VenderCode;
                p.PickupEnable = true;
                p.CustomerEnable = true;
                p.FixedDelivery = true;
                p.SourceName = "提货仓库";
                p.TargetName = "客户";
                p.PriceType = PriceTypes.List;
                p.ControlCompany = p.Vender.VenderCode;
                p.CollectionName = "收款";
                p.PaymentName = "付款";
                p.ShowPayment = true;
                p.ShowCollection = true;
            }
            // 库存 matches 调拨 in parties and enable flags, but it leaves ControlBizType false and
            // uses one warehouse label for both source and target.
            if (bizType == BizTypes.库存) {
                p.ShowList = false;
                p.ShowRetail = false;
                p.Customer = new SOLBENOCustomer(G2.Session.G2UserSession.Current.CompanyCode);
                p.Vender = new SOLBENOVender(G2.Session.G2UserSession.Current.CompanyCode);
                p.WarehouseOwner = p.Vender.VenderCode;
                p.FixedVender = p.Vender.VenderCode;
                p.FixedCustomer = p.Customer.CustomerCode;
                p.FixedDelivery = true;
                p.PickupEnable = true;
                p.DeliveryEnable = true;
                p.SourceName = "仓库";
                p.TargetName = "仓库";
                p.PriceType = PriceTypes.Cost;
                p.ControlCompany = p.Customer.CustomerCode;
                p.CollectionName = "收款";
                p.PaymentName = "付款";
                p.ShowPayment = false;
                p.ShowCollection = false;
            }
            // The same instance that was populated above is returned. Nothing is cached, so each
            // call creates new SOLBENOCustomer and SOLBENOVender objects.
            return p;
        }
    }
}
