using SOLBENO.Entity;
using System;

namespace SOLBENO.Common
{
    /// <summary>
    /// 单据的处理接口
    /// </summary>
    public interface IOrderProcess
    {
        /// <summary>
        /// 执行处理
        /// </summary>
        Boolean Run(SOLBENOOrder order, ref String msg);
        /// <summary>
        /// 单据保存之前处理
        /// </summary>
        Boolean BeferProcess(SOLBENOOrder order, ref String msg);
        /// <summary>
        /// 单据保存的处理
        /// </summary>
        Boolean OrderProcess(SOLBENOOrder order, ref String msg);
        /// <summary>
        /// 单据保存后的处理
        /// </summary>
        Boolean AfterProcess(SOLBENOOrder order, ref String msg);
    }
}
