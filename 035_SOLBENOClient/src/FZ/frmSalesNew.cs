/*
 * Adapts the generic Basice.frmView document form to sale orders by overriding its business type,
 * document type, owner frame ID and inventory flag. The order itself comes from a frmSalesSubmit
 * dialog opened with the entered remarks.
 */
using System.Windows.Forms;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;

namespace SOLBENO.Client.FZ
{
    public partial class frmSalesNew : Basice.frmView
    {
        public frmSalesNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returning false opts this form out of the base form's inventory requirement.
        /// </summary>
        protected override bool MustInventroy { get { return false; } }

        protected override BizTypes BizType
        {
            get { return BizTypes.ReceiveGoodsForm; }

        }

        protected override DocumentTypes DocumentType
        {
            get { return DocumentTypes.SaleOrder; }
        }

        protected override string OwnerFrameID
        {
            get
            {
                return "4E36B969-AFF0-4605-8469-F5DBF0F62D2D";
            }
        }

        /// <summary>
        /// Returns null whenever the dialog ends with anything other than OK, so a cancelled
        /// submission yields no order.
        /// </summary>
        protected override SOLBENOOrder AdvanceOrder(string remarks)
        {
            SOLBENOOrder _order = null;
            frmSalesSubmit frm = new frmSalesSubmit(remarks);
            if (frm.ShowDialog() == DialogResult.OK)
            {
                _order = frm.Order;
            }
            return _order;
        }
    }
}
