using System;

namespace CALNERO.RFApi
{
    /// <summary>
    /// Values are the card type codes returned by Request. None also stands for a failed request.
    /// </summary>
    public enum CardType
    {
        None = 0,
        M1 = 0X0004,
        ML = 0X0010
    }

    public enum RequestMode
    {
        /// <summary>
        /// 待机区的卡
        /// </summary>
        IDLE = 0,
        /// <summary>
        /// 所有卡（包括处于休眠模式的卡）
        /// </summary>
        ALL = 1,
        /// <summary>
        /// 盒子 
        /// </summary>
        DEV
    }

    /// <summary>
    /// Values 0-2 select key A and 4-6 key B, each for sets 0-2. The number is passed to the driver
    /// as is.
    /// </summary>
    public enum KeyMode
    {
        KEYSET0A = 0,
        KEYSET1A = 1,
        KEYSET2A = 2,
        KEYSET0B = 4,
        KEYSET1B = 5,
        KEYSET2B = 6
    }

    public enum KeySet
    {
        KEYSET0 = 0,
        KEYSET1 = 1,
        KEYSET2 = 2
    }

    /// <summary>
    /// Driver-neutral reader interface. Every method except Connect, Disconnect and the crypto
    /// calls takes the device handle returned by Connect.
    /// </summary>
    public interface IRFApi
    {
        /// <summary>
        /// 连接返回的句柄，驱动0是第一个端口,大于0返回端口号
        /// </summary>
        /// <returns>小于等于0 表示没有找到读写器,大于0表示设备号</returns>
        short Connect();
        /// <summary>
        /// 连接返回的句柄，驱动0是第一个端口,大于0返回端口号
        /// </summary>
        /// <param name="port">端口号：0～4ttyUSB进行轮次搜寻或由Ra开启端口 5～20指定串口COM1～COM16</param>
        /// <param name="baud">波特率,reserved 默认使用115200</param>
        /// <returns>小于等于0 表示没有找到读写器,大于0表示设备号</returns>
        short Connect(short port, short baud);
        /// <summary>
        /// 复位
        /// </summary>
        /// <param name="icdev"></param>
        /// <param name="_Msec"></param>
        /// <returns></returns>
        short Reset(short icdev, short _Msec);


        void Beep(short icdev, short msec);
        /// <summary>
        /// 获取序列号
        /// </summary>
        /// <param name="icdev"></param>
        /// <returns></returns>
        byte[] GetSerialNo(short icdev);
        /// <summary>
        /// 寻卡
        /// </summary>
        /// <param name="_Mode"></param>
        /// <returns></returns>
        uint FindCard(short icdev, RequestMode _Mode);
        /// <summary>
        /// 请求M1卡，可得到卡片类型
        /// </summary>
        /// <param name="icdev"></param>
        /// <param name="_Mode"></param>
        /// <returns></returns>
        CardType Request(short icdev, RequestMode _Mode);

        uint Anticoll(short icdev);

        bool Disconnect(short icdev);
        /// <summary>
        /// 卡片进入休眠模式
        /// </summary>
        /// <param name="icdev"></param>
        /// <returns></returns>
        bool Halt(short icdev);
        /// <summary>
        /// 验证密码
        /// </summary>
        /// <param name="mode"></param>
        /// <param name="secNum"></param>
        /// <returns></returns>
        bool Authentication(short icdev, KeyMode mode, short secNum);
        /// <summary>
        /// 选择指定的ID卡
        /// </summary>
        /// <param name="_Snr"></param>
        /// <returns></returns>
        short Select(short icdev, uint _Snr);
        /// <summary>
        /// 写入认证码
        /// </summary>
        /// <param name="keyMode"></param>
        /// <param name="sec"></param>
        /// <param name="authKey"></param>
        /// <returns></returns>
        bool LoadKeyByByte(short icdev, KeyMode keyMode, short sec, byte[] authKey);
        /// <summary>
        /// 以ASCII码从制定扇区块中读出数据
        /// </summary>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <returns></returns>
        byte[] Read(short icdev, short sec, short block);
        /// <summary>
        /// 以ASCII码从指定扇区块中读出数据
        /// </summary>
        /// <param name="keyMode"></param>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <returns></returns>
        byte[] ReadByByte(short icdev, KeyMode keyMode, short sec, short block);
        /// <summary>
        /// 以ASCII形式从指定扇区块中读出数据
        /// </summary>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <returns></returns>
        string ReadHex(short icdev, short sec, short block);
        /// <summary>
        /// 以ASCII形式从指定扇区块中读出数据
        /// </summary>
        /// <param name="keyMode"></param>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <returns></returns>
        string ReadByHexString(short icdev, KeyMode keyMode, short sec, short block);
        /// <summary>
        /// 以ASCII码形式向指定区块写数据
        /// </summary>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        bool Write(short icdev, short sec, short block, byte[] data);
        /// <summary>
        /// 验证密码，写入数据
        /// </summary>
        /// <param name="keyMode"></param>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        bool Write(short icdev, KeyMode keyMode, short sec, short block, byte[] data);
        /// <summary>
        /// 以ASCII码形式向指定区块写入数据
        /// </summary>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        bool WriteHex(short icdev, short sec, short block, string data);
        /// <summary>
        /// 验证密码，向指定位置写入数据
        /// </summary>
        /// <param name="keyMode"></param>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        bool WriteHex(short icdev, KeyMode keyMode, short sec, short block, string data);
        /// <summary>
        /// 写入时进行校验
        /// </summary>
        /// <param name="snr"></param>
        /// <param name="keyMode"></param>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        bool CheckWriter(short icdev, uint snr, KeyMode keyMode, short sec, int block, byte[] data);
        /// <summary>
        /// 写入时进行校验 以ASCII形式写入
        /// </summary>
        /// <param name="snr"></param>
        /// <param name="keyMode"></param>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        bool CheckWriteHex(short icdev, uint snr, KeyMode keyMode, short sec, int block, string data);
        /// <summary>
        /// 初始化值
        /// </summary>
        /// <param name="keyMode"></param>
        /// <param name="sec"></param>
        /// <param name="block"></param>
        /// <param name="value"></param>
        bool Initval(short icdev, KeyMode keyMode, short sec, short block, uint value);
        /// <summary>
        /// 0 doubles as the failure value.
        /// </summary>
        uint ReadVal(short icdev, KeyMode keyMode, short sec, short block);

