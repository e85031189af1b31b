/*
 * Holds one stocktake order, its per-part stocktake lines and the progress of scanning its storage
 * slots. Extract builds the order from one '~'-separated line. ExtractDetails fills StocktakeList
 * from the file named by ReportHeader and derives PendingSlots. AddSlot then moves each slot from
 * pending to ScannedSlotList as it is scanned. The two Cacl methods report progress, and Export
 * writes the order with either the raw lines or MergedList when one is set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace RALNEZO.Entity
{
    /// <summary>
    /// 盘点单主表
    /// </summary>
    [Serializable]
    public class DCStocktakeHeader
    {
        /// <summary>
        /// 盘点单编码
        /// </summary>
        private string stocktakeHeaderGuid;
        /// <summary>
        /// 盘点单编码
        /// </summary>
        public string StocktakeHeaderGuid
        {
            get
            {
                // A header made without Extract gets a new GUID on first read, and that value then
                // stays fixed. Extract sets the value from the file, so no GUID is generated on
                // that path.
                if (stocktakeHeaderGuid == null)
                {
                    stocktakeHeaderGuid = Guid.NewGuid().ToString();
                }
                return stocktakeHeaderGuid;
            }
            set { stocktakeHeaderGuid = value; }
        }
        /// <summary>
        /// 仓库编码
        /// </summary>
        private string warehouseCode;
        public string WarehouseCode
        {
            get { return warehouseCode; }
            set { warehouseCode = value; }
        }
        /// <summary>
        /// 仓库名称
        /// </summary>
        private string warehouseName;
        public string WarehouseName
        {
            get { return warehouseName; }
            set { warehouseName = value; }
        } 
        /// <summary>
        /// 应盘数量
        /// </summary>
        private int issueQuantity;
        public int IssueQuantity
        {
            get { return issueQuantity; }
            set { issueQuantity = value; }
        }
        /// <summary>
        /// 实盘数量
        /// </summary>
        private int actualQuantity;
        public int ActualQuantity
        {
            get { return actualQuantity; }
            set { actualQuantity = value; }
        }
        /// <summary>
        /// 盘点单内容(应盘数量为盘点单每行零件的盘点数量之和,实盘数量只取扫描记录中的指定,状态为盘点.)
        /// </summary>
        private string content;
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        /// <summary>
        /// 盘点开始时间
        /// </summary>
        private DateTime beginActionTime;
        public DateTime BeginActionTime
        {
            get { return beginActionTime; }
            set { beginActionTime = value; }
        }
        /// <summary>
        /// 盘点结束时间
        /// </summary>
        private DateTime endActionTime;
        public DateTime EndActionTime
        {
            get { return endActionTime; }
            set { endActionTime = value; }
        }
        /// <summary>
        /// 盘点状态（已盘点/未盘点/已取消）
        /// </summary>
        private string status;
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// 顺序库位数量
        /// </summary>
        private int slotQuantity;
        public int SlotQuantity
        {
            get { return slotQuantity; }
            set { slotQuantity = value; }
        }
        public int SlotsTotal
        {
            // Reading this can trigger BuildSlotList through PendingSlots. AddSlot takes a slot
            // out of pending when it is scanned, so a slot counted here is counted in only one of
            // the two lists.
            get { return ScannedSlotList.Count + PendingSlots.Count; }
        }
        /// <summary>
        /// 盘点描述（单据号,仓库名）
        /// </summary>
        private string description;
        public string Description
        {
            get {
                // Cached after the first build, and built only when Content exists. SlotQuantity
                // here is the count read from the file, not the number of scanned slots.
                if (description == null && content != null)
                {
                    description = string.Format("仓库:{0} {1}[盘点库位总数:{2}]", WarehouseName,
                        ScanHelper.NewLine, SlotQuantity);
                }
                return description; }
            set { description = value; }
        }
        /// <summary>
        /// 盘点文件
        /// </summary>
        private DCFileHeader reportHeader;
        public DCFileHeader ReportHeader
        {
            get { return reportHeader; }
            set { reportHeader = value; }
        }
        /// <summary>
        /// 扫描明细
        /// </summary>
        private List<DCStocktake> stocktakeList = new List<DCStocktake>();
        public List<DCStocktake> StocktakeList
        {
            get { return stocktakeList; }
            set { stocktakeList = value; }
        }
        /// <summary>
        /// 合并明细后的结果
        /// </summary>
        private List<DCStocktake> mergedList = null;
        public List<DCStocktake> MergedList
        {
            get { return mergedList; }
            set { mergedList = value; }
        }
        private List<DCSlot> scannedSlotList = new List<DCSlot>();
        /// <summary>
        /// 已经扫描的库位（只包含零件，用于显示）
        /// </summary>
        public List<DCSlot> ScannedSlotList
        {
            get { return scannedSlotList; }
            set { scannedSlotList = value; }
        }
        /// <summary>
        /// 待扫描库位
        /// </summary>
        private LinkedList<string> pendingSlots = null;
        public LinkedList<string> PendingSlots
        {
            get
            {
                // Built only on first read while null. Later changes to StocktakeList show up only
                // after BuildSlotList runs again, as it does in ExtractDetails.
                if (pendingSlots == null)
                {
                    BuildSlotList();
                }
                return pendingSlots;
            }
            set { pendingSlots = value; }
        }
        private void BuildSlotList()
        {
            // Assigning through the setter before the loop reads PendingSlots matters. Otherwise
            // the getter would still see null and call BuildSlotList again without end.
            PendingSlots = new LinkedList<string>();
            // Sorts StocktakeList in place, so callers see the reordered list afterwards.
            StocktakeList.Sort(DCStocktake.CompareItem);
            string lastSlot = null;
            foreach (DCStocktake Stocktake in this.StocktakeList)
            {

                // The lastSlot check skips runs of the same slot, and Contains catches a slot that
                // reappears later. Each non-empty slot is therefore queued once, in sorted order:
                // lines with slots A, A, '', B give pending A, B.
                if (lastSlot == null || lastSlot != Stocktake.Slot)
                {
                    lastSlot = Stocktake.Slot;
                    if (string.IsNullOrEmpty(lastSlot))
                    {
                        continue;//未指定的
                    }
                    if (!PendingSlots.Contains(lastSlot))
                    {
                        PendingSlots.AddLast(lastSlot);
                    }
                }
            }
        }
        /// <summary>
        /// 统计库位数和零件数
        /// </summary>
        public void CaclCurrentProcess(out int slotCount, out int qtyCount)
        {
            // Counts only scanned slots and sums the ActualQuantity of the lines attached to each
            // DCSlot. The header's ActualQuantity is left unchanged.
            int actualTotal = 0;
            slotCount = ScannedSlotList.Count;
            foreach (DCSlot slot in ScannedSlotList)
            {
                foreach (DCStocktake stocktake in slot.StocktakeList)
                {
                    actualTotal += stocktake.ActualQuantity;
                }
            }
            qtyCount = actualTotal;
        }
        /// <summary>
        /// 合并库位数和零件数
        /// </summary>
        public void CaclActualFinal(out int slotCount, out int qtyCount)
        {
            // Sums over the whole StocktakeList rather than per scanned slot, so lines with no
            // slot are included. The total is stored in ActualQuantity.
            int actualTotal = 0;
            foreach (DCStocktake stocktake in this.StocktakeList)
            {
                actualTotal += stocktake.ActualQuantity;
            }
            slotCount = ScannedSlotList.Count;
            qtyCount = actualTotal;
            ActualQuantity = actualTotal;
        }
        public static DCStocktakeHeader Extract(string content)
        {
            DCStocktakeHeader tmpObj = new DCStocktakeHeader();
            tmpObj.Content = content;
            // Expects six fields: GUID, warehouse code, warehouse name, expected quantity, actual
            // quantity and slot count. Missing fields or non-numeric counts throw.
            string[] tmp = content.Split('~');
            tmpObj.StocktakeHeaderGuid = tmp[0];//盘点单编码
            tmpObj.WarehouseCode = tmp[1];//仓库编码
            tmpObj.WarehouseName = tmp[2];//仓库名称
            tmpObj.IssueQuantity = Convert.ToInt32(tmp[3]);//应入数量
            tmpObj.ActualQuantity = Convert.ToInt32(tmp[4]);//实入数量
            tmpObj.SlotQuantity = Convert.ToInt32(tmp[5]); //盘点库位数量
            return tmpObj;
        }
        public string GetExportFileName()
        {
            // Same pattern as the entry export name, with 盘点 and the warehouse code and a 0–98
            // suffix.
            return string.Format("EXP{0}盘点{0}{1}{0}{2:MMddHHmmss}{3}.txt", "~", WarehouseCode, DateTime.Now,
                 new Random().Next(99).ToString());
        }
        public void Export(StringBuilder builder)
        {
            List<DCStocktake> stocktakeList = this.StocktakeList; //合并前的列表
            // When a merged result exists it is written instead of the raw lines. SlotQuantity is
            // then replaced by the number of scanned slots, so the header matches what was
            // written.
            if (this.MergedList != null)
            {
                stocktakeList = this.MergedList;//合并后的列表
                this.SlotQuantity = this.ScannedSlotList.Count;
            }
            ReportHeader.Export(builder);
            // Written after the ReportHeader line, in the field order Extract reads.
            ScanHelper.AppendLine(builder, StocktakeHeaderGuid, WarehouseCode, WarehouseName, IssueQuantity, ActualQuantity,
                SlotQuantity);
            foreach (DCStocktake stocktake in stocktakeList)
            {
                stocktake.Export(builder, true);
            }
        }
        /// <summary>
        /// 读取盘点文件,解析明细
        /// </summary>
        /// <param name="stocktakeHeader"></param>
        public static void ExtractDetails(DCStocktakeHeader stocktakeHeader)
        {
            // Clears both lists first, so a repeated call neither duplicates lines nor keeps
            // earlier scans. Every line after the two header lines becomes one DCStocktake.
            stocktakeHeader.ScannedSlotList.Clear();
            stocktakeHeader.StocktakeList.Clear();
            using (StreamReader reader = new StreamReader(stocktakeHeader.ReportHeader.FileName, System.Text.Encoding.UTF8))
            {
                reader.ReadLine(); //FileHeader
                reader.ReadLine(); //EntryHeader
                string Line;
                DCStocktake stocktake = null;
                while ((Line = reader.ReadLine()) != null)
                {
                    stocktake = DCStocktake.Extract(Line);
                    stocktakeHeader.StocktakeList.Add(stocktake);
                }
                reader.Close();
            }
            // Rebuilds PendingSlots from the freshly read list, replacing any earlier pending set.
            stocktakeHeader.BuildSlotList();
        }
        /// <summary>
        /// 盘点单比较函数.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static int Comparetor(DCStocktakeHeader x, DCStocktakeHeader y)
        {
            // Either operand being null returns -1. Otherwise the two headers are ordered by
            // warehouse code.
            if (x == null)
                return -1;
            if (y == null)
                return -1;
            return string.Compare(x.warehouseCode, y.warehouseCode);

        }
        public void Save()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public void AddSlot(DCSlot slot)
        {
            // Duplicates are detected with List.Contains. The slot's name is then taken out of
            // PendingSlots, which is built first if it does not exist yet.
            if (!ScannedSlotList.Contains(slot))
            {
                ScannedSlotList.Add(slot);
                if (PendingSlots.Contains(slot.Slot))
                {
                    PendingSlots.Remove(slot.Slot);
                }
            }
        }
        public void RemoveSlot(DCSlot slot)
        {
            // Removes the slot only from ScannedSlotList. Its name is not put back into
            // PendingSlots, so SlotsTotal drops by one.
            ScannedSlotList.Remove(slot);
        }
    }

}
