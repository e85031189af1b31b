/*
 * Turns a list of stocktake registrations into a DCStocktakeHeader and writes it out through the
 * ScanDataExportor build steps. Setting StocktakeList rebuilds the header from four sources: the
 * current warehouse code and name, the logged-in user code, and each registration's system slot
 * and quantity. Only BuildHeader writes anything, since the main, body and foot steps are empty.
 * GetOutputFileName names the file from the header's warehouse and user plus the current time.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BELRELIO.Entity;
using BELRELIO.Entity.PT;
using DCFileHeader = RALNEZO.Entity.DCFileHeader;
using DCStocktake = RALNEZO.Entity.DCStocktake;
using G2.Session;
using PT.Entity;
using PT.Client.Inventory.Controller;

namespace PT.Client.StockTake.Controller
{

    /// <summary>
    /// 条码盘点数据导出器
    /// </summary>
    public class StocktakeScanDataExportor : ScanDataExportor
    {
        /// <summary>
        /// The setter replaces StocktakeHeader with a header built from the new list, dropping any
        /// header assigned through StocktakeHeader; a null list gives a null header.
        /// </summary>
        public List<PTStocktakeRegistration> StocktakeList
        {
            get { return stocktakeList; }
            set
            {
                stocktakeList = value;
                stocktakeHeader = CreateStocktakeData(stocktakeList);
            }
        }
        private List<PTStocktakeRegistration> stocktakeList;

        public string WarehouseCode
        {
            get { return warehouseCode; }
            private set { warehouseCode = value; }
        }
        private string warehouseCode;

        public string WarehouseName
        {
            get { return warehouseName; }
            private set { warehouseName = value; }
        }
        private string warehouseName;

        public DCStocktakeHeader StocktakeHeader
        {
            get { return stocktakeHeader; }
            set { stocktakeHeader = value;}
        }
        private DCStocktakeHeader stocktakeHeader;

        public StocktakeScanDataExportor(List<PTStocktakeRegistration> stocktakeList,
            string warehouseCode, string warehouseName)
        {
            this.StocktakeList = stocktakeList;
            this.WarehouseCode = warehouseCode;
            this.WarehouseName = warehouseName;

            // The header is built again here because the StocktakeList setter above ran before
            // WarehouseCode and WarehouseName were assigned, so that first header carried null
            // warehouse fields.
            this.StocktakeHeader = CreateStocktakeData(StocktakeList);
        }

        /// <summary>
        /// Returns null for a null list; an empty list gives a header with no lines and an
        /// IssueQuantity of 0.
        /// </summary>
        private DCStocktakeHeader CreateStocktakeData(List<PTStocktakeRegistration> list)
        {
            if (list == null)
            {
                return null;
            }

            DCFileHeader header = new DCFileHeader();
            header.ActionType = DCActionType.Info.ToString();
            header.BizType = DCBizType.Stocktake.ToString();
            header.ActionTime = DateTime.Now;
            // The session user code stamped here is reused later in the output file name.
            header.EcardUser = G2UserSession.Current.UserCode;

            DCStocktakeHeader stocktake = new DCStocktakeHeader();
            stocktake.ReportHeader = header;
            stocktake.WarehouseCode = this.WarehouseCode;
            stocktake.WarehouseName = this.WarehouseName;

            int total = 0;
            foreach (PTStocktakeRegistration item in list)
            {
                DCStocktake di = new DCStocktake();
                di.PartNo = item.PartNo;
                di.PartName = item.PartName;
                di.Slot = item.SystemSlot;
                di.IssueQuantity = item.SystemQuantity;
                stocktake.StocktakeList.Add(di);
                // Sums system quantities: registrations with quantities 3 and 5 give an
                // IssueQuantity of 8.
                total += di.IssueQuantity;
            }
            // SlotQuantity counts PendingSlots, not the StocktakeList lines added in the loop
            // above.
            stocktake.SlotQuantity = stocktake.PendingSlots.Count;
            stocktake.IssueQuantity = total;
            return stocktake;
        }
        protected override void BuildHeader(StringBuilder builder)
        {
            // The exported content is just the header's own Export, so StocktakeHeader must be
            // non-null, which means the list must have been non-null.
            this.StocktakeHeader.Export(builder);
        }

        protected override void BuildMain(StringBuilder builder)
        {

        }

        protected override void BuildBody(StringBuilder builder)
        {
        }

        protected override void BuildFoot(StringBuilder builder)
        {
        }

        public override string GetOutputFileName()
        {
            // Fields are joined by ScanHelper.SplitorString and end with a yyMMddHHmmss stamp
            // taken at this call, so it can differ from the header's ActionTime.
            return string.Format("IMP{0}盘点{0}{1}{0}{2}{0}{3:yyMMddHHmmss}.txt", 
                ScanHelper.SplitorString, 
                this.StocktakeHeader.WarehouseCode,
                this.StocktakeHeader.ReportHeader.EcardUser, 
                DateTime.Now);
        }
    }
}
