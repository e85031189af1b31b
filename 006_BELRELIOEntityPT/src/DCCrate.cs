/*
 * Holds one crate's header fields and a linked list of part pickups, and converts the crate to and
 * from a separator-delimited text record. Extract reads the first segment as the header and each
 * later nonempty segment as a pickup line. ExportToString writes the picked lines and then inserts
 * a header before them. A cursor walks the list: ResetPikupList puts it on the first pickup and
 * recounts slot and issue totals, Next advances it, and CaclCurrentProcess sums progress up to it.
 * Extract fills the list without resetting, so ResetPikupList must run before the cursor is used.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;
using System.Globalization;

namespace BELRELIO.Entity.PT
{
    public class DCCrate
    {
        public static string DefaultCrateNumber = "默认";
        private string crateNumber;
        private string entryNo;
        private string partNo;
        private string partName;
        private string pickupWarehouseName;
        private DateTime issueDate;
        private string remarks;
        private string vendorName;
        private string slot;
        private int subTotal;

        private LinkedList<DCPartPickup> pickupList = new LinkedList<DCPartPickup>();

        public string CrateNumber
        {
            get { return crateNumber; }
            set { crateNumber = value; }
        }

        public string EntryNo
        {
            get { return entryNo; }
            set { entryNo = value; }
        }
        public string PartNo
        {
            get { return partNo; }
            set { partNo = value; }
        }

        public string PartName
        {
            get { return partName; }
            set { partName = value; }
        }

        public string PickupWarehouseName
        {
            get { return pickupWarehouseName; }
            set { pickupWarehouseName = value; }
        }

        public DateTime IssueDate
        {
            get { return issueDate; }
            set { issueDate = value; }
        }

        public string Remarks
        {
            get { return remarks; }
            set { remarks = value; }
        }
        public string VendorName
        {
            get { return vendorName; }
            set { vendorName = value; }
        }

        public string Slot
        {
            get { return slot; }
            set { slot = value; }
        }

        public int SubTotal
        {
            get { return subTotal; }
            set { subTotal = value; }
        }

        private string description;

        /// <summary>
        /// Defaults to the crate number only once Content is set, as Extract does. The default is
        /// stored, so later CrateNumber changes do not reach it.
        /// </summary>
        public string Description
        {
            get
            {
                if (description == null && content != null)
                {
                    description = this.CrateNumber;
                }
                return description;
            }
            set { description = value; }
        }

        private DCEntryHeader outboundHeader;

        /// <summary>
        /// Also copies the header's CrateNumber into EntryNo, so null must not be assigned.
        /// </summary>
        public DCEntryHeader EntryHeader
        {
            get { return outboundHeader; }
            set
            {
                outboundHeader = value;
                entryNo = value.CrateNumber;
            }
        }

        private int slotsTotal;

        public int SlotsTotal
        {
            get { return slotsTotal; }
            set { slotsTotal = value; }
        }

        private int issueQuantity;

        public int IssueQuantity
        {
            get { return issueQuantity; }
            set { issueQuantity = value; }
        }

        private int actualQuantity;

        public int ActualQuantity
        {
            get { return actualQuantity; }
            set { actualQuantity = value; }
        }

        /// <summary>
        /// Assigning runs ResetPikupList, which moves the cursor to the first node and recounts the
        /// totals; a null list fails there.
        /// </summary>
        public LinkedList<DCPartPickup> PickupList
        {
            get { return pickupList; }
            set
            {
                pickupList = value;
                ResetPikupList();
            }
        }

        /// <summary>
        /// Walks from the last node to the first, counting one slot per node and summing
        /// IssueQuantity. The locals shadow the properties, hence the writes through this. Issues
        /// of 5, 0 and 7 give SlotsTotal 3 and IssueQuantity 12.
        /// </summary>
        private void CaclTotal()
        {
            int SlotsTotal = 0;
            int IssueQuantity = 0;

            LinkedListNode<DCPartPickup> CurrentItem = PickupList.Last;

            while (CurrentItem != null)
            {
                SlotsTotal += 1;
                IssueQuantity += CurrentItem.Value.IssueQuantity;
                CurrentItem = CurrentItem.Previous;
            }
            this.SlotsTotal = SlotsTotal;
            this.IssueQuantity = IssueQuantity;
        }

        /// <summary>
        /// Cursor into PickupList, also exposed as CurrentPickupNode. It is null on an empty list
        /// or after Next passes the last node.
        /// </summary>
        public LinkedListNode<DCPartPickup> currentPickup;

        public DCPartPickup CurrentPickup
        {
            get
            {
                if (currentPickup == null)
                {
                    return null;
                }
                else
                    return currentPickup.Value;
            }
        }

        public LinkedListNode<DCPartPickup> CurrentPickupNode
        {
            get { return currentPickup; }
            set { currentPickup = value; }
        }

        /// <summary>
        /// The cursor must not be null here, or reading its Next throws.
        /// </summary>
        public void Next()
        {
            currentPickup = currentPickup.Next;
        }

        public void ResetPikupList()
        {
            currentPickup = this.PickupList.First;
            CaclTotal();
        }

        /// <summary>
        /// Counts nodes from the cursor back to the first, cursor included, and sums their
        /// ActualQuantity. With the cursor on the third pickup and actuals 2, 0 and 4, this gives 3
        /// and 6; a null cursor gives 0 and 0.
        /// </summary>
        public void CaclCurrentProcess(out int slotCount, out int qtyCount)
        {
            int count = 0;
            int qty = 0;
            LinkedListNode<DCPartPickup> current = currentPickup;
            while (current != null)
            {
                count++;
                qty += current.Value.ActualQuantity;
                current = current.Previous;
            }
            slotCount = count;
            qtyCount = qty;
        }

        /// <summary>
        /// Covers the whole list regardless of the cursor and stores the sum in ActualQuantity; a
        /// null list gives zeros.
        /// </summary>
        public void CaclActualFinal(out int slotCount, out int qtyCount)
        {
            int count = 0;
            int qty = 0;
            if (PickupList != null)
            {
                LinkedListNode<DCPartPickup> current = this.PickupList.Last;
                while (current != null)
                {
                    count++;
                    qty += current.Value.ActualQuantity;
                    current = current.Previous;
                }
            }
            slotCount = count;
            qtyCount = qty;
            this.ActualQuantity = qty;
        }

        private string content;
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// The header segment needs at least eight fields, and the date and both quantities must
        /// parse under the current culture, or the indexing or Convert throws.
        /// </summary>
        public static DCCrate Extract(string content)
        {
            DCCrate crate = new DCCrate();
            crate.Content = content;
            string[] headers = content.Split(ScanHelper.ItemSplitorChar);
            string[] headerPart = headers[0].Split(ScanHelper.SplitorChar);

            crate.crateNumber = headerPart[0];
            crate.entryNo = headerPart[1];
            crate.pickupWarehouseName = headerPart[2];
            crate.issueDate = Convert.ToDateTime(headerPart[3]);
            crate.remarks = headerPart[4];
            crate.vendorName = headerPart[5];
            crate.issueQuantity = Convert.ToInt32(headerPart[6]);
            crate.actualQuantity = Convert.ToInt32(headerPart[7]);

            // Skips the last segment, which is the text after the final item separator and is
            // empty in records ExportToString writes, and also skips any empty segment in between.
            for (int i = 1; i < headers.Length - 1; i++)
            {
                if (!string.IsNullOrEmpty(headers[i]))
                {
                    DCPartPickup pickup = new DCPartPickup();
                    pickup.ExtractForEntry(headers[i]);
                    crate.PickupList.AddLast(pickup);
                }
            }
            return crate;
        }

        /// <summary>
        /// Writes only pickups with a positive ActualQuantity, in the field order ExtractForEntry
        /// reads, with en-US formatting, and stores their total in ActualQuantity. Actuals 3, 0 and
        /// 2 give two lines and a total of 5. With no positive quantity nothing is written and the
        /// total is 0.
        /// </summary>
        public void ExportToString(StringBuilder builder)
        {
            // Recorded so the header lands ahead of this crate's lines even if the builder already
            // holds text.
            int start = builder.Length;
            int Total = 0;
            System.Globalization.CultureInfo cInfo = new System.Globalization.CultureInfo("en-US");

            LinkedListNode<DCPartPickup> current = PickupList.First;

            while (current != null)
            {
                DCPartPickup item = current.Value;
                if (item.ActualQuantity > 0)
                {
                    builder.AppendFormat(cInfo, "{0}{1}{2}{1}{3}{1}{4}{1}{5}{6}",
                        item.Slot, ScanHelper.SplitorString,
                        item.PartNo, item.PartName,
                        item.IssueQuantity,
                        item.ActualQuantity, ScanHelper.ItemSplitorString);
                    Total += item.ActualQuantity;
                }
                current = current.Next;
            }
            ActualQuantity = Total;

            if (ActualQuantity > 0)
            {
                // The header is inserted at the position recorded before the lines were appended,
                // so it comes first even though it is built last. It holds the slot in the third
                // field where Extract reads the warehouse name, writes the date with the current
                // culture, and ends with the picked total in the actual-quantity field.
                builder.Insert(start, string.Format("{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}{8}{9}",
                     ScanHelper.SplitorString, crateNumber, entryNo,
                     slot, issueDate, remarks, vendorName, IssueQuantity,
                     ActualQuantity, ScanHelper.ItemSplitorString));
            }
        }
    }
}
