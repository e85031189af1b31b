using System;
using System.Windows.Forms;
using G2;
using G2.Glob;
using ALLATRO.UI;
using ALLATRO.Persistence;
using SOLBENO.Client.Provider;
using SOLBENO.Entity;
using SOLBENO.Entity.Enum;
using ALLATRO.UI.Controls;

namespace SOLBENO.Client.RP.Collection
{
    /// <summary>
    /// Receivables list built on frmChargesList; besides the designer settings it only fixes the RP
    /// kind.
    /// </summary>
    public class frmReceivablesList : frmChargesList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 应收款表单
        /// </summary>
        public frmReceivablesList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 费用性质
        /// </summary>
        protected override RPType RP
        {
            // Always R (receivables); RPType has no separate receivables value, and this is the kind
            // the form hands to its base.
            get { return RPType.R; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            // 
            // ListGridPanel
            // 
            this.ListGridPanel.Size = new System.Drawing.Size(914, 351);
            // 
            // frmReceivablesList
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizeID4New = "0309B820-B307-44EC-AA6D-32ACECCBAE5B";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 484);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmReceivablesList";
            this.AuthorizProvider.SetParent(this, "");
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
