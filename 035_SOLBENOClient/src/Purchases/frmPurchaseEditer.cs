/*
 * Purchase-order view/edit form that adds only its designer layout to the shared editor. The order
 * and the enable flag go straight to the base constructor.
 */
using SOLBENO.Client.Basice;
using SOLBENO.Entity;

namespace SOLBENO.Client.Purchases
{
    public partial class frmPurchaseEditer : frmEditer
    {
        public frmPurchaseEditer()
        {
            InitializeComponent();
        }

        public frmPurchaseEditer(SOLBENOOrder order, bool enable)
            : base(order, enable)
        {
            InitializeComponent();
        }
    }
}
