/*
 * Wraps the native mwrf32.dll contactless card reader library: each extern maps one driver entry
 * point, and most public methods turn its status codes, where zero means success, into bools,
 * nulls or zero values. Callers get a device handle from Connect and pass it as icdev to the card
 * calls. Card operations follow a fixed chain: Request for an M1 card, Anticoll for its serial,
 * Select, Authentication of the sector, the block operation, then Halt. Sector and block are
 * flattened to one block address as sec * 4 + block. The X methods load a key into the reader
 * first, and their short overloads find that key by probing three built-in keys with XGetInitKey.
 */
using System;
using System.Runtime.InteropServices;


namespace CALNERO.RFApi
{

    /// <summary>
    /// The instance holds only the fixed key tables and an all-zero buffer, none of which change,
    /// so one instance can serve any device handle; the caller owns the handle from Connect until
    /// Disconnect.
    /// </summary>
    public class MW320Api : IRFApi
    {
        #region 底层dll函数引用结构

        /// <summary>
        /// Open_USB takes no arguments; its return value is the handle both Connect overloads hand
        /// back.
        /// </summary>
        [DllImport("mwrf32.dll", EntryPoint = "Open_USB")]
        private static extern short _Open_USB();


        [DllImport("mwrf32.dll", EntryPoint = "rf_reset")]
        private static extern short _Reset(short icdev, short _Msec);

        [DllImport("mwrf32.dll", EntryPoint = "rf_beep")]
        private static extern short _Beep(short icdev, short _Msec);


        /// <summary>
        /// Receives a length and a buffer pointer; GetSerialNo passes 16 with a pinned 16-byte
        /// array.
        /// </summary>
        [DllImport("mwrf32.dll", EntryPoint = "rf_srd_snr")]
        private static unsafe extern ushort _GetSerialNo(short icdev, short length, byte* rec_buffer);

        [DllImport("mwrf32.dll", EntryPoint = "rf_card")]
        private static unsafe extern short _FindCard(short icdev, short _Mode, uint* _Snr);

        /// <summary>
        /// The one public extern; the managed Request(short, RequestMode) overload calls it and
        /// turns TagType into a CardType.
        /// </summary>
        [DllImport("mwrf32.dll", EntryPoint = "rf_request")]
        public static unsafe extern short Request(short icdev, short _Mode, short* TagType);

        [DllImport("mwrf32.dll", EntryPoint = "rf_anticoll")]
        private static unsafe extern short _Anticoll(short icdev, byte _Bcnt, uint* _Snr);

        [DllImport("mwrf32.dll", EntryPoint = "Close_USB")]
        private static extern short _Disconnect(short icdev);

        /// <summary>
        /// 使卡片TypeA进入停止状态
        /// </summary>
        /// <param name="icdev">设备标识符</param>
        [DllImport("mwrf32.dll", EntryPoint = "rf_halt")]
        private static extern short _Halt(short icdev);


        /// <summary>
        /// Takes no key bytes, so the X methods call LoadKeyByByte with the same mode and sector
        /// before the chain that ends here.
        /// </summary>
        [DllImport("mwrf32.dll", EntryPoint = "rf_authentication")]
        private static extern short _Authentication(short icdev, short _Mode, short _SecNr);

        [DllImport("mwrf32.dll", EntryPoint = "rf_select")]
        private static unsafe extern short _Select(short icdev, uint _Snr, short* _Size);

        /// <summary>
        /// Receives a pointer to a 6-byte key; LoadKeyByByte checks the length before pinning the
        /// array.
        /// </summary>
        [DllImport("mwrf32.dll", EntryPoint = "rf_load_key")]
        private static unsafe extern short _LoadKey(short icdev, short _Mode, short _SecNr, byte* _key);

        [DllImport("mwrf32.dll", EntryPoint = "rf_read")]
        private static unsafe extern short _Read(short icdev, short _Adr, byte* _Data);

        [DllImport("mwrf32.dll", EntryPoint = "rf_read_hex")]
        private static unsafe extern short _ReadHex(short icdev, short _Adr, byte* _Data);

        [DllImport("mwrf32.dll", EntryPoint = "rf_write")]
        private static unsafe extern short _Write(short icdev, short _Adr, byte* data);

        [DllImport("mwrf32.dll", EntryPoint = "rf_write_hex")]
        private static unsafe extern short _WriteHex(short icdev, short _Adr, byte* _data);


        /// <summary>
        /// Takes the card serial and key mode itself, so CheckWriter and CheckWriteHex call it
        /// without a separate Authentication step.
        /// </summary>
        [DllImport("mwrf32.dll", EntryPoint = "rf_check_write")]
        private static unsafe extern short _CheckWrite(short icdev, uint Snr, short keyMode, short Adr, byte* _data);

        [DllImport("mwrf32.dll", EntryPoint = "rf_check_writehex")]
        private static unsafe extern short _CheckWriteHex(short icdev, uint Snr, short keyMode, short Adr, byte* _data);


        [DllImport("mwrf32.dll", EntryPoint = "rf_initval")]
        private static extern short _Initval(short icdev, short _Adr, uint _Value);

