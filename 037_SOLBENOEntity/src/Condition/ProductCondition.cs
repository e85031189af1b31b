/*
 * Holds the filters for a product query as plain properties that some other code reads. It covers
 * product id, part number, name, model, category, class, vendor, customer, warehouses, a stock
 * requirement, a photo switch and the controlling company code. Every setter stores its value
 * unchanged, with no trimming or validation, so null and empty strings reach the reader exactly as
 * the caller gave them.
 */
using ALLATRO.Persistence;

namespace SOLBENO.Entity.Condition
{
    /// <summary>
    /// 产品查询条件
    /// </summary>
    public class ProductCondition : QueryCondition
    {
        /// <summary>
        /// Backs ProductId even though the names differ, so look for _Product when tracing where
        /// ProductId is read or written.
        /// </summary>
        string _Product;
        /// <summary>
        /// 产品编号
        /// </summary>
        public string ProductId
        {
            get { return _Product; }
            set { _Product = value; }
        }

        /// <summary>
        /// 商品类型
        /// </summary>
        public string BizType
        {
            get { return _BizType; }
            set { _BizType = value; }
        }
        /// <summary>
        /// Declared after the property that uses it, which C# allows because field order within a
        /// class does not matter.
        /// </summary>
        string _BizType;

        string _BoundType;
        /// <summary>
        /// 入出库类型
        /// </summary>
        public string BoundType
        {
            get { return _BoundType; }
            set { _BoundType = value; }
        }
        /// <summary>
        /// 订单类型
        /// </summary>
        public string OrderType
        {
            get { return _OrderType; }
            set { _OrderType = value; }
        }
        string _OrderType;

        string _PartNo;
        /// <summary>
        /// 产品料号
        /// </summary>
        public string PartNo
        {
            get { return _PartNo; }
            set { _PartNo = value; }
        }

        string _ProductName;
        /// <summary>
        /// 产品名称
        /// </summary>
        public string ProductName
        {
            get { return _ProductName; }
            set { _ProductName = value; }
        }

        /// <summary>
        /// Kept as one raw string; nothing here splits it on commas, so any splitting happens
        /// wherever the condition is read.
        /// </summary>
        string _Models;
        /// <summary>
        /// 型号，多个以逗号分割
        /// </summary>
        public string Models
        {
            get { return _Models; }
            set { _Models = value; }
        }

        string _Category;
        /// <summary>
        /// 类别
        /// </summary>
        public string Category
        {
            get { return _Category; }
            set { _Category = value; }
        }

        string _Warehouse;
        /// <summary>
        /// 库房
        /// </summary>
        public string Warehouse
        {
            get { return _Warehouse; }
            set { _Warehouse = value; }
        }

        string _Class;
        /// <summary>
        /// 典类别
        /// </summary>
        public string Class
        {
            get { return _Class; }
            set { _Class = value; }
        }

        /// <summary>
        /// Like Models, stored as a single string, and no list is built from it in this class.
        /// </summary>
        string _Vender;
        /// <summary>
        /// 供应商 多个以逗号分割
        /// </summary>
        public string Vender
        {
            get { return _Vender; }
            set { _Vender = value; }
        }

        /// <summary>
        /// Defaults to false, so a condition left as created does not set the stock requirement.
        /// </summary>
        bool _MustInventory;
        /// <summary>
        /// 必须存在库存
        /// </summary>
        public bool MustInventory
        {
            get { return _MustInventory; }
            set { _MustInventory = value; }
        }

        string _Customer;
        /// <summary>
        /// 客户
        /// </summary>
        public string Customer
        {
            get { return _Customer; }
            set { _Customer = value; }
        }

        /// <summary>
        /// Backs PickupWarehouse despite the different spelling of the field name.
        /// </summary>
        string _PickupWarheouse;
        /// <summary>
        /// 收货仓库
        /// </summary>
        public string PickupWarehouse
        {
            get { return _PickupWarheouse; }
            set { _PickupWarheouse = value; }
        }
        string _DeliveryWarehouse;
        /// <summary>
        /// 发货仓库
        /// </summary>
        public string DeliveryWarehouse
        {
            get { return _DeliveryWarehouse; }
            set { _DeliveryWarehouse = value; }
        }

        /// <summary>
        /// The only field here that starts at a non-default value, so photos stay on unless a
        /// caller sets ShowPhoto to false.
        /// </summary>
        bool _ShowPhoto = true;
        public bool ShowPhoto
        {
            get { return _ShowPhoto; }
            set { _ShowPhoto = value; }
        }

        /// <summary>
        /// 控制公司 (the company whose data the query sees)
        /// </summary>
        public string ControlCompanyCode { get; set; }
    }
}
