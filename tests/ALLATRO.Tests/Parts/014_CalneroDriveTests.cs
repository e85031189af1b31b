/*
 * Exercises the card-key code against the card reader. The first test writes a chassis block and a
 * key-sector block into sector 6 and three data blocks into sector 7. It then checks that
 * KeyLoader reads all of them back, and that a wrong sector-7 key leaves the data keys undefined.
 * The second test checks CardController's card records: per chassis the vehicle-card version
 * counts up from 1, and the factory card is one shared object.
 */
using System;
using System.Text;
using CALNERO.Drive;
using CALNERO.Entity;
using CALNERO.RFApi;
using EC.DeviceManager;
using Xunit;

namespace ALLATRO.Tests.Parts
{
    /// <summary>
    /// 014 CALNERO.Drive: the card keys read from a card written on the reader stand-in, with the public key of the
    /// card-key service (CALNERO.Service.ECService through the classFactory, db/041-seed.sql), and the card records.
    /// </summary>
    public class CalneroDriveTests
    {
        private static readonly byte[] DefaultKey = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };

        /// <summary>
        /// Builds a 16-byte block counting up from first, so Block(0x10) holds 0x10, 0x11 and so on
        /// up to 0x1F.
        /// </summary>
        private static byte[] Block(byte first)
        {
            byte[] block = new byte[16];
            for (int i = 0; i < 16; i++) block[i] = (byte)(first + i);
            return block;
        }

        [Fact]
        public void TheLoaderReadsTheChassisAndTheSectorKeysFromTheCard()
        {
            // Sector 6 is read with DefaultKey, the same key the writes below use for the chassis
            // and key-sector blocks.
            SectorKey publicKey = CardController.LoadPublicKey();
            Assert.Equal(6, publicKey.Adr);
            Assert.Equal(DefaultKey, publicKey.KeyA);

            // the card: the chassis block and, at its key-sector block (2), the key of sector 7, whose blocks hold the data keys
            Assert.True(DeviceObserver.ReConnect());
            IRFApi reader = DeviceObserver.Api;
            short icdev = DeviceObserver.Device;
            byte[] keySectorKey = { 0xA1, 0xA2, 0xA3, 0xA4, 0xA5, 0xA6 };
            // The key sector 7 has now, used to authenticate the data writes and the key change;
            // when the reader returns null, the sector is taken to already carry keySectorKey.
            byte[] current = reader.XGetInitKey(icdev, 7) ?? keySectorKey;
            // The chassis goes into block 1 of sector 6, with version 3, which the loader must
            // report.
            Assert.True(reader.XWriteByByte(icdev, KeyMode.KEYSET0A, DefaultKey, 6, 1, new Chassis("LC6PCJ2E0A0000042", 3, 2).ToBytes()));
            Assert.True(reader.XWriteByByte(icdev, KeyMode.KEYSET0A, DefaultKey, 6, 2, new SectorKey(keySectorKey, new byte[] { 0xFF, 0x07, 0x80 }, 7, keySectorKey).ToBytes()));
            // Blocks 0, 1 and 2 get Block(0x10), Block(0x20) and Block(0x30), which the loader
            // must return as the account, oil and part keys.
            for (short block = 0; block < 3; block++)
                Assert.True(reader.XWriteByByte(icdev, KeyMode.KEYSET0A, current, 7, block, Block((byte)(0x10 * (block + 1)))));
            // Sector 7 is switched to keySectorKey only after its data is written, so the loader
            // can open it only with the key it reads from block 2 of sector 6.
            Assert.True(reader.XChangeKey(icdev, KeyMode.KEYSET0A, current, 7, keySectorKey, keySectorKey));

            KeyLoader loader = new KeyLoader(new ICDrive());
            Assert.Equal("LC6PCJ2E0A0000042", loader.Chassis.GetChassisNumber());
            Assert.Equal(3, loader.Chassis.Version);
            Assert.Equal(7, loader.KeyKey.Adr);
            Assert.Equal(keySectorKey, loader.KeyKey.KeyA);
            Assert.Equal(Block(0x10), loader.AccountKey.ToBytes());
            Assert.Equal(Block(0x20), loader.OilKey.ToBytes());
            Assert.Equal(Block(0x30), loader.PartKey.ToBytes());

            // with the wrong key of sector 7 in the reader's key store nothing of it is read
            loader.Reset();
            // Reset runs before the key change, so the account key checked next comes from a new
            // read of a sector that now opens with DefaultKey instead of the key stored on the
            // card.
            reader.XChangeKey(icdev, KeyMode.KEYSET0A, keySectorKey, 7, DefaultKey, DefaultKey);
            Assert.True(loader.AccountKey.UnDefined);
        }

        [Fact]
        public void EachVehicleCardOfAChassisGetsTheNextVersionAndTheFactoryCardKeepsItsOwn()
        {
            // A fresh 17-character chassis number (LC6 plus 14 hex digits, the length of the one
            // above) makes the version count start at 1 on every run.
            string chassis = "LC6" + Guid.NewGuid().ToString("N").Substring(0, 14);
            byte[] cardId = Encoding.ASCII.GetBytes("CARD");
            Assert.Equal(1, CardController.LoadTorlalioCardInfo(chassis, cardId).Version);
            CardInfo second = CardController.LoadTorlalioCardInfo(chassis, cardId);
            Assert.Equal(2, second.Version);
            Assert.Equal(chassis, second.ChassisNo);
            Assert.Equal(cardId, second.CardId);

            // The factory card is version -1 and is not counted up like the vehicle cards.
            CardInfo factory = CardController.LoadFactoryCardInfo(chassis, cardId);
            Assert.Equal(-1, factory.Version);
            factory.ChassisNo = "changed";
            // The later call with other arguments returns the same object and restores its chassis
            // to the first call's value, so the change to changed does not stick.
            Assert.Same(factory, CardController.LoadFactoryCardInfo("other", null));
            Assert.Equal(chassis, factory.ChassisNo);
            // The factory key sits at address 0, unlike the public key at address 6.
            Assert.Equal(0, CardController.LoadFactoryKey().Adr);
        }
    }
}
