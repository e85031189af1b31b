using System;
namespace SYSATIX.Client.Detail
{	
    public partial class frmOGOrganizationType : ALLATRO.UI.FormEx
    {
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelOrganizationType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtOrganizationType;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmOGOrganizationType));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelOrganizationType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtOrganizationType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelOrganizationType
            // 
            this.labelOrganizationType.AutoSize = false;
            this.labelOrganizationType.Location = new System.Drawing.Point(10, 17);
            this.labelOrganizationType.Name = "labelOrganizationType";
            this.labelOrganizationType.Size = new System.Drawing.Size(64, 16);
            this.labelOrganizationType.TabIndex = 1;
            this.labelOrganizationType.Text = "客户类型";
            this.labelOrganizationType.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOrganizationType);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // txtOrganizationType
            // 
            this.txtOrganizationType.Location = new System.Drawing.Point(84, 12);
            this.txtOrganizationType.Name = "txtOrganizationType";
            this.txtOrganizationType.Size = new System.Drawing.Size(160, 160);
            this.txtOrganizationType.TabIndex = 2;
            this.txtOrganizationType.ReadOnly = false;
            this.Controls.Add(this.txtOrganizationType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(353, 82);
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
            this.cmdClose.Anchor = ((global::System.Windows.Forms.AnchorStyles)((global::System.Windows.Forms.AnchorStyles.Bottom | global::System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetParent(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(418, 82);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "frmOGOrganizationType";
            this.Text = "查看经销商类型";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
