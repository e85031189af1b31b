using ALLATRO.UI;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.Detail
{
    partial class frmCDServiceScoreView
    {
        private ALLATRO.UI.Controls.Label labelServiceScorelCode;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtServiceScorelCode;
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDServiceScoreView));
			this.labelServiceScorelCode = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtServiceScorelCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtServiceScorelCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelServiceScorelCode
			// 
			this.labelServiceScorelCode.AutoSize = false;
			this.labelServiceScorelCode.Location = new System.Drawing.Point(10, 17);
			this.labelServiceScorelCode.Name = "labelServiceScorelCode";
			this.labelServiceScorelCode.Size = new System.Drawing.Size(64, 16);
			this.labelServiceScorelCode.TabIndex = 1;
			this.labelServiceScorelCode.Text = "服务评价";
			this.labelServiceScorelCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelServiceScorelCode);
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = false;
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(64, 16);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDescription);
			// 
			// txtServiceScorelCode
			// 
			this.txtServiceScorelCode.Location = new System.Drawing.Point(84, 12);
			this.txtServiceScorelCode.Name = "txtServiceScorelCode";
			this.txtServiceScorelCode.ReadOnly = false;
			this.txtServiceScorelCode.Size = new System.Drawing.Size(160, 160);
			this.txtServiceScorelCode.TabIndex = 2;
			this.Controls.Add(this.txtServiceScorelCode);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(84, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ReadOnly = false;
			this.txtDescription.Size = new System.Drawing.Size(394, 394);
			this.txtDescription.TabIndex = 4;
			this.Controls.Add(this.txtDescription);
			((System.ComponentModel.ISupportInitialize)(this.txtServiceScorelCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			
			// 
            // Authoriz
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 117);
			this.Name = "frmCDServiceScoreView";
			this.Text = "查看服务评价";
			this.ResumeLayout(false);
			this.PerformLayout();
        }

        #endregion
    }
}
