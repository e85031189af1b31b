/*
 * Tests the RALNEZO.Entity scanner files and DCFileHeader, the report header the PT records also
 * use. Each export is a run of '~'-separated lines joined by ScanHelper.NewLine: a report header,
 * one record for the order, entry or warehouse, then the detail lines. Tests split the export and
 * read single lines back with the matching Extract, or write a temporary file and let
 * ExtractDetails read the whole of it. The last test also checks the two orderings used for
 * stocktake lines.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using RALNEZO.Entity;
using Xunit;

namespace ALLATRO.Tests.Parts
{
    /// <summary>011 RALNEZO.Entity: the older scanner files and the report header that 006 shares.</summary>
    public class RalnezoEntityTests
    {
        /// <summary>
        /// Builds a RALNEZO pick line in the same way as the PT tests do.
        /// </summary>
        private static DCPartPickup Pickup(string slot, string partNo, int issue, int actual)
        {
            return new DCPartPickup { Slot = slot, PartNo = partNo, PartName = partNo + " name", IssueQuantity = issue, ActualQuantity = actual };
        }

        /// <summary>
        /// Splits on ScanHelper.NewLine, the separator the exports write, so array indexes match
        /// the written lines.
        /// </summary>
        private static string[] Lines(string text)
        {
            return text.Split(new[] { ScanHelper.NewLine }, StringSplitOptions.None);
        }

        [Fact]
        public void ReportHeaderRoundTrips()
        {
            // No BizType is set here, yet 出库 is expected back, so DCOutboundFileHeader is expected
            // to supply it.
            var header = new DCOutboundFileHeader { ActionType = "输出", ActionTime = new DateTime(2014, 8, 16, 10, 20, 30), EcardUser = "u1", ScanUser = "s1" };
            var builder = new StringBuilder();
            header.Export(builder);

            DCFileHeader back = DCFileHeader.Extract(Lines(builder.ToString())[0]);

            Assert.Equal("输出", back.ActionType);
            Assert.Equal("出库", back.BizType);
            Assert.Equal(new DateTime(2014, 8, 16, 10, 20, 30), back.ActionTime);
            Assert.Equal("u1", back.EcardUser);
            Assert.Equal("s1", back.ScanUser);
            // The action time has to be in the 14-digit form; a dashed date throws
            // FormatException.
            Assert.Throws<FormatException>(() => DCFileHeader.Extract("输出~出库~2014-08-16~u1~s1"));
        }

        [Fact]
        public void OutboundPickFileReadsBackLineByLine()
        {
            var header = new DCOutboundHeader
            {
                OutboundOrderNo = "X1", SubBillNo = 1, BillCount = 2, CustomerName = "Cust", PickupWarehouseName = "WH", OutboundQuantity = 7,
                ActualPickupTotal = 6, EndPickupTime = new DateTime(2014, 8, 16, 10, 20, 30),
                ReportHeader = new DCFileHeader { EcardUser = "u1", ScanUser = "s1" },
            };
            header.PickupList = new LinkedList<DCPartPickup>(new[] { Pickup("A-01", "P1", 5, 4), Pickup("B-02", "P2", 2, 2) });
            header.InboxList.Add(new DCOutboundInbox { PaperCrateNumber = "BOX1", PartNo = "P1", Quantity = 4 });
            // Same naming as the PT header: order number X1, sub-bill 1 and bill count 2.
            Assert.Equal("EXP~OB~X1~1~2.txt", header.GetExportFileName());

            string[] lines = Lines(header.ExportToString());

            DCFileHeader file = DCFileHeader.Extract(lines[0]);
            Assert.Equal("出库", file.BizType);
            // The report header takes its action time from EndPickupTime.
            Assert.Equal(header.EndPickupTime, file.ActionTime);
            DCOutboundHeader back = DCOutboundHeader.Extract(lines[1]);
            Assert.Equal("X1", back.OutboundOrderNo);
            // IssuePickupTotal reads back as 7, the OutboundQuantity.
            Assert.Equal(7, back.IssuePickupTotal);
            Assert.Equal(6, back.ActualPickupTotal);
            DCPartPickup p1 = DCPartPickup.Extract(lines[2]);
            Assert.Equal("P1", p1.PartNo);
            Assert.Equal(4, p1.ActualQuantity);
            Assert.Equal("-INBOX-BEGIN-", lines[4]);
            DCOutboundInbox inbox = DCOutboundInbox.Extract(lines[5]);
            Assert.Equal("BOX1", inbox.PaperCrateNumber);
            Assert.Equal(4, inbox.Quantity);
        }

        [Fact]
        public void EntryCheckFileReadsBackCrateByCrate()
        {
            var entry = new DCEntryHeader
            {
                WarehouseEntryNo = "E1", VendorName = "V", DeliveryWarehouseName = "WH", IssueQuantity = 9,
                ReportHeader = new DCFileHeader { EcardUser = "u1", ScanUser = "s1" },
            };
            var c1 = new DCCrate { CrateNumber = "C1" };
            c1.PickupList = new LinkedList<DCPartPickup>(new[] { Pickup("S1", "P1", 5, 4), Pickup("S2", "P2", 1, 0) });
            var empty = new DCCrate { CrateNumber = "C2" };
            empty.PickupList = new LinkedList<DCPartPickup>(new[] { Pickup("S3", "P3", 3, 0) });
            var c3 = new DCCrate { CrateNumber = "C3" };
            c3.PickupList = new LinkedList<DCPartPickup>(new[] { Pickup("S4", "P4", 2, 2) });
            // C1 has 4 picked, C2 none and C3 2, so the entry's picked total is 6.
            entry.CrateList.AddRange(new[] { c1, empty, c3 });

            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, entry.ExportToString(), Encoding.UTF8);
                Assert.Equal(6, entry.ActualQuantity);
                DCEntryHeader back = DCEntryHeader.Extract(File.ReadAllLines(file)[1]);
                Assert.Equal(6, back.ActualQuantity);

                // ExtractDetails reads the file named in ReportHeader.FileName, so the path goes
                // onto the read-back entry first.
                back.ReportHeader = new DCFileHeader { FileName = file };
                DCEntryHeader.ExtractDetails(back);

                // a crate with nothing picked is not written
                Assert.Equal(new[] { "C1", "C3" }, back.CrateList.Select(c => c.CrateNumber));
                // C1's SubTotal is expected to be 6, the whole entry's 4 + 2, not C1's own 4.
                Assert.Equal(6, back.CrateList[0].SubTotal);
                // Inside a crate only picked lines are written, so P2 (0 of 1) is gone.
                DCPartPickup line = Assert.Single(back.CrateList[0].PickupList);
                Assert.Equal("P1", line.PartNo);
                Assert.Equal(4, line.ActualQuantity);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void StocktakeFileWritesDiscrepanciesAndListsPendingSlots()
        {
            var stocktake = new DCStocktakeHeader
            {
                WarehouseCode = "W1", WarehouseName = "Main",
                ReportHeader = new DCFileHeader { ActionType = "Info", BizType = "盘点", ActionTime = new DateTime(2014, 8, 16) },
            };
            stocktake.StocktakeList.Add(new DCStocktake { Slot = "B-1", PartNo = "P2", PartName = "n2", IssueQuantity = 3, ActualSlot = "B-1", ActualQuantity = 2 });
            stocktake.StocktakeList.Add(new DCStocktake { Slot = "A-1", PartNo = "P1", PartName = "n1", IssueQuantity = 5, ActualSlot = "A-1", ActualQuantity = 5 });
            // P3 is counted in full, but at A-1 instead of C-1, so it is still a discrepancy; only
            // P1 balances.
            stocktake.StocktakeList.Add(new DCStocktake { Slot = "C-1", PartNo = "P3", PartName = "n3", IssueQuantity = 1, ActualSlot = "A-1", ActualQuantity = 1 });
            var builder = new StringBuilder();
            stocktake.Export(builder);

            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, builder.ToString(), Encoding.UTF8);
                var back = new DCStocktakeHeader { ReportHeader = new DCFileHeader { FileName = file } };
                DCStocktakeHeader.ExtractDetails(back);

                Assert.Equal(new[] { "P2", "P3" }, back.StocktakeList.Select(s => s.PartNo));
                // Every line written to the file reports an exception.
                Assert.All(back.StocktakeList, s => Assert.True(s.HasException()));
                Assert.Equal(new[] { "B-1", "C-1" }, back.PendingSlots);
                // Adding a scanned slot takes it off the pending list, even though the slot holds
                // no lines.
                back.AddSlot(new DCSlot { Slot = "C-1" });
                Assert.Equal(new[] { "B-1" }, back.PendingSlots);
            }
            finally
            {
                File.Delete(file);
            }

            var moved = new DCStocktake { Slot = "A-9", ActualSlot = "C-1" };
            var kept = new DCStocktake { Slot = "B-1" };
            // By actual slot the moved line (C-1) sorts after B-1, and by listed slot (A-9) it
            // sorts before.
            Assert.True(DCStocktake.CompareWithActualSlot(moved, kept) > 0);
            Assert.True(DCStocktake.CompareItem(moved, kept) < 0);
        }
    }
}
