/*
 * A WinForms dialog that shows a service satisfaction survey entity and lets the user edit it
 * through data binding. The caller passes the entity and an edit flag to the constructor. On load,
 * an unsaved entity gets its creator and last-updater audit fields filled from the current user
 * session. The form's controls are then bound to the entity, and the three score lookups are
 * filled from a shared score view provider. The buttons only set DialogResult and close the form;
 * nothing in this class saves the entity.
 */
namespace SYSATIX.Client.Detail
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using SYSATIX.Entity;
    using ALLATRO.Persistence;
    using ALLATRO.UI;
    using ALLATRO.UI.Controls;
    using ALLATRO.UI.Provider;


    /// <summary>
    /// 服务满意度表
    /// </summary>
    public class frmCSServiceSurvey:ALLATRO.UI.FormEx
    {
        /// <summary>
        /// Read only in OnLoadEx, where it is handed to Binding, so changing it after the form has
        /// loaded has no effect here.
        /// </summary>
        private bool enableEdit;
        private SYSATIX.Entity.CSServiceSurvey entity;

        /// <summary>
        /// Leaves Entity null, so OnLoadEx skips both stamping and binding unless Entity is
        /// assigned before the form loads.
        /// </summary>
        public frmCSServiceSurvey()
        {
	        InitializeComponent();
        }

        /// <summary>
        /// Both values must be in place before the form loads, because OnLoadEx reads them once.
        /// </summary>
        public frmCSServiceSurvey(SYSATIX.Entity.CSServiceSurvey entity,bool enableEdit)
        {
	        InitializeComponent();
	        this.Entity = entity;
	        EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
	        get
	        {
		        return enableEdit;
	        }
	        set
	        {
		        enableEdit = value;
	        }
        }

        public SYSATIX.Entity.CSServiceSurvey Entity
        {
	        get
	        {
		        return entity;
	        }
	        set
	        {
		        entity = value;
	        }
        }

        protected override void OnLoadEx(System.EventArgs e)
        {
            base.OnLoadEx(e);

            // Stamping happens only for an entity that is not yet persistent, and only while a
            // user session exists. Each audit field is written only if the entity's persistence
            // metadata lists that property name, so an entity type without some audit columns is
            // left alone. The creation and last-update fields get the same user and office codes,
            // with DateTime.Now read separately for each field.
            if (Entity != null && Entity.IsPersistent == false && G2.Session.G2UserSession.GetUserSession() != null)
            {
                if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // Binding runs after the stamping, so the controls are bound to an entity whose audit
            // values are already set.
            if (Entity != null)
                Binding(this.Controls, typeof(SYSATIX.Entity.CSServiceSurvey), Entity, EnableEdit);

            // All three score editors use the same provider type. These calls run even when Entity
            // is null.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDServiceScoreViewProvider), lkpCommunicationScore, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDServiceScoreViewProvider), lkpServiceAttitudeScore, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDServiceScoreViewProvider), lkpMaitainSkillScore, true, true);
        }

        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // Closing returns None rather than OK, so a caller that checks for OK treats it the
            // same as a cancel.
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        /// <summary>
        /// Releases the designer's component container before the base form is disposed.
        /// </summary>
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

        #region Windows Form Designer generated code

        /// 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// 
        protected virtual void InitializeComponent()
        {
	        this.components = new System.ComponentModel.Container();
	        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYSATIX.Client.Detail.frmCSServiceSurvey));
	        this.cmdOk = new ALLATRO.UI.Controls.Button();
	        this.cmdClose = new ALLATRO.UI.Controls.Button();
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
	        // 
	        // cmdOk
	        // 
	        this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
	        AuthorizProvider.SetAuthorizable(this.cmdOk, false);
	        AuthorizProvider.SetDescription(this.cmdOk, "");
	        AuthorizProvider.SetID(this.cmdOk, "");
	        AuthorizProvider.SetParent(this.cmdOk, "");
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
	        AuthorizProvider.SetAuthorizable(this.cmdClose, false);
	        AuthorizProvider.SetDescription(this.cmdClose, "");
	        AuthorizProvider.SetID(this.cmdClose, "");
	        AuthorizProvider.SetParent(this.cmdClose, "");
	        this.cmdClose.Location = new System.Drawing.Point(418, 148);
	        this.cmdClose.Name = "cmdClose";
	        this.cmdClose.ReadOnly = false;
	        this.cmdClose.RightEnable = true;
	        this.cmdClose.Size = new System.Drawing.Size(60, 24);
	        this.cmdClose.TabIndex = 31;
	        this.cmdClose.Text = "关闭";
	        this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
	        this.Controls.Add(this.cmdClose);
	        ((System.ComponentModel.ISupportInitialize)(this.txtBillNo.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lkpCommunicationScore.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lkpServiceAttitudeScore.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.lkpMaitainSkillScore.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.txtCustomerAdvice.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
	        ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
	        AuthorizProvider.SetAuthorizable(this, false);
	        AuthorizProvider.SetDescription(this, "查看");
	        AuthorizProvider.SetID(this, "");
	        AuthorizProvider.SetParent(this, "");
	        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
	        this.AutoScroll = true;
	        this.ClientSize = new System.Drawing.Size(498, 183);
	        this.Name = "frmCSServiceSurvey";
	        this.Text = "查看服务满意度";
	        this.ResumeLayout(false);
	        this.PerformLayout();

        }

        #endregion

        #region Windows Form Designer generated fields

	        private ALLATRO.UI.Controls.Button cmdOk;
	        private ALLATRO.UI.Controls.Button cmdClose;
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
	        /// <summary>
	        /// Created at the start of InitializeComponent and disposed in Dispose.
	        /// </summary>
	        private System.ComponentModel.IContainer components = null;

        #endregion
    }
}
