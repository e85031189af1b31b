/*
 * Gathers scanned warehouse-entry files, groups them into per-entry summaries, and merges their
 * crate details into a freshly loaded entry for posting. PendingList reads the first two lines of
 * each matching file into sorted headers. EntryList first moves matching files from the share to
 * local storage, then folds those headers into one PTWarehouseEntry per entry number, with summed
 * quantities, scan users and a remark when the entry cannot be received. LoadEntryOrder reloads
 * one entry and, through FillPickup, adds each pending file's part quantities and slots to it.
 * Both lists stay cached on the single instance until Refresh clears them or CompleteImport
 * removes a finished entry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using BELRELIO.Entity;
using BELRELIO.Entity.PT;
using DCFileHeader = RALNEZO.Entity.DCFileHeader;
using DC.FileController;
using ALLATRO.Configuration;
using G2.Session;
using PT.Entity;
using PT.Entity.Types;
using PT.Client.Inventory.Controller;
using ALLATRO.Persistence;

namespace PT.Client.Entry.Controller
{
    public class WarehouseEntryScanDataImporter
    {
        /// <summary>
        /// Created on first read of Instance; the private constructor leaves that property as the
        /// only way to get an object.
        /// </summary>
        private static WarehouseEntryScanDataImporter instance;

        public static WarehouseEntryScanDataImporter Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new WarehouseEntryScanDataImporter();

                }
                return instance;
            }
        }

        /// <summary>
        /// Cache of parsed file headers, filled on first read of PendingList. FillPickup and
        /// CompleteImport read this field directly, so they see nothing until PendingList or
        /// EntryList has been read.
        /// </summary>
        private List<DCEntryHeader> pendingList;
        public List<DCEntryHeader> PendingList
        {
            get
            {
                if (pendingList == null)
                {
                    pendingList = LoadPendingList();
                }
                return pendingList;
            }
        }

        /// <summary>
        /// Cache of per-entry summaries, built on first read of EntryList and kept until Refresh or
        /// CompleteImport changes it.
        /// </summary>
        private List<PTWarehouseEntry> entryList;
        public List<PTWarehouseEntry> EntryList
        {
            get
            {
                if (entryList == null)
                {
                    entryList = BuildEntryList();
                }
                return entryList;
            }
        }

        private WarehouseEntryScanDataImporter()
        { 

        }

		private List<DCEntryHeader> LoadPendingList()
		{
			List<DCEntryHeader> rt = new List<DCEntryHeader>();

			// Only files named by GetInputFileMask are read. Each must hold a file header line
			// followed by an entry header line; the rest of the file is left for ExtractDetails.
			string[] files = Directory.GetFiles(ExportHelper.ScanDataPath, GetInputFileMask());
			for (int i = 0; i < files.Length; i++)
			{
				string file = files[i];
				using (StreamReader reader = new StreamReader(file,Encoding.UTF8))
				{
					String line = reader.ReadLine();
					// Lets the Windows Forms message loop run between files, so the UI keeps
					// responding while many files are read.
					System.Windows.Forms.Application.DoEvents();
					DCFileHeader header = DCFileHeader.Extract(line);
					// Keeping the path on the header lets CompleteImport back up the exact file
					// later.
					header.FileName = file;
					line = reader.ReadLine();
					DCEntryHeader head = DCEntryHeader.Extract(line);
					head.ReportHeader = header;
					rt.Add(head);
					reader.Close();
				} 
			}
			// Sorting places headers with the same entry number side by side, which BuildEntryList
			// uses to detect where a new entry starts.
			rt.Sort(DCEntryHeader.Comparetor);
			return rt;
		}

		private void ImportFile()
		{
			try
			{
				// Errors from listing or moving files are shown in a message box and swallowed, so
				// BuildEntryList still runs on whatever files are already local.
				List<string> fileList = PADFileControl.GetFileList(PointType.SHARE, GetInputFileMask());
				foreach (string fileName in fileList)
				{
					PADFileControl.MoveFile(fileName, PointType.SHARE, PointType.LOCAL);
				}
			}
			catch (Exception ex)
			{
				System.Windows.Forms.MessageBox.Show(ex.Message);
			}
		}

        private List<PTWarehouseEntry> BuildEntryList()
        {
            List<PTWarehouseEntry> rt = new List<PTWarehouseEntry>();

			// Runs before PendingList is first read in the loop below, so a pending list not yet
			// cached is loaded after the move.
			ImportFile();

            // An empty placeholder, so the first header with a different number opens a new group.
            // The remark RecordStatus writes to it is discarded, because it is never added to rt.
            PTWarehouseEntry warehouseEntrySample = new PTWarehouseEntry();
            string pickupRemarks = "";
            foreach (DCEntryHeader header in PendingList)
            {
                // A change of entry number closes the previous group by storing its remark. It
                // then looks the new number up in rt, so a number that reappears after another
                // keeps adding to the same summary.
                if (warehouseEntrySample.WarehouseEntryNo != header.WarehouseEntryNo)
                {
                    RecordStatus(warehouseEntrySample, pickupRemarks);
                    warehouseEntrySample = rt.Find(item => item.WarehouseEntryNo == header.WarehouseEntryNo);
                    if (warehouseEntrySample == null)
                    {
                        warehouseEntrySample = new PTWarehouseEntry();
                        warehouseEntrySample.WarehouseEntryNo = header.WarehouseEntryNo;
                        // Loads the stored entry; IsPersistent below tells whether it exists.
                        warehouseEntrySample.RetrieveAll();
                        rt.Add(warehouseEntrySample);
                    }
                    pickupRemarks = string.Empty;
                    if (!warehouseEntrySample.IsPersistent)
                    {
                        pickupRemarks = "入库单未找到，请检查";
                    }
                    else
                    {
                        // Only entries in 准备待定, 部分入库 or 初始 can be received. Any other status, or a
                        // missing entry, gets a remark explaining why.
                        if (warehouseEntrySample.WarehouseEntryStatus != PTWarehouseEntryStatus.准备待定
                            && warehouseEntrySample.WarehouseEntryStatus != PTWarehouseEntryStatus.部分入库
                            && warehouseEntrySample.WarehouseEntryStatus != PTWarehouseEntryStatus.初始)
                        {
                            pickupRemarks = string.Format("状态为【{0}】,不能进行入库操作", warehouseEntrySample.Status);
                        }
                    }
                }
                // Quantities add across all files for the same entry; for example, two files with
                // 5 and 3 give 8.
                warehouseEntrySample.ActualQuantity += header.ActualQuantity;
                // Scan users form a comma-separated list. A user is appended only if their name
                // does not already appear in the string, so files by U1, U2, U1 give "U1,U2".
                if (string.IsNullOrEmpty(warehouseEntrySample.ScanUsers))
                {
                    warehouseEntrySample.ScanUsers = header.ReportHeader.ScanUser;                    
                }
                else if (warehouseEntrySample.ScanUsers.IndexOf(header.ReportHeader.ScanUser) < 0)
                {
                    warehouseEntrySample.ScanUsers += "," + header.ReportHeader.ScanUser;    
                }
            }
            // Stores the remark of the last group. With no pending files, it only touches the
            // placeholder and the result stays empty.
            RecordStatus(warehouseEntrySample, pickupRemarks);
            return rt;
        }

        /// <summary>
        /// Only writes the remark; the status checks happen in BuildEntryList.
        /// </summary>
        private static void RecordStatus(PTWarehouseEntry order, string pickupRemarks)
        {
            order.PickupRemarks = pickupRemarks;
        }

        /// <summary>
        /// Clears both caches without touching files, so the next read of PendingList or EntryList
        /// rereads the scan directory.
        /// </summary>
        public void Refresh()
        {
            pendingList = null;
            entryList = null;
        }

        /// <summary>
        /// Clearing first stops crates from being added twice when details are extracted again for
        /// the same header.
        /// </summary>
        internal void ExtractDetails(DCEntryHeader entryHeader)
        {
            entryHeader.CrateList.Clear();
            DCEntryHeader.ExtractDetails(entryHeader);
        }

        /// <summary>
        /// Writes the header's text form in UTF-8 to the scan directory under its export file name,
        /// replacing any file of that name.
        /// </summary>
        internal void Export(DCEntryHeader outboundHeader)
        {
            string fileName = outboundHeader.GetExportFileName();
            string filePath = Path.Combine(ExportHelper.ScanDataPath, fileName);

            string buff = outboundHeader.ExportToString();
            using (StreamWriter writer = new StreamWriter(filePath, false, Encoding.UTF8))
            {
                writer.Write(buff);
            }
        }

        /// <summary>
        /// Matches files whose names start with EXP and IB joined by ScanHelper.SplitorString;
        /// these are the names read by LoadPendingList and moved by ImportFile.
        /// </summary>
        public string GetInputFileMask()
        {
            return "EXP" + ScanHelper.SplitorString + "IB" + ScanHelper.SplitorString + "*.txt";
        }

        /// <summary>
        /// For a finished entry, backs up and forgets each of its pending files and drops its
        /// summary, leaving other entries cached. A cache not yet loaded is left alone.
        /// </summary>
        internal void CompleteImport(string warehouseEntryNo)
        {
            if (pendingList != null)
            {
                List<DCEntryHeader> findList = pendingList.FindAll(item => item.WarehouseEntryNo == warehouseEntryNo);
                foreach(DCEntryHeader header in findList)
                {
                    ScanHelper.BackupFile(header.ReportHeader.FileName, ExportHelper.ScanDataBackupPath);
                    pendingList.Remove(header);
                }
            }
            if (entryList != null)
            {
                entryList.RemoveAll(item => item.WarehouseEntryNo == warehouseEntryNo);
            }
        }

        /// <summary>
        /// Builds a fresh copy from storage and carries over only the remark, quantities and scan
        /// users from the summary. It throws ApplicationException before any pickup is filled if
        /// the stored status is not one that can be received.
        /// </summary>
        internal PTWarehouseEntry LoadEntryOrder(PTWarehouseEntry order)
        {
			PTWarehouseEntry warehouseEntry = new PTWarehouseEntry();
			warehouseEntry.WarehouseEntryNo = order.WarehouseEntryNo;
			warehouseEntry.RetrieveAll();
            warehouseEntry.PickupRemarks = order.PickupRemarks;
            warehouseEntry.IssueQuantity = order.IssueQuantity;
            warehouseEntry.ActualQuantity = order.ActualQuantity;
            warehouseEntry.ScanUsers = order.ScanUsers; //保留本次记录的扫描人
            if (warehouseEntry.WarehouseEntryStatus != PTWarehouseEntryStatus.初始
                   && warehouseEntry.WarehouseEntryStatus != PTWarehouseEntryStatus.部分入库
                   && warehouseEntry.WarehouseEntryStatus != PTWarehouseEntryStatus.准备待定)
            {
                throw new ApplicationException(string.Format("状态为【{0}】,不能进行入库操作", order.Status));
            }                
            // PendingList or EntryList must have been read first, since FillPickup reads the
            // pending-list field.
            FillPickup(warehouseEntry);
			return warehouseEntry;
        }

        /// <summary>
        /// Adds scanned quantities from every pending file of the entry onto the pickup list built
        /// by BuildPickupList. Pickups are matched by part number, and a new pickup is created when
        /// the part is not listed.
        /// </summary>
        private void FillPickup(PTWarehouseEntry warehouseEntry)
        {
            warehouseEntry.BuildPickupList();
            List<DCEntryHeader> pendingDetails = this.pendingList.FindAll(item => item.WarehouseEntryNo == warehouseEntry.WarehouseEntryNo);
            foreach (DCEntryHeader entryHeader in pendingDetails)
            {
                // Crate details are parsed lazily, only the first time a header is used here.
                if (entryHeader.CrateList.Count == 0)
                {
                    this.ExtractDetails(entryHeader);
                }
                foreach (DCCrate crate in entryHeader.CrateList)
                {
                    LinkedListNode<DCPartPickup> node = crate.PickupList.First;
                    for (; node != null; node = node.Next)
                    {
                        PTWarehouseEntryPartPickup pickup = warehouseEntry.PickupList.Find(item => item.PartNo == node.Value.PartNo);
                        if (pickup != null)
                        {
                            pickup.ActualQuantity += node.Value.ActualQuantity;
                        }
                        else
                        {
                            pickup = PTWarehouseEntryPartPickup.CreatePartPickup(warehouseEntry, node.Value.PartNo, node.Value.ActualQuantity,node.Value.Slot,crate.CrateNumber);
                        }
                        //将库位维护到入库单明细
                        List<PTWarehouseEntryDetails> details = warehouseEntry.WarehouseEntryDetailsList.FindAll(item => item.PartNo == node.Value.PartNo && item.PaperCrateNumberEx == crate.CrateNumber);
                        foreach (PTWarehouseEntryDetails detail in details)
                        {
                            // Each detail with the same part and crate number takes the scanned
                            // slot. If it already had a different non-empty slot, IsSaveAsSlot is
                            // set: A1 replaced by B2 sets it, while an empty slot is filled
                            // without setting it.
                            if (detail.Slot != node.Value.Slot)
                            {
                                if (!string.IsNullOrEmpty(detail.Slot))
                                {
                                    detail.IsSaveAsSlot = true;
                                }
                                detail.Slot = node.Value.Slot;
                            }
                        }
                    }
                }
            }
        }
    }
}
