using System;

namespace SOLBENO.Common
{
    /// <summary>
    /// 产生序列号
    /// </summary>
    public interface ISerialService
    {  
        /// <summary>
        /// 产生单号
        /// </summary>
        String SerialCreater(SerialType type, String company);
    }
}
