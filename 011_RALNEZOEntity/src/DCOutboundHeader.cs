/*
 * Turns one '~'-separated outbound order record into an object, holds its pick lines in a linked
 * list with a movable cursor, and writes the result back out as '~'-separated export text. Extract
 * fills the header fields from the record. Assigning PickupList moves the cursor to the first pick
 * line and recounts the issued totals, while Next walks the cursor forward. The progress and final
 * methods sum actual quantities over part or all of the list. ExportToString then emits a header
 * line, an order line, one line per pick and the inbox entries, and Comparetor orders records by
 * order number and then sub-bill number.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace RALNEZO.Entity
{
    public class DCOutboundHeader
    {
        private string outboundOrderNo;
        private int subBillNo;
        private int billCount;
        private string customerName;
        private string pickupWarehouseName;
        private int outboundQuantity;
        private int issuePickupTotal;
        private int actualPickupTotal;
        private string content;
        private DateTime beginPickupTime;
        private DateTime endPickupTime;
        private string status;
        private string description;
        private DCFileHeader reportHeader;
        private int slotsTotal;

        /// <summary>
        /// 出仓单号
        /// </summary>
        public string OutboundOrderNo
        {
            get { return outboundOrderNo; }
            set { outboundOrderNo = value; }
        }
        /// <summary>
        /// 子编号
        /// </summary>
        public int SubBillNo
        {
            get { return subBillNo; }
            set { subBillNo = value; }
        }
        /// <summary>
        /// 单据总数
        /// </summary>
        public int BillCount
        {
            get { return billCount; }
            set { billCount = value; }
        }
        /// <summary>
        /// 客户名称
        /// </summary>
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }
        /// <summary>
        /// 拣选仓库
        /// </summary>
        public string PickupWarehouseName
        {
            get { return pickupWarehouseName; }
            set { pickupWarehouseName = value; }
        }
        /// <summary>
        /// 出库数量
        /// </summary>
        public int OutboundQuantity
        {
            get { return outboundQuantity; }
            set { outboundQuantity = value; }
        }
        /// <summary>
        /// 计划拣出数量
        /// </summary>
        public int IssuePickupTotal
        {
            get { return issuePickupTotal; }
            set { issuePickupTotal = value; }
        }
        /// <summary>
        /// 实际拣出数量
        /// </summary>
        public int ActualPickupTotal
        {
            get { return actualPickupTotal; }
            set { actualPickupTotal = value; }
        }
        /// <summary>
        /// 完整内容 
        /// </summary>
        public string Content
        {
            get { return content; }
            set { content = value; }
        }
        /// <summary>
        /// 拣出开始时间
        /// </summary>
        public DateTime BeginPickupTime
        {
            get { return beginPickupTime; }
            set { beginPickupTime = value; }
        }
        /// <summary>
        /// 拣出结束时间
        /// </summary>
        public DateTime EndPickupTime
        {
            get { return endPickupTime; }
            set { endPickupTime = value; }
        }
        /// <summary>
        /// 状态
        /// </summary>
        public string Status
        {
            get { return status; }
            set { status = value; }
        }
        /// <summary>
        /// 描述
        /// </summary>
        public string Description
        {
            get
            {
                // Built lazily and cached, only when no description was set and Content exists
                // (Extract always sets it). Substring(4) drops the first four characters of the
                // order number, so "ABCD123" shows as "123". Index {5} (warehouse) is placed
                // before {4} (customer).
                if (description == null && content != null)
                {
                    description = string.Format("{0} {1}/{2}{3}[仓库:{5}]{3}[客户:{4}]",
                        OutboundOrderNo.Substring(4), SubBillNo, BillCount, ScanHelper.NewLine, CustomerName, PickupWarehouseName);
                }
                return description;
            }
            set { description = value; }
        }
        /// <summary>
        /// 报告头
        /// </summary>
        public DCFileHeader ReportHeader
        {
            get { return reportHeader; }
            set { reportHeader = value; }
        }
        /// <summary>
        /// 待拣选列表
        /// </summary>
        private LinkedList<DCPartPickup> pickupList = new LinkedList<DCPartPickup>();
        /// <summary>
        /// 待拣选列表
        /// </summary>
        public LinkedList<DCPartPickup> PickupList
        {
            get { return pickupList; }
            set 
            {
                // The field is assigned first so that the cursor reset and CaclTotal below both
                // read the new list.
                pickupList = value;
                currentPickup = PickupList.First;
                CaclTotal();
            }
        }
        public int SlotsTotal
        {
            get { return slotsTotal; }
            set { slotsTotal = value; }
        }

        /// <summary>
        /// Counts every node and sums IssueQuantity, overwriting SlotsTotal and IssuePickupTotal;
        /// for example, nodes issuing 5, 0 and 2 give 3 slots and a total of 7. An empty list gives
        /// 0 and 0.
        /// </summary>
        private void CaclTotal()
        {
            int count = 0;
            int total = 0;
            LinkedListNode<DCPartPickup> ppNode = null;
            for (ppNode = PickupList.Last; ppNode != null; ppNode = ppNode.Previous)
            {
                count++;
                total += ppNode.Value.IssueQuantity;
            }
            this.SlotsTotal = count;
            this.IssuePickupTotal = total;
        }


        /// <summary>
        /// Marks the field to be skipped by serializers that honour this attribute; the getter
        /// recreates an empty list on demand.
        /// </summary>
        [NonSerialized]
        private List<DCOutboundInbox> inboxList = null;
        public List<DCOutboundInbox> InboxList
        {
            // Created on first read, so callers never get null here, even after DeleteInboxData.
            get { if (inboxList == null) { inboxList = new List<DCOutboundInbox>();} return inboxList; } 
            set { inboxList = value; }
        }

        /// <summary>
        /// Cursor into PickupList; it becomes null once Next moves past the last node.
        /// </summary>
        public LinkedListNode<DCPartPickup> currentPickup;
        public DCPartPickup CurrentPickup
        {
            get
            {
                // A null cursor means the list is empty or fully walked, and it is reported as no
                // current pick rather than an error.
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
            get
            {
                return currentPickup;
            }
        }

        public void Next()
        {
            // Dereferences the cursor, so it must not be called once the cursor is null.
            currentPickup = currentPickup.Next;
        }

        public void ResetPikupList()
        {
            currentPickup = PickupList.First;
        }

        public void CaclCurrentProcess(out int slotCount, out int qtyCount)
        {
           
            int slots = 0;
            int quantity = 0;
            // Counts the current node and every node before it, summing ActualQuantity; with
            // actual quantities 4, 6 and 9 and the cursor on the second node, this gives 2 slots
            // and 10. A null cursor yields 0 and 0.
            for (LinkedListNode<DCPartPickup> node = currentPickup; node != null; node = node.Previous)
            {
                slots++;
                quantity += node.Value.ActualQuantity;
            }
            slotCount = slots;
            qtyCount = quantity;
            return;
        }

        public void CaclActualFinal(out int slotCount, out int qtyCount)
        {
            int slots = 0;
            int quantity = 0;
            if (PickupList != null)
            {
                // Covers the whole list regardless of the cursor, and also stores the summed
                // quantity into ActualPickupTotal so the export line carries it.
                for (LinkedListNode<DCPartPickup> node = PickupList.Last; node != null; node = node.Previous)
                {
                    slots++;
                    quantity += node.Value.ActualQuantity;
                }
            }
            slotCount = slots;
            qtyCount = quantity;
            this.ActualPickupTotal = quantity;
            return;
        }

        public void DeleteInboxData()
        {
            // Drops the list reference; the next InboxList read starts a fresh empty list.
            inboxList = null;
        }

        /// <summary>
        /// 解析内容
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public static DCOutboundHeader Extract(string content)
        {
            DCOutboundHeader ob = new DCOutboundHeader();
            ob.Content = content;
            // At least seven fields are required, and fewer throw on indexing; Convert.ToInt32
            // throws on non-numeric text. For "A~1~2~C~W~10~10", SubBillNo is 1, BillCount is 2,
            // and ActualPickupTotal stays 0 because there is no eighth field.
            string[] data = content.Split('~');
            ob.OutboundOrderNo = data[0];
            ob.SubBillNo = Convert.ToInt32(data[1]);
            ob.BillCount = Convert.ToInt32(data[2]);
            ob.CustomerName = data[3];
            ob.PickupWarehouseName = data[4];
            ob.OutboundQuantity = Convert.ToInt32(data[5]);
            ob.IssuePickupTotal = Convert.ToInt32(data[6]);
            if (data.Length >= 8)
            {
                ob.ActualPickupTotal = Convert.ToInt32(data[7]);
            }
            return ob;
        }

        public string GetExportFileName()
        {
           // "~" separates the parts; order "X1", sub-bill 1 and count 3 give "EXP~OB~X1~1~3.txt".
           return string.Format("EXP{0}OB{0}{1}{0}{2}{0}{3}.txt", "~", OutboundOrderNo, SubBillNo, BillCount);
        }

        public string ExportToString()
        {
            StringBuilder sb = new StringBuilder();
            // A fixed en-US culture keeps the numbers and the yyyyMMddHHmmss timestamp independent
            // of the device settings.
            CultureInfo ci = new CultureInfo("en-US");
            // The first line carries the end time, both users from ReportHeader (which must be
            // set), an empty fifth field and the application version.
            sb.AppendFormat(ci, "输出{0}出库{0}{1:yyyyMMddHHmmss}{0}{2}{0}{3}{0}{4}{0}{5}{6}",
                                        "~", EndPickupTime, ReportHeader.EcardUser, ReportHeader.ScanUser, string.Empty, ScanHelper.ApplicationVerion, ScanHelper.NewLine);
            sb.AppendFormat(ci, "{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}{8}{9}",
                "~", OutboundOrderNo, SubBillNo, BillCount, CustomerName, PickupWarehouseName, OutboundQuantity, IssuePickupTotal, ActualPickupTotal, ScanHelper.NewLine);
            // Pick lines are written in list order, whatever the cursor position, as slot, part
            // number, part name, issued and actual quantities.
            var node = PickupList.First;
            while (node != null)
            {
                var pp = node.Value;
                sb.AppendFormat(ci, "{0}{1}{2}{1}{3}{1}{4}{1}{5}{6}",
                    pp.Slot, "~", pp.PartNo, pp.PartName, pp.IssueQuantity, pp.ActualQuantity, ScanHelper.NewLine);
                node = node.Next;
            }
            // The marker is always written, even when InboxList is empty, and each inbox entry
            // appends its own text after it.
            sb.Append("-INBOX-BEGIN-").Append(ScanHelper.NewLine);
            foreach (var ib in InboxList)
            {
                ib.Export(sb, ci);
            }
            return sb.ToString();
        }

        public static int Comparetor(DCOutboundHeader x, DCOutboundHeader y)
        {
            // A null on either side returns -1, so two nulls also compare as less.
            if (x == null)
                return -1;

            if (y == null)
                return -1;

            var re = string.Compare(x.outboundOrderNo, y.outboundOrderNo);

            if (re == 0)
            {
                // Records with the same order number are ordered by their sub-bill number.
                re = x.subBillNo.CompareTo(y.subBillNo);
            }
            return re;
        }
    }
}
