/*
 * Wraps the functions of the native mwrf33.dll reader library for MIFARE Classic (M1) cards behind
 * IRFApi. Each native call shown reports success by returning 0, and the wrappers turn that into
 * true, a filled buffer or a value, or into false, null or 0 on failure. Card operations follow
 * one sequence: Request in ALL mode must report an M1 card, Anticoll yields its serial, and Select
 * must return a size above 0. Authentication of the sector, the operation itself and usually Halt
 * come after that. The X-prefixed methods first load a six-byte key for the sector, and their
 * overloads without a key get one from XGetInitKey. Blocks are addressed absolutely as sector * 4
 * + block.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
namespace CALNERO.RFApi
{
    public class MW330Api : IRFApi
    {
        #region Command Dll
        [DllImport("mwrf33.dll", EntryPoint = "rf_init")]
        static extern short _rf_init(short port, long baud);

        [DllImport("mwrf33.dll", EntryPoint = "rf_reset")]
        static extern short _Reset(short icdev, short _Msec);

        [DllImport("mwrf33.dll", EntryPoint = "rf_beep")]
        static extern short _Beep(short icdev, short _Msec);

        [DllImport("mwrf33.dll", EntryPoint = "rf_srd_snr")]
        unsafe static extern ushort _GetSerialNo(short icdev, short length, byte* rec_buffer);

        [DllImport("mwrf33.dll", EntryPoint = "rf_card")]
        unsafe static extern short _FindCard(short icdev, short _Mode, uint* _Snr);

        /// <summary>
        /// This extern is public and has the same name as the instance Request method, so the
        /// instance method has to call it qualified as MW330Api.Request.
        /// </summary>
        [DllImport("mwrf33.dll", EntryPoint = "rf_request")]
        unsafe public static extern short Request(short icdev, short _Mode, short* TagType);

        [DllImport("mwrf33.dll", EntryPoint = "rf_anticoll")]
        unsafe static extern short _Anticoll(short icdev, byte _Bcnt, uint* _Snr);

        [DllImport("mwrf33.dll", EntryPoint = "rf_exit")]
        static extern short _rf_exit(short icdev);

        [DllImport("mwrf33.dll", EntryPoint = "rf_halt")]
        static extern short _Halt(short icdev);

        [DllImport("mwrf33.dll", EntryPoint = "rf_authentication")]
        static extern short _Authentication(short icdev, short _Mode, short _SecNr);

        [DllImport("mwrf33.dll", EntryPoint = "rf_select")]
        unsafe static extern short _Select(short icdev, uint _Snr, short* _Size);

        [DllImport("mwrf33.dll", EntryPoint = "rf_load_key")]
        unsafe static extern short _LoadKey(short icdev, short _Mode, short _SecNr, byte* _key);

        [DllImport("mwrf33.dll", EntryPoint = "rf_read")]
        unsafe static extern short _Read(short icdev, short _Adr, byte* _Data);

        [DllImport("mwrf33.dll", EntryPoint = "rf_read_hex")]
        unsafe static extern short _ReadHex(short icdev, short _Adr, byte* _Data);

        [DllImport("mwrf33.dll", EntryPoint = "rf_write")]
        unsafe static extern short _Write(short icdev, short _Adr, byte* data);

        [DllImport("mwrf33.dll", EntryPoint = "rf_write_hex")]
        unsafe static extern short _WriteHex(short icdev, short _Adr, byte* _data);

        [DllImport("mwrf33.dll", EntryPoint = "rf_check_write")]
        unsafe static extern short _CheckWrite(short icdev, uint Snr, short keyMode, short Adr, byte* _data);

        [DllImport("mwrf33.dll", EntryPoint = "rf_check_writehex")]
        unsafe static extern short _CheckWriteHex(short icdev, uint Snr, short keyMode, short Adr, byte* _data);

        [DllImport("mwrf33.dll", EntryPoint = "rf_initval")]
        static extern short _Initval(short icdev, short _Adr, uint _Value);

        [DllImport("mwrf33.dll", EntryPoint = "rf_readval")]
        unsafe static extern short _ReadVal(short icdev, short _Adr, uint* _Value);

        [DllImport("mwrf33.dll", EntryPoint = "rf_decrement")]
        static extern short _Decrement(short icdev, short _Adr, uint _Value);

        [DllImport("mwrf33.dll", EntryPoint = "rf_increment")]
        static extern short _Increment(short icdev, short _Adr, uint _Value);

        [DllImport("mwrf33.dll", EntryPoint = "rf_decrypt")]
        unsafe static extern short _Decrypt(byte* key, byte* ptrSource, short msglen, byte* ptrDest);

        [DllImport("mwrf33.dll", EntryPoint = "rf_encrypt")]
        unsafe static extern short _Encrypt(byte* key, byte* ptrSource, short msglen, byte* ptrDest);

        #region ChangeB3
        [DllImport("mwrf33.dll", EntryPoint = "rf_changeb3")]
        unsafe static extern short _ChangeB3(short icdev, short _SecNr, byte* _KeyA, byte _B0, byte _B1, byte _B2, byte _B3, byte _Bk, byte* _KeyB);
        #endregion
        #endregion

        #region IRFApi 成员

        public short Connect(short port, short baud)
        {
            return _rf_init(0, 115200);
        }

        /// <summary>
        /// Opens the reader on port 0 at 115200 baud and returns the native handle. Per the
        /// interface, a value of 0 or less means no reader was found.
        /// </summary>
        public short Connect()
        {
            return _rf_init(0, 115200);
        }

        public short Reset(short icdev, short _Msec)
        {
            return _Reset(icdev, _Msec);
        }

        public void Beep(short icdev, short msec)
        {
            _Beep(icdev, msec);
        }

        /// <summary>
        /// Fills a 16-byte buffer from the reader. Any non-zero native status returns null instead
        /// of a partly filled array.
        /// </summary>
        public unsafe byte[] GetSerialNo(short icdev)
        {
            byte[] bs = new byte[16];
            fixed (byte* ptrBytes = bs)
            {
                if (_GetSerialNo(icdev, 16, ptrBytes) != 0)
                {
                    bs = null;
                    return null;
                }
            }

            return bs;
        }

        /// <summary>
        /// Returns the card serial, or 0 when the native call fails, so 0 also means no card.
        /// </summary>
        public unsafe uint FindCard(short icdev, RequestMode _Mode)
        {
            short mode = (short)_Mode;
            uint u = 0;
            if (_FindCard(icdev, mode, &u) != 0) u = 0;
            return u;
        }

        /// <summary>
        /// A failed request gives CardType.None (0). Any other tag type the library reports is cast
        /// as it is, so callers compare against CardType.M1 rather than testing for None.
        /// </summary>
        public unsafe CardType Request(short icdev, RequestMode _Mode)
        {
            short type = 0;
            short mode = (short)_Mode;
            if (MW330Api.Request(icdev, mode, &type) != 0) type = 0;
            return (CardType)type;
        }

        /// <summary>
        /// Passes a bit count of 0 to the native anticollision call and returns the serial it
        /// finds, or 0 on failure.
        /// </summary>
        public unsafe uint Anticoll(short icdev)
        {
            uint u = 0;
            if (_Anticoll(icdev, 0, &u) != 0) u = 0;
            return u;
        }

        /// <summary>
        /// True only when the native exit call returns 0.
        /// </summary>
        public bool Disconnect(short icdev)
        {
            return _rf_exit(icdev) == 0;
        }

        public bool Halt(short icdev)
        {
            return _Halt(icdev) == 0;
        }

        public bool Authentication(short icdev, KeyMode mode, short secNum)
        {
            return _Authentication(icdev, (short)mode, secNum) == 0;
        }

        /// <summary>
        /// Returns the size reported by the native select, set to 0 on failure. Every caller treats
        /// a value above 0 as a successful selection.
        /// </summary>
        public unsafe short Select(short icdev, uint _Snr)
        {
            short size = 0;
            if (_Select(icdev, _Snr, &size) != 0) size = 0;
            return size;
        }

        /// <summary>
        /// A null key, or one that is not exactly 6 bytes, returns false without calling the
        /// library. Otherwise the key is loaded into the reader for the given key set and sector,
        /// where a later Authentication on that sector uses it.
        /// </summary>
        public unsafe bool LoadKeyByByte(short icdev, KeyMode keyMode, short sec, byte[] authKey)
        {
            bool flag = authKey != null && authKey.Length == 6;
            if (!flag)
                return flag;
            short mode = (short)keyMode;
            fixed (byte* p = authKey)
            {
                flag = _LoadKey(icdev, mode, sec, p) == 0;
            }
            return flag;
        }

        public unsafe byte[] Read(short icdev, short sec, short block)
        {
            byte[] bs = new byte[16];
            fixed (byte* p = bs)
            {
                // Example: sector 2, block 1 reads absolute block 9. A failed read returns null
                // before reaching Halt, so the card is left active.
                if (_Read(icdev, (short)(sec * 4 + block), p) != 0)
                {
                    bs = null;
                    return null;
                }

                // Because the card is halted after each read, the callers here request with
                // RequestMode.ALL, which by its definition also finds cards in sleep mode.
                Halt(icdev);
            }

            return bs;
        }

        /// <summary>
        /// Runs the request, anticollision, select and authentication steps with the key already
        /// loaded for this sector, and any failed step returns null. Only the card picked by
        /// anticollision is read.
        /// </summary>
        public byte[] ReadByByte(short icdev, KeyMode keyMode, short sec, short block)
        {
            if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint snr = Anticoll(icdev);
                if (snr != 0)
                {
                    if (this.Select(icdev, snr) > 0)
                    {
                        if (this.Authentication(icdev, keyMode, sec))
                        {
                            byte[] bs = null;
                            bs = this.Read(icdev, sec, block);
                            return bs;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Reads into a 32-byte buffer and turns each byte into one character, so a successful
        /// result is always 32 characters long. Halt runs whether the read succeeded or not, and a
        /// failed read returns null.
        /// </summary>
        public unsafe string ReadHex(short icdev, short sec, short block)
        {
            byte[] bytes = new byte[32];

            string ret = null;
            fixed (byte* ptrBytes = bytes)
            {
                if (_ReadHex(icdev, (short)(sec * 4 + block), ptrBytes) != 0) bytes = null;
                this.Halt(icdev);
            }

            if (bytes != null)
            {
                ret = string.Empty;
                foreach (byte b in bytes)
                    ret += ((char)b).ToString();
            }

            return ret;
        }

        /// <summary>
        /// Same selection steps as ReadByByte, returning the 32-character text from ReadHex, or
        /// null if any step fails.
        /// </summary>
        public string ReadByHexString(short icdev, KeyMode keyMode, short sec, short block)
        {
            if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint snr = Anticoll(icdev);
                if (snr != 0)
                {
                    if (this.Select(icdev, snr) > 0)
                    {
                        if (this.Authentication(icdev, keyMode, sec))
                        {
                            string ss = null;
                            ss = this.ReadHex(icdev, sec, block);
                            return ss;
                        }
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// The data array is pinned and passed to the native write as it is. Halt runs after the
        /// write whatever its result.
        /// </summary>
        public unsafe bool Write(short icdev, short sec, short block, byte[] data)
        {
            bool flag = false;
            fixed (byte* p = data)
            {
                flag = _Write(icdev, (short)(sec * 4 + block), p) == 0;
                Halt(icdev);
            }

            return flag;
        }

        /// <summary>
        /// 验证密码，写入数据
        /// </summary>
        /// <param name="icdev"></param>
        /// <param name="keyMode"></param>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool Write(short icdev, KeyMode keyMode, short sec, short block, byte[] data)
        {
            // Any failed selection step returns false before a write is attempted, so nothing
            // reaches the card unless authentication succeeded.
            if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint snr = Anticoll(icdev);
                if (snr != 0)
                {
                    if (this.Select(icdev, snr) > 0)
                    {
                        if (this.Authentication( icdev, keyMode, sec))
                        {
                            return this.Write(icdev, sec, block, data);
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Data must be at least 32 characters, or Substring throws. Only the first 32 ASCII
        /// characters are sent.
        /// </summary>
        public unsafe bool WriteHex(short icdev, short sec, short block, string data)
        {
            bool flag = false;
            byte[] bs = Encoding.ASCII.GetBytes(data.Substring(0, 32));
            fixed (byte* p = bs)
            {
                // Halt runs whether the write succeeded or not.
                flag = _WriteHex(icdev, (short)(sec * 4 + block), p) == 0;
                Halt(icdev);
            }

            return flag;
        }

        /// <summary>
        /// 验证密码，向指定位置写入数据
        /// </summary>
        /// <param name="icdev"></param>
        /// <param name="keyMode"></param>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public bool WriteHex(short icdev, KeyMode keyMode, short sec, short block, string data)
        {
            if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint snr = Anticoll(icdev);
                if (snr != 0)
                {
                    if (this.Select(icdev, snr) > 0)
                    {
                        if (this.Authentication(icdev, keyMode, sec))
                        {
                            // Inherits WriteHex's rule that data must be at least 32 characters,
                            // so a shorter string throws only after the card is authenticated.
                            return this.WriteHex(icdev, sec, block, data);
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Writes only when the card found by anticollision has the expected serial snr, which must
        /// be non-zero. No separate Authentication call is made here: the key mode and the absolute
        /// address go to the native checked write instead. A mismatch or any failed step returns
        /// false, and Halt runs only after the write was attempted.
        /// </summary>
        public unsafe bool CheckWriter(short icdev, uint snr, KeyMode keyMode, short sec, int block, byte[] data)
        {
            uint cdSnr = 0;
            bool flag = false;
            if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                if (_Anticoll(icdev, 0, &cdSnr) == 0)
                {
                    if (cdSnr == snr && cdSnr > 0)
                    {
                        if (this.Select(icdev, cdSnr) > 0)
                        {
                            fixed (byte* p = data)
                            {
                                flag = _CheckWrite(icdev, cdSnr, (short)keyMode, (short)(sec * 4 + block), p) == 0;
                                Halt(icdev);
                            }
                        }
                    }
                }
            }

            return flag;
        }

        public unsafe bool CheckWriteHex(short icdev, uint snr, KeyMode keyMode, short sec, int block, string data)
        {
            uint cdSnr = 0;
            bool flag = false;
            if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                if (_Anticoll(icdev, 0, &cdSnr) == 0)
                {
                    if (cdSnr == snr && cdSnr > 0)
                    {
                        if (this.Select(icdev, cdSnr) > 0)
                        {
                            // The whole string is ASCII-encoded and sent. Unlike WriteHex, it is
                            // not cut to 32 characters.
                            byte[] bs = Encoding.ASCII.GetBytes(data);
                            fixed (byte* p = bs)
                            {
                                flag = _CheckWriteHex(icdev, cdSnr, (short)keyMode, (short)(sec * 4 + block), p) == 0;
                                Halt(icdev);
                            }
                        }
                    }
                }
            }

            return flag;
        }

        public unsafe bool Initval(short icdev, KeyMode keyMode, short sec, short block, uint value)
        {
            bool flag = false;
            // Refuses block 0 of sector 0 and block 3 of every sector before using the reader. On
            // MIFARE Classic cards these hold the manufacturer data and the sector trailer.
            // Example: sector 1, block 2 passes and addresses block 6.
            if (sec == 0 && block == 0)
                return flag;
            if (block == 3)
                return flag;
            if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint snr = 0;
                if (_Anticoll(icdev, 0, &snr) == 0)
                {
                    if (snr > 0 && this.Select(icdev, snr) > 0)
                    {
                        if (this.Authentication( icdev, keyMode, sec))
                        {
                            flag = _Initval(icdev, (short)(sec * 4 + block), value) == 0;
                            Halt(icdev);
                        }
                    }
                }
            }

            return flag;
        }

        /// <summary>
        /// Returns 0 on any failure, which cannot be told apart from a stored value of 0. Unlike
        /// Initval, it does not refuse block 0 or block 3.
        /// </summary>
        public unsafe uint ReadVal(short icdev, KeyMode keyMode, short sec, short block)
        {
            uint value = 0;
            if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                uint snr = 0;
                if (_Anticoll(icdev, 0, &snr) == 0)
                {
                    if (snr > 0 && this.Select(icdev, snr) > 0)
                    {
                        if (this.Authentication(icdev, keyMode, sec))
                        {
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
        /// Uses the same block guards and selection steps as Initval. Returns true only when the
        /// native decrement returns 0.
        /// </summary>
        public unsafe bool Decrement(short icdev, KeyMode keyMode, short sec, short block, uint value)
        {
            bool flag = false;
            if (sec == 0 && block == 0)
                return flag;
            if (block == 3)
                return flag;
            uint snr = 0;
            if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                if (_Anticoll(icdev, 0, &snr) == 0)
                {
                    if (snr > 0 && this.Select(icdev, snr) > 0)
                    {
                        if (this.Authentication( icdev, keyMode, sec))
                        {
                            flag = _Decrement(icdev, (short)(sec * 4 + block), value) == 0;
                            Halt(icdev);
                        }
                    }
                }
            }

            return flag;
        }

        /// <summary>
        /// Mirrors Decrement, with the same guards and the same true-only-on-0 result.
        /// </summary>
        public unsafe bool Increment(short icdev, KeyMode keyMode, short sec, short block, uint value)
        {
            bool flag = false;
            if (sec == 0 && block == 0)
                return flag;
            if (block == 3)
                return flag;
            uint snr = 0;
            if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
            {
                if (_Anticoll(icdev, 0, &snr) == 0)
                {
                    if (snr > 0 && this.Select(icdev, snr) > 0)
                    {
                        if (this.Authentication(icdev, keyMode, sec))
                        {
                            flag = _Increment(icdev, (short)(sec * 4 + block), value) == 0;
                            Halt(icdev);
                        }
                    }
                }
            }

            return flag;
        }

        /// <summary>
        /// 解密，原文要求长度为8的倍数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="source">原文</param>
        /// <returns></returns>
        public unsafe byte[] Decrypt(byte[] key, byte[] source)
        {
            // The source length must be a multiple of 8, otherwise an exception is thrown before
            // any native call. The output has the same length as the input and is null when the
            // library reports failure.
            short s = (short)source.Length;
            if (source.Length % 8 != 0) throw new Exception("原文长度必需为8的倍数");

            byte[] decrypt = new byte[source.Length];

            fixed (byte* ptrKey = key, ptrSource = source, ptrDecrypt = decrypt)
            {
                // 解密过程失败 返回null
                if (MW330Api._Decrypt(ptrKey, ptrSource, s, ptrDecrypt) == 0) return decrypt;
            }
            return null;
        }

        /// <summary>
        /// Follows the same rules as Decrypt: the length must be a multiple of 8, the output has
        /// the same length, and a native failure returns null.
        /// </summary>
        public unsafe byte[] Encrypt(byte[] key, byte[] source)
        {
            short s = (short)source.Length;
            if (source.Length % 8 != 0) throw new Exception("原文长度必需为8的倍数");

            byte[] decrypt = new byte[source.Length];

            fixed (byte* ptrKey = key, ptrSource = source, ptrDecrypt = decrypt)
            {
                // 加密过程失败 返回null
                if (_Encrypt(ptrKey, ptrSource, s, ptrDecrypt) == 0) return decrypt;
            }

            return null;
        }

        /// <summary>
        /// Both strings are ASCII-encoded, so the source text must also be a multiple of 8
        /// characters. "12345678" is accepted, while "1234567" throws.
        /// </summary>
        public byte[] Encrypt(string key, string source)
        {
            return this.Encrypt(Encoding.ASCII.GetBytes(key), Encoding.ASCII.GetBytes(source));
        }

        /// <summary>
        /// Pins both keys and passes them with the access bytes to the native call. It does not
        /// select or authenticate the card itself, so callers such as XChangeKey must do that
        /// first.
        /// </summary>
        public unsafe bool ChangeB3(short icdev, short _SecNr, byte[] _KeyA, byte _B0, byte _B1, byte _B2, byte _B3, byte _Bk, byte[] _KeyB)
        {
            bool flag = false;

            fixed (byte* p1 = _KeyA, p2 = _KeyB)
            {
                flag = _ChangeB3(icdev, _SecNr, p1, _B0, _B1, _B2, _B3, _Bk, p2) == 0;
            }

            return flag;
        }
        #endregion

        #region IRFApi 成员

        /// <summary>
        /// Sixteen zero bytes. XReadString treats a block equal to this as empty.
        /// </summary>
        private byte[] emptyData = new byte[16];        // 空卡片数据
        /// <summary>
        /// XGetInitKey tries key1, key2 and key3 in this order, and also returns key1 when none of
        /// them works.
        /// </summary>
        private byte[] key1 = new byte[6] { 0xff, 0xff, 0xff, 0xff, 0xff, 0xff };
        private byte[] key2 = new byte[6] { 0xA0, 0xA1, 0xA2, 0xA3, 0xA4, 0xA5 };
        private byte[] key3 = new byte[6] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        /// <summary>
        /// Loads authKey, then runs request, anticollision, select and authentication. When it
        /// returns true, the card is left selected and authenticated for that sector, not halted.
        /// </summary>
        public bool XAuthentication(short icdev, KeyMode keyMode, byte[] authKey, short sec)
        {
            if (this.LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
                {
                    uint snr = Anticoll(icdev);
                    if (snr != 0)
                    {
                        if (this.Select(icdev, snr) > 0)
                        {
                            return this.Authentication(icdev, keyMode, sec);
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// A key that is not 6 bytes long, or that fails to load, gives null. Otherwise the result
        /// is whatever ReadByByte returns.
        /// </summary>
        public byte[] XReadByByte(short icdev, KeyMode keyMode, byte[] key, short sec, short block)
        {
            if (LoadKeyByByte(icdev, keyMode, sec, key))
            {
                return this.ReadByByte(icdev, keyMode, sec, block);
            }

            return null;
        }

        public bool XWriteByByte(short icdev, KeyMode keyMode, byte[] key, short sec, short block, byte[] data)
        {
            if (LoadKeyByByte(icdev, keyMode, sec, key))
            {
                return this.Write(icdev, keyMode, sec, block, data);
            }

            return false;
        }

        public string XReadString(short icdec, short sec, short block)
        {
            // Uses key set 0A with whichever key XGetInitKey finds. Each call therefore
            // authenticates once while probing and again while reading.
            return this.XReadString(icdec, KeyMode.KEYSET0A, XGetInitKey(icdec, sec), sec, block);
        }

        public string XReadString(short icdec, KeyMode keyMode, byte[] key, short sec, short block)
        {
            // A block of 16 zero bytes returns null. Otherwise all 16 bytes are decoded as ASCII,
            // so text written by XWriteString comes back with its zero padding. Writing "AB" and
            // reading it back returns "AB" followed by 14 '\0' characters.
            byte[] bs = this.XReadByByte(icdec, keyMode, key, sec, block);
            if (bs != null && bs.Length == 16)
            {
                bool isEmptyData = true;
                for (int i = 0; i < 16; i++)
                {
                    // The comparison stops at the first byte that differs from emptyData.
                    if (bs[i] != emptyData[i]) isEmptyData = false;
                    if (!isEmptyData) break;
                }

                if (isEmptyData) bs = null;
            }

            if (bs != null && bs.Length > 0) return Encoding.ASCII.GetString(bs);
            return null;
        }

        public bool XWriteString(short icdec, short sec, short block, string info)
        {
            return this.XWriteString(icdec, KeyMode.KEYSET0A, XGetInitKey(icdec, sec), sec, block, info);
        }

        public bool XWriteString(short icdec, KeyMode keyMode, byte[] key, short sec, short block, string info)
        {
            // Null or empty text throws before any key is loaded or the card is used.
            if (string.IsNullOrEmpty(info)) throw new Exception("不能将空字符串写入IC数据块区内");
            byte[] bs = Encoding.ASCII.GetBytes(info);
            // At most 16 ASCII bytes are allowed. Shorter input is padded with zero bytes, so the
            // underlying write always receives 16 bytes.
            if (bs.Length > 16) throw new Exception("写入IC卡数据块区的数据太长，不能超过16个字符");
            Array.Resize(ref bs, 16);

            return this.XWriteByByte(icdec, keyMode, key, sec, block, bs);
        }

        public string XReadByHexString(short icdev, short sec, short block)
        {
            return this.XReadByHexString(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block);
        }

        /// <summary>
        /// Returns null if the key fails to load. Otherwise it returns ReadByHexString's result,
        /// which is also null if any selection step fails.
        /// </summary>
        public string XReadByHexString(short icdev, KeyMode keyMode, byte[] key, short sec, short block)
        {
            string ss = null;
            if (LoadKeyByByte(icdev, keyMode, sec, key))
            {
                return this.ReadByHexString(icdev, keyMode, sec, block);
            }

            return ss;
        }

        public bool XWriteByHexString(short icdev, short sec, short block, string data)
        {
            return this.XWriteByHexString(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block, data);
        }

        public bool XWriteByHexString(short icdev, KeyMode keyMode, byte[] key, short sec, short block, string data)
        {
            if (LoadKeyByByte(icdev, keyMode, sec, key))
            {
                // WriteHex needs at least 32 characters in data, otherwise its Substring throws.
                return this.WriteHex(icdev, keyMode, sec, block, data);
            }

            return false;
        }

        /// <summary>
        /// Authenticates the sector with authKey, then writes keyA and keyB through ChangeB3 with
        /// the fixed access bytes 0, 0, 0, 1 and 105 shown here. Any failed step returns false
        /// without calling ChangeB3.
        /// </summary>
        public bool XChangeKey(short icdev, KeyMode keyMode, byte[] authKey, short sec, byte[] keyA, byte[] keyB)
        {
            bool flag = false;
            if (LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                if (this.Request(icdev, RequestMode.ALL) == CardType.M1)
                {
                    uint snr = Anticoll(icdev);
                    if (snr > 0 && this.Select(icdev, snr) > 0)
                    {
                        if (this.Authentication( icdev, keyMode, sec))
                        {
                            flag = this.ChangeB3(icdev, sec, keyA, 0, 0, 0, 1, 105, keyB);
                        }
                    }
                }
            }

            return flag;
        }


        public bool XInitval(short icdev, short sec, short block, uint value)
        {
            // Probes the sector for its key through XGetInitKey and then initializes the value
            // block with key set 0A.
            return this.XInitval(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block, value);
        }

        public bool XInitval(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block, uint value)
        {
            // Initval applies the block guards itself, so block 0 of sector 0 or block 3 returns
            // false after the key is loaded.
            if (this.LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                return this.Initval(icdev, keyMode, sec, block, value);
            }

            return false;
        }

        public uint XReadVal(short icdev, short sec, short block)
        {
            // Uses the key found by XGetInitKey. A value of 0 can mean a failed key load, a failed
            // step or a stored 0.
            return this.XReadVal(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block);
        }

        public uint XReadVal(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block)
        {
            if (LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                return ReadVal(icdev, keyMode, sec, block);
            }

            return 0;
        }

        public bool XDecrement(short icdev, short sec, short block, uint value)
        {
            return this.XDecrement(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block, value);
        }

        /// <summary>
        /// The key is loaded first, then Decrement applies its block guards and runs its own
        /// selection and authentication.
        /// </summary>
        public bool XDecrement(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block, uint value)
        {
            if (LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                return Decrement(icdev, keyMode, sec, block, value);
            }

            return false;
        }
        public bool XIncrement(short icdev, short sec, short block, uint value)
        {
            return this.XIncrement(icdev, KeyMode.KEYSET0A, XGetInitKey(icdev, sec), sec, block, value);
        }

        /// <summary>
        /// The key is loaded first, then Increment applies its block guards and runs its own
        /// selection and authentication.
        /// </summary>
        public bool XIncrement(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block, uint value)
        {
            if (LoadKeyByByte(icdev, keyMode, sec, authKey))
            {
                return Increment(icdev, keyMode, sec, block, value);
            }

            return false;
        }

        /// <summary>
        /// Probes the sector with key set 0A using key1, key2 and key3 in turn, each attempt
        /// running the full XAuthentication sequence, and returns the first key that authenticates.
        /// If none does, key1 is still returned, so the default-key overloads then fail in their
        /// own authentication and report false, null or 0. A successful probe leaves the card
        /// selected and not halted, but the caller's own steps start again from Request.
        /// </summary>
        public byte[] XGetInitKey(short icdev, short sec)
        {
            byte[] ret = null;

            if (this.XAuthentication(icdev, KeyMode.KEYSET0A, key1, sec))
                ret = key1;
            else if (this.XAuthentication(icdev, KeyMode.KEYSET0A, key2, sec))
                ret = key2;
            else if (this.XAuthentication(icdev, KeyMode.KEYSET0A, key3, sec))
                ret = key3;
            else ret = key1;

            return ret;
        }
        #endregion
    }
}
