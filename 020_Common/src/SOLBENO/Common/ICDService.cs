using ALLATRO.Persistence;
using SOLBENO.Entity;

namespace SOLBENO.Common
{
    /// <summary>
    /// 基本数据服务接口
    /// </summary>
    public interface ICDService
    {
        /// <summary>
        /// 获取产品
        /// </summary>
        PersistenceCollection<SOLBENOClass> ProdLoad();
    }
}
