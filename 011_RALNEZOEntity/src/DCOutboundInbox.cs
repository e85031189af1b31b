/*
 * Parses and writes the tilde-separated text lines that carry one box's outbound or inbound
 * record. Extract splits a raw line on ScanHelper.SplitorChar into box number, part number and
 * quantity and keeps the raw line in Content. Export writes those same three fields back with
 * ScanHelper's separator and line ending, so an extracted record round-trips to an equivalent
 * line. The order number and pickup info are held only on the object and are not part of either
 * format.
 */
using System;
using System.Text;
using System.Globalization;

namespace RALNEZO.Entity
{
    /// <summary>
    /// 出库入库附加属性
    /// </summary>
    public class DCOutboundInbox
    {
        /// <summary>
        /// 出入库
        /// </summary>
        public const string INBOX_BEGIN_FLAG = "-INBOX-BEGIN-";

        /// <summary>
        /// 箱单号 出库时有效
        /// </summary>
        string outboundOrderNo;
        public string OutboundOrderNo
        {
            get { return outboundOrderNo; }
            set { outboundOrderNo = value; }
        }

        /// <summary>
        /// 箱号
        /// </summary>
        string paperCrateNumber;
        public string PaperCrateNumber
        {
            get { return paperCrateNumber; }
            set { paperCrateNumber = value; }
        }

        /// <summary>
        /// 零件号
        /// </summary>
        string partNo;
        public string PartNo
        {
            get { return partNo; }
            set { partNo = value; }
        }

        /// <summary>
        /// 出入库 个数
        /// </summary>
        int quantity;
        public int Quantity
        {
            get { return quantity; }
            set { quantity = value; }
        }

        /// <summary>
        /// 出入库原始字符串
        /// </summary>
        string content;
        public string Content
        {
            get { return content; }
            set { content = value; }
        }

        /// <summary>
        /// 拣货信息
        /// </summary>
        DCPartPickup pickup;
        public DCPartPickup Pickup
        {
            get { return pickup; }
            set
            {
                pickup = value;
                if (pickup != null)
                {
                }
            }
        }

        /// <summary>
        /// 抽取出入库信息
        /// </summary>
        public static DCOutboundInbox Extract(string content)
        {
            DCOutboundInbox returnValue = new DCOutboundInbox();
            returnValue.Content = content;
            // Fields after the third are ignored. Fewer than three fields throws an index
            // exception, and a null content throws before the split.
            String[] contents = content.Split(ScanHelper.SplitorChar);
            returnValue.PaperCrateNumber = contents[0];
            returnValue.PartNo = contents[1];
            // A non-numeric quantity makes Convert.ToInt32 throw, so no partial record is
            // returned. Example: "B01~P100~5" gives box "B01", part "P100" and quantity 5.
            returnValue.Quantity = Convert.ToInt32(contents[2]);
            return returnValue;
        }
        public void Export(StringBuilder builder, CultureInfo cultureInfo)
        {
            // Format {0}{1}{2}{1}{3}{4} puts the separator between the three fields and the line
            // ending last. With the default NewLine, box "B01", part "P100" and quantity 5 give
            // "B01~P100~5\r\n".
            builder.AppendFormat(cultureInfo, "{0}{1}{2}{1}{3}{4}", 
                PaperCrateNumber, 
                ScanHelper.SplitorString, 
                PartNo, 
                Quantity, 
                ScanHelper.NewLine);
        }
    }
}
