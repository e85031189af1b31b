namespace SYSATIX.Client.Detail
{
    partial class frmGMCountry
    {
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelCountry;
        private ALLATRO.UI.Controls.Label labelFullName;
        private ALLATRO.UI.Controls.Label labelFullName_EN;
        private ALLATRO.UI.Controls.Label labelShortName_EN;
        private ALLATRO.UI.Controls.Label labelISOCountryCode;
        private ALLATRO.UI.Controls.Label labelOverview;
        private ALLATRO.UI.Controls.Label labelMapIndex;
        private ALLATRO.UI.Controls.TextEdit txtCountry;
        private ALLATRO.UI.Controls.TextEdit txtFullName;
        private ALLATRO.UI.Controls.TextEdit txtFullName_EN;
        private ALLATRO.UI.Controls.TextEdit txtShortName_EN;
        private ALLATRO.UI.Controls.TextEdit txtISOCountryCode;
        private ALLATRO.UI.Controls.TextEdit txtOverview;
        private ALLATRO.UI.Controls.TextEdit txtMapIndex;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGMCountry));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelCountry = new ALLATRO.UI.Controls.Label();
            this.labelFullName = new ALLATRO.UI.Controls.Label();
            this.labelFullName_EN = new ALLATRO.UI.Controls.Label();
            this.labelShortName_EN = new ALLATRO.UI.Controls.Label();
            this.labelISOCountryCode = new ALLATRO.UI.Controls.Label();
            this.labelOverview = new ALLATRO.UI.Controls.Label();
            this.labelMapIndex = new ALLATRO.UI.Controls.Label();
            this.txtCountry = new ALLATRO.UI.Controls.TextEdit();
            this.txtFullName = new ALLATRO.UI.Controls.TextEdit();
            this.txtFullName_EN = new ALLATRO.UI.Controls.TextEdit();
            this.txtShortName_EN = new ALLATRO.UI.Controls.TextEdit();
            this.txtISOCountryCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtOverview = new ALLATRO.UI.Controls.TextEdit();
            this.txtMapIndex = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName_EN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName_EN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISOCountryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMapIndex.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = false;
            this.labelCountry.Location = new System.Drawing.Point(10, 17);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(64, 16);
            this.labelCountry.TabIndex = 1;
            this.labelCountry.Text = "国家";
            this.labelCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCountry);
            // 
            // labelFullName
            // 
            this.labelFullName.AutoSize = false;
            this.labelFullName.Location = new System.Drawing.Point(10, 39);
            this.labelFullName.Name = "labelFullName";
            this.labelFullName.Size = new System.Drawing.Size(64, 16);
            this.labelFullName.TabIndex = 3;
            this.labelFullName.Text = "全称";
            this.labelFullName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFullName);
            // 
            // labelFullName_EN
            // 
            this.labelFullName_EN.AutoSize = false;
            this.labelFullName_EN.Location = new System.Drawing.Point(10, 61);
            this.labelFullName_EN.Name = "labelFullName_EN";
            this.labelFullName_EN.Size = new System.Drawing.Size(64, 16);
            this.labelFullName_EN.TabIndex = 5;
            this.labelFullName_EN.Text = "英文名称";
            this.labelFullName_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFullName_EN);
            // 
            // labelShortName_EN
            // 
            this.labelShortName_EN.AutoSize = false;
            this.labelShortName_EN.Location = new System.Drawing.Point(244, 61);
            this.labelShortName_EN.Name = "labelShortName_EN";
            this.labelShortName_EN.Size = new System.Drawing.Size(64, 16);
            this.labelShortName_EN.TabIndex = 7;
            this.labelShortName_EN.Text = "英文简称";
            this.labelShortName_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelShortName_EN);
            // 
            // labelISOCountryCode
            // 
            this.labelISOCountryCode.AutoSize = false;
            this.labelISOCountryCode.Location = new System.Drawing.Point(10, 83);
            this.labelISOCountryCode.Name = "labelISOCountryCode";
            this.labelISOCountryCode.Size = new System.Drawing.Size(64, 16);
            this.labelISOCountryCode.TabIndex = 9;
            this.labelISOCountryCode.Text = "国际代码";
            this.labelISOCountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelISOCountryCode);
            // 
            // labelOverview
            // 
            this.labelOverview.AutoSize = false;
            this.labelOverview.Location = new System.Drawing.Point(10, 105);
            this.labelOverview.Name = "labelOverview";
            this.labelOverview.Size = new System.Drawing.Size(64, 16);
            this.labelOverview.TabIndex = 11;
            this.labelOverview.Text = "概述";
            this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOverview);
            // 
            // labelMapIndex
            // 
            this.labelMapIndex.AutoSize = false;
            this.labelMapIndex.Location = new System.Drawing.Point(10, 127);
            this.labelMapIndex.Name = "labelMapIndex";
            this.labelMapIndex.Size = new System.Drawing.Size(64, 16);
            this.labelMapIndex.TabIndex = 13;
            this.labelMapIndex.Text = "地图索引";
            this.labelMapIndex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMapIndex);
            // 
            // txtCountry
            // 
            this.txtCountry.Location = new System.Drawing.Point(84, 12);
            this.txtCountry.Name = "txtCountry";
            this.txtCountry.Size = new System.Drawing.Size(160, 160);
            this.txtCountry.TabIndex = 2;
            this.txtCountry.ReadOnly = false;
            this.Controls.Add(this.txtCountry);
            // 
            // txtFullName
            // 
            this.txtFullName.Location = new System.Drawing.Point(84, 34);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(394, 394);
            this.txtFullName.TabIndex = 4;
            this.txtFullName.ReadOnly = false;
            this.Controls.Add(this.txtFullName);
            // 
            // txtFullName_EN
            // 
            this.txtFullName_EN.Location = new System.Drawing.Point(84, 56);
            this.txtFullName_EN.Name = "txtFullName_EN";
            this.txtFullName_EN.Size = new System.Drawing.Size(160, 160);
            this.txtFullName_EN.TabIndex = 6;
            this.txtFullName_EN.ReadOnly = false;
            this.Controls.Add(this.txtFullName_EN);
            // 
            // txtShortName_EN
            // 
            this.txtShortName_EN.Location = new System.Drawing.Point(318, 56);
            this.txtShortName_EN.Name = "txtShortName_EN";
            this.txtShortName_EN.Size = new System.Drawing.Size(160, 160);
            this.txtShortName_EN.TabIndex = 8;
            this.txtShortName_EN.ReadOnly = false;
            this.Controls.Add(this.txtShortName_EN);
            // 
            // txtISOCountryCode
            // 
            this.txtISOCountryCode.Location = new System.Drawing.Point(84, 78);
            this.txtISOCountryCode.Name = "txtISOCountryCode";
            this.txtISOCountryCode.Size = new System.Drawing.Size(160, 160);
            this.txtISOCountryCode.TabIndex = 10;
            this.txtISOCountryCode.ReadOnly = false;
            this.Controls.Add(this.txtISOCountryCode);
            // 
            // txtOverview
            // 
            this.txtOverview.Location = new System.Drawing.Point(84, 100);
            this.txtOverview.Name = "txtOverview";
            this.txtOverview.Size = new System.Drawing.Size(394, 394);
            this.txtOverview.TabIndex = 12;
            this.txtOverview.ReadOnly = false;
            this.Controls.Add(this.txtOverview);
            // 
            // txtMapIndex
            // 
            this.txtMapIndex.Location = new System.Drawing.Point(84, 122);
            this.txtMapIndex.Name = "txtMapIndex";
            this.txtMapIndex.Size = new System.Drawing.Size(160, 160);
            this.txtMapIndex.TabIndex = 14;
            this.txtMapIndex.ReadOnly = false;
            this.Controls.Add(this.txtMapIndex);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(353, 148);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.Controls.Add(this.cmdOk);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(418, 148);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFullName_EN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName_EN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtISOCountryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMapIndex.Properties)).EndInit();
            // 
            // frmGMCountry
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 183);
            this.Name = "frmGMCountry";
            this.Text = "查看国家";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
