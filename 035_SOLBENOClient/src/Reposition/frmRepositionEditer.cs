/*
 * Subclass of frmEditer whose constructors defer to the base editor and then apply this form's
 * designer layout, title and authorization IDs.
 */
using System.Windows.Forms;
using SOLBENO.Entity;
using ALLATRO.UI;
using ALLATRO.Persistence;
using SOLBENO.Client.Basice;

namespace SOLBENO.Client.Reposition
{
    /// <summary>
    /// 通用的单据编辑
    /// </summary>
    public partial class frmRepositionEditer : frmEditer
    {
        public frmRepositionEditer()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The base constructor receives the order and enable flag and runs before
        /// InitializeComponent.
        /// </summary>
        public frmRepositionEditer(SOLBENOOrder order, bool enable)
            : base(order, enable)
        {
            InitializeComponent();
        }
    }
}
