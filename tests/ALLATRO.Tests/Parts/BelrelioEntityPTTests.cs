/*
 * Checks the spare-parts scanner records: outbound pick headers with their pick lines, crates and
 * wrong picks, warehouse entry reports, and stocktake reports. Most tests build records in memory,
 * write them with ToFlat, ExportToString or Export, and read them back with FromFlat, Extract or
 * ExtractDetails, comparing field by field. The entry and stocktake readers take their path from
 * ReportHeader.FileName, so those tests first write a temporary file and delete it in finally. The
 * report header, slot and stocktake line types come from RALNEZO.Entity, and the PT headers here
 * hold them directly.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using BELRELIO.Entity.PT;
using Xunit;
using DCFileHeader = RALNEZO.Entity.DCFileHeader;
using DCSlot = RALNEZO.Entity.DCSlot;
using DCStocktake = RALNEZO.Entity.DCStocktake;

namespace ALLATRO.Tests.Parts
{
    /// <summary>006 BELRELIO.Entity.PT: the spare-parts scanner files (outbound, inbound, stocktake).</summary>
    public class BelrelioEntityPTTests
    {
        /// <summary>
        /// Builds a pick line whose PartName is derived from the part number, so the tests only
        /// state slot, part number, and issued and actual quantities.
        /// </summary>
        private static DCPartPickup Pickup(string slot, string partNo, int issue, int actual)
        {
            return new DCPartPickup { Slot = slot, PartNo = partNo, PartName = partNo + " name", IssueQuantity = issue, ActualQuantity = actual };
        }

        [Fact]
        public void OutboundPickFileRoundTripsThroughToFlatAndFromFlat()
        {
            var header = new DCOutboundHeader
            {
                OutboundOrderNo = "X1", SubBillNo = 2, BillCount = 3, CustomerName = "Cust", PickupWarehouseName = "WH",
                OutboundQuantity = 9, Status = "拣货", BookingDate = new DateTime(2014, 8, 16), OutboundAmount = 12.5m,
            };
            DCPartPickup first = Pickup("A-01", "P1", 5, 0);
            first.RealPartNo = "P1R";
            // The line starts at actual 0, so adding 2 gives ActualQuantity 2; with RealPartNo
            // set, the real-part quantity is expected to follow to 2 as well.
            first.AddActualQuantity(2);
            header.PickupList = new LinkedList<DCPartPickup>(new[] { first, Pickup("B-02", "P2", 4, 4) });
            header.InboxList.Add(new DCOutboundInbox { PaperCrateNumber = "BOX1", PartNo = "P2", Quantity = 4 });
            // The export name puts OutboundOrderNo, SubBillNo and BillCount between an EXP~OB
            // prefix and .txt, joined by '~': X1, 2 and 3 give EXP~OB~X1~2~3.txt.
            Assert.Equal("EXP~OB~X1~2~3.txt", header.GetExportFileName());

            var back = new DCOutboundHeader();
            // ToFlat output goes straight into FromFlat on a fresh header, so every value asserted
            // below must survive the flat form, including the date, the decimal amount, the order
            // of the pick lines and the crate list.
            back.FromFlat(header.ToFlat());

            Assert.Equal("X1", back.OutboundOrderNo);
            Assert.Equal(2, back.SubBillNo);
            Assert.Equal("Cust", back.CustomerName);
            Assert.Equal(new DateTime(2014, 8, 16), back.BookingDate);
            Assert.Equal(12.5m, back.OutboundAmount);
            // Two pick lines give SlotsTotal 2; the expected IssuePickupTotal 9 equals the
            // header's OutboundQuantity, and the lines' issued 5 + 4 also add up to 9.
            Assert.Equal(2, back.SlotsTotal);
            Assert.Equal(9, back.IssuePickupTotal);
            Assert.Equal(new[] { "P1", "P2" }, back.PickupList.Select(p => p.PartNo));
            DCPartPickup p1 = back.PickupList.First.Value;
            Assert.Equal(2, p1.ActualQuantity);
            Assert.Equal("P1R", p1.RealPartNo);
            // The read-back line keeps both its real part number and a real quantity of 2, not
            // only the plain ActualQuantity.
            Assert.Equal(2, p1.GetCurentRealQty());
            DCOutboundInbox inbox = Assert.Single(back.InboxList);
            Assert.Equal("BOX1", inbox.PaperCrateNumber);
            Assert.Equal(4, inbox.Quantity);
        }

        [Fact]
        public void PickListNavigationWrapsFindsAndCounts()
        {
            var header = new DCOutboundHeader();
            // P1 is fully picked (1 of 1), P2 is untouched (0 of 2) and P3 is fully picked (3 of
            // 3).
            header.PickupList = new LinkedList<DCPartPickup>(new[] { Pickup("A", "P1", 1, 1), Pickup("B", "P2", 2, 0), Pickup("C", "P3", 3, 3) });

            // The lookup is expected to ignore surrounding spaces and letter case, and the call
            // with true leaves P3 as CurrentPickup, which the next line checks.
            Assert.Equal("P3", header.Find(" p3 ", true).PartNo);
            Assert.Same(header.Find("P3", false), header.CurrentPickup);
            // Moving on from the last line wraps to the first, and moving back from the first
            // wraps to the last.
            header.Next();
            Assert.Equal("P1", header.CurrentPickup.PartNo);
            header.Previous();
            Assert.Equal("P3", header.CurrentPickup.PartNo);
            // P1 and P3 are complete, so the first line still short of its issued quantity is P2.
            header.MoveToFirstWorkingItem();
            Assert.Equal("P2", header.CurrentPickup.PartNo);
            Assert.Null(header.Find("P9", true));

            int slots, qty;
            // Two lines have something picked, P1 and P3, together 1 + 3 = 4 units.
            header.CaclCurrentProcess(out slots, out qty);
            Assert.Equal(2, slots);
            Assert.Equal(4, qty);
            // The final count is expected to give all 3 slots, while the picked total stays at 4.
            header.CaclActualFinal(out slots, out qty);
            Assert.Equal(3, slots);
            Assert.Equal(4, header.ActualPickupTotal);
        }

        [Fact]
        public void WrongPicksAreCountedAndOrdersMergePerCustomer()
        {
            var header = new DCOutboundHeader();
            // Two wrong picks of the same part merge into one entry whose ActualQuantity is
            // expected to be 2, one per call, rather than the 1 and 5 carried by the passed lines.
            header.AddErrorPickup(Pickup("A", "E1", 0, 1));
            header.AddErrorPickup(Pickup("A", "E1", 0, 5));
            Assert.Equal(2, Assert.Single(header.ErrorList).ActualQuantity);

            var orders = new List<DCOutboundHeader>
            {
                new DCOutboundHeader { CustomerName = "C1", PickupWarehouseName = "W", OutboundAmount = 10m, OutboundQuantity = 2 },
                new DCOutboundHeader { CustomerName = "C2", PickupWarehouseName = "W", OutboundAmount = 1m, OutboundQuantity = 1 },
                new DCOutboundHeader { CustomerName = "C1", PickupWarehouseName = "W", OutboundAmount = 5m, OutboundQuantity = 3 },
            };
            // Orders are grouped by customer: C1's two orders give Counts 2, amount 10 + 5 = 15
            // and quantity 2 + 3 = 5, and the group keeps the order objects themselves in input
            // order; C2 forms the second group.
            List<DCCustomerOutbound> merged = DCOutboundHeader.CustomerMerge(orders);
            Assert.Equal(2, merged.Count);
            DCCustomerOutbound c1 = merged.Single(m => m.CustomerName == "C1");
            Assert.Equal(2, c1.Counts);
            Assert.Equal(15m, c1.OutboundAmount);
            Assert.Equal(5, c1.OutboundQuantity);
            Assert.Equal(new[] { orders[0], orders[2] }, c1.Orders);
        }

        [Fact]
        public void PickLineKeepsTheRealPartQuantity()
        {
            DCPartPickup pickup = Pickup("A", "P1", 5, 0);
            pickup.RealPartNo = "R1";
            pickup.AddActualQuantity(3);
            // Adding 3 and then taking off 1 leaves 2, on the line and on its real part alike.
            pickup.CutActualQuantity(1);
            Assert.Equal(2, pickup.ActualQuantity);
            Assert.Equal(2, pickup.GetCurentRealQty());
            // Taking off more than is held is expected to stop at 0 rather than go negative, and
            // to leave no real-pick entries behind.
            pickup.CutActualQuantity(5);
            Assert.Equal(0, pickup.ActualQuantity);
            Assert.Equal(0, pickup.GetCurentRealQty());
            Assert.Empty(pickup.RealPickupList);
        }

        [Fact]
        public void EntryCheckFileIsWrittenWithItsTotalsAndItsCrateReadsBack()
        {
            // The entry expects 7 units, and in its one crate only the P1 line has anything picked
            // (4 of 5).
            var entry = new DCEntryHeader
            {
                WarehouseEntryNo = "E1", VendorName = "V", DeliveryWarehouseName = "WH", IssueQuantity = 7,
                ReportHeader = new DCFileHeader { EcardUser = "u1", ScanUser = "s1" },
            };
            var crate = new DCCrate { CrateNumber = "C1", IssueDate = new DateTime(2014, 8, 16), VendorName = "V" };
            crate.PickupList = new LinkedList<DCPartPickup>(new[] { Pickup("S1", "P1", 5, 4), Pickup("S2", "P2", 2, 0) });
            entry.CrateList.Add(crate);

            string[] lines = entry.ExportToString().Split(new[] { "\r\n" }, StringSplitOptions.None);

            Assert.StartsWith("输出~入库~", lines[0]);
            // The entry record holds number, vendor, warehouse, the issued 7 and the picked total
            // 4, which is computed from the crate.
            Assert.Equal("E1~V~WH~7~4", lines[1]);
            Assert.Equal(4, entry.ActualQuantity);
            // The crate record alone is expected to rebuild the crate with its date and picked
            // total; the unpicked P2 line does not come back.
            DCCrate back = DCCrate.Extract(lines[2]);
            Assert.Equal("C1", back.CrateNumber);
            Assert.Equal(new DateTime(2014, 8, 16), back.IssueDate);
            Assert.Equal(4, back.ActualQuantity);
            DCPartPickup line = Assert.Single(back.PickupList);
            Assert.Equal("P1", line.PartNo);
            Assert.Equal(4, line.ActualQuantity);
        }

        [Fact]
        public void EntryReportIsReadCrateByCrate()
        {
            string file = Path.GetTempFileName();
            try
            {
                // Hand-written report: a header line, an entry line, then for each crate a crate
                // record followed by its item lines; the bare C1 line after the first crate's item
                // must not start a crate of its own, since only C1 and C2 are expected.
                File.WriteAllLines(file, new[]
                {
                    "输出~入库~20140816102030~u1~s1~~v1.0",
                    "E1~V~WH~6~5",
                    "C1~E1~WH~2014-08-16~r~V~5~0",
                    "B1~S1~P1~Part 1~5~4~0~0~0~P1~",
                    "C1",
                    "C2~E1~WH~2014-08-16~r~V~1~0",
                    "B2~S2~P2~Part 2~1~1~0~0~0~~",
                }, Encoding.UTF8);
                var entry = new DCEntryHeader { ReportHeader = new DCFileHeader { FileName = file } };

                // ExtractDetails reads the file named in ReportHeader.FileName and fills the given
                // entry's CrateList in file order.
                DCEntryHeader.ExtractDetails(entry);

                Assert.Equal(new[] { "C1", "C2" }, entry.CrateList.Select(c => c.CrateNumber));
                DCPartPickup first = Assert.Single(entry.CrateList[0].PickupList);
                Assert.Equal("P1", first.PartNo);
                Assert.Equal(4, first.ActualQuantity);
                Assert.Equal("P2", Assert.Single(entry.CrateList[1].PickupList).PartNo);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void StocktakeFileWritesDiscrepanciesAndTracksPendingSlots()
        {
            var stocktake = new DCStocktakeHeader
            {
                WarehouseCode = "W1", WarehouseName = "Main", IssueQuantity = 8,
                ReportHeader = new DCFileHeader { ActionType = "Info", BizType = "Stocktake", ActionTime = new DateTime(2014, 8, 16, 10, 20, 30) },
            };
            // P2 is one short at B-1, and P3, expected 0, is found at A-1 although listed at C-1;
            // only P1 balances (5 of 5).
            stocktake.StocktakeList.Add(new DCStocktake { Slot = "B-1", PartNo = "P2", PartName = "n2", IssueQuantity = 3, ActualSlot = "B-1", ActualQuantity = 2 });
            stocktake.StocktakeList.Add(new DCStocktake { Slot = "A-1", PartNo = "P1", PartName = "n1", IssueQuantity = 5, ActualSlot = "A-1", ActualQuantity = 5 });
            stocktake.StocktakeList.Add(new DCStocktake { Slot = "C-1", PartNo = "P3", PartName = "n3", IssueQuantity = 0, ActualSlot = "A-1", ActualQuantity = 1 });
            // Only the fixed prefix and the warehouse code at the start of the stocktake export
            // name are checked.
            Assert.StartsWith("EXP~盘点~W1~", stocktake.GetExportFileName());
            var builder = new StringBuilder();
            stocktake.Export(builder);

            string file = Path.GetTempFileName();
            try
            {
                File.WriteAllText(file, builder.ToString(), Encoding.UTF8);
                var back = new DCStocktakeHeader { ReportHeader = new DCFileHeader { FileName = file } };
                DCStocktakeHeader.ExtractDetails(back);

                // the balanced line is not written; the rest come back sorted by slot
                Assert.Equal(new[] { "P2", "P3" }, back.StocktakeList.Select(s => s.PartNo));
                // Pending slots are the distinct slots of the lines not yet scanned, in list
                // order.
                Assert.Equal(new[] { "B-1", "C-1" }, back.PendingSlots);

                DCStocktake original = back.StocktakeList[0];
                var scanned = new DCSlot { Slot = "B-1" };
                // The scanned slot carries its counted line, which points through OriginalItem
                // back to the line it replaces.
                scanned.StocktakeList.Add(new DCStocktake { Slot = "B-1", PartNo = "P2", ActualQuantity = 3, OriginalItem = original });
                back.StocktakeList.Remove(original);
                // With the original taken out of the list and the slot added, only C-1 stays
                // pending, and SlotsTotal is expected to be 2.
                back.AddSlot(scanned);
                Assert.Equal(new[] { "C-1" }, back.PendingSlots);
                Assert.Equal(2, back.SlotsTotal);

                // RemoveSlot undoes AddSlot: the slot leaves ScannedSlotList and its linked
                // original returns to StocktakeList, so B-1 is pending again.
                back.RemoveSlot(scanned);
                Assert.Empty(back.ScannedSlotList);
                Assert.Contains(original, back.StocktakeList);
                Assert.Equal(new[] { "B-1", "C-1" }, back.PendingSlots);
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
