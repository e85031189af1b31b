using ALLATRO.Persistence;

using SYSATIX.Entity;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// 公司选择时事件
    /// </summary>
    public delegate void CompanySelectedEventHandler<T>(CompanySelectedEventArgs<T> args) where T : PersistenceEntity, IOGCompany, new();
}
