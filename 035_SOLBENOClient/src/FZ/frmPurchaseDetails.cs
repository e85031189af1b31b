/*
 * Subclasses the sales details list form and changes only two things: the designer layout and the
 * string it returns from ControlStatus.
 */
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using SOLBENO.Entity;

namespace SOLBENO.Client.FZ
{
    public partial class frmPurchaseDetails : frmSalesDetails
    {
        public frmPurchaseDetails() : base()
        {
            InitializeComponent();
        }

        public override string ControlStatus
        {
            get
            {
                // A fixed comma-separated list of three status names.
                return "审批,生产,出库";
            }
        }
    }
}
