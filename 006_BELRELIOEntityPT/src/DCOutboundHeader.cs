/*
 * Models one outbound order with its pickup lines, error pickups and inbox records, and moves it
 * to and from a flat text cache. ToFlat writes the header record through Export, then one record
 * per pickup, a -INBOX-BEGIN- marker and the inbox records; FromFlat reads them back in that
 * order. A cursor, CurrentPickupNode, walks the pickup list: Next and Previous move it with
 * wrap-around, while Find and SetCurrentPickup jump it. Totals are recomputed by CaclTotal when
 * the whole list is replaced and by the Cacl methods on request. CustomerMerge groups many orders
 * by customer and warehouse.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using RALNEZO.Entity;

namespace BELRELIO.Entity.PT
{
    /// <summary>供应商出库单头
    /// 生成报表的时候，如果没有LoaderNo，认为是没有工共。新生成的报表，不允许再扫描。
    /// </summary>
    public class DCOutboundHeader
    {
        /// <summary>规范检查。因为原始报告是没有INBOX的，设计之初没有考虑有没有INBOX的报告
        /// </summary>
        public bool NeedInbox = true;
        /// <summary>Pickup列表
        /// </summary>
        private LinkedList<DCPartPickup> pickupList = new LinkedList<DCPartPickup>();
        /// <summary>例外Pickup列表
        /// </summary>
        private List<DCPartPickup> errorList = new List<DCPartPickup>();
        /// <summary>Inbox列表。
        /// 0.2.8.3原始缓存中没有INBOX。单children里面有InboxLine。
        /// 0.3.0版本开始缓存有INBOX。And chlidren里面还有InboxLine。
        /// </summary>
        [NonSerialized]
        private List<DCOutboundInbox> inboxList = null;

        #region 属性
        /// <summary>出库单号
        /// </summary>
        private string outboundOrderNo;
        /// <summary>获取或设置出库单号
        /// </summary>
        public string OutboundOrderNo
        {
            get
            {
                return outboundOrderNo;
            }
            set
            {
                outboundOrderNo = value;
            }
        }
        /// <summary>子单号
        /// </summary>
        private int subBillNo;
        /// <summary>获取或设置销售单行号
        /// </summary>
        public int SubBillNo
        {
            get
            {
                return subBillNo;
            }
            set
            {
                subBillNo = value;
            }
        }
        /// <summary>子单总数
        /// </summary>
        private int billCount;
        /// <summary>获取或设置总单数
        /// </summary>
        public int BillCount
        {
            get
            {
                return billCount;
            }
            set
            {
                billCount = value;
            }
        }
        /// <summary>客户名称
        /// </summary>
        private string customerName;
        /// <summary>获取或设置客户名称
        /// </summary>
        public string CustomerName
        {
            get
            {
                return customerName;
            }
            set
            {
                customerName = value;
            }
        }
        /// <summary>拣货仓库
        /// </summary>
        private string pickupWarehouseName;
        /// <summary>获取或设置拣货仓库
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
        /// <summary>出库金额
        /// </summary>
        private decimal _OutboundAmount;
        /// <summary>获取或设置出库金额
        /// </summary>
        public decimal OutboundAmount
        {
            get { return _OutboundAmount; }
            set { _OutboundAmount = value; }
        }
        /// <summary>出库数量
        /// </summary>
        private int outboundQuantity;
        /// <summary>获取或设置出库数量
        /// </summary>
        public int OutboundQuantity
        {
            get
            {
                return outboundQuantity;
            }
            set
            {
                outboundQuantity = value;
            }
        }
        /// <summary>拣料数量，由系统计算
        /// </summary>
        private int issuePickupTotal;
        /// <summary>获取或设置拣料数量
        /// </summary>
        public int IssuePickupTotal
        {
            get
            {
                return issuePickupTotal;
            }
            set
            {
                issuePickupTotal = value;
            }
        }
        /// <summary>实际拣库数量
        /// </summary>
        private int actualPickupTotal;
        /// <summary>获取或设置实际拣库数量
        /// </summary>
        public int ActualPickupTotal
        {
            get
            {
                return actualPickupTotal;
            }
            set
            {
                actualPickupTotal = value;
            }
        }
        /// <summary>拣料内容
        /// </summary>
        private string content;
        /// <summary>获取或设置拣料内容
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
        /// <summary>开始拣料时间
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
        /// <summary>结束拣料时间
        /// </summary>
        private DateTime endPickupTime;
        /// <summary>获取或设置结束拣料时间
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
        /// <summary>订单日期
        /// </summary>
        private DateTime bookingDate;
        /// <summary>获取或设置订单日期
        /// </summary>
        public DateTime BookingDate
        {
            get
            {
                return bookingDate;
            }
            set
            {
                bookingDate = value;
            }
        }
        /// <summary>出库类型
        /// </summary>
        private string ticketType;
        /// <summary>获取或设置出库类型
        /// </summary>
        public string TicketType
        {
            get
            {
                return ticketType;
            }
            set
            {
                ticketType = value;
            }
        }
        /// <summary>备注
        /// </summary>
        private string remark;
        /// <summary>获取或设置备注
        /// </summary>
        public string Remark
        {
            get
            {
                return remark;
            }
            set
            {
                remark = value;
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
                if (description == null && content != null)
                {
                    // Built once and then cached when Content is set. OutboundOrderNo must be at
                    // least eight characters long because Substring(8) drops its first eight. The
                    // text is the remaining number, two spaces, the booking date as yyyy-MM-dd in
                    // brackets, a newline and the customer in brackets.
                    description = string.Format("{1}  [{4:yyyy-MM-dd}]{0}[{3}]", ScanHelper.NewLine, OutboundOrderNo.Substring(8), PickupWarehouseName, CustomerName, BookingDate);
                }
                return description;
            }
            set
            {
                description = value;
            }
        }
        /// <summary>是否全部结清
        /// </summary>
        public bool IsBalance
        {
            get
            {
                // An empty list counts as balanced, and the first unbalanced pickup ends the scan
                // with false.
                foreach (DCPartPickup pickup in PickupList)
                {
                    if (!pickup.IsBalanced) return false;
                }
                return true;
            }
        }
        /// <summary>是否出现数据
        /// </summary>
        public bool HasDataChanged
        {
            get
            {
                // Returns true as soon as any pickup has a positive ActualQuantity. An empty list,
                // or one where every quantity is zero, gives false.
                foreach (DCPartPickup pickup in PickupList)
                {
                    if (pickup.ActualQuantity > 0) return true;
                }
                return false;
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
        /// <summary>Pickup列表
        /// </summary>
        public LinkedList<DCPartPickup> PickupList
        {
            get { return pickupList; }
            set
            {
                // Replacing the whole list recomputes SlotsTotal and IssuePickupTotal. Changing
                // the list in place with Clear or AddLast does not, so after FromFlat the totals
                // are the ones read from the header record.
                pickupList = value;
                CaclTotal();
            }
        }
        /// <summary>Inbox列表。
        /// 0.2.8.3原始缓存中没有INBOX。单children里面有InboxLine。
        /// 0.2.8.4版本开始缓存有INBOX。And chlidren里面还有InboxLine。
        /// </summary>
        public List<DCOutboundInbox> InboxList
        {
            get
            {
                // Creating the list on demand means reading InboxList never returns null, even
                // after DeleteInboxData.
                if (inboxList == null)
                {
                    inboxList = new List<DCOutboundInbox>();
                }
                return inboxList;
            }
            set
            {
                inboxList = value;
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

        /// <summary>统计计数
        /// </summary>
        public void CaclTotal()
        {
            // The local slotsTotal shadows the field, and its value is written back through the
            // property. Every node counts as a slot and its IssueQuantity is summed. Pickups with
            // 2, 5 and 1 give SlotsTotal 3 and IssuePickupTotal 8, and an empty list gives 0 and
            // 0.
            int slotsTotal = 0, qtyTotal = 0;
            for (LinkedListNode<DCPartPickup> nodePickup = PickupList.Last; nodePickup != null; nodePickup = nodePickup.Previous)
            {
                slotsTotal++;
                qtyTotal += nodePickup.Value.IssueQuantity;
            }
            SlotsTotal = slotsTotal;
            IssuePickupTotal = qtyTotal;
        }
        /// <summary>当前项
        /// </summary>
        public DCPartPickup CurrentPickup
        {
            get
            {
                if (CurrentPickupNode == null)
                {
                    return null;
                }
                else return CurrentPickupNode.Value;
            }
        }


        /// <summary>当前节点
        /// </summary>
        private LinkedListNode<DCPartPickup> currentPickupNode;
        /// <summary>获取或设置当前节点
        /// </summary>
        public LinkedListNode<DCPartPickup> CurrentPickupNode
        {
            get
            {
                // When the cursor is unset it falls back to the first node. An empty list leaves
                // it null, and after a failed SetCurrentPickup the next read recovers to the head.
                if (currentPickupNode == null && PickupList != null)
                {
                    currentPickupNode = pickupList.First;
                }
                return currentPickupNode;
            }
            private set
            {
                currentPickupNode = value;
            }
        }
        /// <summary>前移
        /// </summary>
        public void Previous()
        {
            if (CurrentPickupNode != null)
            {
                // Moving back from the first node wraps to the last. On A, B, C, Previous from A
                // lands on C, and with one node the cursor stays put.
                if (CurrentPickupNode == PickupList.First)
                {
                    CurrentPickupNode = PickupList.Last;
                }
                else
                {
                    CurrentPickupNode = CurrentPickupNode.Previous;
                }
            }
        }
        /// <summary>后移
        /// </summary>
        public void Next()
        {
            if (CurrentPickupNode != null)
            {
                // Moving on from the last node wraps to the first. On A, B, C, Next from C lands
                // on A.
                if (CurrentPickupNode == PickupList.Last)
                {
                    CurrentPickupNode = PickupList.First;
                }
                else
                {
                    CurrentPickupNode = CurrentPickupNode.Next;
                }
            }
        }
        /// <summary>转到第一个未平的项。当任务非全平的情况下使用。全平的情况可能无法移动。
        /// </summary>
        public void MoveToFirstWorkingItem()
        {
            // Stepping once first means the search begins after the current item, which is checked
            // last.
            Next();
            if (CurrentPickupNode != null)
            {
                // The start node is remembered so that a full loop can be detected. With A and B
                // balanced, C open and the cursor on C, Next moves to A, then to B, then to C, and
                // the loop stops there. If every item is balanced, the loop returns to the start
                // and the cursor stays on the node after the original one.
                LinkedListNode<DCPartPickup> nodeCurrent = CurrentPickupNode;
                while (CurrentPickup.IsBalanced)
                {
                    Next();
                    if (nodeCurrent == CurrentPickupNode)
                    {
                        //循环回来了，可能是全平了
                        break;
                    }
                }
            }
        }
        /// <summary>查找DCPartPickup
        /// </summary>
        /// <param name="partNo">品项号</param>
        /// <param name="autoSetCurrentPickup">是否自动设置为当前Pickup</param>
        /// <returns>DCPartPickup or null</returns>
        public DCPartPickup Find(string partNo, bool autoSetCurrentPickup)
        {
            DCPartPickup rest = null;
            foreach (DCPartPickup pickup in PickupList)
            {
                // The comparison ignores case and surrounding spaces on both sides, and the first
                // match wins. A null partNo throws NullReferenceException.
                if (partNo.ToUpper().Trim().Equals(pickup.PartNo.ToUpper().Trim()))
                {
                    rest = pickup;
                    if (autoSetCurrentPickup)
                    {
                        // Moving the cursor here makes the next CurrentPickup read return the
                        // found item.
                        SetCurrentPickup(rest);
                    }
                    break;
                }
            }
            return rest;
        }
        /// <summary>设置当前Pickup
        /// </summary>
        /// <param name="pickup"><see cref="DCPartPickup"/></param>
        /// <returns>the current pickup</returns>
        public DCPartPickup SetCurrentPickup(DCPartPickup pickup)
        {
            // LinkedList.Find returns the first node whose value equals pickup. If none matches,
            // the cursor is set to null before the exception is thrown, so the next read of
            // CurrentPickupNode falls back to the first node.
            CurrentPickupNode = PickupList.Find(pickup);
            if (CurrentPickupNode != null)
            {
                return pickup;
            }
            else
            {
                throw new ApplicationException("设置当前Pickup出错！");
            }
        }
        /// <summary>设置当前Pikup重新轮询的方法
        /// </summary>
        public void ResetPikupList()
        {
            // On an empty list this stores null, and the getter then retries the head, which is
            // still null.
            CurrentPickupNode = PickupList.First;
        }
        /// <summary>只计算Pickup的统计数，slot数和quantity
        /// </summary>
        /// <param name="slotCount"></param>
        /// <param name="qtyCount"></param>
        public void CaclCurrentProcess(out int slotCount, out int qtyCount)
        {
            int slots = 0, qty = 0;
            if (PickupList != null)
            {
                for (LinkedListNode<DCPartPickup> nodePickup = PickupList.Last; nodePickup != null; nodePickup = nodePickup.Previous)
                {
                    // Only pickups already scanned, with a positive ActualQuantity, are counted.
                    // Actual quantities 2, 0 and 4 give 2 slots and a quantity of 6.
                    // ActualPickupTotal is updated, but SlotsTotal is left alone.
                    if (nodePickup.Value.ActualQuantity > 0)
                    {
                        slots++;
                        qty += nodePickup.Value.ActualQuantity;
                    }
                }
            }
            slotCount = slots;
            qtyCount = qty;
            ActualPickupTotal = qty;
        }
        /// <summary>包括所有Pickup的统计
        /// </summary>
        public void CaclActualFinal(out int slotCount, out int qtyCount)
        {
            int slots = 0, qty = 0;
            if (PickupList != null)
            {
                for (LinkedListNode<DCPartPickup> nodePickup = PickupList.Last; nodePickup != null; nodePickup = nodePickup.Previous)
                {
                    // Every node counts here, whether scanned or not. The same quantities 2, 0 and
                    // 4 give 3 slots and still a quantity of 6.
                    slots++;
                    qty += nodePickup.Value.ActualQuantity;
                }
            }
            slotCount = slots;
            qtyCount = qty;
            ActualPickupTotal = qty;
        }

        /// <summary>获取错误拣料的列表。
        /// </summary>
        public List<DCPartPickup> ErrorList
        {
            // The live list is returned, so changes made by callers affect later matching in
            // AddErrorPickup.
            get { return errorList; }
        }
        /// <summary>处理错误拣料
        /// </summary>
        public void AddErrorPickup(DCPartPickup pickup)
        {
            // Matching is by exact, case-sensitive PartNo, unlike Find. The first pickup for a
            // part is stored as the object passed in. Each later one adds exactly one to that
            // stored object's ActualQuantity, whatever the later pickup's own quantity is.
            DCPartPickup item = errorList.Find(delegate(DCPartPickup errorItem) { return (errorItem.PartNo == pickup.PartNo); });
            if (item == null)
            {
                errorList.Add(pickup);
            }
            else
            {
                item.ActualQuantity += 1;
            }
        }
        /// <summary>删除Inbox数据
        /// </summary>
        public void DeleteInboxData()
        {
            // The next InboxList read creates a fresh empty list, so ToFlat still writes the
            // marker but no inbox records after it.
            inboxList = null;
        }
        #endregion

        #region 序列化
        /// <summary>从DataRow里面解析
        /// </summary>
        public void Extract(string content)
        {
            this.Content = content;
            // Content is stored even when null or empty, and in that case every other field keeps
            // its previous value. FromFlat calls this with the first item only.
            if (!string.IsNullOrEmpty(content))
            {
                // Fields are read by position 0 to 13, in the same order Export writes them.
                // Adding or moving a field means changing both methods together.
                string[] items = content.Split(ScanHelper.SplitorChar);
                this.OutboundOrderNo = ConvertHelper.SConvert<string>(items, 0);       //出库单号
                this.SubBillNo = ConvertHelper.SConvert<int>(items, 1);                      //子单号
                this.BillCount = ConvertHelper.SConvert<int>(items, 2);                      //子单总数
                this.CustomerName = ConvertHelper.SConvert<string>(items, 3);          //客户名称
                this.PickupWarehouseName = ConvertHelper.SConvert<string>(items, 4);   //拣货仓
                this.OutboundQuantity = ConvertHelper.SConvert<int>(items, 5);              //出库数量
                this.IssuePickupTotal = ConvertHelper.SConvert<int>(items, 6);             //拣料数量
                this.ActualPickupTotal = ConvertHelper.SConvert<int>(items, 7);            //实际拣料数量
                this.SlotsTotal = ConvertHelper.SConvert<int>(items, 8);                //品项数量
                this.Status = ConvertHelper.SConvert<string>(items, 9);                    //状态
                this.BookingDate = ConvertHelper.SConvert<DateTime>(items, 10);             //订单日期
                this.TicketType = ConvertHelper.SConvert<string>(items, 11);               //出库类型
                this.OutboundAmount = ConvertHelper.SConvert<decimal>(items, 12);        //出库金额
                this.Remark = ConvertHelper.SConvert<string>(items, 13);                   //备注
            }
        }
        /// <summary>获取缓存文件名。用户系统判断是否在缓存中。
        /// </summary>
        /// <returns></returns>
        public string GetCacheFileName()
        {
            // Only the order number is used, so every sub-bill of one order maps to the same cache
            // file name.
            return string.Format("{0}.txt", outboundOrderNo);
        }
        /// <summary>获取输出报表的时候使用的文件名
        /// </summary>
        public string GetExportFileName()
        {
            // Unlike the cache name, this one carries the sub-bill number and count. Order X,
            // sub-bill 2 of 3, gives EXP, OB, X, 2 and 3 joined by SplitorString, followed by
            // .txt.
            return string.Format("EXP{0}OB{0}{1}{0}{2}{0}{3}.txt", ScanHelper.SplitorString, OutboundOrderNo, SubBillNo, BillCount);
        }
        /// <summary>输出统计头
        /// </summary>
        /// <param name="builder"></param>
        /// <param name="cultureInfo"></param>
        public void Export(StringBuilder builder, CultureInfo cultureInfo)
        {
            if (cultureInfo == null)
            {
                // Defaulting to en-US keeps numbers and amounts in one format regardless of the
                // device culture.
                cultureInfo = new CultureInfo("en-US");
            }
            // Writes the fourteen header fields joined by SplitorString, with BookingDate as
            // yyyy-MM-dd. The record ends with ItemSplitorString, which separates it from the
            // pickup records that ToFlat appends next.
            builder.AppendFormat(cultureInfo, "{1}{0}{2}{0}{3}{0}{4}{0}{5}{0}{6}{0}{7}{0}{8}{0}{9}{0}{10}{0}{11:yyyy-MM-dd}{0}{12}{0}{13}{0}{14}{15}", ScanHelper.SplitorString,
                          OutboundOrderNo, //出库单号
                          SubBillNo, //子单号
                          BillCount, //子单总数
                          CustomerName, //客户名称
                          PickupWarehouseName, //拣货仓
                          OutboundQuantity, //出库数量
                          IssuePickupTotal,//拣料数量
                          ActualPickupTotal, //实际拣料数量
                          SlotsTotal,//实际拣料品项数量
                          Status,//状态
                          BookingDate, //订单日期
                          TicketType, //出库类型
                          OutboundAmount,//出库金额
                          Remark, //备注
                          ScanHelper.ItemSplitorString
                          );
        }
        /// <summary>转换成Flat。方法与Extract相反。
        /// </summary>
        /// <returns></returns>
        public string ToFlat()
        {
            StringBuilder buffer = new StringBuilder();
            //获取头的平面解析
            this.Export(buffer, null);
            //获取料的平面解析。携程线程的时候需要考虑此线程是同步的。
            for (LinkedListNode<DCPartPickup> nodePickup = PickupList.First; nodePickup != null; nodePickup = nodePickup.Next)
            {
                DCPartPickup pickup = nodePickup.Value;
                // Each pickup appends its own record in list order, and FromFlat restores that
                // order with AddLast.
                pickup.Export(buffer, null);
            }
            // The marker record separates pickup records from inbox records, and FromFlat relies
            // on it to tell them apart.
            buffer.Append("-INBOX-BEGIN-").Append(ScanHelper.ItemSplitorString);
            // Reading InboxList here creates an empty list if none exists, so the output ends with
            // the marker even when there are no inboxes.
            foreach (DCOutboundInbox inbox in InboxList)
            {
                inbox.Export(buffer, null);
            }
            return buffer.ToString();
        }
        /// <summary>将字符串按照format转换成出库单头
        /// </summary>
        /// <param name="content"></param>
        /// <returns></returns>
        public void FromFlat(string content)
        {
            // Item 0 is the header; the following items are pickup records up to the marker and
            // inbox records after it.
            string[] items = content.Split(ScanHelper.ItemSplitorChar);
            this.Extract(items[0]);         //提出出库单头
            // Old pickups are dropped before parsing, so the list reflects only this string.
            PickupList.Clear();             //清除缓存数据
            //开始按照出库单行进行切分
            int i = 1;
            DCPartPickup pickup;
            while (i < items.Length)
            {
                // Empty items are skipped in both loops, so blank records create neither pickups
                // nor inboxes.
                if (string.IsNullOrEmpty(items[i]))
                {
                    #region
                    //为空行则不处理
                    #endregion
                }
                else
                {
                    if (items[i] == "-INBOX-BEGIN-")
                    {
                        // Stepping past the marker before breaking matters, because break skips
                        // the increment at the bottom of the loop; otherwise the marker would be
                        // read as an inbox record. Without any marker, every remaining item
                        // becomes a pickup and the inbox list ends up empty.
                        i++;
                        break;
                    }
                    pickup = new DCPartPickup();
                    pickup.Extract(items[i]);
                    PickupList.AddLast(pickup);
                }
                i++;
            }
            DCOutboundInbox inbox = null;
            // Clearing first means a string without inbox records leaves InboxList empty instead
            // of keeping old entries.
            InboxList.Clear();
            while (i < items.Length)
            {
                if (string.IsNullOrEmpty(items[i]))
                {
                    #region
                    //为空行则不处理
                    #endregion
                }
                else
                {
                    // Each non-empty item after the marker becomes one inbox, added in the order
                    // it appears in the string.
                    inbox = new DCOutboundInbox();
                    inbox.Extract(items[i]);
                    InboxList.Add(inbox);
                }
                i++;
            }
        }
        #endregion
        #region 扩展
        /// <summary>比较方法
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public static int Comparetor(DCOutboundHeader x, DCOutboundHeader y)
        {
            if (x == null) return -1;
            if (y == null) return -1;
            // Sorts by order number using culture-sensitive string.Compare, then by sub-bill
            // number. The sub-bills of one order therefore stay together in ascending order.
            int rest = string.Compare(x.outboundOrderNo, y.outboundOrderNo);
            if (rest == 0)
            {
                rest = x.subBillNo.CompareTo(y.subBillNo);
            }
            return rest;
        }
        /// <summary>客户出库合并
        /// </summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public static List<DCCustomerOutbound> CustomerMerge(List<DCOutboundHeader> list)
        {
            List<DCCustomerOutbound> set = new List<DCCustomerOutbound>();
            // Groups are keyed by customer name and pickup warehouse joined with a comma, so one
            // customer picked from two warehouses yields two entries.
            Dictionary<string, DCCustomerOutbound> customerSet = new Dictionary<string, DCCustomerOutbound>();
            string key;
            DCCustomerOutbound custOut;
            foreach (DCOutboundHeader header in list)
            {
                key = string.Format("{0},{1}", header.CustomerName, header.PickupWarehouseName);
                custOut = null;
                if (customerSet.ContainsKey(key))
                {
                    custOut = customerSet[key];
                    custOut.Orders.Add(header);
                }
                else
                {
                    custOut = new DCCustomerOutbound();
                    custOut.CustomerName = header.CustomerName;
                    custOut.PickupWarehouseName = header.PickupWarehouseName;
                    custOut.Orders.Add(header);
                    customerSet.Add(key, custOut);
                }
                // Totals accumulate for new and existing groups alike. Two headers for customer A
                // at W1, with amounts 10 and 5 and quantities 2 and 1, give one entry with amount
                // 15, quantity 3, Counts 2 and both orders listed.
                custOut.OutboundAmount += header.OutboundAmount;
                custOut.OutboundQuantity += header.OutboundQuantity;
                custOut.Counts += 1;
            }
            set.AddRange(customerSet.Values);
            return set;
        }
        #endregion

    }
}
