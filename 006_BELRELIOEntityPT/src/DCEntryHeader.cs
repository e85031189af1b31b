/*
 * Models an inbound receiving order that owns a list of crates and writes itself out as a text
 * report. Extract rebuilds the header fields from the first item of a flat cached string.
 * ExtractDetails then reads the report file named by ReportHeader and appends crates, each with
 * its pickup lines, to CrateList. ExportToString walks CrateList to total the actual quantity
 * while writing the report text. ReportHeader must be set before ExtractDetails or ExportToString,
 * and Description can only be derived after Content has been set.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.IO;
using RALNEZO.Entity;

namespace BELRELIO.Entity.PT
{
    /// <summary>供应商入库单
    /// </summary>
    public class DCEntryHeader
    {
        #region 属性
        /// <summary>箱号
        /// </summary>
        private string crateNumber;
        /// <summary>获取或设置箱号
        /// </summary>
        public string CrateNumber
        {
            get
            {
                return crateNumber;
            }
            set
            {
                crateNumber = value;
            }
        }
        /// <summary>入库单号
        /// </summary>
        private string entryOrderNo;
        /// <summary>入库单号
        /// </summary>
        public string WarehouseEntryNo
        {
            get
            {
                return entryOrderNo;
            }
            set
            {
                entryOrderNo = value;
            }
        }
        /// <summary>供应商名称
        /// </summary>
        private string vendorName;
        /// <summary>获取或设置供应商名称
        /// </summary>
        public string VendorName
        {
            get
            {
                return vendorName;
            }
            set
            {
                vendorName = value;
            }
        }
        /// <summary>退to仓库
        /// </summary>
        private string deliveryWarehouseName;
        /// <summary>获取或设置供应商名称.目前只显示名称
        /// </summary>
        public string DeliveryWarehouseName
        {
            get
            {
                return deliveryWarehouseName;
            }
            set
            {
                deliveryWarehouseName = value;
            }
        }
        /// <summary>收货仓
        /// </summary>
        private string pickupWarehouseName;
        /// <summary>获取或设置供应商名称.目前只显示名称
        /// </summary>
        public string PickupWarehouseName
        {
            get
            {
                return pickupWarehouseName;
            }
            set
            {
                pickupWarehouseName = value;
            }
        }
        /// <summary>入库日期
        /// </summary>
        private string entryDate;
        /// <summary>获取或设置入库日期
        /// </summary>
        public string EntryDate
        {
            get
            {
                return entryDate;
            }
            set
            {
                entryDate = value;
            }
        }
        /// <summary>发票数。与实际入库的数量比较有多的，欠的。
        /// </summary>
        private int entryQuantity;
        /// <summary>获取或设置应入库数量
        /// </summary>
        public int IssueQuantity
        {
            // IssueQuantity is not filled by Extract; its value ends up in the summary line that
            // ExportToString inserts.
            get { return entryQuantity; }
            set { entryQuantity = value; }
        }
        /// <summary>实际入库数量。
        /// </summary>
        private int actualQuantity;
        /// <summary>获取或设置实际入库数量
        /// </summary>
        public int ActualQuantity
        {
            get
            {
                return actualQuantity;
            }
            set
            {
                actualQuantity = value;
            }
        }
        /// <summary>货物箱数量
        /// </summary>
        private int productQty;
        /// <summary>获取或设置货物箱数量
        /// </summary>
        public int ProductQty
        {
            get
            {
                return productQty;
            }
            set
            {
                productQty = value;
            }
        }
        /// <summary>内容，用于缓存
        /// </summary>
        private string content;
        /// <summary>获取或设置内容
        /// </summary>
        public string Content
        {
            get
            {
                return content;
            }
            set
            {
                content = value;
            }
        }
        /// <summary>发货日期
        /// </summary>
        private DateTime issueDate;
        /// <summary>获取或设置发货日期
        /// </summary>
        public DateTime IssueDate
        {
            get
            {
                return issueDate;
            }
            set
            {
                issueDate = value;
            }
        }
        /// <summary>开始拣料时间。默认为空
        /// </summary>
        private DateTime beginPickupTime;
        /// <summary>获取或设置开始拣料时间
        /// </summary>
        public DateTime BeginPickupTime
        {
            get
            {
                return beginPickupTime;
            }
            set
            {
                beginPickupTime = value;
            }
        }
        /// <summary>结束扫描时间
        /// </summary>
        private DateTime endPickupTime;
        /// <summary>获取或设置结束扫描时间
        /// </summary>
        public DateTime EndPickupTime
        {
            get
            {
                return endPickupTime;
            }
            set
            {
                endPickupTime = value;
            }
        }
        /// <summary>状态
        /// </summary>
        private string status;
        /// <summary>获取或设置状态
        /// </summary>
        public string Status
        {
            get
            {
                return status;
            }
            set
            {
                status = value;
            }
        }
        /// <summary>备注
        /// </summary>
        private string remarks;
        /// <summary>获取或设置备注
        /// </summary>
        public string Remarks
        {
            get
            {
                return remarks;
            }
            set
            {
                remarks = value;
            }
        }
        /// <summary>描述
        /// </summary>
        private string description;
        /// <summary>获取描述
        /// </summary>
        public string Description
        {
            get
            {
                if ((description == null) && (content != null))
                {
                    // Built once and then cached. It needs Content to be non-null, which Extract
                    // sets, and WarehouseEntryNo must be at least four characters long because
                    // Substring(4) drops its first four. The format slots are used out of order,
                    // giving the number tail, a newline, the warehouse in brackets, another
                    // newline and the vendor in brackets. Assigning null to Description makes the
                    // next read rebuild it.
                    description = string.Format("{0} {1}[仓库:{3}]{1}[供方:{2}]", WarehouseEntryNo.Substring(4), ScanHelper.NewLine, VendorName, DeliveryWarehouseName);
                }
                return description;
            }
            set
            {
                description = value;
            }
        }
        /// <summary>报告头
        /// </summary>
        private DCFileHeader reportHeader;
        /// <summary>获取或设置报告头
        /// </summary>
        public DCFileHeader ReportHeader
        {
            get
            {
                return reportHeader;
            }
            set
            {
                reportHeader = value;
            }
        }
        /// <summary>箱子列表
        /// </summary>
        private List<DCCrate> crateList = new List<DCCrate>();
        /// <summary>获取或设置箱子列表
        /// </summary>
        public List<DCCrate> CrateList
        {
            get
            {
                return crateList;
            }
            set
            {
                crateList = value;
            }
        }
        /// <summary>出库单的品项数量
        /// </summary>
        private int slotsTotal;
        /// <summary>获取或设置出库单的品项数量
        /// </summary>
        public int SlotsTotal
        {
            get
            {
                return slotsTotal;
            }
            set
            {
                slotsTotal = value;
            }
        }
        #endregion

        #region 序列化
        /// <summary>从Flat型格式还原原来的结构
        /// </summary>
        /// <param name="content"></param>
        public static DCEntryHeader Extract(string content)
        {
            // Content keeps the whole raw string so that Description can later be derived from it.
            // Only the first item, the part before the first ItemSplitorChar, is parsed, and its
            // fields are taken by position.
            DCEntryHeader entryHeader = new DCEntryHeader();
            entryHeader.Content = content;
            string[] items = content.Split(ScanHelper.ItemSplitorChar);
            string[] values = items[0].Split(ScanHelper.SplitorChar);
            // Positions 0 to 7 hold crate number, entry number, pickup warehouse, issue date,
            // remarks, vendor, product quantity and actual quantity. Fewer than eight fields
            // throws IndexOutOfRangeException. A non-numeric quantity or an unparsable date throws
            // FormatException from Convert, and the date is parsed with the current culture.
            entryHeader.crateNumber = values[0];
            entryHeader.WarehouseEntryNo = values[1];
            entryHeader.pickupWarehouseName = values[2];
            entryHeader.issueDate = Convert.ToDateTime(values[3]);
            entryHeader.remarks = values[4];
            entryHeader.vendorName = values[5];
            entryHeader.productQty = Convert.ToInt32(values[6]);
            entryHeader.actualQuantity = Convert.ToInt32(values[7]);
            return entryHeader;
        }
        /// <summary>获取输出报表的时候使用的文件名
        /// </summary>
        public string GetExportFileName()
        {
            // Joins EXP, IB, the entry number and the current time as MMddHHmmss with
            // SplitorString. A random number from 0 to 98 follows the time directly, with no
            // separator.
            return string.Format("EXP{0}IB{0}{1}{0}{2:MMddHHmmss}{3}.txt", ScanHelper.SplitorString, WarehouseEntryNo, DateTime.Now, new Random().Next(99).ToString());
        }
        /// <summary>导出字符串
        /// </summary>
        /// <returns></returns>
        public string ExportToString()
        {
            StringBuilder builder = new StringBuilder();
            // Fixing en-US makes the timestamp and numbers independent of the device culture.
            CultureInfo usCulture = new CultureInfo("en-US");
            // The first line carries the end-of-pickup time as yyyyMMddHHmmss, the two user names
            // from ReportHeader, an empty field and the application version. ReportHeader must be
            // set, or reading its users throws NullReferenceException.
            builder.AppendFormat(usCulture, "输出{0}入库{0}{1:yyyyMMddHHmmss}{0}{2}{0}{3}{0}{4}{0}{5}{6}",
                                ScanHelper.SplitorString,
                                EndPickupTime,
                                ReportHeader.EcardUser,
                                ReportHeader.ScanUser,
                                string.Empty,
                                ScanHelper.ApplicationVerion,
                                ScanHelper.NewLine);
            // Remembers where the crate lines start, so the summary line can be inserted there
            // once the total is known.
            int l = builder.Length;
            int i = 0;
            foreach (DCCrate crate in CrateList)
            {
                crate.ExportToString(builder);
                // Summing while exporting overwrites ActualQuantity with the crate total. Crates
                // reporting 3 and 5 give 8, and an empty CrateList gives 0.
                i += crate.ActualQuantity;
            }
            ActualQuantity = i;
            // Inserting at the remembered offset puts the summary line between the first line and
            // the crate lines. The final order is first line, summary line, then crates.
            builder.Insert(l, string.Format(usCulture, "{1}{0}{2}{0}{3}{0}{4}{0}{5}{6}",
                                                ScanHelper.SplitorString,
                                                WarehouseEntryNo,
                                                VendorName,
                                                DeliveryWarehouseName,
                                                IssueQuantity,
                                                ActualQuantity,
                                                ScanHelper.NewLine
                                                ));
            return builder.ToString();
        }
        /// <summary>从报告文件读取箱子及其拣料明细。
        /// </summary>
        /// <returns></returns>
        public static void ExtractDetails(DCEntryHeader entryHeader)
        {
            // The file is read as UTF-8 from the path in ReportHeader.FileName, so ReportHeader
            // must be set and the file must exist.
            using (StreamReader reader = new StreamReader(entryHeader.ReportHeader.FileName, Encoding.UTF8))
            {
                reader.ReadLine();    //把供应商、日期两行去掉，这是Plan的
                reader.ReadLine();
                string line;
                // startcrate is a two-state switch. When it is true, the next line is parsed as a
                // crate header. Otherwise, lines are pickups of the current crate until a line
                // equal to that crate's number closes it. For example, header A, p1, p2, A, header
                // B, p3, B yields crate A with two pickups and crate B with one.
                bool startcrate = true;
                DCCrate parentCrate = null;
                while ((line = reader.ReadLine()) != null)
                {
                    if (startcrate)
                    {
                        parentCrate = DCCrate.Extract(line);
                        parentCrate.EntryHeader = entryHeader;
                        // Crates are appended without clearing CrateList first, so calling this
                        // twice on one header repeats the crates. Each crate gets a back reference
                        // to this header.
                        entryHeader.CrateList.Add(parentCrate);
                        startcrate = false;
                    }
                    else
                    {
                        // The closing line must match CrateNumber exactly, as a whole line and
                        // case-sensitively. Any other text is parsed as a pickup of the open
                        // crate.
                        if (parentCrate != null && line.Equals(parentCrate.CrateNumber))
                        {
                            startcrate = true;
                        }
                        else
                        {
                            DCPartPickup pickup = new DCPartPickup();
                            pickup.Extract(line);
                            parentCrate.PickupList.AddLast(pickup);
                        }
                    }
                }
                reader.Close();
            }
        }

        #endregion
        #region 扩展
        /// <summary>比较方法
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static int Comparetor(DCEntryHeader x, DCEntryHeader y)
        {
            if (x == null) return -1;
            if (y == null) return -1;
            // Orders headers by entry number using culture-sensitive string.Compare. The signature
            // fits a Comparison delegate such as the one List.Sort takes.
            return string.Compare(x.entryOrderNo, y.entryOrderNo);
        }
        /// <summary>保存
        /// </summary>
        public void Save()
        {
            throw new Exception("The method or operation is not implemented.");
        }
        #endregion
    }
}
