/*
 * Configures the shared order-entry view for raw-material purchases, which must name an inventory,
 * and uses the submit dialog to finish the order's header.
 */
using System.Windows.Forms;
using SOLBENO.Client.Basice;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Client.Orders
{
    /// <summary>
    /// 下单（原料采购单、普通销售单）
    /// </summary>
    public partial class frmOrdersNew : frmView
    {
        public frmOrdersNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 必须指定库存
        /// </summary>
        protected override bool  MustInventroy
        {
            get
            {
                return true;
            }
        }
 
        /// <summary>
        /// 业务类型枚举
        /// BizTypes.Purchase 原料采购
        /// BizTypes.Sale 普通销售
        /// </summary>
        protected override BizTypes BizType
        {
            get { return BizTypes.Purchase; }
        }

        /// <summary>
        /// O 出库
        /// I 入库
        /// </summary>
        protected override DocumentTypes DocumentType
        {
            get
            {
                return DocumentTypes.O;
            }
        }

        protected override string OwnerFrameID
        {
            get { return "B51D3F88-CA35-41FA-BFA1-6D44835BC2BD"; }
        }

        /// <summary>
        /// The remarks are handed to the submit dialog, which pre-fills its memo box with them. The
        /// filled order comes back only if the dialog ends with OK. Cancel or closing the window
        /// gives null, so callers must check for null before using the result.
        /// </summary>
        protected override  SOLBENOOrder AdvanceOrder(string remarks)
        {
            SOLBENOOrder ret = null;
            // The dialog is modal, so this call blocks until the user confirms or cancels.
            frmOrdersSubmit frm = new frmOrdersSubmit(remarks);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                ret = frm.Order;
            }

            return ret;
        }
    }
}
