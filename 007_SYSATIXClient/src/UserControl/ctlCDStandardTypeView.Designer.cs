namespace SYSATIX.Client.UserControl
{
    partial class ctlCDStandardTypeView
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDStandardTypeView));
            this.labelStandardType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtStandardType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStandardType
            // 
            this.labelStandardType.AutoSize = false;
            this.labelStandardType.Location = new System.Drawing.Point(10, 17);
            this.labelStandardType.Name = "labelStandardType";
            this.labelStandardType.Size = new System.Drawing.Size(32, 16);
            this.labelStandardType.TabIndex = 1;
            this.labelStandardType.Text = "规格";
            this.labelStandardType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelStandardType);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(32, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // txtStandardType
            // 
            this.txtStandardType.Location = new System.Drawing.Point(52, 12);
            this.txtStandardType.Name = "txtStandardType";
            this.txtStandardType.Size = new System.Drawing.Size(160, 160);
            this.txtStandardType.TabIndex = 2;
            this.txtStandardType.ReadOnly = false;
            this.Controls.Add(this.txtStandardType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(52, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(362, 362);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            // 
            // ctlCDStandardTypeView
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(434, 117);
            this.Name = "ctlCDStandardTypeView";
            this.Text = "查看规格定义";
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ALLATRO.UI.Controls.Label labelStandardType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtStandardType;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
    }
}
