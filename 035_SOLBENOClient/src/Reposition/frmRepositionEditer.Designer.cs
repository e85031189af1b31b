namespace SOLBENO.Client.Reposition
{
    partial class frmRepositionEditer
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// true 如果应释放托管资源；否则为 false。
        /// </summary>
        /// <param name="disposing"></param>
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
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdNextStep, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdNextStep, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdNextStep, "B3C9260F-F4DD-47E9-B73F-39E373D8C2A9");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdNextStep, "");
            // 
            // cmdCancel
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdCancel, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdCancel, "08CD7435-2057-4A13-AE7E-28B8F6392008");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdCancel, "");
            // 
            // cmdSave
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdSave, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdSave, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdSave, "A306735A-03B3-441F-9C0A-2373734D5BC3");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdSave, "");
            // 
            // cmdClose
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdClose, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdClose, "E58245F5-E00A-4BFB-B112-2FFF25D3834F");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdClose, "");
            // 
            // cmdDeleteItem
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdDeleteItem, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdDeleteItem, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdDeleteItem, "F76CE3DD-EB24-4C62-9AF9-3CD6750F4786");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdDeleteItem, "");
            // 
            // cmdAddItem
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdAddItem, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdAddItem, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdAddItem, "F563AAC8-61CD-4A58-89E6-23222005F935");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdAddItem, "");
            // 
            // cmdPrintPickupList
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdPrintPickupList, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdPrintPickupList, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdPrintPickupList, "F76CE3DD-EB24-4C62-9AF9-3CD6750F4786");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdPrintPickupList, "");
            // 
            // panel3
            // 
            this.panel3.Location = new System.Drawing.Point(0, 296);
            // 
            // cmdPrintEntryList
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdPrintEntryList, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdPrintEntryList, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdPrintEntryList, "F76CE3DD-EB24-4C62-9AF9-3CD6750F4786");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdPrintEntryList, "");
            // 
            // cmdRefresh
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdRefresh, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdRefresh, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdRefresh, "D409DF08-A68B-41B8-973E-D6D33F696CFE");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdRefresh, "");
            // 
            // cmdDeleteOrder
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdDeleteOrder, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdDeleteOrder, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdDeleteOrder, "69FE654F-AF59-46C6-B3FE-3B7CE29CB521");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdDeleteOrder, "");
            // 
            // cmdSendQty
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdSendQty, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdSendQty, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdSendQty, "B89DE57B-6C66-4911-99BC-DE6FB127A223");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdSendQty, "");
            // 
            // cmdReceiptQty
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdReceiptQty, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdReceiptQty, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdReceiptQty, "B89DE57B-6C66-4911-99BC-DE6FB127A223");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdReceiptQty, "");
            // 
            // frmRepositionEditer
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(927, 516);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "");
            ALLATRO.UI.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmRepositionEditer";
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");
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
