/*
 * Edits one bank account record in a small dialog. A constructor fixes which SOLBENOBankAccount is
 * edited and whether editing is allowed, load binds the form's controls to that account, and OK
 * validates and then saves it, closing with DialogResult.OK only when the save succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ALLATRO.Persistence;
using SOLBENO.Entity;
using ALLATRO.UI;

namespace SOLBENO.Client.Basice
{
    public partial class frmBankAccount : FormEx
    {
        /// <summary>
        /// Without an account argument, a new unsaved SOLBENOBankAccount is edited.
        /// </summary>
        public frmBankAccount()
        {
            InitializeComponent();
            this._Account = new SOLBENOBankAccount();
        }
        public frmBankAccount(SOLBENOBankAccount account, bool enable)
        {
            InitializeComponent();
            this._Account = account;
            this._Enable = enable;
        }
        private SOLBENOBankAccount _Account;
        private bool _Enable = true;

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.Binding(this.Controls, typeof(SOLBENOBankAccount), this._Account, this._Enable);

            // A saved account keeps its account number fixed; only an unsaved account can have its
            // number entered.
            if (this._Account.IsPersistent)
            {
                this.txtAccountNo.ReadOnly = true;
            }
            // Read-only display: only Cancel stays usable.
            this.cmdOk.Visible = this._Enable;
        }
        private void cmdOk_Click(object sender, EventArgs e)
        {
            if (this._Account != null)
            {
                // Any message blocks saving, and all of them are shown together, one per line.
                List<string> messages = this._Account.FieldValidity();
                if (messages.Count > 0)
                {
                    this.ShowAutoHideTips(string.Format("如下原因不能保存数据{0}:\r\n", string.Join("\r\n", messages.ToArray())));
                }
                else
                {
                    // When Save returns false, the dialog stays open and no result is set.
                    if (this._Account.Save())
                    {
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }

            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
