/*
 * Sets up a sales-document list on the shared list-form base. The constructor sizes the form and
 * gives the pager and form fixed authorization IDs. The overrides tell the base that these
 * documents are outbound and of type F3, and which form types and frame IDs to use for new and
 * existing records.
 */
namespace SOLBENO.Client.Sales
{
    using System;
    using System.Windows.Forms;
    using System.ComponentModel;

    public class frmSalesrList : SOLBENO.Client.Basice.frmList
    {
        private IContainer components = null;

        public frmSalesrList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Nothing in this class assigns components, so it stays null and all cleanup here falls to
        /// base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout hold layout until their matching EndInit and ResumeLayout
        /// calls at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ((ISupportInitialize)this.Split).BeginInit();
            this.Split.SuspendLayout();
            ((ISupportInitialize)this.errorProvider).BeginInit();
            this.SuspendLayout();
            this.AuthorizProvider.SetAuthorizable(base.Pager, false);
            this.AuthorizProvider.SetDescription(base.Pager, "");
            this.AuthorizProvider.SetID(base.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(base.Pager, "");
            this.ListGridPanel.Size = new System.Drawing.Size(1358, 301);
            this.AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(1362, 444);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            base.Name = "frmSalesrList";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "出库单查询";
            ((ISupportInitialize)this.Split).EndInit();
            this.Split.ResumeLayout(false);
            ((ISupportInitialize)this.errorProvider).EndInit();
            this.ResumeLayout(false);

        }

        public override string FID4New
        {
            get { return "0CD000E4-566C-4FC3-9A23-59CE77789743"; }
        }

        protected override bool ShowBill
        {
            get { return true; }
        }

        protected override SOLBENO.Entity.Enum.BoundTypes BoundType
        {
            get { return SOLBENO.Entity.Enum.BoundTypes.OUT; }
        }

        protected override SOLBENO.Entity.Enum.DocumentTypes DocumentType
        {
            get { return SOLBENO.Entity.Enum.DocumentTypes.Sales; }
        }

        protected override SOLBENO.Entity.Enum.BizTypes BizType
        {
            get { return SOLBENO.Entity.Enum.BizTypes.F3; }
        }

        protected override string NewFrameID
        {
            get { return "4E36B969-AFF0-4605-8469-F5DBF0F62D2D"; }
        }

        protected override string OpenFrameID
        {
            get { return "D6A78679-4789-4BF1-B38B-8EE24E8C28E8"; }
        }

        /// <summary>
        /// New records open in frmSalesNew and existing ones in frmSalesEditer.
        /// </summary>
        protected override Type NewFrameType
        {
            get { return typeof(SOLBENO.Client.Sales.frmSalesNew); }
        }

        protected override Type OpenFrameType
        {
            get { return typeof(SOLBENO.Client.Sales.frmSalesEditer); }
        }
    }
}
