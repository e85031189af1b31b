/*
 * Holds one warehouse entry order and converts it to and from the '~'-separated lines of a scan
 * file. Extract builds the order from one line. ExtractDetails reads the rest of the file named by
 * ReportHeader into crates and their pickup lines. ExportToString writes the order back out, with
 * the actual quantity recomputed from those crates. ReportHeader must be set before ExtractDetails
 * or ExportToString is called.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace RALNEZO.Entity
{
    /// <summary>
    ///入库单主表
    /// </summary>
    public class DCEntryHeader
    {
        /// <summary>
        /// 入库单编码
        /// </summary>
        private string entryOrderNo;
        public string WarehouseEntryNo
        {
            get { return entryOrderNo; }
            set { entryOrderNo = value; }
        }
        /// <summary>
        /// 供应商名称
        /// </summary>
        private string vendorName;
        public string VendorName
        {
            get { return vendorName; }
            set { vendorName = value; }
        } 
        /// <summary>
        /// 供应仓库名称
        /// </summary>
        private string deliveryWarehouseName;
        public string DeliveryWarehouseName
        {
            get { return deliveryWarehouseName; }
            set { deliveryWarehouseName = value; }
        }
        /// <summary>
        /// 应入数量
        /// </summary>
        private int entryQuantity;
        public int IssueQuantity
        {
            get { return entryQuantity; }
            set { entryQuantity = value; }
        }
        /// <summary>
        /// 实入数量
        /// </summary>
        private int actualQuantity;
        public int ActualQuantity
        {
            get { return actualQuantity; }
            set { actualQuantity = value; }
        }
        /// <summary>
        /// 入库单内容(应入数量为每行入库数之和,实入数量是每行该零件的装箱数量之和,单据始终未任然箱子与装箱为预先信息,接收库位待入)
        /// </summary>
        private string content;
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        /// <summary>
        /// 入库开始时间
        /// </summary>
        private DateTime beginPickupTime;
        public DateTime BeginPickupTime
        {
            get { return beginPickupTime; }
            set { beginPickupTime = value; }
        }
        /// <summary>
        /// 入库完成时间
        /// </summary>
        private DateTime endPickupTime;
        /// <summary>
        /// 入库状态（已入库/未入库/已取消）
        /// </summary>
        private string status;
        /// <summary>
        /// 入库描述（入库单号,仓库名,供应商名,供应仓库名）
        /// </summary>
        private string description;
        /// <summary>
        /// 入库文件
        /// </summary>
        private DCFileHeader reportHeader;
        /// <summary>
        /// 总库位数
        /// </summary>
        private int slotsTotal;
        
        public DateTime EndPickupTime
        {
            get { return endPickupTime; }
            set { endPickupTime = value; }
        }
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        public string Description
        {
            get {
                // Built once and then cached, and only when Content is present, which Extract
                // guarantees. Placeholder {3} puts DeliveryWarehouseName under the 仓库 label and
                // {2} puts VendorName under the 供方 label. Substring(4) drops the first four
                // characters of the entry number and throws if the number is shorter than that.
                if (description == null && content != null)
                {
                    description = string.Format("{0} {1}[仓库:{3}]{1}[供方:{2}]", WarehouseEntryNo.Substring(4), ScanHelper.NewLine,
                        VendorName, DeliveryWarehouseName);
                }
                return description; 
            }
            set { description = value; }
        }
        public DCFileHeader ReportHeader
        {
            get { return reportHeader; }
            set { reportHeader = value; }
        }
        /// <summary>
        /// 扫描明细
        /// </summary>
        private List<DCCrate> crateList = new List<DCCrate>();
        public List<DCCrate> CrateList
        {
            get { return crateList; }
            set { crateList = value; }
        }
        public int SlotsTotal
        {
            get { return slotsTotal; }
            set { slotsTotal = value; }
        }
        public static DCEntryHeader Extract(string content)
        {
            DCEntryHeader tmpObj = new DCEntryHeader();
            tmpObj.Content = content;
            // Expects at least five fields in this order: entry number, vendor, delivery
            // warehouse, expected quantity, actual quantity. Fewer fields throw
            // IndexOutOfRangeException and extra ones are ignored. Non-numeric quantities make
            // Convert.ToInt32 throw FormatException.
            string[] tmp = content.Split('~');
            tmpObj.WarehouseEntryNo = tmp[0];//入库单号
            tmpObj.VendorName = tmp[1];//供应商
            tmpObj.DeliveryWarehouseName = tmp[2];//供应商仓库
            tmpObj.IssueQuantity = Convert.ToInt32(tmp[3]);//应入数量
            tmpObj.ActualQuantity = Convert.ToInt32(tmp[4]);//实入数量
            return tmpObj;
        }
        public string GetExportFileName()
        {
            // Produces EXP~IB~<entry no>~<MMddHHmmss><n>.txt, where n runs from 0 to 98 and is
            // appended without padding. A timestamp ending in 30 with n = 7 therefore ends in 307.
            return string.Format("EXP{0}IB{0}{1}{0}{2:MMddHHmmss}{3}.txt", "~", WarehouseEntryNo, DateTime.Now,
                new Random().Next(99).ToString());
        }
        public string ExportToString()
        {
            StringBuilder builder = new StringBuilder();
            // en-US culture keeps the timestamp and the numbers formatted the same whatever the
            // device culture is.
            var cultural = new System.Globalization.CultureInfo("en-US"); 
            // The first line reads 输出~入库~time~ecard user~scan user~~version. The empty placeholder
            // {4} leaves two separators side by side.
            builder.AppendFormat(cultural, "输出{0}入库{0}{1:yyyyMMddHHmmss}{0}{2}{0}{3}{0}{4}{0}{5}{6}", "~",
                EndPickupTime, ReportHeader.EcardUser, ReportHeader.ScanUser, string.Empty, ScanHelper.ApplicationVerion, ScanHelper.NewLine);
            // Remembers where the order line goes. That line is written only after the crates,
            // because ActualQuantity is known only once every crate has been summed.
            int header = builder.Length;
            int actual = 0;
            foreach (DCCrate crate in CrateList)
            {
                crate.ExportToString(builder);
                actual += crate.ActualQuantity;
            }
            // Replaces the ActualQuantity read by Extract with the sum over CrateList, so an order
            // with no crates exports 0.
            ActualQuantity = actual;
            // Inserted between the first line and the crate lines, in the same five-field layout
            // that Extract reads.
            builder.Insert(header, string.Format(cultural,"{1}{0}{2}{0}{3}{0}{4}{0}{5}{6}", "~", WarehouseEntryNo, VendorName,
                DeliveryWarehouseName, IssueQuantity, ActualQuantity, ScanHelper.NewLine));
            return builder.ToString();
        }
        /// <summary>
        /// 读取明细
        /// </summary>
        /// <param name="entryHeader"></param>
        public static void ExtractDetails(DCEntryHeader entryHeader)
        {
            // Skips the file and order lines, then reads crates as blocks. The first line of a
            // block is a crate, the following lines are its pickups, and a line equal to the
            // crate's CrateNumber closes the block. Crates are appended to CrateList without
            // clearing it first.
            using (StreamReader reader = new StreamReader(entryHeader.ReportHeader.FileName, System.Text.Encoding.UTF8))
            {
                reader.ReadLine(); //FileHeader
                reader.ReadLine(); //EntryHeader
                string crateLine;
                bool isNextCrate = true;
                DCCrate crate = null;
                while ((crateLine = reader.ReadLine()) != null)
                {
                    if (isNextCrate)
                    {
                        crate = DCCrate.Extract(crateLine);
                        crate.EntryHeader = entryHeader;
                        entryHeader.CrateList.Add(crate);
                        isNextCrate = false;
                    }
                    else if (crate != null && crateLine.Equals(crate.CrateNumber))
                    {
                        isNextCrate = true;
                    }
                    else
                    {
                        DCPartPickup pickup = DCPartPickup.Extract(crateLine);
                        crate.PickupList.AddLast(pickup);
                    }
                }
                reader.Close();
            }
        }
        /// <summary>
        /// 入库单比较函数.
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static int Comparetor(DCEntryHeader x, DCEntryHeader y)
        {
            // Either operand being null returns -1, even when both are null. Otherwise the entry
            // numbers are compared with culture-sensitive string.Compare.
            if (x == null)
                return -1;
            if (y == null)
                return -1;
            return string.Compare(x.entryOrderNo, y.entryOrderNo);

        }
        public void Save()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
