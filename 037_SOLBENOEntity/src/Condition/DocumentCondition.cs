/*
 * Holds the filter values for a document search as plain string and bool properties on top of
 * ALLATRO.Persistence.QueryCondition, and OrderDetailCondition extends it with detail-level
 * fields. Each property is a bare get/set over a private field with no validation. Unset strings
 * therefore stay null and the three Control flags stay false. The flags are independent booleans,
 * and nothing here stops a caller from setting more than one of them at once.
 */
#region

using System;

#endregion

namespace SOLBENO.Entity.Condition
{
	/// <summary>
	/// 文档查询条件，不含明细部分
	/// </summary>
    [Serializable]
    public class DocumentCondition : ALLATRO.Persistence.QueryCondition
	{
		/// <summary>
		/// Sets nothing, so every backing field starts at its type default: null for the strings
		/// and false for the flags.
		/// </summary>
		public DocumentCondition()
		{
		}

        private string _OrderNumber;
        public string OrderNumber
        {
            get { return _OrderNumber; }
            set { _OrderNumber = value; }
        }

        private string _BoundType;
        public string BoundType
        {
            get { return _BoundType; }
            set { _BoundType = value; }
        }

        private string _OrderType;
        public string OrderType
        {
            get { return _OrderType; }

            set { _OrderType = value; }
        }

        private string _BizType;
        public string BizType
        {
            get { return _BizType; }

            set { _BizType = value; }
        }

        private string _Customer;
        public string Customer
        {
            get { return _Customer; }

            set { _Customer = value; }
        }

        private string _Vender;
        public string Vender
        {
            get { return _Vender; }

            set { _Vender = value; }
        }

        private string _DocumentStatus;
        public string DocumentStatus
        {
            get { return _DocumentStatus; }

            set { _DocumentStatus = value; }
        }

        private string _PickupWarehouse;
        public string PickupWarehouse
        {
            get { return _PickupWarehouse; }

            set { _PickupWarehouse = value; }
        }

        private string _DeliveryWarehouse;
        public string DeliveryWarehouse
        {
            get { return _DeliveryWarehouse; }

            set { _DeliveryWarehouse = value; }
        }

        /// <summary>
        /// The backing fields for ProductId and ProductName are spelled _ProudctId and
        /// _ProudctName. Binary serialisation of this [Serializable] class records field names, so
        /// the serialised form carries that spelling, and renaming a field changes the stored
        /// shape.
        /// </summary>
        private string _ProudctId;
        public string ProductId
        {
            get { return _ProudctId; }

            set { _ProudctId = value; }
        }

        private string _ProudctName;
        public string ProductName
        {
            get { return _ProudctName; }

            set { _ProudctName = value; }
        }

        /// <summary>
        /// Defaults to false like the other two flags; setting one flag does not clear or change
        /// the others.
        /// </summary>
        private bool _ControlBoundType;

        /// <summary>
        /// 是否根据进出（入库、出库）类型来检索，而不考虑单据的类型（内销、进货）
        /// 
        /// 库存模块会用到
        /// </summary>
        public bool ControlBoundType
        {
            get { return _ControlBoundType; }
            set { _ControlBoundType = value; }
        }

        private bool _ControlBizType;

        /// <summary>
        /// 是否根据单据类型（内销、进货）来检索，而不考虑单据的进出（入库、出库）类型
        /// 
        /// 库存模块不会用到
        /// </summary>
        public bool ControlBizType
        {
            get { return _ControlBizType; }
            set { _ControlBizType = value; }
        }

        private bool _ControlOrderType;

        /// <summary>
        /// 是否根据单据根据类型（入库单、出库单、调拨单、广告单）来检索
        /// 
        /// 库存模块会用到
        /// </summary>
        public bool ControlOrderType
        {
            get { return _ControlOrderType; }
            set { _ControlOrderType = value; }
        }
	        /// <summary>
        /// 控制公司 (the company whose data the query sees)
        /// </summary>
        public string ControlCompanyCode { get; set; }
    }
}
