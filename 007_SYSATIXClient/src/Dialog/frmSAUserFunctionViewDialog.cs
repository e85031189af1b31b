/*
 * Shows SAUserFunctionView records in a grid with an editable IsSelected check column and
 * read-only UserCode, FunctionId and FunctionName columns.
 */
using System;
using System.Windows.Forms;

using ALLATRO.Utils;
using G2.Factory;
using ALLATRO.Persistence;
using ALLATRO.UI;

using SYSATIX.Entity;

using SA.Entity;

namespace SYSATIX.Client.Dialog
{
    public partial class frmSAUserFunctionViewDialog : SearchDialog3
    {

        public frmSAUserFunctionViewDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Gives the SearchDialog3 base the PersistenceCollection&lt;SAUserFunctionView&gt; type,
        /// whose items carry the fields the grid columns bind to.
        /// </summary>
        protected override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<SAUserFunctionView>);
            }
        }

        private void grcSAUserFunctionView_Click(object sender, EventArgs e)
        {

        }

    }
}
