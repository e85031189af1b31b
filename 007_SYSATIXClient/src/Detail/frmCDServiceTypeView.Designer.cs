using ALLATRO.UI;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.Detail
{
    partial class frmCDServiceTypeView
    {
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelServiceType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtServiceType;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			this.cmdOk = new ALLATRO.UI.Controls.Button();
			this.cmdClose = new ALLATRO.UI.Controls.Button();
			this.labelServiceType = new ALLATRO.UI.Controls.Label(this.components);
			this.labelDescription = new ALLATRO.UI.Controls.Label(this.components);
			this.txtServiceType = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtServiceType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "F1B635C7-6FFB-4F2A-8E80-570BB1C457C7");
			this.cmdOk.Location = new System.Drawing.Point(353, 82);
			this.cmdOk.Name = "cmdOk";
            AuthorizProvider.SetParent(this.cmdOk, "");
			this.cmdOk.ReadOnly = false;
			this.cmdOk.RightEnable = true;
			this.cmdOk.Size = new System.Drawing.Size(60, 24);
			this.cmdOk.TabIndex = 31;
			this.cmdOk.Text = "确认";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "C4949C3F-64F0-46B6-9A74-1D8C69E8C292");
			this.cmdClose.Location = new System.Drawing.Point(418, 82);
			this.cmdClose.Name = "cmdClose";
            AuthorizProvider.SetParent(this.cmdClose, "");
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size(60, 24);
			this.cmdClose.TabIndex = 31;
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// labelServiceType
			// 
			this.labelServiceType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelServiceType.Location = new System.Drawing.Point(10, 17);
			this.labelServiceType.Name = "labelServiceType";
			this.labelServiceType.Size = new System.Drawing.Size(64, 16);
			this.labelServiceType.TabIndex = 1;
			this.labelServiceType.Text = "服务类型";
			this.labelServiceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelDescription
			// 
			this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(64, 16);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtServiceType
			// 
			this.txtServiceType.AllowNullInput = true;
			this.txtServiceType.EditMaskType = ALLATRO.UI.Controls.EditMaskType.String;
			this.txtServiceType.EnterMoveNextControl = true;
			this.txtServiceType.Location = new System.Drawing.Point(84, 12);
			this.txtServiceType.MaxLength = 0;
			this.txtServiceType.Name = "txtServiceType";
			this.txtServiceType.ReadOnly = false;
			this.txtServiceType.Size = new System.Drawing.Size(160, 21);
			this.txtServiceType.TabIndex = 2;
			this.txtServiceType.ValidateGroup = null;
			// 
			// txtDescription
			// 
			this.txtDescription.AllowNullInput = true;
			this.txtDescription.EditMaskType = ALLATRO.UI.Controls.EditMaskType.String;
			this.txtDescription.EnterMoveNextControl = true;
			this.txtDescription.Location = new System.Drawing.Point(84, 34);
			this.txtDescription.MaxLength = 0;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ReadOnly = false;
			this.txtDescription.Size = new System.Drawing.Size(394, 21);
			this.txtDescription.TabIndex = 4;
			this.txtDescription.ValidateGroup = null;
			// 
			// Authoriz
			// 
            AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 117);
			this.Controls.Add(this.labelServiceType);
			this.Controls.Add(this.labelDescription);
			this.Controls.Add(this.txtServiceType);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdClose);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "EB98FA2E-85DA-40CE-A6BF-616D3D8C4EB7");
			this.Name = "frmCDServiceTypeView";
            AuthorizProvider.SetParent(this, "");
			this.Text = "查看服务类型";
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtServiceType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			this.ResumeLayout(false);
        }

        #endregion
    }
}
