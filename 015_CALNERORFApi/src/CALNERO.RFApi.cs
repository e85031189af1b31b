/*
 * Declares the Windows SetupAPI call that reads one registry property of a device, with the
 * device-info struct and property codes it takes, and a serializable SectorKey value. SectorKey
 * maps a 16-byte key record to key A, control bytes, an address byte and key B, and back again.
 */
using System;
using System.Runtime.InteropServices;
namespace CALNERO.RFApi
{
    public class Hardware
    {
        #region Setup device
        /// <summary>
        /// SetLastError lets a false return be followed by Marshal.GetLastWin32Error, and
        /// CharSet.Auto picks the wide entry point on current Windows.
        /// </summary>
        [DllImport("setupapi.dll", SetLastError = true, CharSet = CharSet.Auto)]
        public static extern bool SetupDiGetDeviceRegistryProperty(IntPtr DeviceInfoSet, ref SP_DEVINFO_DATA DeviceInfoData,
        uint Property, out UInt32 PropertyRegDataType, byte[] PropertyBuffer, uint PropertyBufferSize, out uint RequiredSize);

        /// <summary>
        /// Mirrors the SetupAPI device-info layout; cbSize must hold the struct's size before the
        /// struct is passed by ref.
        /// </summary>
        public struct SP_DEVINFO_DATA
        {
            public uint cbSize;
            public Guid ClassGuid;
            public uint DevInst;
            public uint Reserved;
        }
        /// <summary>
        /// SetupAPI property codes, cast to uint for the Property argument.
        /// </summary>
        public enum SPDRP
        {
            SPDRP_DEVICEDESC = 0x00000000,
            SPDRP_HARDWAREID = 0x00000001,
            SPDRP_COMPATIBLEIDS = 0x00000002,
            SPDRP_NTDEVICEPATHS = 0x00000003,
            SPDRP_SERVICE = 0x00000004,
            SPDRP_CONFIGURATION = 0x00000005,
            SPDRP_CONFIGURATIONVECTOR = 0x00000006,
            SPDRP_CLASS = 0x00000007,
            SPDRP_CLASSGUID = 0x00000008,
            SPDRP_DRIVER = 0x00000009,
            SPDRP_CONFIGFLAGS = 0x0000000A,
            SPDRP_MFG = 0x0000000B,
            SPDRP_FRIENDLYNAME = 0x0000000C,
            SPDRP_LOCATION_INFORMATION = 0x0000000D,
            SPDRP_PHYSICAL_DEVICE_OBJECT_NAME = 0x0000000E,
            SPDRP_CAPABILITIES = 0x0000000F,
            SPDRP_UI_NUMBER = 0x00000010,
            SPDRP_UPPERFILTERS = 0x00000011,
            SPDRP_LOWERFILTERS = 0x00000012,
            SPDRP_MAXIMUM_PROPERTY = 0x00000013,
        }
        #endregion
    }

    #region Struct
    /// <summary>
    /// 扇区数据结构
    /// </summary>
    [System.Serializable()]
    public struct SectorKey
    {
        /// <summary>
        /// 秘钥A
        /// </summary>
        public byte[] KeyA;
        /// <summary>
        /// 控制值
        /// </summary>
        public byte[] Control;
        /// <summary>
        /// 扇区号
        /// </summary>
        public byte Adr;
        /// <summary>
        /// 秘钥B
        /// </summary>
        public byte[] KeyB;

        /// <summary>
        /// 初始化扇区数据结构
        /// </summary>
        /// <param name="keyA">秘钥A</param>
        /// <param name="control">控制字</param>
        /// <param name="adr">扇区号</param>
        /// <param name="keyB">秘钥B</param>
        public SectorKey(byte[] keyA, byte[] control, byte adr, byte[] keyB)
        {
            KeyA = keyA;
            Control = control;
            Adr = adr;
            KeyB = keyB;
        }
        /// <summary>
        /// 根据字节数组解析扇区密钥结构
        /// </summary>
        public SectorKey(byte[] bytes)
        {
            // Fixed layout: bytes 0-5 key A, 6-8 control, 9 address, 10-15 key B. Input shorter
            // than 16 bytes throws IndexOutOfRangeException, and extra bytes are ignored.
            this.KeyA = new byte[] { bytes[0], bytes[1], bytes[2], bytes[3], bytes[4], bytes[5] };
            this.Control = new byte[] { bytes[6], bytes[7], bytes[8] };
            this.Adr = bytes[9];
            this.KeyB = new byte[] { bytes[10], bytes[11], bytes[12], bytes[13], bytes[14], bytes[15] };
        }
        /// <summary>
        /// 扇区数据转换成字节
        /// </summary>
        public byte[] ToBytes()
        {
            // Inverse of the byte-array constructor: shorter arrays leave zero bytes in their
            // slots, and KeyB longer than 6 bytes throws IndexOutOfRangeException.
            byte[] bytes = new byte[16];
            for (int i = 0; i < KeyA.Length; i++) bytes[i] = KeyA[i];
            for (int i = 0; i < Control.Length; i++) bytes[6 + i] = Control[i];
            bytes[9] = Adr;
            for (int i = 0; i < KeyB.Length; i++) bytes[10 + i] = KeyB[i];
            return bytes;
        }
        /// <summary>
        /// 是否是未定义密钥
        /// </summary>
        public bool UnDefined
        {
            // Only KeyA is checked, so default(SectorKey), whose arrays are all null, reports
            // true.
            get { return KeyA == null; }
        }
        /// <summary>
        /// 获取扇区密钥
        /// </summary>
        /// <param name="control">控制字数组</param>
        /// <param name="sectorNo">扇区号</param>
        public static SectorKey GetKey(byte[] bytes, byte[] control, short sectorNo)
        {
            // The keys come from bytes, while the control and address come from the arguments; the
            // cast keeps the low 8 bits, so sector 260 becomes 4.
            SectorKey key = new SectorKey(bytes);
            key.Control = control;
            key.Adr = (byte)sectorNo;
            return key;
        }
    }
    #endregion
}
