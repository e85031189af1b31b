/*
 * Retail flavour of the sale outbound-order service. Validation runs the base field checks first,
 * then checks that the vendor and pickup warehouse exist, and then checks each detail's part
 * number. Both price hooks use the retail price.
 */
using System;
using System.Collections.Generic;

using G2.Session;
using PT.Common.Interface;
using PT.Entity;
using G2.Transactions;
using ALLATRO.Persistence;
using G2.Glob;
using PT.Entity.Types;

namespace PT.Service
{
    /// <summary>
    /// 零售出库单服务
    /// </summary>
    public class OutboundOrder4RetailTradeService : OutboundOrder4SaleService, IOutboundOrder4RetailTradeService
    {
        /// <summary>
        /// 零售出库单的确认方法
        /// 执行验证
        /// </summary>
        /// <param name="outboundOrder"></param>
        public override void Validate(PTOutboundOrder outboundOrder)
        {
            // 验证订单的值是否全部填写
            List<string> messages = BaseValidate(outboundOrder);

            // All base messages are joined with CRLF into one exception, so no existence check
            // runs while any field check fails.
            if (messages.Count > 0)
            {
                throw new ApplicationException(string.Join("\r\n", messages.ToArray()));
            }
            /// 假如供应商存在，则还要验证供应商是否存在
            if (!string.IsNullOrEmpty(outboundOrder.Vendor))
            {
                ValidateCompanyExist(outboundOrder, "Vendor", "供应商");
            }
            // A null or empty vendor or pickup warehouse passes; existence is checked only for
            // values actually filled in.
            if (!string.IsNullOrEmpty(outboundOrder.PickupWarehouse))
            {
                ValidateWarehouseExist(outboundOrder, "PickupWarehouse", "提货仓库");
            }

            // 验证配件是否存在
            outboundOrder.OutboundOrderDetailsList.ForEach((item) => this.ValidatePartDefineExist(item.PartNo));

        }

    

        /// <summary>
        /// 设置销售价格
        /// </summary>
        /// <param name="detail"></param>
        /// <param name="currentInventory"></param>
        override protected void SetSalePrice(PTInventoryOutboundOrderDetails detail, PTInventory currentInventory)
        {
            // Retail lines are priced from the inventory row's retail price.
            detail.SalePrice = currentInventory.RetailPrice;
        }

     
        protected override void PreparePurchasePrice(PTOutboundOrderDetails item, PTPartDefineView view)
        {
            // The part view's retail price goes into the detail's purchase-price field, so retail
            // details carry retail price there as well.
            item.PurchasePrice = view.RetailPrice;
        }
    }
}
