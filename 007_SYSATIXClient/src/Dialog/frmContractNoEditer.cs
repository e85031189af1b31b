/*
 * Shows a contract in a modal dialog and saves it when Save is clicked. On load, the form's
 * controls, the contract and its runtime type are passed to the base Binding method. Edit builds
 * the dialog and shows it modally.
 */
using System;
using System.Windows.Forms;
using G2.Session;
using ALLATRO.UI;
using SYSATIX.Entity;

namespace SYSATIX.Client.Dialog
{
    public partial class frmContractNoEditer : FormEx
    {
        IContract _Contract = null;
        public frmContractNoEditer(IContract contract)
        {
            InitializeComponent();
            _Contract = contract;
        }
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            if (_Contract != null)
                Binding(Controls, _Contract.GetType(), _Contract, true);
        }

        #region Private Members

        #region Business Logic
        /// <summary>
        /// Saves without closing the form, so the user leaves through the Close button.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (_Contract != null)
            {
                _Contract.Save();
            }
        }
        
	    #endregion

        #region Common Controls Event
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        #endregion
        #endregion
        public static void Edit(IContract contract)
        {
            frmContractNoEditer frm = new frmContractNoEditer(contract);
            frm.ShowDialog();
        }
    }
}
