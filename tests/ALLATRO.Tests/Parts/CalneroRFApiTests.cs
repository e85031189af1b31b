/*
 * Tests the card block types and two reader drivers. Chassis and SectorKey turn a 16-byte card
 * block into fields and back. The reader tests run connect, authenticated read and write,
 * value-block arithmetic, key change and disconnect, and every driver call takes the device handle
 * returned by Connect.
 */
using System;
using System.Text;
using CALNERO.RFApi;
using Xunit;

namespace ALLATRO.Tests.Parts
{
    /// <summary>015 CALNERO.RFApi: the card block layouts, and the reader drivers on the reader stand-in (stubs/RFReader).</summary>
    public class CalneroRFApiTests
    {
        [Fact]
        public void ChassisBlockKeepsTheNumberVersionAndKeySector()
        {
            // A 17-character lower-case number, version 3 and key sector 5 pack into a single
            // 16-byte block.
            byte[] block = new Chassis("lc6abcdefghijklmn", 3, 5).ToBytes();
            Assert.Equal(16, block.Length);

            var back = new Chassis(block);
            // The number reads back upper-cased.
            Assert.Equal("LC6ABCDEFGHIJKLMN", back.GetChassisNumber());
            Assert.Equal(3, back.Version);
            Assert.Equal(5, back.KeySectorsNo);

            // the prefix is added when missing; a short number is padded and reads back as no number
            Assert.Equal("LC6ABCDEFGHIJKLMN", new Chassis(new Chassis("ABCDEFGHIJKLMN", 1, 1).ToBytes()).GetChassisNumber());
            Assert.Equal(string.Empty, new Chassis(new Chassis("LC6ABC", 1, 1).ToBytes()).GetChassisNumber());
            // An empty number is refused as soon as the object is constructed.
            Assert.Throws<Exception>(() => new Chassis("", 1, 1));
        }

        [Fact]
        public void SectorKeyBlockRoundTripsAndGetKeyTakesTheGivenControlAndSector()
        {
            byte[] block = { 1, 2, 3, 4, 5, 6, 0xFF, 0x07, 0x80, 9, 11, 12, 13, 14, 15, 16 };
            Assert.Equal(block, new SectorKey(block).ToBytes());
            // A default SectorKey is flagged as undefined.
            Assert.True(default(SectorKey).UnDefined);

            // GetKey is expected to take KeyA from bytes 0–5 and KeyB from bytes 10–15 of the
            // block, to use the passed control bytes rather than the block's, and to turn 260 into
            // Adr 4.
            SectorKey key = SectorKey.GetKey(block, new byte[] { 0, 0, 0 }, 260);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6 }, key.KeyA);
            Assert.Equal(new byte[] { 0, 0, 0 }, key.Control);
            Assert.Equal(4, key.Adr);
            Assert.Equal(new byte[] { 11, 12, 13, 14, 15, 16 }, key.KeyB);
        }

        private static readonly byte[] DefaultKey = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        [Fact]
        public void Mhrf320ReaderReadsWritesCountsAndRekeysTheCard()
        {
            // Keys start as six 0xFF bytes, and sector 1, block 0 is written and read with that
            // key A.
            var reader = new MW320Api();
            short icdev = reader.Connect();
            Assert.Equal(DefaultKey, reader.XGetInitKey(icdev, 1));
            byte[] data = Encoding.ASCII.GetBytes("ALLATRO-CARD-001");
            Assert.True(reader.XWriteByByte(icdev, KeyMode.KEYSET0A, DefaultKey, 1, 0, data));
            Assert.Equal(data, reader.XReadByByte(icdev, KeyMode.KEYSET0A, DefaultKey, 1, 0));

            // The value block starts at 100, goes up 5 and down 20, leaving 85; initialising block
            // 3 as a value block is refused.
            Assert.True(reader.XInitval(icdev, 1, 1, 100));
            Assert.True(reader.XIncrement(icdev, 1, 1, 5));
            Assert.True(reader.XDecrement(icdev, 1, 1, 20));
            Assert.Equal(85u, reader.XReadVal(icdev, 1, 1));
            Assert.False(reader.XInitval(icdev, 1, 3, 1));

            byte[] newKey = { 0xA0, 0xA1, 0xA2, 0xA3, 0xA4, 0xA5 };
            // After sector 2's keys are changed, the old key no longer reads (null), while the new
            // key does and is what XGetInitKey reports.
            Assert.True(reader.XChangeKey(icdev, KeyMode.KEYSET0A, DefaultKey, 2, newKey, newKey));
            Assert.Null(reader.XReadByByte(icdev, KeyMode.KEYSET0A, DefaultKey, 2, 0));
            Assert.Equal(newKey, reader.XGetInitKey(icdev, 2));
            Assert.NotNull(reader.XReadByByte(icdev, KeyMode.KEYSET0A, newKey, 2, 0));

            // Encrypt rejects a 12-byte input by throwing.
            Assert.Throws<Exception>(() => reader.Encrypt(DefaultKey, new byte[12]));
            Assert.True(reader.Disconnect(icdev));
        }

        [Fact]
        public void Mhrf330ReaderWritesAndReadsStrings()
        {
            var reader = new MW330Api();
            short icdev = reader.Connect();
            // Sector 4, block 1 takes a string of exactly 16 characters.
            Assert.True(reader.XWriteString(icdev, 4, 1, "LC6ABCDEFGHIJKLM"));

            Assert.Equal("LC6ABCDEFGHIJKLM", reader.XReadString(icdev, 4, 1));
            // The hex read returns the same bytes as upper-case hex with no separators.
            Assert.Equal(BitConverter.ToString(Encoding.ASCII.GetBytes("LC6ABCDEFGHIJKLM")).Replace("-", ""), reader.XReadByHexString(icdev, 4, 1));
            // A block never written reads as null, and a 17-character string is refused.
            Assert.Null(reader.XReadString(icdev, 4, 2));
            Assert.Throws<Exception>(() => reader.XWriteString(icdev, 4, 1, new string('x', 17)));
            Assert.True(reader.Disconnect(icdev));
        }
    }
}
