/*
 * Fetches sector keys and the chassis record from a card through the device driver, caching each
 * in a field until Reset. Reads are chained: the public key comes from CardController and is
 * loaded into the driver so its sector can be read for the key-sector key and the chassis data.
 * The key-sector key is then loaded to read the account, oil and part keys from blocks 0, 1 and 2
 * of its sector. A value stays undefined when its read returns null, so the next access tries
 * again.
 */
using System;
using CALNERO.RFApi;
using EC.DeviceManager;

namespace CALNERO.Drive
{
    public class KeyLoader
    {
        SectorKey publicKey;

        /// <summary>
        /// Key for the sector that holds the data keys; read from the public key's sector.
        /// </summary>
        SectorKey keyKey = new SectorKey();

        /// <summary>
        /// Data keys read from the key sector on first access, from blocks 0, 1 and 2 in this
        /// order.
        /// </summary>
        SectorKey accountKey = new SectorKey();
        SectorKey oilKey = new SectorKey();
        SectorKey partKey = new SectorKey();

        ICDrive driver;
        Chassis chassis=new Chassis();

        /// <summary>
        /// Starts with every key and the chassis undefined so each is read on first access; Driver
        /// must be set before any property reads the card.
        /// </summary>
        public KeyLoader()
        {
            this.Reset();
        }

        /// <summary>
        /// 工作密钥control块密钥。均为未初始化的key则现场获取。
        /// </summary>
        public SectorKey KeyKey
        {
            get
            {
                if (keyKey.UnDefined)
                {
                    if (this.LoadPublicKey())
                    {
                        // Reads block Chassis.KeySectorsNo of the public key's sector with key set
                        // A; that block holds the key-sector key.
                        byte[] key = DeviceObserver.Api.ReadByByte(Driver.icdev, KeyMode.KEYSET0A, (Int16)publicKey.Adr, Chassis.KeySectorsNo);
                        // On a failed read keyKey stays undefined and the next get retries.
                        if (key != null)
                        {
                            keyKey = new SectorKey(key);
                        }
                    }
                }

                return keyKey; 
            }
        }

        public SectorKey AccountKey
        {
            get {

                if (accountKey.UnDefined)
                {
                    this.ReadDataKey(0,
                        ref accountKey);
                }

                return accountKey;
            }
        }

        public SectorKey OilKey
        {
            get
            {
                if (oilKey.UnDefined)
                {
                    this.ReadDataKey(1,
                        ref oilKey);
                }

                return oilKey;
            }
        }

        public SectorKey PartKey
        {
            get {
                if (partKey.UnDefined)
                {
                    this.ReadDataKey(2,
                        ref partKey);
                }

                return partKey; 
            }
        }

        /// <param name="driver">加载方式使用的设备</param>
        public KeyLoader(ICDrive driver)
        {
            this.Driver = driver;
        }

        /// <summary>
        /// 加载方式使用的设备
        /// </summary>
        public ICDrive Driver
        {
            get
            {
                return driver ;
            }

            set{
                driver = value;
            }
        }

        /// <summary>
        /// 加载内部保留的restKey(不进行存取钥匙扇区，要注意)
        /// </summary>
        public bool LoadKeyForSector(SectorKey key)
        {
            // Only loads the given key into the driver; nothing is read from the card here.
            return Driver.LoadKey(key);
        }

        private bool LoadPublicKey()
        {
            // CardController is asked once; later calls reuse the cached key but still load it
            // into the driver each time.
            if (publicKey.UnDefined)
            {
                publicKey = CardController.LoadPublicKey();
            }

            return LoadKeyForSector(publicKey);
        }

        /// <summary>
        /// 加载机架号
        /// </summary>
        public Chassis Chassis
        {
            get {
                if (chassis.UnDefined)
                {
                    if (this.LoadPublicKey())
                    {
                        // The chassis data is block 1 of the public key's sector.
                        byte[] data = DeviceObserver.Api.ReadByByte(Driver.icdev, KeyMode.KEYSET0A,
                            (Int16)publicKey.Adr, (Int16)1);

                        if (data != null)
                        {
                            chassis=new Chassis(data);
                        }} }

                return chassis;
            }
            set {
                chassis = value;
            }
        }

        internal bool LoadKeySectorKey()
        {
            bool success = false;

            // Reading KeyKey may first fetch the key-sector key from the card, so one call here
            // can make two card operations.
            if (!KeyKey.UnDefined)
            {
                success = DeviceObserver.Api.LoadKeyByByte(Driver.icdev, KeyMode.KEYSET0A, (Int16)keyKey.Adr, keyKey.KeyA);
            }

            return success;
        }

        internal bool LoadDataKey(Int16 keyBlockNo, ref SectorKey key)
        {
            bool success = false;

            // Reads only if key is still undefined; a cached key goes straight to loading.
            ReadDataKey(keyBlockNo, ref key); // 读取expectKeySector块密钥
            if (!key.UnDefined)
            {
                success = DeviceObserver.Api.LoadKeyByByte(Driver.icdev, KeyMode.KEYSET0A, (Int16)key.Adr, key.KeyA);// 加载expectSector块密钥
            }

            return success;
        }

        private bool ReadDataKey(Int16 keyBlockNo, ref SectorKey key)
        {
            bool success = false;

            if (key.UnDefined)
            {
                // The result reports only whether the key-sector key loaded, not whether the block
                // read returned data, and is false when key was already defined.
                if (success = LoadKeySectorKey())// 加载keySector块密钥
                {
                    byte[] data = DeviceObserver.Api.ReadByByte(Driver.icdev, KeyMode.KEYSET0A, (Int16)keyKey.Adr, keyBlockNo); // 读取expectKeySector块密钥

                    if (data != null)
                    {
                        key = new SectorKey(data);
                    }
                }
            }

            return success;
        }

        /// <summary>
        /// Clears every cached value so each is read from the card again on next access; the driver
        /// is kept.
        /// </summary>
        public void Reset()
        {
            publicKey = new SectorKey();

            keyKey = new SectorKey();

            accountKey = new SectorKey();
            oilKey = new SectorKey();
            partKey = new SectorKey();

            chassis = new Chassis();
        }


    }
}