        [DllImport("mwrf32.dll", EntryPoint = "rf_readval")]
        private static unsafe extern short _ReadVal(short icdev, short _Adr, uint* _Value);

        [DllImport("mwrf32.dll", EntryPoint = "rf_decrement")]
        private static extern short _Decrement(short icdev, short _Adr, uint _Value);

        [DllImport("mwrf32.dll", EntryPoint = "rf_increment")]
        private static extern short _Increment(short icdev, short _Adr, uint _Value);

        /// <summary>
        /// Neither cipher entry point takes a device handle; the wrappers allocate the destination
        /// with the same length as the source.
        /// </summary>
        [DllImport("mwrf32.dll", EntryPoint = "rf_decrypt")]
        private static unsafe extern short _Decrypt(byte* key, byte* ptrSource, short msglen, byte* ptrDest);

        [DllImport("mwrf32.dll", EntryPoint = "rf_encrypt")]
        private static unsafe extern short _Encrypt(byte* key, byte* ptrSource, short msglen, byte* ptrDest);

        /// <summary>
        /// 修改控制块B3各部分值，并可为扇区修改新的密钥
        /// </summary>
        /// <param name="icdev">设备标识符</param>
        /// <param name="_SecNr">带修改的控制块所在的扇区</param>
        /// <param name="_KeyA">当前的A密钥值</param>
        /// <param name="_B0">新的B0控制值</param>
        /// <param name="_B1">新的B1控制值</param>
        /// <param name="_B2">新的B2控制值</param>
        /// <param name="_B3">新的B3控制值</param>
        /// <param name="_Bk">新的控制块的用户字节值</param>
        /// <param name="_KeyB">新的B密钥值</param>
        [DllImport("mwrf32.dll", EntryPoint = "rf_changeb3")]
        private static unsafe extern short _ChangeB3(short icdev, short _SecNr, byte* _KeyA, byte _B0, byte _B1, byte _B2, byte _B3, byte _Bk, byte* _KeyB);

        #endregion

        #region 成员变量

        /// <summary>
        /// 空的16字节长度数据
        /// </summary>
        private byte[] emptyData = new byte[16];
        /// <summary>
        /// Built-in keys that XGetInitKey tries in this order; key1 is also its fallback when none
        /// authenticates.
        /// </summary>
        private byte[] key1 = new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
        private byte[] key2 = new byte[] { 0xA0, 0xA1, 0xA2, 0xA3, 0xA4, 0xA5 };
        private byte[] key3 = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        #endregion

        #region API基本函数

        /// <summary>
        /// 连接设备
        /// </summary>
        /// <param name="port">端口号：USB:100</param>
        /// <param name="baud">9600</param>
        /// <returns>成功返回当前端口号，失败返回-1</returns>
        public short Connect(short port, short baud)
        {
            // Port and baud are never passed to the driver, so their values have no effect and
            // this overload behaves like Connect().
            return MW320Api._Open_USB();
        }

        public short Connect()
        {
            return MW320Api._Open_USB();
        }

        /// <summary>
        /// 重置设备
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="_Msec">延时时间</param>
        public short Reset(short icdev, short _Msec)
        {
            return MW320Api._Reset(icdev, _Msec);
        }

        /// <summary>
        /// 声音报警
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="msec">延时时间</param>
        public void Beep(short icdev, short msec)
        {
            MW320Api._Beep(icdev, msec);
        }

        /// <summary>
        /// 获取卡序列号
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <returns>返回16字节卡序列号，失败返回null</returns>
        public unsafe byte[] GetSerialNo(short icdev)
        {
            // The driver fills this buffer through the pinned pointer; a nonzero status returns
            // null, so a non-null result always has 16 bytes.
            byte[] num = new byte[16];
            fixed (byte* ptr = num)
            {
                if (MW320Api._GetSerialNo(icdev, 0x10, ptr) != 0)
                {
                    num = null;
                    return null;
                }
            }
            return num;
        }

        public unsafe uint FindCard(short icdev, RequestMode _Mode)
        {
            short TagType = (short)_Mode;
            uint SerialNo = 0;
            // Any nonzero status sets the result to 0, so a failure cannot be told apart from a
            // serial of 0.
            if (MW320Api._FindCard(icdev, TagType, &SerialNo) != 0)
            {
                SerialNo = 0;
            }
            return SerialNo;
        }

        /// <summary>
        /// 获取卡的类型
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <returns>CardType枚举类型，返回值为zero可能为没有开启此功能</returns> 
        public unsafe CardType Request(short icdev, RequestMode _Mode)
        {
            // TagType starts at 0 and is reset to 0 on failure, so a failed request yields the
            // CardType with value zero. The chained methods proceed only when this returns
            // CardType.M1.
            short TagType = 0, mode = (short)_Mode;
            if (Request(icdev, mode, &TagType) != 0)
            {
                TagType = 0;
            }
            return (CardType)TagType;
        }

        /// <summary>
        /// 读取卡的序列号
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <returns>>返回4字节的卡序列号，4个字节的卡序列号又可以分成3个字节的卡物理序列号和1字节的校验字节，读不到卡时则返回0</returns>
        public unsafe uint Anticoll(short icdev)
        {
            uint Snr = 0;
            // A driver error and an absent card both give 0, which callers test with nSnr != 0 or
            // Snr > 0.
            if (MW320Api._Anticoll(icdev, 0, &Snr) != 0)
            {
                Snr = 0;
            }
            return Snr;
        }

