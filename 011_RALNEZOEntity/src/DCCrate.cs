/*
 * Models a crate of part pickups held in a linked list, with a cursor node that walks the list as
 * items are picked. Assigning PickupList moves the cursor to the first node and recomputes
 * SlotsTotal and IssueQuantity. Changing the list in place through the getter leaves those totals
 * stale. Next moves the cursor forward, and CaclCurrentProcess sums actual quantities from the
 * first node up to the cursor. CaclActualFinal and ExportToString both overwrite the crate's
 * ActualQuantity from the whole list. Extract builds a crate from a '~'-separated line, and
 * ExportToString writes it back as a header line, the picked item lines and a closing crate-number
 * line.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace RALNEZO.Entity
{
    public class DCCrate
    {
        private string crateNumber;

        public string CrateNumber
        {
            get { return crateNumber; }
            set { crateNumber = value; }
        }

        private int subTotal;

        public int SubTotal
        {
            get { return subTotal; }
            set { subTotal = value; }
        }

        private string description;

        public string Description
        {
            get
            {
                // Falls back to CrateNumber only when Content is set, as it is after Extract, and
                // caches that value; a crate built in code without Content keeps a null
                // Description.
                if (description == null && content != null) description = this.CrateNumber;
                return description;
            }
            set
            {
                description = value;
            }
        }

        private DCEntryHeader outboundHeader;

        public DCEntryHeader EntryHeader
        {
            get { return outboundHeader; }
            set { outboundHeader = value; }
        }

        public static string DefaultCrateNumber = "默认";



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

        private LinkedList<DCPartPickup> pickupList = new LinkedList<DCPartPickup>();

        public LinkedList<DCPartPickup> PickupList
        {
            get { return pickupList; }
            set
            {
                pickupList = value;
                // The value must be non-null, because ResetPikupList reads its First node straight
                // away.
                ResetPikupList();
            }
        }

        private void CaclTotal()
        {
            int slotCount = 0;
            int qtyCount = 0;
            // Counts every node and sums IssueQuantity; e.g. three pickups issuing 2, 5 and 1 give
            // SlotsTotal 3 and IssueQuantity 8.
            for (LinkedListNode<DCPartPickup> node = this.PickupList.Last; node != null; node = node.Previous)
            {
                slotCount++;
                qtyCount += node.Value.IssueQuantity;
            }
            this.SlotsTotal = slotCount;
            this.IssueQuantity = qtyCount;
        }

        /// <summary>
        /// Same node that CurrentPickupNode exposes; it stays null until the list setter or
        /// ResetPikupList runs, and becomes null once the cursor passes the last node.
        /// </summary>
        public LinkedListNode<DCPartPickup> currentPickup;

        public DCPartPickup CurrentPickup
        {
            get
            {
                if (currentPickup == null) return null;
                else return currentPickup.Value;
            }
        }

        public LinkedListNode<DCPartPickup> CurrentPickupNode
        {
            get { return currentPickup; }
            set { currentPickup = value; }
        }

        public void Next()
        {
            // Throws if the cursor is already null; after the last node it becomes null, so
            // CurrentPickup then returns null.
            currentPickup = currentPickup.Next;
        }
        public void ResetPikupList()
        {
            currentPickup = this.PickupList.First;
            CaclTotal();
        }

        public void CaclCurrentProcess(out int slotCount, out int qtyCount)
        {
            int i = 0;
            int j = 0;

            // Walks back from the cursor, so the cursor node counts as done: with actuals 3, 4, 0
            // and the cursor on the second node this gives 2 slots and 7 pieces; a null cursor
            // gives 0 and 0.
            for (LinkedListNode<DCPartPickup> node = currentPickup; node != null; node = node.Previous)
            {
                i++;
                j += node.Value.ActualQuantity;
            }
            slotCount = i;
            qtyCount = j;


        }

        public void CaclActualFinal(out int slotCount, out int qtyCount)
        {
            int i = 0;
            int j = 0;
            if (this.PickupList != null)
            {
                for (LinkedListNode<DCPartPickup> node = this.PickupList.Last; node != null; node = node.Previous)
                {
                    i++;
                    j = j + node.Value.ActualQuantity;
                }
            }
            slotCount = i;
            qtyCount = j;
            this.ActualQuantity = j;
        }

        private string content;

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        public static DCCrate Extract(string content)
        {
            DCCrate crate = new DCCrate();
            crate.Content = content;
            // Needs at least two fields with an integer second one, or indexing or Convert.ToInt32
            // throws; "C1~12" gives CrateNumber C1 and SubTotal 12.
            string[] items =  content.Split('~');
            crate.CrateNumber = items[0];
            crate.SubTotal= Convert.ToInt32(items[1]);
            return crate;

        }

        public void ExportToString(StringBuilder builder)
        {             
                // Records where this crate's lines start, so the header can go in ahead of them
                // even when the builder already holds earlier crates.
                int head = builder.Length;              
            int total = 0;
            System.Globalization.CultureInfo culture = new System.Globalization.CultureInfo("en-US");
                for (LinkedListNode<DCPartPickup> node = this.PickupList.First; node != null; node = node.Next)
                {

                    DCPartPickup pickup = node.Value;
                    if (pickup.ActualQuantity>0)
                    {
                        builder.AppendFormat(culture,"{0}{1}{2}{1}{3}{1}{4}{1}{5}{6}", pickup.Slot, "~", pickup.PartNo, pickup.PartName, pickup.IssueQuantity, pickup.ActualQuantity, ScanHelper.NewLine);
                        total += pickup.ActualQuantity;
                    }
                }
                this.ActualQuantity = total;//记得计算总数
             // A crate with nothing picked writes nothing; otherwise the header carries
             // IssueQuantity from the last CaclTotal plus the new total, e.g. actuals 3, 0, 2 give
             // two item lines and a header ending in 5.
             if(this.ActualQuantity> 0)
             {
                    builder.Insert(head, string.Format("{0}{1}{2}{1}{3}{4}", this.crateNumber, "~", this.IssueQuantity, this.ActualQuantity, ScanHelper.NewLine));//在前面插入条头

                builder.Append(this.crateNumber).Append(ScanHelper.NewLine);
             }
            
        }
    }
}
