/*
 * Turns scanned outbound pick files from a tablet into per-order summaries and, on demand, into
 * full pickup and container detail for one order. Reading PendingList moves matching files into
 * the local scan folder and parses each file's two header lines into a sorted list.
 * OutboundOrderList groups that list by order number, sums picked quantities, gathers scan users
 * and flags missing sub-bills. LoadOutboundOrder merges one order's detail lines into a freshly
 * retrieved order, and CompleteImport backs up its files and drops it from both caches, which the
 * single shared instance keeps until Refresh.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using BELRELIO.Entity.PT;
using DCFileHeader = RALNEZO.Entity.DCFileHeader;
using PT.Entity;
using BELRELIO.Entity;
using ALLATRO.Persistence;
using System.Windows.Forms;
using G2.Session;
using PT.Entity.Types;
using DC.FileController;

namespace PT.Client.Inventory.Controller
{
    public class OutboundScanDataImporter
    {
        /// <summary>
        /// Created on first read of Instance; every caller shares it and therefore shares the two
        /// caches below.
        /// </summary>
        private static OutboundScanDataImporter instance;
        /// <summary>
        /// Headers of the pending scan files, filled on first read of PendingList and reset to null
        /// by Refresh.
        /// </summary>
        private List<DCOutboundHeader> pendingList;
        /// <summary>
        /// Per-order summaries built from PendingList, also reset by Refresh.
        /// </summary>
        private List<PTOutboundOrder> outboundOrderList;

        public static OutboundScanDataImporter Instance
        {
            get
            {
                if (OutboundScanDataImporter.instance == null)
                {
                    OutboundScanDataImporter.instance = new OutboundScanDataImporter();
                }
                return OutboundScanDataImporter.instance;
            }
        }

        private OutboundScanDataImporter()
        {
        }

        public List<DCOutboundHeader> PendingList
        {
            get
            {
                if (pendingList == null)
                {
                    // Loading here also moves new files off the tablet, so the first read after
                    // Refresh has file side effects.
                    pendingList = LoadPendingList();
                }
                return this.pendingList;
            }
        }

        public List<PTOutboundOrder> OutboundOrderList
        {
            get
            {
                if (outboundOrderList == null)
                {
                    outboundOrderList = BuildOutboundOrderList();
                }
                return this.outboundOrderList;
            }
        }


        private void ImportFile(){

            try
            {
                // Lists the tablet's outbound files with the same mask used for the local folder,
                // then moves each from the Out point to the In point so the directory scan in
                // LoadPendingList can see it.
                List<string> result1 = PADFileControl.GetFileList(PointType.Out, GetInputFileMask());
                foreach (string item in result1)
                {
                    PADFileControl.MoveFile(item, PointType.Out, PointType.In);
                }
            }
            catch (Exception e)
            {
                // A failed transfer is only shown to the user; loading then continues with
                // whatever files are already in the local folder.
                MessageBox.Show(e.Message);
            }
        }
        private List<DCOutboundHeader> LoadPendingList()
        {
            List<DCOutboundHeader> result = new List<DCOutboundHeader>();
            //获取平板要处理的单据
            ImportFile();
            foreach (string fileName in Directory.GetFiles(ExportHelper.ScanDataPath, GetInputFileMask()))
            {
                using (StreamReader sr = new StreamReader(fileName, System.Text.Encoding.UTF8))
                {
                    // Line one is the file header, which carries the scan user; the file name is
                    // stored on it so later steps can reopen or back up the file.
                    string line = sr.ReadLine();
                    // Pumps pending window messages between files so the UI keeps responding
                    // during a long scan.
                    Application.DoEvents();
                    DCFileHeader fh = DCFileHeader.Extract(line);
                    fh.FileName = fileName;
                    // Line two is the outbound header with order number, sub-bill number, bill
                    // count and quantities; the detail lines after it are read later by
                    // ExtractDetails.
                    line = sr.ReadLine();
                    DCOutboundHeader header = new DCOutboundHeader();
                    header.Extract(line);
                    header.ReportHeader = fh;
                    result.Add(header);
                    sr.Close();
                }
            }
            // BuildOutboundOrderList starts a new order whenever the order number changes from one
            // header to the next, so it relies on this sort keeping the headers of one order
            // together and in sub-bill order.
            result.Sort(DCOutboundHeader.Comparetor);

            return result;
        }

        private List<PTOutboundOrder> BuildOutboundOrderList()//处理出库导入的数据
        {
            List<PTOutboundOrder> result = new List<PTOutboundOrder>();
            // A placeholder that is not added to result, so the RecordStatus call made when the
            // first real order starts only touches this discarded object.
            PTOutboundOrder ptOutboundOrder = new PTOutboundOrder();
            bool isPickuped = true;
            int billNo = 1; //计算正常单号情况.从1开始.为1就是第一号单据。。。。
            int billCount = 0;
            string pickupRemarks = "";//备注
            string missedBillNos = string.Empty;
            foreach (DCOutboundHeader item in PendingList)//每张出库单据 开始
            {
                if (ptOutboundOrder.OutboundOrderNo != item.OutboundOrderNo)
                {//处理成跟出库单按顺序下来--每张单据 开始
                    //记录前一张出库记录的拣货清单是否医完整(因为有可能出现有的没有上传到平板 的情况)                    
                    RecordStatus(ptOutboundOrder, isPickuped,
                        ref billNo, ref missedBillNos, billCount, pickupRemarks);

                    ptOutboundOrder = new PTOutboundOrder();
                    ptOutboundOrder.OutboundOrderNo = item.OutboundOrderNo;
                    ptOutboundOrder.Retrieve();
                    // IssueQuantity comes from the first header of the order only, while
                    // ActualQuantity below is summed over all of its headers.
                    ptOutboundOrder.IssueQuantity = item.OutboundQuantity;
                    result.Add(ptOutboundOrder);

                    isPickuped = true;
                    billNo = 1;
                    // BillCount is also taken from the first header, and RecordStatus later uses
                    // it to decide how far to look for missing trailing sub-bills.
                    billCount = item.BillCount;
                    pickupRemarks = string.Empty;
                    missedBillNos = string.Empty;
                    // A wrong status does not drop the order from the list; it only puts a message
                    // in the remark, and LoadOutboundOrder later refuses the order.
                    if (ptOutboundOrder.OutboundOrderStatus != PTOutboundOrderStatus.AUDITED)
                    {
                        pickupRemarks = string.Format("状态为【{0}】,不能进行出库操作", ptOutboundOrder.Status);
                    }
                }
                //判断当前 出库单上的分单是不是跳过了,是不是会有漏单的情况,漏单后面再记录到备注信息中去
                if (item.SubBillNo != billNo)
                {
                    // Example with BillCount 4 and files for sub-bills 1 and 3: sub-bill 1 matches
                    // billNo 1 and billNo becomes 2; sub-bill 3 differs, so 【2】 is recorded and
                    // billNo reaches 3, then 4; RecordStatus fills up to BillCount + 1 and adds
                    // 【4】, giving 分单号(【2】,【4】) 未导入!.
                    isPickuped = false;
                    // When SubBillNo is lower than billNo, as with a repeated sub-bill,
                    // BuildMissedRemark adds nothing, so the order is marked not picked without
                    // any sub-bill listed.
                    BuildMissedRemark(ref billNo, item.SubBillNo, ref missedBillNos);
                }
                ptOutboundOrder.ActualQuantity += item.ActualPickupTotal;
                if (string.IsNullOrEmpty(ptOutboundOrder.ScanUsers))
                {
                    ptOutboundOrder.ScanUsers = item.ReportHeader.ScanUser;
                }
                else
                {
                    // A user is appended only when its text is not already found in the
                    // comma-separated list.
                    if (ptOutboundOrder.ScanUsers.IndexOf(item.ReportHeader.ScanUser) < 0)
                    {
                        ptOutboundOrder.ScanUsers = ptOutboundOrder.ScanUsers + "," + item.ReportHeader.ScanUser;
                    }
                }

                // billNo now holds the sub-bill number expected next.
                billNo++;


            }//处理完出库的平板记录 结束

            // Closes out the last order, for which no later change of order number would have
            // triggered RecordStatus.
            RecordStatus(ptOutboundOrder, isPickuped,
                ref billNo, ref missedBillNos, billCount, pickupRemarks);

            return result;
        }//转换到正常订单结束

        private static void RecordStatus(PTOutboundOrder order, bool isPickuped, ref int billNo, ref string missedBillNos, int billCount, string pickupRemarks)
        {
            // Marks every sub-bill from billNo through BillCount as missing, which covers files
            // absent at the end of the sequence.
            BuildMissedRemark(ref billNo, billCount + 1, ref missedBillNos);

            // Any missing sub-bill, trailing ones included, marks the order as not fully picked
            // and is listed in the remark.
            order.IsPickuped = isPickuped && missedBillNos.Length == 0;
            order.PickupRemarks = pickupRemarks;//备注

            if (missedBillNos.Length > 0)
            {
                if (!string.IsNullOrEmpty(order.PickupRemarks))
                {
                    order.PickupRemarks += ";";
                }

                // Substring(1) drops the leading comma that BuildMissedRemark puts before each
                // entry.
                order.PickupRemarks = order.PickupRemarks + "分单号(" + (missedBillNos.Substring(1)) + ") 未导入!";
            }
        }
        private static void BuildMissedRemark(ref int billNo, int targetPage, ref string missedBills)
        {
            // Appends each number from billNo up to but not including targetPage and leaves billNo
            // equal to targetPage; when billNo is already at or past targetPage nothing changes.
            while (billNo < targetPage)
            {
                missedBills = string.Format("{0},【{1}】", missedBills, billNo);
                billNo++;
            }
        }

        //刷新数据时调用
        public void Refresh()
        {
            // Only clears the caches; the next read of PendingList moves and parses the files
            // again.
            pendingList = null;
            outboundOrderList = null;
        }

        //开始 导入
        internal void ExtractDetails(DCOutboundHeader outboundHeader)
        {
            LinkedList<DCPartPickup> pickupList = new LinkedList<BELRELIO.Entity.PT.DCPartPickup>();
            List<DCOutboundInbox> inboxList = new List<DCOutboundInbox>();

            using (StreamReader sr = new StreamReader(outboundHeader.ReportHeader.FileName, System.Text.Encoding.UTF8))
            {
                // The two header lines are skipped because LoadPendingList has already parsed
                // them.
                sr.ReadLine();//标头1
                Application.DoEvents();
                sr.ReadLine();//标头2
                Application.DoEvents();
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    // The marker line ends the pickup section and is consumed without being
                    // parsed; every later line is an inbox entry.
                    if (line.IndexOf("-INBOX-BEGIN-") > -1)
                    {
                        break;
                    }
                    DCPartPickup pickup = new DCPartPickup();
                    pickup.Extract(line);
                    pickupList.AddLast(new LinkedListNode<DCPartPickup>(pickup));
                }
                while ((line = sr.ReadLine()) != null)
                {
                    DCOutboundInbox inbox = new DCOutboundInbox();
                    inbox.Extract(line);
                    inboxList.Add(inbox);
                }
                sr.Close();
            }
            // Replaces any lists the header already held, so calling this again rereads the file
            // instead of appending to them.
            outboundHeader.PickupList = pickupList;
            outboundHeader.InboxList = inboxList;
        }//导入 结束

        internal void Export(DCOutboundHeader outboundHeader)
        {
            string fileName = outboundHeader.GetExportFileName();
            string fullFileName = Path.Combine(ExportHelper.ScanDataPath, fileName);
            string value = outboundHeader.ToFlat();
            // Overwrites any file of the same name in the scan folder.
            using (StreamWriter sw = new StreamWriter(fullFileName, false, System.Text.Encoding.UTF8))
            {
                sw.Write(value);
            }
        }

        public string GetInputFileMask()
        {
            // The separator from ScanHelper.SplitorString goes after EXP and after OB; both the
            // tablet listing and the local directory scan use this mask.
            return string.Format("EXP{0}OB{0}*.txt", ScanHelper.SplitorString);
        }

        internal void CompleteImport(string outboundOrderNo)
        {
            // Caches that were never loaded are left alone, so no file is backed up unless
            // PendingList was read first.
            if (pendingList != null)
            {
                List<DCOutboundHeader> toRemoveList = pendingList.FindAll(delegate(DCOutboundHeader item) { return item.OutboundOrderNo == outboundOrderNo; });
                foreach (DCOutboundHeader header in toRemoveList)
                {
                    // Each of the order's files is handed to ScanHelper.BackupFile with the backup
                    // folder before its header leaves the cache.
                    ScanHelper.BackupFile(header.ReportHeader.FileName, ExportHelper.ScanDataBackupPath);
                    pendingList.Remove(header);
                }
                pendingList.RemoveAll(delegate(DCOutboundHeader item) { return item.OutboundOrderNo == outboundOrderNo; });
            }
            if (outboundOrderList != null)
            {
                outboundOrderList.RemoveAll(delegate(PTOutboundOrder item) { return item.OutboundOrderNo == outboundOrderNo; });
            }
        }

        internal PTOutboundOrder LoadOutboundOrder(PTOutboundOrder order)
        {
            PTOutboundOrder result = new PTOutboundOrder();
            result.OutboundOrderNo = order.OutboundOrderNo;
            // RetrieveAll loads the order afresh, while the scan-derived values below are copied
            // from the summary row because they exist only in the cached list.
            result.RetrieveAll();
            result.IsPickuped = order.IsPickuped;
            result.PickupRemarks = order.PickupRemarks;
            result.IssueQuantity = order.IssueQuantity;
            result.ActualQuantity = order.ActualQuantity;
            result.ScanUsers = order.ScanUsers;
            if (result.OutboundOrderStatus != PTOutboundOrderStatus.AUDITED)
            {
                // The status check comes before FillPickup, so the files of an order that is not
                // audited are never parsed here.
                throw new ApplicationException("当前单据的状态不是【审核通过】，不能完成出库");
            }
            //出库配件清单
            //出库箱详细清单
            FillPickup(result);
            return result;
        }

        private void FillPickup(PTOutboundOrder outboundOrder)
        {
            outboundOrder.BuildPickupList();
            // Reads the pendingList field directly, so PendingList must have been loaded before
            // this call or the field is null.
            List<DCOutboundHeader> toFillList = pendingList.FindAll(delegate(DCOutboundHeader item) { return item.OutboundOrderNo == outboundOrder.OutboundOrderNo; });
            foreach (DCOutboundHeader header in toFillList)
            {
                PTPartPickup pickupItem;

                // Details are parsed on first use, and a header whose pickup list is already
                // filled is not read again.
                if (header.PickupList.Count == 0)
                {
                    ExtractDetails(header);
                }
                LinkedListNode<DCPartPickup> node= header.PickupList.First;
                while(node!=null)
                {
                    // Quantities of the same part from several sub-bill files add up; parts absent
                    // from the order's pickup list are ignored.
                    pickupItem = outboundOrder.PickupList.Find(delegate(PTPartPickup item) { return item.PartNo == node.Value.PartNo; });
                    if (pickupItem != null)
                    {
                        pickupItem.ActualQuantity += node.Value.ActualQuantity;
                    }
                    node = node.Next;
                }

                foreach (DCOutboundInbox inbox in header.InboxList)
                {
                    PTOutboundOrderContainerDetails details = outboundOrder.OutboundOrderContainerDetailList.Find(delegate(PTOutboundOrderContainerDetails item) { return item.PartNo == inbox.PartNo && item.PaperCrateNumber == inbox.PaperCrateNumber; });
                    if (details != null)
                    {
                        // An existing box row gets its quantity replaced, not increased, so a
                        // later file for the same part and box wins.
                        details.Quantity = inbox.Quantity;
                    }
                    else
                    {
                        details = new PTOutboundOrderContainerDetails();
                        details.OutboundOrderNo = outboundOrder.OutboundOrderNo;
                        details.PaperCrateNumber = inbox.PaperCrateNumber;
                        details.PartNo = inbox.PartNo;
                        details.Quantity = inbox.Quantity;
                        outboundOrder.OutboundOrderContainerDetailList.Add(details);
                    }
                }
            }
            // Runs after all headers are merged so that the inbox list reflects every container
            // row added above.
            outboundOrder.BuildInboxList();
        }
    }
}
