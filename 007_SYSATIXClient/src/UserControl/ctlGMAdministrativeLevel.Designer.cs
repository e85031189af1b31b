namespace SYSATIX.Client.UserControl
{
    using ALLATRO.UI.Controls;

    public partial class ctlGMAdministrativeLevel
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMAdministrativeLevel));
      this.labelAdministrativeLevel = new ALLATRO.UI.Controls.Label();
      this.labelDescription = new ALLATRO.UI.Controls.Label();
      this.txtAdministrativeLevel = new ALLATRO.UI.Controls.TextEdit();
      this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.txtAdministrativeLevel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelAdministrativeLevel
      // 
      this.labelAdministrativeLevel.AutoSize = false;
      this.labelAdministrativeLevel.Location = new System.Drawing.Point(10, 17);
      this.labelAdministrativeLevel.Name = "labelAdministrativeLevel";
      this.labelAdministrativeLevel.Size = new System.Drawing.Size(64, 16);
      this.labelAdministrativeLevel.TabIndex = 1;
      this.labelAdministrativeLevel.Text = "行政级别";
      this.labelAdministrativeLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelAdministrativeLevel);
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
      // txtAdministrativeLevel
      // 
      this.txtAdministrativeLevel.Location = new System.Drawing.Point(84, 12);
      this.txtAdministrativeLevel.Name = "txtAdministrativeLevel";
      this.txtAdministrativeLevel.Size = new System.Drawing.Size(160, 160);
      this.txtAdministrativeLevel.TabIndex = 2;
      this.txtAdministrativeLevel.ReadOnly = false;
      this.Controls.Add(this.txtAdministrativeLevel);
      // 
      // txtDescription
      // 
      this.txtDescription.Location = new System.Drawing.Point(84, 34);
      this.txtDescription.Name = "txtDescription";
      this.txtDescription.Size = new System.Drawing.Size(394, 394);
      this.txtDescription.TabIndex = 4;
      this.txtDescription.ReadOnly = false;
      this.Controls.Add(this.txtDescription);
      ((System.ComponentModel.ISupportInitialize)(this.txtAdministrativeLevel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
      // 
      // AuthorizProvider
      // 
      this.AuthorizProvider.SetAuthorizable(this, false);
      this.AuthorizProvider.SetDescription(this, "查看");
      this.AuthorizProvider.SetID(this, "");
      this.AuthorizProvider.SetParent(this, "");
      // 
      // ctlGMAdministrativeLevel
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(498, 117);
      this.Name = "ctlGMAdministrativeLevel";
      this.Text = "查看行政级别";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

        #endregion

        private ALLATRO.UI.Controls.Label labelAdministrativeLevel;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtAdministrativeLevel;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
    }
}