        /// <summary>
        /// 关闭端口
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <returns>ture为成功，false为失败</returns>
        public bool Disconnect(short icdev)
        {
            // True only for a driver status of 0.
            return _Disconnect(icdev) == 0;
        }

        /// <summary>
        /// 让处于运行状态的卡进入停止状态
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <returns>ture为成功，false为失败</returns>
        public bool Halt(short icdev)
        {
            return (_Halt(icdev) == 0);
        }

        /// <summary>
        /// 验证卡密码
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="mode">TypeA密码验证模式</param>
        /// <param name="secNum">扇区号</param>
        /// <returns>ture为成功，false为失败</returns>
        public bool Authentication(short icdev, KeyMode mode, short secNum)
        {
            return _Authentication(icdev, (short)mode, secNum) == 0;
        }

        /// <summary>
        /// 锁定一张卡
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="_Snr">卡的序列号</param>
        /// <returns>返回一个短整数寄存器表示的卡的容量</returns>
        public unsafe short Select(short icdev, uint _Snr)
        {
            // size stays 0 on failure, and every caller treats a size above 0 as a successful
            // select.
            short size = 0;
            if (_Select(icdev, _Snr, &size) != 0)
            {
                size = 0;
            }
            return size;
        }

        /// <summary>
        /// 以字节的方式装载钥匙
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区号,0-15</param>
        /// <param name="keyMode">钥匙存储模式</param>
        /// <param name="authKey">6字节的密码</param>
        public unsafe bool LoadKeyByByte(short icdev, KeyMode keyMode, short sec, byte[] authKey)
        {
            // Rejects a null key or one that is not exactly 6 bytes without calling the driver;
            // this is how every X method fails early on a bad key.
            bool isB = (authKey != null) && (authKey.Length == 6);
            if (!isB)
                return isB;

            short mode = (short)keyMode;
            fixed (byte* s = authKey)
            {
                isB = _LoadKey(icdev, mode, sec, s) == 0;
            }
            return isB;
        }

        /// <summary>
        /// 读卡
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">读取的扇区</param>
        /// <param name="block">读取的块数</param>
        public unsafe byte[] Read(short icdev, short sec, short block)
        {
            byte[] data = new byte[16];
            fixed (byte* ptrData = data)
            {
                // The block address is sector times four plus block, so sector 2 block 1 reads
                // block 9. block is not range-checked, and block 4 of sector 2 would address block
                // 8, the first block of sector 2's successor.
                if (_Read(icdev, (short)(sec * 4 + block), ptrData) != 0)
                {
                    data = null;
                    return null;
                }
                // Halt runs only after a successful read; a failed read returns null before
                // reaching it.
                Halt(icdev);
            }
            return data;
        }

