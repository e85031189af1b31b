/*
 * Reuses the frmSalesNew order form unchanged except for reporting BizTypes.Sale as its business
 * type.
 */
using SOLBENO.Entity.Enum;

namespace SOLBENO.Client.FZ
{
    public partial class frmOrderNew : frmSalesNew
    {
        public frmOrderNew()
        {
            InitializeComponent();
        }

        protected override BizTypes BizType
        {
            get { return BizTypes.Sale; }

        }
    }
}
