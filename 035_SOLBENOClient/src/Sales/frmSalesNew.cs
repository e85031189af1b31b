/*
 * Form for creating a sales order on top of frmView. It requires inventory, uses business type S
 * and the Order document type, and does not search until a warehouse is set in Condition. When the
 * order is advanced, AdvanceOrder shows frmSalesSubmit prefilled with the remarks. It returns that
 * dialog's Order on OK, or null when the dialog is cancelled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using G2;
using G2.Glob;
using G2.MsgBox;
using ALLATRO.UI.Authorize;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using SOLBENO.Client.Basice;
using SOLBENO.Client.Provider;
using SOLBENO.Common;
using SOLBENO.Entity;

namespace SOLBENO.Client.Sales 
{
    public class frmSalesNew : frmView
    {
        private System.ComponentModel.IContainer components = null;

        public frmSalesNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returning true makes frmView treat inventory as required for this form.
        /// </summary>
        protected override bool MustInventroy
        {
            get { return true; }
        }

        protected override SOLBENO.Entity.Enum.BizTypes BizType
        {
            get
            {
                return SOLBENO.Entity.Enum.BizTypes.S;
            }
        }

        protected override SOLBENO.Entity.Enum.DocumentTypes DocumentType
        {
            get
            {
                return SOLBENO.Entity.Enum.DocumentTypes.Order;
            }
        }

        protected override string OwnerFrameID
        {
            get
            {
                return "4E36B969-AFF0-4605-8469-F5DBF0F62D2D";
            }
        }



        protected override void OnSearch(object sender, EventArgs e)
        {
            // A search with no warehouse shows a tip for two seconds and returns without calling
            // the base search.
            if (string.IsNullOrEmpty(this.Condition.Warehouse))
            {
                ShowAutoHideTips("请选择仓库信息！", 2);
                return;
            }

            base.OnSearch(sender, e);
        }

        /// <summary>
        /// Null tells the caller that the user cancelled the submit dialog, so no order was
        /// produced.
        /// </summary>
        protected override SOLBENO.Entity.SOLBENOOrder AdvanceOrder(string remarks)
        {
            SOLBENO.Entity.SOLBENOOrder o = null;
            frmSalesSubmit fm = new frmSalesSubmit(remarks);
            if (fm.ShowDialog() == DialogResult.OK)
            {
                o = fm.Order;
            }

            return o;

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // Pager
            // 
            AuthorizProvider.SetAuthorizable(this.Pager, false);
            AuthorizProvider.SetDescription(this.Pager, "");
            AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            AuthorizProvider.SetParent(this.Pager, "");
            // 
            // ListGridPanel
            // 
            this.ListGridPanel.Size = new System.Drawing.Size(879, 275);
            // 
            // frmSalesNew
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 409);
            AuthorizProvider.SetDescription(this, "");
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmSalesNew";
            AuthorizProvider.SetParent(this, "");
            this.Text = "新增采购订单";
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
