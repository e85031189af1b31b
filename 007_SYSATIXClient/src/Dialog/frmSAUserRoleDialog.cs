/*
 * Shows SAUserRole records in a grid with an editable IsSelected column and read-only RoleCode,
 * UserCode and RoleName columns.
 */
using System;
using System.Windows.Forms;

using ALLATRO.Utils;
using G2.Factory;
using ALLATRO.Persistence;
using ALLATRO.UI;

using SYSATIX.Entity;

namespace SYSATIX.Client.Dialog
{
    public partial class frmSAUserRoleDialog : SearchDialog3
    {
        #region AutoGen
        public frmSAUserRoleDialog()
        {
            // Builds the grid and assigns it to the base GridControl and MainView.
            InitializeComponent();
        }

        #endregion

        protected override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<SAUserRole>);
            }
        }

    }
}
