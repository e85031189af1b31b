/*
 * Declares the state-changing actions on a PTOutboundOrder, each taking an order and returning
 * one. Alongside them are validation, detail preparation, merging several orders into one, and
 * converting an order into a PTWarehouseEntry. Validate returns nothing, whereas BaseValidate
 * returns a list of strings.
 */
using System.Collections.Generic;
using PT.Entity;

namespace PT.Common.Interface
{
    /// <summary>
    /// The operations of OutboundOrderService (046), called through G2.Factory.ClassFactroy.
    /// </summary>
    public interface IOutboundOrderService
    {
        void Validate(PTOutboundOrder outboundOrder);
        List<string> BaseValidate(PTOutboundOrder outboundOrder);
        PTOutboundOrder SaveAll(PTOutboundOrder outboundOrder);
        /// <summary>
        /// The two overloads take a string and a PTOutboundOrder. A bare null converts to either
        /// parameter type, so pass a typed value to choose one.
        /// </summary>
        void DeleteOutboundOrder(string outboundOrderNo);
        void DeleteOutboundOrder(PTOutboundOrder outboundOrder);
        PTOutboundOrder DoPreStowage(PTOutboundOrder outboundOrder);
        void FillInventoryListForOutbound(List<PTInventory> inventoryList, List<PTRefill> refillList, OutboundInventoryCondition condition);
        PTOutboundOrder DoComfirm(PTOutboundOrder outboundOrder);
        PTOutboundOrder DoCancel(PTOutboundOrder outboundOrder);
        PTOutboundOrder DoApproval(PTOutboundOrder outboundOrder);
        PTOutboundOrder DoReject(PTOutboundOrder outboundOrder);
        PTOutboundOrder DoChangeAction(PTOutboundOrder outbounder);
        PTOutboundOrder DoAcceptChange(PTOutboundOrder outbounder);
        /// <summary>
        /// messages and failed are ref parameters. The caller must assign both before the call, and
        /// the implementation may replace the caller's list or change the flag.
        /// </summary>
        PTOutboundOrder DoFinishOutboundOrder(PTOutboundOrder outboundOrder, ref List<string> messages, ref bool failed);
        PTOutboundOrder PrepareOutboundOrderDetails(PTOutboundOrder outboundOrder);
        PTOutboundOrderDetails PrepareOutboundOrderDetails(string controlCompany, string warehouseCode, PTOutboundOrderDetails item);
        PTWarehouseEntry ConvertPTOutboundOrder2WarehouseEntry(PTOutboundOrder outboundOrder);
        PTOutboundOrder DoMerge(List<PTOutboundOrder> listOrder);
        PTOutboundOrder DoInvalid(string outbounderOrderNo);
    }
}
