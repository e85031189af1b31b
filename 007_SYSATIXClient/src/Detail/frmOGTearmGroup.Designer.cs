namespace SYSATIX.Client.Detail
{	
    public partial class frmOGTearmGroup : ALLATRO.UI.FormEx
    {
        private ALLATRO.UI.Controls.Label labelTeamID;
        private ALLATRO.UI.Controls.Label labelSuperTearm;
        private ALLATRO.UI.Controls.Label labelOfficeCode;
        private ALLATRO.UI.Controls.Label labelTeamName;
        private ALLATRO.UI.Controls.Label labelTeamDescription;
        private ALLATRO.UI.Controls.Label labelCompanyCode;
        private ALLATRO.UI.Controls.TextEdit txtTeamID;
        private ALLATRO.UI.Controls.ButtonEdit bteSuperTearm;
        private ALLATRO.UI.Controls.LookUpEdit lkpOfficeCode;
        private ALLATRO.UI.Controls.TextEdit txtTeamName;
        private ALLATRO.UI.Controls.TextEdit txtTeamDescription;
        private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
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
            System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(frmOGTearmGroup));
            this.labelTeamID = new ALLATRO.UI.Controls.Label();
            this.labelSuperTearm = new ALLATRO.UI.Controls.Label();
            this.labelOfficeCode = new ALLATRO.UI.Controls.Label();
            this.labelTeamName = new ALLATRO.UI.Controls.Label();
            this.labelTeamDescription = new ALLATRO.UI.Controls.Label();
            this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
            this.txtTeamID = new ALLATRO.UI.Controls.TextEdit();
            this.bteSuperTearm = new ALLATRO.UI.Controls.ButtonEdit();
            this.lkpOfficeCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtTeamName = new ALLATRO.UI.Controls.TextEdit();
            this.txtTeamDescription = new ALLATRO.UI.Controls.TextEdit();
            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSuperTearm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOfficeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTeamID
            // 
            this.labelTeamID.AutoSize = false;
            this.labelTeamID.Location = new System.Drawing.Point(10, 17);
            this.labelTeamID.Name = "labelTeamID";
            this.labelTeamID.Size = new System.Drawing.Size(96, 16);
            this.labelTeamID.TabIndex = 1;
            this.labelTeamID.Text = "团队代码";
            this.labelTeamID.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTeamID);
            // 
            // labelSuperTearm
            // 
            this.labelSuperTearm.AutoSize = false;
            this.labelSuperTearm.Location = new System.Drawing.Point(276, 17);
            this.labelSuperTearm.Name = "labelSuperTearm";
            this.labelSuperTearm.Size = new System.Drawing.Size(96, 16);
            this.labelSuperTearm.TabIndex = 3;
            this.labelSuperTearm.Text = "主管团队";
            this.labelSuperTearm.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSuperTearm);
            // 
            // labelOfficeCode
            // 
            this.labelOfficeCode.AutoSize = false;
            this.labelOfficeCode.Location = new System.Drawing.Point(10, 39);
            this.labelOfficeCode.Name = "labelOfficeCode";
            this.labelOfficeCode.Size = new System.Drawing.Size(96, 16);
            this.labelOfficeCode.TabIndex = 5;
            this.labelOfficeCode.Text = "机构代码";
            this.labelOfficeCode.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOfficeCode);
            // 
            // labelTeamName
            // 
            this.labelTeamName.AutoSize = false;
            this.labelTeamName.Location = new System.Drawing.Point(276, 39);
            this.labelTeamName.Name = "labelTeamName";
            this.labelTeamName.Size = new System.Drawing.Size(96, 16);
            this.labelTeamName.TabIndex = 7;
            this.labelTeamName.Text = "团队名称";
            this.labelTeamName.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTeamName);
            // 
            // labelTeamDescription
            // 
            this.labelTeamDescription.AutoSize = false;
            this.labelTeamDescription.Location = new System.Drawing.Point(10, 61);
            this.labelTeamDescription.Name = "labelTeamDescription";
            this.labelTeamDescription.Size = new System.Drawing.Size(96, 16);
            this.labelTeamDescription.TabIndex = 9;
            this.labelTeamDescription.Text = "团队职责";
            this.labelTeamDescription.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTeamDescription);
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.AutoSize = false;
            this.labelCompanyCode.Location = new System.Drawing.Point(276, 61);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(96, 16);
            this.labelCompanyCode.TabIndex = 11;
            this.labelCompanyCode.Text = "所属公司代码";
            this.labelCompanyCode.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCompanyCode);
            // 
            // txtTeamID
            // 
            this.txtTeamID.Location = new System.Drawing.Point(116, 12);
            this.txtTeamID.Name = "txtTeamID";
            this.txtTeamID.Size = new System.Drawing.Size(160, 160);
            this.txtTeamID.TabIndex = 2;
            this.txtTeamID.ReadOnly = false;
            this.Controls.Add(this.txtTeamID);
            // 
            // bteSuperTearm
            // 
            this.bteSuperTearm.Location = new System.Drawing.Point(382, 12);
            this.bteSuperTearm.Name = "bteSuperTearm";
            this.bteSuperTearm.Size = new System.Drawing.Size(160, 160);
            this.bteSuperTearm.TabIndex = 4;
            this.bteSuperTearm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.bteSuperTearm.ReadOnly = false;
            this.Controls.Add(this.bteSuperTearm);
            // 
            // lkpOfficeCode
            // 
            this.lkpOfficeCode.Location = new System.Drawing.Point(116, 34);
            this.lkpOfficeCode.Name = "lkpOfficeCode";
            this.lkpOfficeCode.Size = new System.Drawing.Size(160, 160);
            this.lkpOfficeCode.TabIndex = 6;
            this.lkpOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpOfficeCode.ReadOnly = false;
            this.Controls.Add(this.lkpOfficeCode);
            // 
            // txtTeamName
            // 
            this.txtTeamName.Location = new System.Drawing.Point(382, 34);
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Size = new System.Drawing.Size(160, 160);
            this.txtTeamName.TabIndex = 8;
            this.txtTeamName.ReadOnly = false;
            this.Controls.Add(this.txtTeamName);
            // 
            // txtTeamDescription
            // 
            this.txtTeamDescription.Location = new System.Drawing.Point(116, 56);
            this.txtTeamDescription.Name = "txtTeamDescription";
            this.txtTeamDescription.Size = new System.Drawing.Size(160, 160);
            this.txtTeamDescription.TabIndex = 10;
            this.txtTeamDescription.ReadOnly = false;
            this.Controls.Add(this.txtTeamDescription);
            // 
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.Location = new System.Drawing.Point(382, 56);
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
            this.lkpCompanyCode.TabIndex = 12;
            this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCompanyCode.ReadOnly = false;
            this.Controls.Add(this.lkpCompanyCode);
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bteSuperTearm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTeamDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(562, 117);
            this.Name = "frmOGTearmGroup";
            this.Text = "查看团队";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

    }
}
