/*
 * Writes one warehouse entry as a delimited scan-data text file through the header, main, body and
 * foot steps that the base class runs in order. The main line carries entry fields plus
 * IssueQuantity and ActualQuantity, which the caller sets before extraction. The body walks the
 * distinct crate numbers. For each crate it writes one line per slot and part with the summed
 * quantity, then inserts a crate line with the crate total in front of those lines and appends the
 * crate number as a closing line. Crates whose total is zero or less get no crate lines.
 */
using System;
using System.Collections.Generic;
using System.Text;

using PT.Entity;
using BELRELIO.Entity;
using G2.Session;
using BELRELIO.Entity.PT;
using DCFileHeader = RALNEZO.Entity.DCFileHeader;
using PT.Client.Inventory.Controller;

namespace PT.Client.Entry.Controller
{
    public class WarehouseEntryScanDataExportor : ScanDataExportor
    {
        /// <summary>
        /// Cache for CrateList: it is filled on the first read and reused, so later changes to the
        /// entry's detail list are not reflected unless this is set back to null.
        /// </summary>
        public List<string> crateList = null;
        private PTWarehouseEntry warehouseEntry;
        /// <summary>
        /// Not derived from the entry; it is written as the last field of the main line and stays 0
        /// unless assigned.
        /// </summary>
        private int actualQuantity;

        public PTWarehouseEntry WarehouseEntry
        {
            get { return warehouseEntry; }
            set { warehouseEntry = value; }
        }

        public WarehouseEntryScanDataExportor(PTWarehouseEntry entry)
        {
            WarehouseEntry = entry;
        }

        public List<string> CrateList
        {
            get
            {
                // Builds the distinct crate numbers in ascending order; for example, details in
                // crates C2, C1, C2 give [C1, C2].
                if (crateList == null)
                {
                    List<string> list = new List<string>();
                    string crateNumber;
                    foreach (PTWarehouseEntryDetails detail in WarehouseEntry.WarehouseEntryDetailsList)
                    {
                        crateNumber = detail.PaperCrateNumberEx;
                        if (!list.Contains(crateNumber))
                        {
                            list.Add(crateNumber);
                        }
                    }
                    list.Sort();
                    crateList = list;
                }
                return crateList;
            }
        }

        public int IssueQuantity
        {
            get { return WarehouseEntry.IssueQuantity; }
        }


        public int ActualQuantity
        {
            get { return actualQuantity; }
            set { actualQuantity = value; }
        }
        protected override void BuildHeader(StringBuilder builder)
        {
            DCFileHeader header = new DCFileHeader
            {
                ActionType = DCActionType.PT.ToString(),
                BizType = DCBizType.IB.ToString(),
                ActionTime = DateTime.Now,
                EcardUser = G2UserSession.Current.UserCode
            };
            header.Export(builder);
        }

        protected override void BuildMain(StringBuilder builder)
        {
            builder.Append(WarehouseEntry.WarehouseEntryNo).Append(ScanHelper.SplitorString);
            builder.Append(WarehouseEntry.VendorName).Append(ScanHelper.SplitorString);
            builder.Append(WarehouseEntry.DeliveryWarehouseName).Append(ScanHelper.SplitorString);
            builder.Append(WarehouseEntry.ArrivalDate).Append(ScanHelper.SplitorString);
            builder.Append(IssueQuantity).Append(ScanHelper.SplitorString);
            builder.Append(ActualQuantity);
            builder.AppendLine();
        }

        protected override void BuildBody(StringBuilder builder)
        {
            int startIndex;
            int total;
            foreach (string crateNumber in CrateList)
            {
                // The position before this crate's item lines is remembered so the crate line can
                // be inserted ahead of them once their total is known.
                startIndex = builder.Length;
                total = BuildEntryItems(builder, crateNumber);
                //插入头
                BuildCrateItem(builder, crateNumber, startIndex, total);
            }
        }

