namespace SOLBENO.Client.Purchases
{
    partial class frmPurchaseEditer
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

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.panelCommand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdNextStep
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdNextStep, false);
            this.AuthorizProvider.SetDescription(this.cmdNextStep, "");
            this.AuthorizProvider.SetID(this.cmdNextStep, "B3C9260F-F4DD-47E9-B73F-39E373D8C2A9");
            this.AuthorizProvider.SetParent(this.cmdNextStep, "");
            // 
            // cmdCancel
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.AuthorizProvider.SetID(this.cmdCancel, "08CD7435-2057-4A13-AE7E-28B8F6392008");
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
            // 
            // cmdSave
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdSave, false);
            this.AuthorizProvider.SetDescription(this.cmdSave, "");
            this.AuthorizProvider.SetID(this.cmdSave, "A306735A-03B3-441F-9C0A-2373734D5BC3");
            this.AuthorizProvider.SetParent(this.cmdSave, "");
            // 
            // cmdClose
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "E58245F5-E00A-4BFB-B112-2FFF25D3834F");
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            // 
            // cmdDeleteItem
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdDeleteItem, false);
            this.AuthorizProvider.SetDescription(this.cmdDeleteItem, "");
            this.AuthorizProvider.SetID(this.cmdDeleteItem, "F76CE3DD-EB24-4C62-9AF9-3CD6750F4786");
            this.AuthorizProvider.SetParent(this.cmdDeleteItem, "");
            // 
            // cmdAddItem
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdAddItem, false);
            this.AuthorizProvider.SetDescription(this.cmdAddItem, "");
            this.AuthorizProvider.SetID(this.cmdAddItem, "F563AAC8-61CD-4A58-89E6-23222005F935");
            this.AuthorizProvider.SetParent(this.cmdAddItem, "");
            // 
            // cmdPrintPickupList
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdPrintPickupList, false);
            this.AuthorizProvider.SetDescription(this.cmdPrintPickupList, "");
            this.AuthorizProvider.SetID(this.cmdPrintPickupList, "F76CE3DD-EB24-4C62-9AF9-3CD6750F4786");
            this.AuthorizProvider.SetParent(this.cmdPrintPickupList, "");
            // 
            // cmdPrintEntryList
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdPrintEntryList, false);
            this.AuthorizProvider.SetDescription(this.cmdPrintEntryList, "");
            this.AuthorizProvider.SetID(this.cmdPrintEntryList, "F76CE3DD-EB24-4C62-9AF9-3CD6750F4786");
            this.AuthorizProvider.SetParent(this.cmdPrintEntryList, "");
            // 
            // frmPurchaseEditer
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 516);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmPurchaseEditer";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "采购订单查看/编辑";
            this.panelCommand.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetails)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
