/*
 * Splits an outbound order's pickup list into BillCount pages and extracts each page through its
 * own OutboundOrderBarCodeSplitExportor, recording the file names produced. This class writes no
 * content itself; its build steps throw, so it is used only through Extract.
 */
using System;
using System.Text;
using System.Collections.Generic;
using BELRELIO.Entity;
using BELRELIO.Entity.PT;
using PT.Entity;

namespace PT.Client.Inventory.Controller
{
    public class OutboundScanDataExportor: ScanDataExportor
    {
        /// <summary>
        /// Number of pages. The one-argument constructor leaves it at 1, giving a single page with
        /// every pickup.
        /// </summary>
        private int billCount = 1;
        public int BillCount
        {
            get { return billCount; }
            set { billCount = value; }
        }

		

        private PTOutboundOrder outboundOrder;
        public PTOutboundOrder OutboundOrder
        {
			get { return outboundOrder; }
			set { outboundOrder = value; }
        }

        public OutboundScanDataExportor(PTOutboundOrder order)
        {
            OutboundOrder = order;
        }

		public OutboundScanDataExportor(PTOutboundOrder order,int billCount)
		{
			OutboundOrder = order;
			BillCount = billCount;
		}

        public override bool Extract()
        {
			ExportFiles.Clear();

			List<PTPartPickup> pickupList = OutboundOrder.PickupList;
			// Sorts the order's own pickup list in place before slicing, so page contents follow
			// PTPartPickup.CompareItem.
			pickupList.Sort(PTPartPickup.CompareItem);//计划排序
			int detailCount = pickupList.Count;

			// Page size is rounded up. 10 pickups over 3 pages gives 4, so the pages hold 4, 4 and
			// 2. 7 over 5 gives 2, which leaves the fifth page empty but still exported. A
			// BillCount of 0 makes the decimal division throw.
			int splitStep = (int)Math.Ceiling(Convert.ToDecimal(detailCount) / (decimal)billCount);
			int fromPos = 0;
			List<OutboundOrderBarCodeSplitExportor> splitExportorList = new List<OutboundOrderBarCodeSplitExportor>();
			int outboundTotal = 0;
			for (int i = 1; i <= billCount; i++)
			{
				int subTotal = 0;
				List<PTPartPickup> subPickupList = new List<PTPartPickup>();
				// fromPos carries over between pages, so each pickup lands on exactly one page.
				for (; fromPos < i * splitStep && fromPos < detailCount; fromPos++)
				{
					subPickupList.Add(pickupList[fromPos]);
					subTotal += pickupList[fromPos].IssueQuantity;
				}
				OutboundOrderBarCodeSplitExportor exportor = new OutboundOrderBarCodeSplitExportor(OutboundOrder,billCount,i);
				exportor.PickupList = subPickupList;
				exportor.SubTotal = subTotal;
				splitExportorList.Add(exportor);
				outboundTotal += subTotal;
			}

			// The order total is known only after every page has been summed, so it is set on each
			// page here, before extraction.
			bool allExtracted = true;
			foreach (var item in splitExportorList)
			{
				OutboundOrderBarCodeSplitExportor exportor = item;
				exportor.OutboundTotal = outboundTotal;
				if (exportor.Extract())
				{
					// Only exporters whose Extract returned true add a file name. The method
					// returns false if any slice failed.
					this.ExportFiles.Add(exportor.GetOutputFileName());
				}
				else
				{
					allExtracted = false;
				}
			}
			return allExtracted;           
        }

        protected override void BuildHeader(StringBuilder builder)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void BuildMain(StringBuilder builder)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void BuildBody(StringBuilder builder)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected override void BuildFoot(StringBuilder builder)
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
