using SOLBENO.Controll;
using SOLBENO.Entity;

namespace SOLBENO.Client.Basice
{
    /// <summary>
    /// 公用对话框
    /// </summary>
    public static class DialogControll
    {
        /// <summary>
        /// 以对话框显示物资的详细资料；enable 为 false 时只读。
        /// </summary>
        public static void ShowProductDetail(string productId, bool enable)
        {
            SOLBENOProduct prod = BasiceDataControll.LoadProd(productId);
            if (prod.IsPersistent)
                new frmProduct(prod, enable) { IsDialogWindows = true }.ShowDialog();
        }
    }
}
