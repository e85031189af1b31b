/*
 * Packs a vehicle chassis number and two small counters into a fixed 16-byte record, and rebuilds
 * the record from those bytes. The string constructor makes the number 17 characters long,
 * starting with "LC6", and stores only its last 14 characters as ASCII bytes. ToBytes appends the
 * low bytes of the two shorts to those 14 bytes, and the byte-array constructor reads the same
 * layout back. GetChassisNumber puts the "LC6" prefix back, but only when none of the 14 stored
 * bytes is zero.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace CALNERO.RFApi
{
    [Serializable, StructLayout(LayoutKind.Explicit)]
    public struct Chassis
    {
        /// <summary>
        /// 车架号，仅被截取17位中的后14位
        /// </summary>
        [FieldOffset(0)]
        public byte[] ChassisNumber;
        [FieldOffset(14)]
        public short IssueVersion;              //Version 取模
        [FieldOffset(15)]
        public short KeySectorsNo;

        /// <summary>
        /// Example: "abc123" becomes "LC6ABC123" (9 characters) and is padded with eight '\0' to
        /// 17. It stores "ABC123" plus eight zero bytes, so IsChassisNumber is then false. Input
        /// longer than 17 characters is cut to 17 before the prefix is dropped.
        /// </summary>
        public Chassis(string chassisNumber, short ver, short keySectorNo)
        {
            if (string.IsNullOrEmpty(chassisNumber))
                throw new Exception("车架号不能为空！");
            string s = chassisNumber.ToUpper();
            if (!s.StartsWith("LC6"))
            {
                s = "LC6" + s;
            }

            if (s.Length < 17)
            {
                s = s.PadRight(17, ZeroChar);
            }
            else if (s.Length > 17)
            {
                s = s.Substring(0, 17);
            }
            ChassisNumber = Encoding.ASCII.GetBytes(s.Substring(3, 14));
            IssueVersion = ver;
            KeySectorsNo = keySectorNo;
        }

        /// <summary>
        /// Needs at least 16 bytes. Bytes 14 and 15 are widened to short, so both fields come back
        /// in the range 0 to 255.
        /// </summary>
        public Chassis(byte[] data)
        {
            ChassisNumber = new byte[14]
            {
                data[0], data[1], data[2], data[3], data[4], data[5], data[6],
                data[7], data[8], data[9], data[10], data[11], data[12], data[13]
            };
            IssueVersion = data[14];
            KeySectorsNo = data[15];
        }

        public string GetChassisNumber()
        {
            if (IsChassisNumber)
            {
                return "LC6" + Encoding.ASCII.GetString(ChassisNumber);
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Throws if ChassisNumber is null. Each short keeps only its low byte, so an IssueVersion
        /// of 300 is stored as 44.
        /// </summary>
        public byte[] ToBytes()
        {
            byte[] bs = new byte[16];
            for (int i = 0; i < ChassisNumber.Length; i++)
                bs[i] = ChassisNumber[i];
            bs[14] = (byte)IssueVersion;
            bs[15] = (byte)KeySectorsNo;
            return bs;
        }

        public bool UnDefined
        {
            get
            {
                return ChassisNumber == null;
            }
        }

        private static char ZeroChar = '\0';

        public bool IsChassisNumber
        {
            get
            {
                if (UnDefined)
                {
                    return false;
                }
                else
                {
                    // Any zero byte, including the '\0' padding added by the string constructor,
                    // makes the number count as incomplete.
                    foreach (char ch in ChassisNumber)
                    {
                        if (ZeroChar == ch) return false;
                    }
                    return true;
                }
            }
        }

        public short Version
        {
            get
            {
                // Same reduction as the byte kept by ToBytes for non-negative values, e.g. 300
                // gives 44.
                return (short)(IssueVersion % 256);
            }
        }
    }
}
