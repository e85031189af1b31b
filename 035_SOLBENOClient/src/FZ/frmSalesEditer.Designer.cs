using SOLBENO.Client.Basice;

namespace SOLBENO.Client.FZ
{
    partial class frmSalesEditer
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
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
            this.panel3.Location = new System.Drawing.Point(0, 296);
            // 
            // cmdPrintEntryList
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdPrintEntryList, false);
            this.AuthorizProvider.SetDescription(this.cmdPrintEntryList, "");
            this.AuthorizProvider.SetID(this.cmdPrintEntryList, "F76CE3DD-EB24-4C62-9AF9-3CD6750F4786");
            this.AuthorizProvider.SetParent(this.cmdPrintEntryList, "");
            // 
            // cmdRefresh
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdRefresh, false);
            this.AuthorizProvider.SetDescription(this.cmdRefresh, "");
            this.AuthorizProvider.SetID(this.cmdRefresh, "D409DF08-A68B-41B8-973E-D6D33F696CFE");
            this.AuthorizProvider.SetParent(this.cmdRefresh, "");
            // 
            // cmdDeleteOrder
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdDeleteOrder, false);
            this.AuthorizProvider.SetDescription(this.cmdDeleteOrder, "");
            this.AuthorizProvider.SetID(this.cmdDeleteOrder, "69FE654F-AF59-46C6-B3FE-3B7CE29CB521");
            this.AuthorizProvider.SetParent(this.cmdDeleteOrder, "");
            // 
            // cmdSendQty
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdSendQty, false);
            this.AuthorizProvider.SetDescription(this.cmdSendQty, "");
            this.AuthorizProvider.SetID(this.cmdSendQty, "B89DE57B-6C66-4911-99BC-DE6FB127A223");
            this.AuthorizProvider.SetParent(this.cmdSendQty, "");
            // 
            // cmdReceiptQty
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdReceiptQty, false);
            this.AuthorizProvider.SetDescription(this.cmdReceiptQty, "");
            this.AuthorizProvider.SetID(this.cmdReceiptQty, "B89DE57B-6C66-4911-99BC-DE6FB127A223");
            this.AuthorizProvider.SetParent(this.cmdReceiptQty, "");
            // 
            // frmSalesEditer
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 516);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmSalesEditer";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "出库单查看/编辑";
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
