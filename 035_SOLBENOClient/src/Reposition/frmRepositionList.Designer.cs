namespace SOLBENO.Client.Reposition
{
    partial class frmRepositionList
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
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            AuthorizProvider.SetAuthorizable(this.Pager, false);
            AuthorizProvider.SetDescription(this.Pager, "");
            AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            AuthorizProvider.SetParent(this.Pager, "");
            this.ListGridPanel.Size = new System.Drawing.Size(1358, 301);
            // 
            // frmRepositionList
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1362, 444);
            AuthorizProvider.SetDescription(this, "");
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmRepositionrList";
            AuthorizProvider.SetParent(this, "");
            this.Text = "出库单查询";
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