        /// <summary>
        /// 构建入库明细
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="crateNumber"></param>
        /// <returns></returns>
        int BuildEntryItems(StringBuilder builder, string crateNumber)
        {
            List<PTWarehouseEntryDetails> details = LoadDetails(crateNumber);
            int total = 0;//总数;
            int crateTotal = 0;//箱内合计。
            string lastPartNo = null;
            string lastSlot = null;

            foreach (PTWarehouseEntryDetails detail in details)
            {
                // Details arrive sorted by slot, then part number, so consecutive details of one
                // part in one slot are summed into a single line. For example, parts A(2), A(3), B(1) give
                // lines "A … 5" and "B … 1".
                if (lastPartNo != detail.PartNo || lastSlot != detail.Slot)
                {
                    // lastPartNo is null only before the first detail, so there is no pending line
                    // to close yet.
                    if (lastPartNo != null)
                    {
                        //产品变化，需要产生一行数据。
                        //货位，产品编码，产品名称，入库数量，寄售品否
                        builder.Append(crateTotal).Append(ScanHelper.SplitorString);
                        // Each item line ends with the summed quantity followed by a constant 0
                        // field.
                        builder.Append(0).Append(ScanHelper.NewLine);
                        total += crateTotal;
                    }
                    //产品信息
                    //货位，产品编码，产品名称，入库数量，寄售品否
                    builder.Append(detail.Slot).Append(ScanHelper.SplitorString);
                    builder.Append(detail.PartNo).Append(ScanHelper.SplitorString);
                    builder.Append(detail.PartName).Append(ScanHelper.SplitorString);
                    lastPartNo = detail.PartNo;
                    lastSlot = detail.Slot;
                    crateTotal = detail.IssueQuantity;
                }
                else
                {
                    crateTotal += detail.IssueQuantity;
                }
            }
            // Closes the last pending line; when the crate has no details nothing was written and
            // total stays 0.
            if (lastPartNo != null)
            {
                //收尾
                //货位，产品编码，产品名称，入库数量，寄售品否
                builder.Append(crateTotal).Append(ScanHelper.SplitorString);
                builder.Append(0).Append(ScanHelper.NewLine);
                total += crateTotal;
            }
            return total;
        }
        private List<PTWarehouseEntryDetails> LoadDetails(string crateNumber)
        {
            List<PTWarehouseEntryDetails> details;
            // FindAll returns a new list, so the sort below does not reorder
            // WarehouseEntryDetailsList itself.
            details = WarehouseEntry.WarehouseEntryDetailsList.FindAll((item) =>
            {
                return crateNumber.Equals(item.PaperCrateNumberEx);
            });
            // Sorting by slot, then part number, puts equal slot and part pairs next to each
            // other, which BuildEntryItems relies on to merge them into one line.
            details.Sort((x, y) =>
            {
                int result = string.Compare(x.Slot, y.Slot);
                if (result == 0)
                {
                    result = string.Compare(x.PartNo, y.PartNo);
                }
                return result;
            });
            return details;
        }

        /// <summary>
        /// 构建箱子信息。即【箱号+箱内信息】
        /// </summary>
        /// <param name="builder">生成器。</param>
        /// <param name="crateNumber"></param>
        /// <param name="startIndex"></param>
        /// <param name="total"></param>
        void BuildCrateItem(StringBuilder builder, string crateNumber, int startIndex, int total)
        {
            if (total > 0)
            {
                // Example: crate C1 with total 7 inserts the line C1, separator, 7, separator, 0
                // at startIndex, so the crate line precedes its items and the crate number follows
                // them.
                builder.Insert(startIndex, string.Format("{0}{1}{2}{1}0{3}", crateNumber, ScanHelper.SplitorString, total, ScanHelper.NewLine));
                builder.Append(crateNumber).Append(ScanHelper.NewLine);
            }
        }
        /// <summary>
        /// The foot step adds nothing for warehouse entries.
        /// </summary>
        protected override void BuildFoot(StringBuilder builder)
        {
        }

        public override string GetOutputFileName()
        {
            // The name is IMP, separator, IB, separator and the entry number, plus .txt; the base
            // class joins it with WorkPath when saving.
            return string.Format("IMP{0}IB{0}{1}.txt", ScanHelper.SplitorString, WarehouseEntry.WarehouseEntryNo);
        }
    }
}
