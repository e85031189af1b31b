namespace SOLBENO.Client.FZ
{
    partial class frmPurchaseDetails
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.stcList)).BeginInit();
            this.stcList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // stcList
            // 
            this.stcList.Size = new System.Drawing.Size(910, 427);
            // 
            // frmPurchaseDetails
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(910, 488);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmPurchaseDetails";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "采购明细";
            ((System.ComponentModel.ISupportInitialize)(this.stcList)).EndInit();
            this.stcList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pnlOperation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