        bool Decrement(short icdev, KeyMode keyMode, short sec, short block, uint value);

        bool Increment(short icdev, KeyMode keyMode, short sec, short block, uint value);
        /// <summary>
        /// 解密，原文要求长度为8的倍数
        /// </summary>
        /// <param name="key"></param>
        /// <param name="source">原文</param>
        /// <returns></returns>
        byte[] Decrypt(byte[] key, byte[] source);
        /// <summary>
        /// Like Decrypt, the source must be a multiple of 8 bytes long. Null is returned on driver
        /// failure.
        /// </summary>
        byte[] Encrypt(byte[] key, byte[] source);
        byte[] Encrypt(string key, string source);

        bool ChangeB3(short icdev, short _SecNr, byte[] _KeyA, byte _B0, byte _B1, byte _B2, byte _B3, byte _Bk, byte[] _KeyB);

        #region 扩展方法
        /// <summary>
        /// The X methods load the given 6-byte key before acting. Overloads without a key find one
        /// through XGetInitKey.
        /// </summary>
        bool XAuthentication(short icdev, KeyMode keyMode, byte[] authKey, short sec);

        byte[] XReadByByte(short icdev, KeyMode keyMode, byte[] key, short sec, short block);

        bool XWriteByByte(short icdev, KeyMode keyMode, byte[] key, short sec, short block, byte[] data);

        string XReadString(short icdec, short sec, short block);

        string XReadString(short icdec, KeyMode keyMode, byte[] key, short sec, short block);

        bool XWriteString(short icdec, short sec, short block, string info);

        bool XWriteString(short icdec, KeyMode keyMode, byte[] key, short sec, short block, string info);

        string XReadByHexString(short icdev, short sec, short block);

        string XReadByHexString(short icdev, KeyMode keyMode, byte[] key, short sec, short block);

        bool XWriteByHexString(short icdev, short sec, short block, string data);

        bool XWriteByHexString(short icdev, KeyMode keyMode, byte[] key, short sec, short block, string data);

        bool XChangeKey(short icdev, KeyMode keyMode, byte[] authKey, short sec, byte[] keyA, byte[] keyB);

        bool XInitval(short icdev, short sec, short block, uint value);

        bool XInitval(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block, uint value);

        uint XReadVal(short icdev, short sec, short block);

        uint XReadVal(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block);

        bool XDecrement(short icdev, short sec, short block, uint value);

        bool XDecrement(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block, uint value);

        bool XIncrement(short icdev, short sec, short block, uint value);

        bool XIncrement(short icdev, KeyMode keyMode, byte[] authKey, short sec, short block, uint value);

        /// <summary>
        /// Returns a candidate key that authenticates key mode A for the sector, or the first
        /// candidate if none does.
        /// </summary>
        byte[] XGetInitKey(short icdev, short sec);
        #endregion
    }

    public enum RFApiType
    {
        MHRF320 = 0,
        MHRF330 = 1
    }

    /// <summary>
    /// Flags can be combined with bitwise OR, so each value is a single bit.
    /// </summary>
    [FlagsAttribute]
    public enum DiGetClassFlags
    {
        DIGCF_DEFAULT = 0x00000001,
        DIGCF_PRESENT = 0x00000002,
        DIGCF_ALLCLASSES = 0x00000004,
        DIGCF_PROFILE = 0x00000008,
        DIGCF_DEVICEINTERFACE = 0x00000010
    }

    public interface IIDApi
    {
        bool Connect();

        bool Connect(short port, short baud);

        bool Disconnect();
    }
}
