/*
 * Holds one stocktake order header with its detail lines, and tracks which storage slots have been
 * scanned and which are still pending. Extract parses a header line, and ExtractDetails then loads
 * the details from the file named by ReportHeader and builds the pending slot list. AddSlot and
 * RemoveSlot move slots between ScannedSlotList and PendingSlots, and RemoveSlot also puts each
 * item's original detail back. Export writes the report header, one header line, then either the
 * merged or the raw details. ReportHeader must be set before ExtractDetails or Export is called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RALNEZO.Entity;

namespace BELRELIO.Entity.PT
{
    public class DCStocktakeHeader
    {
        private string stocktakeHeaderGuid;
        public string StocktakeHeaderGuid
        {
            get
            {
                // The id is made on first read, so a header gets a fresh GUID string unless
                // Extract or the setter assigned one first; assigning null later makes the next
                // read generate a new one.
                if (stocktakeHeaderGuid == null) stocktakeHeaderGuid = Guid.NewGuid().ToString();
                return stocktakeHeaderGuid;
            }
            set { stocktakeHeaderGuid = value; }
        }

        private string warehouseCode;
        public string WarehouseCode
        {
            get { return warehouseCode; }
            set { warehouseCode = value; }
        }

        private string warehouseName;
        public string WarehouseName
        {
            get { return warehouseName; }
            set { warehouseName = value; }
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

        private string content;

        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        private DateTime beginActionTime;
        public DateTime BeginActionTime
        {
            get { return beginActionTime; }
            set { beginActionTime = value; }
        }

        private DateTime endActionTime;
        public DateTime EndActionTime
        {
            get { return endActionTime; }
            set { endActionTime = value; }
        }

        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }

        private int slotQuantity;
        public int SlotQuantity
        {
            get { return slotQuantity; }
            set { slotQuantity = value; }
        }

        private string description;
        public string Description
        {
            get
            {
                // Built once and cached; it stays null while Content is null, which is the case
                // unless Extract or the setter filled it. The text holds the warehouse name,
                // ScanHelper.NewLine and the slot count.
                if (description == null && content != null)
                {
                    description = string.Format("仓库:{0} {1}[盘点库位总数:{2}]",
                        WarehouseName,
                        ScanHelper.NewLine,
                        SlotQuantity);

                }
                return description;

            }
            set { description = value; }

        }
        private DCFileHeader reportHeader;

        /// <summary>
        ///盘点单损益报告
        /// </summary>
        public DCFileHeader ReportHeader
        {
            get { return reportHeader; }
            set { reportHeader = value; }
        }


        private List<DCStocktake> stocktakeList = new List<DCStocktake>();

        public List<DCStocktake> StocktakeList
        {
            get { return stocktakeList; }
            set { stocktakeList = value; }
        }

        private List<DCStocktake> mergedList = null;
        /// <summary>
        /// 合并以后的列表
        /// </summary>
        public List<DCStocktake> MergedList
        {
            get { return mergedList; }
            set { mergedList = value; }
        }



        /// <summary>
        /// 一共需要的扫描库位
        /// </summary>
       public int SlotsTotal
        {
            get
            {
                // Reading PendingSlots may first build it from StocktakeList; for example 3
                // scanned slots and 5 pending ones give 8.
                return ScannedSlotList.Count + PendingSlots.Count;
            }
        }

        private List<DCSlot> scannedSlotList = new List<DCSlot>();
        /// <summary>
        /// 已经扫描的库位列库
        /// </summary>
        public List<DCSlot> ScannedSlotList
        {
            get { return scannedSlotList; }
            set { scannedSlotList = value; }
        }


        /// <summary>
        /// Sums ActualQuantity over every detail of every scanned slot, and slotCount is the
        /// scanned slot count; unlike CaclActualFinal, it leaves the ActualQuantity property
        /// unchanged.
        /// </summary>
        public void CaclCurrentProcess(out int slotCount, out int qtyCount)
        {
            int c = 0;
            slotCount = ScannedSlotList.Count;
            foreach (DCSlot slot in ScannedSlotList)
            {
                foreach (DCStocktake detail in slot.StocktakeList)
                {
                    c += detail.ActualQuantity;
                }
            }
            qtyCount = c;
        }

        /// <summary>
        /// Sums over StocktakeList rather than over the scanned slots and stores the total in
        /// ActualQuantity, so a later Export writes this sum.
        /// </summary>
        public void CaclActualFinal(out int slotCount, out int qtyCount)
        {
            int c = 0;
            foreach (DCStocktake detail in StocktakeList)
            {
                c += detail.ActualQuantity;

            }
            slotCount = ScannedSlotList.Count;
            qtyCount = c;
            ActualQuantity = c;
        }

        public static DCStocktakeHeader Extract(string content)
        {
            DCStocktakeHeader h = new DCStocktakeHeader();
            h.Content = content;
            // Expects at least six fields in the order guid, warehouse code, warehouse name, issue
            // quantity, actual quantity, slot quantity; fewer fields throw
            // IndexOutOfRangeException, and a non-numeric count throws FormatException from
            // Convert.ToInt32.
            string[] tmp = content.Split(ScanHelper.SplitorChar);
            h.StocktakeHeaderGuid = tmp[0];
            h.WarehouseCode = tmp[1];
            h.WarehouseName = tmp[2];
            h.IssueQuantity = Convert.ToInt32(tmp[3]);
            h.ActualQuantity = Convert.ToInt32(tmp[4]);
            h.SlotQuantity = Convert.ToInt32(tmp[5]);
            return h;
        }

        public string GetExportFileName()
        {
            // The separator {0} sits between EXP, the fixed word, the warehouse code and a
            // MMddHHmmss timestamp, and a number from 0 to 98 is appended after the timestamp.
            return string.Format("EXP{0}盘点{0}{1}{0}{2:MMddHHmmss}{3}.txt",
                ScanHelper.SplitorString,

                WarehouseCode, DateTime.Now, new Random().Next(99).ToString());
        }

        public void Export(StringBuilder builder)
        {
            List<DCStocktake> details = this.StocktakeList;
            // When a merged list exists it replaces the raw details, and SlotQuantity is reset to
            // the scanned slot count before the header line is written.
            if (this.MergedList != null)
            {
                details = this.MergedList;
                this.SlotQuantity = this.ScannedSlotList.Count;
            }

            // Output order is the report header, one header line, then one line per detail.
            this.ReportHeader.Export(builder);
            ScanHelper.AppendLine(builder, this.StocktakeHeaderGuid, this.WarehouseCode, this.WarehouseName, this.IssueQuantity, this.ActualQuantity, this.SlotQuantity);
            foreach (DCStocktake detail in details)
            {
                detail.Export(builder, true);
            }
        }



        public static void ExtractDetails(DCStocktakeHeader stocktakeHeader)
        {
            // Both lists are cleared first, so loading the same header twice does not duplicate
            // details or scanned slots.
            stocktakeHeader.ScannedSlotList.Clear();
            stocktakeHeader.StocktakeList.Clear();
            using (System.IO.StreamReader sr = new System.IO.StreamReader(stocktakeHeader.ReportHeader.FileName, System.Text.Encoding.UTF8))
            {
                // The first two lines are skipped, and every remaining line becomes one
                // DCStocktake.
                sr.ReadLine();
                sr.ReadLine();
                string line;
                DCStocktake stocktake = null;
                while ((line = sr.ReadLine()) != null)
                {
                    stocktake = DCStocktake.Extract(line);
                    stocktakeHeader.StocktakeList.Add(stocktake);

                }

                sr.Close();
            }
            // Rebuilds PendingSlots from the fresh details; ScannedSlotList stays empty after a
            // load.
            stocktakeHeader.BuildSlotList();
        }
        private LinkedList<string> pendingSlots = null;

        /// <summary>
        /// 待处理的库位
        /// </summary>
        public LinkedList<string> PendingSlots
        {
            get
            {
                // Built lazily, so the first read after Extract derives the pending list from
                // whatever StocktakeList holds then.
                if (pendingSlots == null)
                {
                    BuildSlotList();
                }
                return pendingSlots;
            }
            set { pendingSlots = value; }
        }

        void BuildSlotList()
        {
            // Must be assigned first: the getter calls BuildSlotList again while the field is
            // null.
            PendingSlots = new LinkedList<string>();

            //按库位排序
            StocktakeList.Sort(DCStocktake.CompareItem);
            // After sorting with CompareItem, lastslot skips runs of the same slot, and the
            // Contains check keeps a slot from being queued twice; details with no slot are never
            // queued.
            string lastslot = null;

            foreach (DCStocktake stocktake in StocktakeList)
            {
                if (lastslot == null || lastslot != stocktake.Slot)
                {
                    lastslot = stocktake.Slot;
                    if (string.IsNullOrEmpty(lastslot)) continue; //没有库位

                    if (!PendingSlots.Contains(lastslot))
                    {
                        PendingSlots.AddLast(lastslot);
                    }
                }
            }
        }

        /// <summary>
        /// 完成了一个库位
        /// </summary>
        /// <param name="slot"></param>
        public void AddSlot(DCSlot slot)
        {
            // A slot already scanned is ignored; otherwise its Slot name leaves the pending list.
            if (!ScannedSlotList.Contains(slot))
            {
                ScannedSlotList.Add(slot);
                if (PendingSlots.Contains(slot.Slot))//删除完成的库位
                {
                    PendingSlots.Remove(slot.Slot);
                }
            }
        }

        /// <summary>
        /// Undoes AddSlot: restores each item's OriginalItem to StocktakeList if absent and puts
        /// its slot back into PendingSlots before the first entry that string.Compare does not rank
        /// lower. For example, pending [A1, C3] and slot B2 give [A1, B2, C3].
        /// </summary>
        public void RemoveSlot(DCSlot slot)
        {
            ScannedSlotList.Remove(slot);
            LinkedListNode<string> ln;
            foreach (DCStocktake item in slot.StocktakeList)
            {
                if (item.OriginalItem != null && !StocktakeList.Contains(item.OriginalItem))
                {
                    StocktakeList.Add(item.OriginalItem);
                    string origSlot = item.OriginalItem.Slot;
                    // Details with an empty slot or DCStocktake.NullSlot are restored but not
                    // queued as pending.
                    if (string.IsNullOrEmpty(origSlot) || origSlot == DCStocktake.NullSlot) continue;

                    if (!PendingSlots.Contains(origSlot))
                    {
                        ln = PendingSlots.First;
                        while (ln != null && string.Compare(ln.Value, origSlot) < 0)
                        {
                            ln = ln.Next;
                        }
                        if (ln == null)
                        {
                            PendingSlots.AddLast(origSlot);
                        }
                        else
                        {
                            PendingSlots.AddBefore(ln, origSlot);
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Orders headers by warehouse code using string.Compare.
        /// </summary>
        public static int Comparetor(DCStocktakeHeader x, DCStocktakeHeader y)
        {
            if (x == null) return -1;
            if (y == null) return -1;
            return string.Compare(x.warehouseCode, y.warehouseCode);
        }


        public void Save()
        {
            throw new Exception("The method or operation is not implemented.");
        }

    }
}
