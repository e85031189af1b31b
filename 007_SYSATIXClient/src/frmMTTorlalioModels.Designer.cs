namespace SYSATIX.Client {
    partial class frmMTTorlalioModels {

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region WinForm 设计器生成代码

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent() {
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.ctlMTTorlalioModels1 = new ctlMTTorlalioModels();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, true);
            this.AuthorizProvider.SetDescription(this.cmdOk, "车型信息维护");
            this.AuthorizProvider.SetID(this.cmdOk, "28770412-ADC9-483B-828C-7F1672696CBE");
            this.cmdOk.Location = new System.Drawing.Point(709, 576);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "55E7ADDD-7B71-433A-861B-FF2A378F030C");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 26);
            this.cmdOk.TabIndex = 24;
            this.cmdOk.Text = "保存";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "EB8C7586-018A-4ADA-9679-6821913B12FC");
            this.cmdClose.Location = new System.Drawing.Point(775, 576);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 26);
            this.cmdClose.TabIndex = 25;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // ctlMTTorlalioModels1
            // 
            this.ctlMTTorlalioModels1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.ctlMTTorlalioModels1, false);
            this.ctlMTTorlalioModels1.AutoScroll = true;
            this.ctlMTTorlalioModels1.DataSource = null;
            this.AuthorizProvider.SetDescription(this.ctlMTTorlalioModels1, "");
            this.ctlMTTorlalioModels1.EnableEdit = false;
            this.ctlMTTorlalioModels1.Entity = null;
            this.AuthorizProvider.SetID(this.ctlMTTorlalioModels1, "81C58E50-6D08-46A1-8832-C6007AFF3B54");
            this.ctlMTTorlalioModels1.Location = new System.Drawing.Point(3, 7);
            this.ctlMTTorlalioModels1.Name = "ctlMTTorlalioModels1";
            this.AuthorizProvider.SetParent(this.ctlMTTorlalioModels1, "");
            this.ctlMTTorlalioModels1.ReadOnly = false;
            this.ctlMTTorlalioModels1.RightEnable = true;
            this.ctlMTTorlalioModels1.Size = new System.Drawing.Size(838, 598);
            this.ctlMTTorlalioModels1.TabIndex = 0;
            // 
            // frmMTTorlalioModels
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(852, 616);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.ctlMTTorlalioModels1);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "374911B0-CFD1-4FD0-A698-9C8C75A5C7EB");
            this.Name = "frmMTTorlalioModels";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "车型信息";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.ComponentModel.IContainer components = null;
        
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ctlMTTorlalioModels ctlMTTorlalioModels1;
    }
}
