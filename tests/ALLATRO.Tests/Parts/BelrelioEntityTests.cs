/*
 * Covers the shared scanner-text helpers: ScanHelper for timestamps, integers, '~'-terminated
 * fields and moving processed files; ConvertHelper for lenient conversion out of string arrays and
 * DataRows; EntityParser for writing and reading lists of records; and CEVariable for telling real
 * reply text from the fixed no-data and error replies. Each test calls the helpers directly with
 * small literal inputs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using BELRELIO.Entity;
using Xunit;

namespace ALLATRO.Tests.Parts
{
    /// <summary>005 BELRELIO.Entity: the scanner text-format helpers and the record types.</summary>
    public class BelrelioEntityTests
    {
        [Fact]
        public void ScanHelperParsesTimestampsAndNumbersAndJoinsFields()
        {
            // Timestamps are 14 digits in the form yyyyMMddHHmmss, and a dashed date is rejected
            // with FormatException.
            Assert.Equal(new DateTime(2014, 8, 16, 10, 20, 30), ScanHelper.ParseDateTime("20140816102030"));
            Assert.Throws<FormatException>(() => ScanHelper.ParseDateTime("2014-08-16"));

            int n;
            Assert.True(ScanHelper.TryParse("42", out n));
            Assert.Equal(42, n);
            Assert.False(ScanHelper.TryParse("4x", out n));
            // A failed parse leaves the out value at 0.
            Assert.Equal(0, n);

            var builder = new StringBuilder();
            ScanHelper.AppendLine(builder, 1, "a");
            // Each field is followed by '~', and the line ends with CRLF.
            Assert.Equal("1~a~\r\n", builder.ToString());
        }

        [Fact]
        public void BackupFileMovesTheFileUnderATimestampedName()
        {
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "bak"));
            try
            {
                string source = Path.Combine(dir, "scan.txt");
                File.WriteAllText(source, "x");
                // The source is moved, not copied, into the backup folder, under its own name plus
                // '_' and a 14-digit timestamp.
                ScanHelper.BackupFile(source, Path.Combine(dir, "bak"));

                Assert.False(File.Exists(source));
                string moved = Assert.Single(Directory.GetFiles(Path.Combine(dir, "bak")));
                Assert.Matches(@"scan\.txt_\d{14}$", moved);
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void ConvertHelperFallsBackToDefault()
        {
            string[] fields = { "5", "", "x" };
            Assert.Equal(5, ConvertHelper.SConvert<int>(fields, 0));
            // Every failure falls back to default(int): the empty string, the non-number and the
            // index past the end of the array all give 0.
            Assert.Equal(0, ConvertHelper.SConvert<int>(fields, 1));
            Assert.Equal(0, ConvertHelper.SConvert<int>(fields, 2));
            Assert.Equal(0, ConvertHelper.SConvert<int>(fields, 3));

            var table = new DataTable();
            table.Columns.Add("Qty", typeof(int));
            DataRow row = table.Rows.Add(DBNull.Value);
            // A DBNull cell gives the type's default, and a column the row doesn't have gives null
            // for string.
            Assert.Equal(0, ConvertHelper.RConvert<int>(row, "Qty"));
            Assert.Null(ConvertHelper.RConvert<string>(row, "Missing"));
            row["Qty"] = 7;
            Assert.Equal(7, ConvertHelper.RConvert<int>(row, "Qty"));
        }

        [Fact]
        public void RecordListsRoundTripThroughCombineAndParse()
        {
            var orders = new List<Order>
            {
                new Order { OrderNo = "O1", CustomerName = "C", PQty = 3, AQty = 2, Remark = "a,b|c", DataChanged = 1 },
                new Order { OrderNo = "O2" },
            };
            // Both orders are combined into one text and parsed back in the same order.
            string text = EntityParser.Combine(orders);

            List<Order> back = EntityParser.Parse<Order>(text);
            Assert.Equal(2, back.Count);
            Assert.Equal("O1", back[0].OrderNo);
            Assert.Equal(3, back[0].PQty);
            Assert.Equal(2, back[0].AQty);
            // the separators inside a remark are replaced so that the record keeps its fields
            Assert.Equal("a，b/c", back[0].Remark);
            Assert.Equal(1, back[0].DataChanged);
            Assert.Equal("O2", back[1].OrderNo);

            // Built from one comma-separated record with an empty field; the test expects NeedScan
            // true, PQty 0 and AQty 4, so the empty field does not break parsing.
            Slot slot = new Slot("P1,A-01,1,,4,ok");
            Assert.True(slot.NeedScan);
            Assert.Equal(0, slot.PQty);
            Assert.Equal(4, slot.AQty);
            // Empty text parses to an empty list, not to null.
            Assert.Empty(EntityParser.Parse<MSlot>(""));
        }

        [Fact]
        public void OnlyTextOtherThanTheFixedRepliesIsData()
        {
            // Any text other than NO_DATA and ERRORS counts as data, and null does not.
            Assert.True(CEVariable.IsData("O1,B1"));
            Assert.False(CEVariable.IsData(CEVariable.NO_DATA));
            Assert.False(CEVariable.IsData(CEVariable.ERRORS));
            Assert.False(CEVariable.IsData(null));
        }
    }
}
