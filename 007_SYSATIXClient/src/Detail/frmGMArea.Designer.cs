using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Detail {
    partial class frmGMArea {
        private ALLATRO.UI.Controls.Label labelArea;
        private ALLATRO.UI.Controls.Label labelProvince;
        private ALLATRO.UI.Controls.Label labelAreaCode;
        private ALLATRO.UI.Controls.Label labelOverview;
        private ALLATRO.UI.Controls.TextEdit txtArea;
        private ALLATRO.UI.Controls.LookUpEdit lkpProvince;
        private ALLATRO.UI.Controls.TextEdit txtAreaCode;
        private ALLATRO.UI.Controls.TextEdit txtOverview;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        protected virtual void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGMArea));
            this.labelArea = new ALLATRO.UI.Controls.Label();
            this.labelProvince = new ALLATRO.UI.Controls.Label();
            this.labelAreaCode = new ALLATRO.UI.Controls.Label();
            this.labelOverview = new ALLATRO.UI.Controls.Label();
            this.txtArea = new ALLATRO.UI.Controls.TextEdit();
            this.lkpProvince = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtAreaCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtOverview = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelArea
            // 
            this.labelArea.AutoSize = false;
            this.labelArea.Location = new System.Drawing.Point(10, 17);
            this.labelArea.Name = "labelArea";
            this.labelArea.Size = new System.Drawing.Size(64, 16);
            this.labelArea.TabIndex = 1;
            this.labelArea.Text = "地区";
            this.labelArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelArea);
            // 
            // labelProvince
            // 
            this.labelProvince.AutoSize = false;
            this.labelProvince.Location = new System.Drawing.Point(10, 39);
            this.labelProvince.Name = "labelProvince";
            this.labelProvince.Size = new System.Drawing.Size(64, 16);
            this.labelProvince.TabIndex = 3;
            this.labelProvince.Text = "省市";
            this.labelProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProvince);
            // 
            // labelAreaCode
            // 
            this.labelAreaCode.AutoSize = false;
            this.labelAreaCode.Location = new System.Drawing.Point(10, 61);
            this.labelAreaCode.Name = "labelAreaCode";
            this.labelAreaCode.Size = new System.Drawing.Size(64, 16);
            this.labelAreaCode.TabIndex = 5;
            this.labelAreaCode.Text = "行政编码";
            this.labelAreaCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelAreaCode);
            // 
            // labelOverview
            // 
            this.labelOverview.AutoSize = false;
            this.labelOverview.Location = new System.Drawing.Point(10, 83);
            this.labelOverview.Name = "labelOverview";
            this.labelOverview.Size = new System.Drawing.Size(64, 16);
            this.labelOverview.TabIndex = 7;
            this.labelOverview.Text = "概述";
            this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOverview);
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(84, 12);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(160, 160);
            this.txtArea.TabIndex = 2;
            this.txtArea.ReadOnly = false;
            this.Controls.Add(this.txtArea);
            // 
            // lkpProvince
            // 
            this.lkpProvince.Location = new System.Drawing.Point(84, 34);
            this.lkpProvince.Name = "lkpProvince";
            this.lkpProvince.Size = new System.Drawing.Size(394, 394);
            this.lkpProvince.TabIndex = 4;
            this.lkpProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpProvince.ReadOnly = false;
            this.Controls.Add(this.lkpProvince);
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.Location = new System.Drawing.Point(84, 56);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.Size = new System.Drawing.Size(160, 160);
            this.txtAreaCode.TabIndex = 6;
            this.txtAreaCode.ReadOnly = false;
            this.Controls.Add(this.txtAreaCode);
            // 
            // txtOverview
            // 
            this.txtOverview.Location = new System.Drawing.Point(84, 78);
            this.txtOverview.Name = "txtOverview";
            this.txtOverview.Size = new System.Drawing.Size(394, 394);
            this.txtOverview.TabIndex = 8;
            this.txtOverview.ReadOnly = false;
            this.Controls.Add(this.txtOverview);
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).EndInit();
            // 
            // frmGMArea
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 161);
            this.Name = "frmGMArea";
            this.Text = "查看地区";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
