/*
 * Writes one page of an outbound order as scan text: a file header, one summary line, then one
 * line per pickup, with an empty foot. OutboundScanDataExportor creates one instance per page and
 * sets PickupList, SubTotal and OutboundTotal before extracting. The output file name encodes the
 * order number, the page and the page count.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BELRELIO.Entity;
using BELRELIO.Entity.PT;
using DCFileHeader = RALNEZO.Entity.DCFileHeader;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.Configuration;
using PT.Entity;

namespace PT.Client.Inventory.Controller
{
    public class OutboundOrderBarCodeSplitExportor: ScanDataExportor
    {
        /// <summary>
        /// Number of pages the order is split into; 1 makes IsWholePage true.
        /// </summary>
        private int splitTimes = 1;
        public int SplitTimes
        {
			get { return splitTimes; }
			set { splitTimes = value; }
        }
       
        /// <summary>
        /// 1-based page number of this slice, matching the loop index in OutboundScanDataExportor.
        /// </summary>
        private int currentPage = 1;
        public int CurrentPage
        {
            get { return currentPage; }
            set { currentPage = value; }
        }


        private List<PTPartPickup> pickupList;
        public List<PTPartPickup> PickupList
        {
            get { return pickupList; }
            set { pickupList = value; }
        }

        public bool IsWholePage
        {
            get { return SplitTimes == 1; }
        }

        /// <summary>
        /// Sum of IssueQuantity over this page's pickups.
        /// </summary>
        private int subTotal;
        public int SubTotal
        {
            get { return subTotal; }
            set { subTotal = value; }
        }

        /// <summary>
        /// Sum over all pages, so it is the same on every page of one order.
        /// </summary>
        private int outboundTotal;
        public int OutboundTotal
        {
            get { return outboundTotal; }
            set { outboundTotal = value; }
        }

        public PTOutboundOrder OutboundOrder
        {
			get { return outboundOrder; }
			set { outboundOrder = value; }
        }
        private PTOutboundOrder outboundOrder;

        public OutboundOrderBarCodeSplitExportor(PTOutboundOrder order, int splitTimes, int currentPage)
        {
            OutboundOrder = order;
            SplitTimes = splitTimes;
            CurrentPage = currentPage;
        }

        protected override void BuildHeader(StringBuilder builder)
        {
            // Marks the file as an EXP action of MO business type, stamped with the current time
            // and the signed-in user's code.
            DCFileHeader header = new DCFileHeader()
            {
                ActionType = DCActionType.EXP.ToString(),
                BizType = DCBizType.MO.ToString(),
                ActionTime = DateTime.Now,
                EcardUser = G2UserSession.Current.UserCode
            };
            header.Export(builder);
        }

        protected override void BuildMain(StringBuilder builder)
        {
            // Fields are joined by ScanHelper.SplitorString in a fixed order: order number, page,
            // page count, customer, pickup warehouse, order total, page total.
            builder.Append(OutboundOrder.OutboundOrderNo).Append(ScanHelper.SplitorString);
            builder.Append(CurrentPage).Append(ScanHelper.SplitorString);
            builder.Append(SplitTimes).Append(ScanHelper.SplitorString);
            builder.Append(OutboundOrder.CustomerName).Append(ScanHelper.SplitorString);
            builder.Append(OutboundOrder.PickupWarehouseName).Append(ScanHelper.SplitorString);
            builder.Append(OutboundTotal).Append(ScanHelper.SplitorString);
            builder.Append(SubTotal);
            builder.AppendLine();
        }

        protected override void BuildBody(StringBuilder builder)
        {

            foreach (PTPartPickup pickup in PickupList)
            {
                // One line per pickup: slot, part number, part name, issued quantity.
                builder.Append(pickup.Slot).Append(ScanHelper.SplitorString);
                builder.Append(pickup.PartNo).Append(ScanHelper.SplitorString);
                builder.Append(pickup.PartName).Append(ScanHelper.SplitorString);
                builder.Append(pickup.IssueQuantity);
                builder.AppendLine();
            }
        }

        protected override void BuildFoot(StringBuilder builder)
        {
        }

		/// <summary>
		/// For order OB1, page 2 of 3, this gives IMP, OB, OB1, 2 and 3 joined by the separator,
		/// ending in .txt.
		/// </summary>
		public override string GetOutputFileName()
		{
			return string.Format("IMP{0}OB{0}{1}{0}{2}{0}{3}.txt", ScanHelper.SplitorString, OutboundOrder.OutboundOrderNo,CurrentPage,SplitTimes);
		}
    }
}
