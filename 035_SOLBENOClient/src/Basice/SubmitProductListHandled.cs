using ALLATRO.Persistence;
using SOLBENO.Entity;

namespace SOLBENO.Client.Basice
{
    /// <summary>
    /// 提交已选购的物资：frmSelected 把备注和已选物资交回打开它的 frmView（SubmitOrder）。
    /// </summary>
    public delegate void SubmitProductListHandled(string remarks, PersistenceCollection<SOLBENOProduct> list);
}