        /// <summary>
        /// 以字节的方式读取高频卡的指定扇区数据块
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="keyMode">A或B密码模式</param>
        /// <param name="sec">指定的扇区</param>
        /// <param name="block">扇区中的块</param>
        /// <returns>返回一个16字节的数组</returns>
        public byte[] ReadByByte(short icdev, KeyMode keyMode, short sec, short block)
        {
            // Each step must succeed before the next runs, and any failure returns null. Read
            // halts the card after success, so each call starts again from Request rather than
            // relying on an earlier selection.
            if (Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint nSnr = Anticoll(icdev);
                if (nSnr != 0)
                {
                    if (Select(icdev, nSnr) > 0)
                    {
                        if (Authentication(icdev, keyMode, sec))
                        {
                            return Read(icdev, sec, block);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 以16进制字符的方式读取卡某扇区某块数据
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <returns>返回32字节长度的16进制字符数组</returns>
        public unsafe string ReadHex(short icdev, short sec, short block)
        {
            // The hex read fills 32 bytes, and each byte becomes one char, giving a 32-character
            // string for the 16-byte block.
            byte[] data = new byte[32];
            string info = null;
            fixed (byte* ptrData = data)
            {
                // Unlike Read, this method calls Halt whether the read succeeded or not.
                if (_ReadHex(icdev, (short)(sec * 4 + block), ptrData) != 0)
                    data = null;
                Halt(icdev);
            }
            if (data != null)
            {
                info = string.Empty;
                foreach (byte temp in data)
                    info += ((char)temp).ToString();
            }
            return info;
        }


        /// <summary>
        /// Same Request, Anticoll, Select and Authentication chain as ReadByByte, ending in
        /// ReadHex; it returns null if any step fails.
        /// </summary>
        public string ReadByHexString(short icdev, KeyMode keyMode, short sec, short block)
        {
            if (Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint nSnr = Anticoll(icdev);
                if (nSnr != 0)
                {
                    if (Select(icdev, nSnr) > 0)
                    {
                        if (Authentication(icdev, keyMode, sec))
                        {
                            return ReadHex(icdev, sec, block);
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// 以字节的方式向高频卡写数据
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区SN</param>
        /// <param name="block">块</param>
        /// <param name="data">数据，需要为16位字节</param>
        /// <returns>true为成功，false为失败</returns>
        public unsafe bool Write(short icdev, short sec, short block, byte[] data)
        {
            // data is pinned and passed without a length check, while the documented block size is
            // 16 bytes; Halt runs after either result.
            bool isSuccess = false;
            fixed (byte* ptr = data)
            {
                isSuccess = _Write(icdev, (short)(sec * 4 + block), ptr) == 0;
                Halt(icdev);
            }
            return isSuccess;
        }

        /// <summary>
        /// Authenticated variant: it runs the same chain, then the unauthenticated Write overload,
        /// and returns false if any step fails.
        /// </summary>
        public bool Write(short icdev, KeyMode keyMode, short sec, short block, byte[] data)
        {
            if (Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint nSnr = Anticoll(icdev);
                if (nSnr != 0)
                {
                    if (Select(icdev, nSnr) > 0)
                    {
                        if (Authentication(icdev, keyMode, sec))
                        {
                            return Write(icdev, sec, block, data);
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 以16进制数写入卡
        /// <para>注意，写进去的数据要占16个字节</para>
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区号</param>
        /// <param name="block">快号</param>
        /// <param name="data">数据，需16字节</param>
        public unsafe bool WriteHex(short icdev, short sec, short block, string data)
        {
            bool isSuccess = false;

            // Sends only the first 32 hex characters of data as ASCII, two per byte of the
            // 16-byte block. A string shorter than 32 characters throws
            // ArgumentOutOfRangeException, and a null string throws NullReferenceException.
            byte[] str_H = System.Text.Encoding.ASCII.GetBytes(data.Substring(0, 32));
            fixed (byte* ptr = str_H)
            {
                // The driver receives the ASCII text of the hex digits rather than raw block
                // bytes; Halt runs after either result.
                isSuccess = _WriteHex(icdev, (short)(sec * 4 + block), ptr) == 0;
                Halt(icdev);
            }
            return isSuccess;
        }

        /// <summary>
        /// Chains Request, Anticoll, Select and Authentication, then calls the unauthenticated
        /// WriteHex, so a short data string throws only after the card is selected and
        /// authenticated.
        /// </summary>
        public bool WriteHex(short icdev, KeyMode keyMode, short sec, short block, string data)
        {
            if (Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint nSnr = Anticoll(icdev);
                if (nSnr != 0)
                {
                    if (Select(icdev, nSnr) > 0)
                    {
                        if (Authentication(icdev, keyMode, sec))
                        {
                            return WriteHex(icdev, sec, block, data);
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 以字节方式校验写卡
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="snr">卡序列号</param>
        /// <param name="keyMode">A或B密码模式</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="data">数据，需16位字节</param>
        /// <returns>ture为成功，false为失败</returns>
        public unsafe bool CheckWriter(short icdev, uint snr, KeyMode keyMode, short sec, int block, byte[] data)
        {
            // Snr is local and starts at 0; the serial read below must equal the expected snr and
            // be nonzero, so a different card on the reader gets no write.
            uint Snr = 0;
            bool _rtn = false;
            if (Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                if (MW320Api._Anticoll(icdev, 0, &Snr) == 0)
                {
                    if (Snr == snr && Snr > 0)
                    {
                        if (Select(icdev, Snr) > 0)
                        {
                            fixed (byte* ptr = data)
                            {
                                // Serial, key mode and block address go straight to
                                // rf_check_write; there is no Authentication call on this path.
                                // Halt runs after either result. block is an int here and is
                                // folded into the short address.
                                _rtn = _CheckWrite(icdev, Snr, (short)keyMode, (short)(sec * 4 + block), ptr) == 0;
                                Halt(icdev);
                            }
                        }
                    }
                }
            }
            return _rtn;
        }

        /// <summary>
        /// 以16进制写卡
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="snr">钱包卡的ID号</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        public unsafe bool CheckWriteHex(short icdev, uint snr, KeyMode keyMode, short sec, int block, string data)
        {
            uint Snr = 0;
            bool _rtn = false;
            if (Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                if (MW320Api._Anticoll(icdev, 0, &Snr) == 0)
                {
                    if (Snr == snr && Snr > 0)
                    {
                        if (Select(icdev, Snr) > 0)
                        {
                            // Unlike WriteHex, the whole string is encoded without trimming to 32
                            // characters; a null data throws ArgumentNullException after the card
                            // is already selected.
                            byte[] str_H = System.Text.Encoding.ASCII.GetBytes(data);
                            fixed (byte* ptr = str_H)
                            {
                                _rtn = _CheckWriteHex(icdev, Snr, (short)keyMode, (short)(sec * 4 + block), ptr) == 0;
                                Halt(icdev);
                            }
                        }
                    }
                }
            }
            return _rtn;
        }


        /// <summary>
        /// 将一个长整型数值格式化成适合MIFARE钱包微扣指令格式的4字节数据块用于保存数值电子钱包的当前数值
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="value">长整型数值</param>
        public unsafe bool Initval(short icdev, KeyMode keyMode, short sec, short block, uint value)
        {
            bool result = false;
            // Refuses sector 0 block 0 and block 3 of every sector before touching the card. With
            // sec 1, block 0 maps to address 4 and proceeds, while sec 1 block 3 returns false.
            if ((sec == 0) && (block == 0))
            {
                return result;
            }
            if (block == 3)
            {
                return result;
            }
            if (Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint Snr = 0;
                if (MW320Api._Anticoll(icdev, 0, &Snr) == 0)
                {
                    if ((Snr > 0) && (Select(icdev, Snr) > 0))
                    {
                        // 验证密码成功
                        if (Authentication(icdev, keyMode, sec))
                        {
                            // Halt runs only on this path, so a failed authentication returns
                            // false without halting the card.
                            result = _Initval(icdev, (short)(sec * 4 + block), value) == 0;
                            Halt(icdev);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 读取一个4字节整型数据
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <returns>返回长整型数据</returns>
        public unsafe uint ReadVal(short icdev, KeyMode keyMode, short sec, short block)
        {
            uint value = 0;
            if (Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint Snr = 0;
                if (MW320Api._Anticoll(icdev, 0, &Snr) == 0)
                {
                    if (Snr > 0 && Select(icdev, Snr) > 0)
                    {
                        // 验证密码成功
                        if (Authentication(icdev, keyMode, sec))
                        {
                            // value is reset to 0 on a driver error, so a returned 0 means either
                            // a stored zero or a failure at any step.
                            if (_ReadVal(icdev, (short)(sec * 4 + block), &value) != 0)
                                value = 0;
                            Halt(icdev);
                        }
                    }
                }
            }
            return value;
        }

        /// <summary>
        /// 只带钱包功能的CPU卡和MIFARE卡扣值函数
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="value">整型值</param>
        public unsafe bool Decrement(short icdev, KeyMode keyMode, short sec, short block, uint value)
        {
            bool isSuccess = false;
            // Same guards as Initval: sector 0 block 0 and any block 3 are refused without card
            // access.
            if ((sec == 0) && block == 0)
                return isSuccess;

            if (block == 3)
                return isSuccess;

            uint Snr = 0;
            if (Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                if (MW320Api._Anticoll(icdev, 0, &Snr) == 0)
                {
                    if (Snr > 0 && Select(icdev, Snr) > 0)
                    {
                        //验证密码成功
                        if (Authentication(icdev, keyMode, sec))
                        {
                            // The deduction targets address sec * 4 + block, so sec 1 block 2 is
                            // block 6; Halt follows only a successful authentication.
                            isSuccess = _Decrement(icdev, (short)(sec * 4 + block), value) == 0;
                            Halt(icdev);
                        }
                    }
                }
            }
            return isSuccess;
        }

        /// <summary>
        /// 只带钱包功能的CPU卡和MIFARE卡加值函数
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="value">整型值</param>
        public unsafe bool Increment(short icdev, KeyMode keyMode, short sec, short block, uint value)
        {
            bool isSuccess = false;
            if ((sec == 0) && block == 0)
                return isSuccess;
            if (block == 3)
                return isSuccess;

            uint Snr = 0;
            if (Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                if (MW320Api._Anticoll(icdev, 0, &Snr) == 0)
                {
                    if (Snr > 0 && Select(icdev, Snr) > 0)
                    {
                        //验证密码成功
                        if (Authentication(icdev, keyMode, sec))
                        {
                            // Mirrors Decrement with the add entry point and the same address and
                            // Halt rules.
                            isSuccess = _Increment(icdev, (short)(sec * 4 + block), value) == 0;
                            Halt(icdev);
                        }
                    }
                }
            }
            return isSuccess;
        }
        /// <summary>
        /// 用密钥将密文数据解密为原文数据
        /// </summary>
        /// <param name="key">密钥</param>
        /// <param name="source">密文数据</param>
        public unsafe byte[] Decrypt(byte[] key, byte[] source)
        {
            // len is taken before the multiple-of-8 check. A length above 32767 wraps when cast to
            // short, so 32768 passes the check and becomes -32768. The key's length is not
            // checked.
            short len = (short)source.Length;
            if (source.Length % 8 != 0) throw new Exception("原文长度必需为8的倍数");
            byte[] resutl = new byte[source.Length];
            // All three arrays stay pinned for the call; the result is returned only for status 0,
            // otherwise null.
            fixed (byte* pKey = key, pSource = source, pResult = resutl)
            {
                if (_Decrypt(pKey, pSource, len, pResult) == 0)
                    return resutl;
            }
            return null;
        }
        /// <summary>
        /// 将密钥及原文加密为密文数据
        /// </summary>
        /// <param name="key">密钥</param>
        /// <param name="source">原文数据</param>
        public unsafe byte[] Encrypt(byte[] key, byte[] source)
        {
            // Same length rule, short cast and result handling as Decrypt.
            short len = (short)source.Length;
            if (source.Length % 8 != 0) throw new Exception("原文长度必需为8的倍数");
            byte[] resutl = new byte[source.Length];
            fixed (byte* pKey = key, pSource = source, pResult = resutl)
            {
                if (_Encrypt(pKey, pSource, len, pResult) == 0)
                    return resutl;
            }
            return null;
        }
        public byte[] Encrypt(string key, string source)
        {
            // Both strings are ASCII-encoded, so each non-ASCII character becomes '?', and the
            // encoded source must still be a multiple of 8 bytes.
            return this.Encrypt(System.Text.Encoding.ASCII.GetBytes(key), System.Text.Encoding.ASCII.GetBytes(source));
        }

        /// <summary>
        /// 修改控制块B3各部分值，并可为扇区修改新的密钥
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="_SecNr">带修改的控制块所在的扇区</param>
        /// <param name="_KeyA">当前的A密钥值</param>
        /// <param name="_B0">新的B0控制值</param>
        /// <param name="_B1">新的B1控制值</param>
        /// <param name="_B2">新的B2控制值</param>
        /// <param name="_B3">新的B3控制值</param>
        /// <param name="_Bk">新的控制块的用户字节值</param>
        /// <param name="_KeyB">新的B密钥值</param>
        public unsafe bool ChangeB3(short icdev, short _SecNr,
            byte[] _KeyA, byte _B0, byte _B1, byte _B2, byte _B3, byte _Bk, byte[] _KeyB)
        {
            bool x = false;
            // Both keys are pinned and passed with no length check. This method runs no Request,
            // Select or Authentication itself, so XChangeKey performs them first.
            fixed (byte* A = _KeyA, B = _KeyB)
            {
                x = _ChangeB3(icdev, _SecNr, A, _B0, _B1, _B2, _B3, _Bk, B) == 0;
            }
            return x;
        }

        #endregion

        #region 增强函数

        /// <summary>
        /// 使用外部key值进行密码验证
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="keyMode">密码验证模式</param>
        /// <param name="authKey">密码，若为null或长度不为6，则验证失败</param>
        /// <param name="sec">扇区号（0-15）</param>
        /// <returns>密码验证状态</returns>
        public bool XAuthentication(short icdev, KeyMode keyMode, byte[] authKey, short sec)
        {
            // Loads authKey for sector sec, then runs Request, Anticoll and Select before
            // authenticating against that key. A null or non-6-byte key returns false at once, and
            // success leaves the card selected with no Halt.
            if (LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                if (Request(icdev, RequestMode.ALL) == CardType.M1)
                {
                    uint nSnr = Anticoll(icdev);
                    if (nSnr != 0)
                    {
                        if (Select(icdev, nSnr) > 0)
                        {
                            return Authentication(icdev, keyMode, sec);
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// 以16字节的方式,及使用外部Key值的方式从高频卡的某扇区某块中读取数据
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="keyMode">密码验证模式</param>
        /// <param name="key">扇区密钥</param>
        /// <param name="sec">扇区号(0-15)</param>
        /// <param name="block">块号(0-3)</param>
        /// <returns>返回16字节的byte[]，为null则读取失败</returns>
        public byte[] XReadByByte(short icdev, KeyMode keyMode, byte[] key, short sec, short block)
        {
            // After the key loads, ReadByByte repeats the full card chain; the result is null on a
            // bad key or on any failed step.
            if (LoadKeyByByte(icdev, keyMode, sec, key))
            {
                return ReadByByte(icdev, keyMode, sec, block);
            }
            else
                return null;
        }

        /// <summary>
        /// 以字节的方式向高频卡的某扇区某块写数据,及使用外部Key值的方式验证密码
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="keyMode">密码验证模式</param>
        /// <param name="key">扇区密钥</param>
        /// <param name="sec">扇区号(0-15)</param>
        /// <param name="block">块号(0-3)</param>
        /// <param name="data">写入的数据，需16个字节</param>
        /// <returns>ture为成功，false为失败</returns>
        public bool XWriteByByte(short icdev, KeyMode keyMode, byte[] key, short sec, short block, byte[] data)
        {
            if (LoadKeyByByte(icdev, keyMode, sec, key))
            {
                // Uses the authenticated Write overload, which halts the card after writing.
                return Write(icdev, keyMode, sec, block, data);
            }
            else
                return false;
        }

        /// <summary>
        /// 以字节的方式,及使用默认Key值的方式从高频卡的某扇区某块中读取一个字符串
        /// </summary>
        /// <param name="icdec">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        public string XReadString(short icdec, short sec, short block)
        {
            // XGetInitKey probes the card first, then the chosen key is loaded and the chain runs
            // again. When no key matches, key1 is still used and the read returns null.
            return XReadString(icdec, KeyMode.KEYSET0A, XGetInitKey(icdec, sec), sec, block);
        }

        /// <summary>
        /// 以字节的方式,及使用外部Key值的方式从高频卡的某扇区某块中读取一个字符串
        /// </summary>
        /// <param name="icdec">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        public string XReadString(short icdec, KeyMode keyMode, byte[] key, short sec, short block)
        {
            // XReadByByte already returns null on any failure, so only a successful 16-byte read
            // reaches the all-zero test.
            byte[] b = XReadByByte(icdec, keyMode, key, sec, block);
            if (b != null && b.Length == 16)
            {
                // An all-zero block counts as empty and yields null. Any other block decodes all
                // 16 bytes as ASCII, so zero padding from XWriteString stays as '\0' characters:
                // writing "AB" reads back as "AB" plus 14 '\0'.
                bool m = true;
                for (int x = 0; x < 16; x++)
                {
                    if (!(b[x] == emptyData[x]))
                        m = false;
                    if (!m)
                    {
                        break;
                    }
                }
                if (m)
                    b = null;
            }
            if (b != null && b.Length > 0)
                return System.Text.Encoding.ASCII.GetString(b);
            else
                return null;
        }

        /// <summary>
        ///  以字节的方式,及使用默认Key值的方式向高频卡的某扇区某块写入一个字符串
        /// </summary>
        /// <param name="icdec">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="info">写入的数据</param>
        public bool XWriteString(short icdec, short sec, short block, string info)
        {
            return XWriteString(icdec, KeyMode.KEYSET0A, XGetInitKey(icdec, sec), sec, block, info);
        }

        /// <summary>
        /// 以字节的方式,及使用外部Key值的方式向高频卡的某扇区某块写入一个字符串
        /// </summary>
        /// <param name="icdec">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="info">写入的数据</param>
        public bool XWriteString(short icdec, KeyMode keyMode, byte[] key, short sec, short block, string info)
        {
            // Null or empty strings throw before any card access, as do strings whose ASCII bytes
            // exceed 16; non-ASCII characters encode as '?' and count as one byte each.
            if (string.IsNullOrEmpty(info))
                throw new Exception("不能将空字符串写入IC数据块区内");
            byte[] data = System.Text.Encoding.ASCII.GetBytes(info);
            if (data.Length > 16)
                throw new Exception("写入IC卡数据块区的数据太长，不能超过16个字符");
            // A string shorter than 16 bytes is padded with zero bytes to the 16 bytes the driver
            // reads.
            Array.Resize(ref data, 16);
            return XWriteByByte(icdec, keyMode, key, sec, block, data);
        }

        /// <summary>
        /// 利用默认key值以16字节的方式从高频卡的某扇区某块中读取一个字符串
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <returns>返回32字节长度的16进制字符数组</returns>
        public string XReadByHexString(short icdev, short sec, short block)
        {
            // Always uses KEYSET0A with the key XGetInitKey picked, then reads the block as hex
            // text.
            return XReadByHexString(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block);
        }


        /// <summary>
        /// 以16字节的方式,及使用外部Key值的方式从高频卡的某扇区某块中读取一个字符串
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="keyMode">密码验证模式</param>
        /// <param name="key">扇区密钥</param>
        /// <param name="sec">扇区号(0-15)</param>
        /// <param name="block">块号(0-3)</param>
        /// <returns>返回32字节长度的16进制字符数组</returns>
        public string XReadByHexString(short icdev, KeyMode keyMode, byte[] key, short sec, short block)
        {
            string data = null;
            // Returns null only when the key fails LoadKeyByByte; otherwise ReadByHexString gives
            // null for any failed card step.
            if (LoadKeyByByte(icdev, keyMode, sec, key))
            {
                return ReadByHexString(icdev, keyMode, sec, block);
            }
            else
                return data;
        }
        /// <summary>
        /// 以16字节的方式,及使用默认Key值的方式从高频卡的某扇区某块中写入一个字符串
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区号(0-15)</param>
        /// <param name="block">块号(0-3)</param>
        /// <param name="data">需要写入的数据，16字节长度的16进制字符</param>
        public bool XWriteByHexString(short icdev, short sec, short block, string data)
        {
            // Passes the string straight to WriteHex, which takes its first 32 characters and
            // throws if there are fewer.
            return XWriteByHexString(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block, data);
        }

        /// <summary>
        /// 以16字节的方式,及使用外部Key值的方式从高频卡的某扇区某块中写入一个字符串
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="keyMode">密码验证模式</param>
        /// <param name="key">扇区密钥</param>
        /// <param name="sec">扇区号(0-15)</param>
        /// <param name="block">块号(0-3)</param>
        /// <param name="data">需要写入的数据，16字节长度的16进制字符</param>
        public bool XWriteByHexString(short icdev, KeyMode keyMode, byte[] key, short sec, short block, string data)
        {
            // Goes through the authenticated WriteHex overload, which reloads nothing and
            // authenticates with the key just loaded.
            if (LoadKeyByByte(icdev, keyMode, sec, key))
            {
                return WriteHex(icdev, keyMode, sec, block, data);
            }
            else
                return false;
        }

        /// <summary>
        /// 更改指定扇区的密钥,及使用外部Key值的方式验证密码
        /// </summary>
        /// <param name="keyMode">密码验证模式</param>
        /// <param name="authKey">当前扇区进行密码验证的密码</param>
        /// <param name="sec">需要更改密钥的扇区号（0-15）</param>
        /// <param name="keyA">需要更改的扇区KeyA密码</param>
        /// <param name="keyB">需要更改的扇区KeyB密码</param>
        public bool XChangeKey(short icdev, KeyMode keyMode, byte[] authKey, short sec, byte[] keyA, byte[] keyB)
        {
            // The result stays false unless the key loads, an M1 card is found, selected and
            // authenticated, and ChangeB3 returns status 0.
            bool _rtn = false;
            if (LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                if (Request(icdev, RequestMode.ALL) == CardType.M1)
                {
                    uint nSnr = Anticoll(icdev);
                    if (nSnr > 0 && Select(icdev, nSnr) > 0)
                    {
                        if (Authentication(icdev, keyMode, sec))
                        {
                            // Passes the fixed values 0, 0, 0 and 1 for B0 to B3 and 105 for the
                            // user byte, so each call writes the same control values alongside the
                            // new keyA and keyB, whose lengths are not checked here.
                            _rtn = ChangeB3(icdev, (short)sec, keyA, 0, 0, 0, 1, 105, keyB);
                        }
                    }
                }
            }
            return _rtn;
        }

        /// <summary>
        /// 格式化数据电子钱包
        /// <para>格式化长整型数 使用默认密钥</para>
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="value">长整型数</param>
        public bool XInitval(short icdev, short sec, short block, uint value)
        {
            // Like every default-key overload, it uses KEYSET0A with whatever key XGetInitKey
            // returns, including the key1 fallback.
            return XInitval(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block, value);
        }

        /// <summary>
        /// 格式化数据电子钱包
        ///  <para>格式化长整型数</para>
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="keyMode">密码存储模式</param>
        /// <param name="authKey">原密钥</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="value">长整型数</param>
        public bool XInitval(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block, uint value)
        {
            // The sector-0 block-0 and block-3 guards live in Initval, so they apply only after
            // the key has been loaded.
            if (LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                return Initval(icdev, keyMode, sec, block, value);
            }
            else
                return false;
        }

        /// <summary>
        /// 读取数据电子钱包
        ///  <para>读取一个4字节整型数据使用 使用默认密钥</para>
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        public uint XReadVal(short icdev, short sec, short block)
        {
            // A zero result covers a failed key probe, a failed read and a stored zero alike.
            return XReadVal(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block);
        }

        /// <summary>
        /// 读取数据电子钱包
        ///  <para>读取一个4字节整型数据使用</para>
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="keyMode">密码存储模式</param>
        /// <param name="authKey">原密钥</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        public uint XReadVal(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block)
        {
            if (LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                // ReadVal runs the whole chain again after the key loads and returns 0 on any
                // failed step.
                return ReadVal(icdev, keyMode, sec, block);
            }
            else
                return 0;
        }

        /// <summary>
        /// 递减数据电子钱包
        /// <para>只带钱包功能的CPU卡和MIFARE卡扣值函数 使用默认钥匙</para>
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="value">长整型数</param>
        public bool XDecrement(short icdev, short sec, short block, uint value)
        {
            // Default-key deduction; the block guards and Halt rules are those of Decrement.
            return XDecrement(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block, value);
        }

        /// <summary>
        /// 递减数据电子钱包
        /// <para>只带钱包功能的CPU卡和MIFARE卡扣值函数</para>
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="keyMode">密码存储模式</param>
        /// <param name="authKey">原密钥</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="value">长整型数</param>
        public bool XDecrement(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block, uint value)
        {
            if (LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                // A bad key returns false before Decrement's block guards are checked.
                return Decrement(icdev, keyMode, sec, block, value);
            }
            else
                return false;
        }

        /// <summary>
        /// 增加数据电子钱包
        /// <para>只带钱包功能的CPU卡和MIFARE卡加值函数 使用默认钥匙</para>
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="value">长整型数</param>
        public bool XIncrement(short icdev, short sec, short block, uint value)
        {
            // Default-key addition; the block guards and Halt rules are those of Increment.
            return XIncrement(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block, value);
        }
        /// <summary>
        /// 增加数据电子钱包
        /// <para>只带钱包功能的CPU卡和MIFARE卡加值函数</para>
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="keyMode">密码存储模式</param>
        /// <param name="authKey">原密钥</param>
        /// <param name="sec">扇区</param>
        /// <param name="block">块</param>
        /// <param name="value">长整型数</param>
        public bool XIncrement(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block, uint value)
        {
            if (LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                // A bad key returns false before Increment's block guards are checked.
                return Increment(icdev, keyMode, sec, block, value);
            }
            else
                return false;
        }
        /// <summary>
        /// 依次尝试默认密钥，返回验证通过的密钥，均未通过时返回第一个默认密钥
        /// </summary>
        /// <param name="icdev">上级方法中返回的端口值</param>
        /// <param name="sec">扇区</param>
        public byte[] XGetInitKey(short icdev, short sec)
        {
            byte[] key = null;
            // Each probe is a full XAuthentication: load key, Request, Anticoll, Select,
            // Authentication. If a card accepts only key2, the key1 probe fails and key2 is
            // returned after two probes. With no card or no matching key, all three probes fail
            // and key1 comes back, so a non-null result does not show the key works.
            if (this.XAuthentication(icdev, KeyMode.KEYSET0A, key1, sec))
                key = key1;
            else if (this.XAuthentication(icdev, KeyMode.KEYSET0A, key2, sec))
                key = key2;
            else if (this.XAuthentication(icdev, KeyMode.KEYSET0A, key3, sec))
                key = key3;
            else
                key = key1;
            return key;
        }
        #endregion
    }
}
