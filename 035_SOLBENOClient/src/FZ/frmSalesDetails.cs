/*
 * Order detail view that only configures the shared detail form: it sets the window title and
 * fixes the bound type, document type and business type, which together select the records that
 * appear.
 */
using SOLBENO.Entity.Enum;

namespace SOLBENO.Client.FZ
{
    /// <summary>
    /// 订单明细查询：FZ.frmSalesSubmit 提交的单据（SO / OrderProcessDocument / PurchaseThenDelivery）的明细。
    /// </summary>
    public class frmSalesDetails : Basice.frmDetails
    {
        public frmSalesDetails()
        {
            this.Text = "订单明细";
        }

        protected override BoundTypes BoundType
        {
            get { return BoundTypes.SO; }
        }

        protected override DocumentTypes DocumentType
        {
            get { return DocumentTypes.OrderProcessDocument; }
        }

        protected override BizTypes BizType
        {
            get { return BizTypes.PurchaseThenDelivery; }
        }
    }
}
