using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.Persistence;

namespace MS.Client.Dialog
{
    /// <summary>
    /// MSUserDocument top level grid dialog.
    /// </summary>
    public partial class frmMSUserDocumentDialog : SearchDialog
    {
        /// <summary>
        /// Contruct a MSUserDocumentDialog and show it.
        /// </summary>
        public frmMSUserDocumentDialog()
        {
            // Builds the grid columns; the base dialog lists the collection type declared in the
            // designer file.
            InitializeComponent();
        }
    }
}
