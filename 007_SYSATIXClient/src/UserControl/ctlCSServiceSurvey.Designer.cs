namespace SYSATIX.Client.UserControl
{
    using ALLATRO.UI.Controls;

    public partial class ctlCSServiceSurvey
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCSServiceSurvey));
      this.labelBillNo = new ALLATRO.UI.Controls.Label();
      this.labelCommunicationScore = new ALLATRO.UI.Controls.Label();
      this.labelServiceAttitudeScore = new ALLATRO.UI.Controls.Label();
      this.labelMaitainSkillScore = new ALLATRO.UI.Controls.Label();
      this.labelCustomerAdvice = new ALLATRO.UI.Controls.Label();
      this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
      this.labelRemark = new ALLATRO.UI.Controls.Label();
      this.txtBillNo = new ALLATRO.UI.Controls.TextEdit();
      this.lkpCommunicationScore = new ALLATRO.UI.Controls.LookUpEdit();
      this.lkpServiceAttitudeScore = new ALLATRO.UI.Controls.LookUpEdit();
      this.lkpMaitainSkillScore = new ALLATRO.UI.Controls.LookUpEdit();
      this.txtCustomerAdvice = new ALLATRO.UI.Controls.TextEdit();
      this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
      this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
      ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpCommunicationScore.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpServiceAttitudeScore.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpMaitainSkillScore.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAdvice.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelBillNo
      // 
      this.labelBillNo.AutoSize = false;
      this.labelBillNo.Location = new System.Drawing.Point(10, 17);
      this.labelBillNo.Name = "labelBillNo";
      this.labelBillNo.Size = new System.Drawing.Size(64, 16);
      this.labelBillNo.TabIndex = 1;
      this.labelBillNo.Text = "服务工单";
      this.labelBillNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelBillNo);
      // 
      // labelCommunicationScore
      // 
      this.labelCommunicationScore.AutoSize = false;
      this.labelCommunicationScore.Location = new System.Drawing.Point(244, 17);
      this.labelCommunicationScore.Name = "labelCommunicationScore";
      this.labelCommunicationScore.Size = new System.Drawing.Size(64, 16);
      this.labelCommunicationScore.TabIndex = 3;
      this.labelCommunicationScore.Text = "服务沟通";
      this.labelCommunicationScore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelCommunicationScore);
      // 
      // labelServiceAttitudeScore
      // 
      this.labelServiceAttitudeScore.AutoSize = false;
      this.labelServiceAttitudeScore.Location = new System.Drawing.Point(10, 39);
      this.labelServiceAttitudeScore.Name = "labelServiceAttitudeScore";
      this.labelServiceAttitudeScore.Size = new System.Drawing.Size(64, 16);
      this.labelServiceAttitudeScore.TabIndex = 5;
      this.labelServiceAttitudeScore.Text = "服务态度";
      this.labelServiceAttitudeScore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelServiceAttitudeScore);
      // 
      // labelMaitainSkillScore
      // 
      this.labelMaitainSkillScore.AutoSize = false;
      this.labelMaitainSkillScore.Location = new System.Drawing.Point(244, 39);
      this.labelMaitainSkillScore.Name = "labelMaitainSkillScore";
      this.labelMaitainSkillScore.Size = new System.Drawing.Size(64, 16);
      this.labelMaitainSkillScore.TabIndex = 7;
      this.labelMaitainSkillScore.Text = "维修技术";
      this.labelMaitainSkillScore.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelMaitainSkillScore);
      // 
      // labelCustomerAdvice
      // 
      this.labelCustomerAdvice.AutoSize = false;
      this.labelCustomerAdvice.Location = new System.Drawing.Point(10, 61);
      this.labelCustomerAdvice.Name = "labelCustomerAdvice";
      this.labelCustomerAdvice.Size = new System.Drawing.Size(64, 16);
      this.labelCustomerAdvice.TabIndex = 9;
      this.labelCustomerAdvice.Text = "客户建议";
      this.labelCustomerAdvice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelCustomerAdvice);
      // 
      // labelCreateDatetime
      // 
      this.labelCreateDatetime.AutoSize = false;
      this.labelCreateDatetime.Location = new System.Drawing.Point(10, 83);
      this.labelCreateDatetime.Name = "labelCreateDatetime";
      this.labelCreateDatetime.Size = new System.Drawing.Size(64, 16);
      this.labelCreateDatetime.TabIndex = 11;
      this.labelCreateDatetime.Text = "填写时间";
      this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelCreateDatetime);
      // 
      // labelRemark
      // 
      this.labelRemark.AutoSize = false;
      this.labelRemark.Location = new System.Drawing.Point(10, 105);
      this.labelRemark.Name = "labelRemark";
      this.labelRemark.Size = new System.Drawing.Size(64, 16);
      this.labelRemark.TabIndex = 13;
      this.labelRemark.Text = "备注";
      this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      this.Controls.Add(this.labelRemark);
      // 
      // txtBillNo
      // 
      this.txtBillNo.Location = new System.Drawing.Point(84, 12);
      this.txtBillNo.Name = "txtBillNo";
      this.txtBillNo.Size = new System.Drawing.Size(160, 160);
      this.txtBillNo.TabIndex = 2;
      this.txtBillNo.ReadOnly = false;
      this.Controls.Add(this.txtBillNo);
      // 
      // lkpCommunicationScore
      // 
      this.lkpCommunicationScore.Location = new System.Drawing.Point(318, 12);
      this.lkpCommunicationScore.Name = "lkpCommunicationScore";
      this.lkpCommunicationScore.Size = new System.Drawing.Size(160, 160);
      this.lkpCommunicationScore.TabIndex = 4;
      this.lkpCommunicationScore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lkpCommunicationScore.ReadOnly = false;
      this.Controls.Add(this.lkpCommunicationScore);
      // 
      // lkpServiceAttitudeScore
      // 
      this.lkpServiceAttitudeScore.Location = new System.Drawing.Point(84, 34);
      this.lkpServiceAttitudeScore.Name = "lkpServiceAttitudeScore";
      this.lkpServiceAttitudeScore.Size = new System.Drawing.Size(160, 160);
      this.lkpServiceAttitudeScore.TabIndex = 6;
      this.lkpServiceAttitudeScore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lkpServiceAttitudeScore.ReadOnly = false;
      this.Controls.Add(this.lkpServiceAttitudeScore);
      // 
      // lkpMaitainSkillScore
      // 
      this.lkpMaitainSkillScore.Location = new System.Drawing.Point(318, 34);
      this.lkpMaitainSkillScore.Name = "lkpMaitainSkillScore";
      this.lkpMaitainSkillScore.Size = new System.Drawing.Size(160, 160);
      this.lkpMaitainSkillScore.TabIndex = 8;
      this.lkpMaitainSkillScore.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.lkpMaitainSkillScore.ReadOnly = false;
      this.Controls.Add(this.lkpMaitainSkillScore);
      // 
      // txtCustomerAdvice
      // 
      this.txtCustomerAdvice.Location = new System.Drawing.Point(84, 56);
      this.txtCustomerAdvice.Name = "txtCustomerAdvice";
      this.txtCustomerAdvice.Size = new System.Drawing.Size(394, 394);
      this.txtCustomerAdvice.TabIndex = 10;
      this.txtCustomerAdvice.ReadOnly = false;
      this.Controls.Add(this.txtCustomerAdvice);
      // 
      // dteCreateDatetime
      // 
      this.dteCreateDatetime.Location = new System.Drawing.Point(84, 78);
      this.dteCreateDatetime.Name = "dteCreateDatetime";
      this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
      this.dteCreateDatetime.TabIndex = 12;
      this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dteCreateDatetime.ReadOnly = false;
      this.Controls.Add(this.dteCreateDatetime);
      // 
      // txtRemark
      // 
      this.txtRemark.Location = new System.Drawing.Point(84, 100);
      this.txtRemark.Name = "txtRemark";
      this.txtRemark.Size = new System.Drawing.Size(394, 394);
      this.txtRemark.TabIndex = 14;
      this.txtRemark.ReadOnly = false;
      this.Controls.Add(this.txtRemark);
      ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpCommunicationScore.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpServiceAttitudeScore.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lkpMaitainSkillScore.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAdvice.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
      // 
      // AuthorizProvider
      // 
      this.AuthorizProvider.SetAuthorizable(this, false);
      this.AuthorizProvider.SetDescription(this, "查看");
      this.AuthorizProvider.SetID(this, "");
      this.AuthorizProvider.SetParent(this, "");
      // 
      // ctlCSServiceSurvey
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScroll = true;
      this.ClientSize = new System.Drawing.Size(498, 183);
      this.Name = "ctlCSServiceSurvey";
      this.Text = "查看服务满意度";
      this.ResumeLayout(false);
      this.PerformLayout();
    }

        #endregion

        private ALLATRO.UI.Controls.Label labelBillNo;
        private ALLATRO.UI.Controls.Label labelCommunicationScore;
        private ALLATRO.UI.Controls.Label labelServiceAttitudeScore;
        private ALLATRO.UI.Controls.Label labelMaitainSkillScore;
        private ALLATRO.UI.Controls.Label labelCustomerAdvice;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.TextEdit txtBillNo;
        private ALLATRO.UI.Controls.LookUpEdit lkpCommunicationScore;
        private ALLATRO.UI.Controls.LookUpEdit lkpServiceAttitudeScore;
        private ALLATRO.UI.Controls.LookUpEdit lkpMaitainSkillScore;
        private ALLATRO.UI.Controls.TextEdit txtCustomerAdvice;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtRemark;
    }
}
