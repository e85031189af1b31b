namespace SYSATIX.Client.UserControl
{
    partial class ctlCDStorageStatusTypeView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDStorageStatusTypeView));
            this.labelStorageStatusType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtStorageStatusType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageStatusType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelStorageStatusType
            // 
            this.labelStorageStatusType.AutoSize = false;
            this.labelStorageStatusType.Location = new System.Drawing.Point(10, 17);
            this.labelStorageStatusType.Name = "labelStorageStatusType";
            this.labelStorageStatusType.Size = new System.Drawing.Size(64, 16);
            this.labelStorageStatusType.TabIndex = 1;
            this.labelStorageStatusType.Text = "库存状态";
            this.labelStorageStatusType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelStorageStatusType);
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
            // txtStorageStatusType
            // 
            this.txtStorageStatusType.Location = new System.Drawing.Point(84, 12);
            this.txtStorageStatusType.Name = "txtStorageStatusType";
            this.txtStorageStatusType.Size = new System.Drawing.Size(160, 160);
            this.txtStorageStatusType.TabIndex = 2;
            this.txtStorageStatusType.ReadOnly = false;
            this.Controls.Add(this.txtStorageStatusType);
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
            // ctlCDStorageStatusTypeView
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "ctlCDStorageStatusTypeView";
            this.Text = "查看库存状态定义";
            ((System.ComponentModel.ISupportInitialize)(this.txtStorageStatusType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private ALLATRO.UI.Controls.Label labelStorageStatusType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtStorageStatusType;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
    }
}
