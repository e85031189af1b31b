/*
 * A WinForms dialog that lays out labelled editors for a company's corporate-representative record
 * and binds them to an OGCompanyCorporateInfo entity handed in by the caller. The caller supplies
 * the entity and an edit flag through the second constructor or the properties. On load, a new,
 * not yet persisted entity first gets its audit fields stamped from the current user session. The
 * form's controls are then bound to the entity, and the company-code lookup is filled from
 * Dealer1Provider. The two buttons only set DialogResult and close the form; nothing is saved
 * here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ALLATRO.UI;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.Detail
{
    /// <summary>
    /// frmOGCompanyCorporateInfo 的摘要说明。
    /// </summary>
    public class frmOGCompanyCorporateInfo : FormEx
    {
        public frmOGCompanyCorporateInfo()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the arguments. They are read in OnLoadEx, so changing them after the form
        /// has loaded does not rebind the controls.
        /// </summary>
        public frmOGCompanyCorporateInfo(BRAMENEX.Entity.OGCompanyCorporateInfo entity, bool enableEdit)
        {
            InitializeComponent();

            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        #region 事件处理

        /// <summary>
        /// Passed to Binding on load as its last argument together with the controls and the
        /// entity.
        /// </summary>
        private bool enableEdit;
        private OGCompanyCorporateInfo entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelCompanyCode;
        private ALLATRO.UI.Controls.Label labelCorporateName;
        private ALLATRO.UI.Controls.Label labelIdentification;
        private ALLATRO.UI.Controls.Label labelTelephone;
        private ALLATRO.UI.Controls.Label labelMobilePhone;
        private ALLATRO.UI.Controls.Label labelMail;
        private ALLATRO.UI.Controls.Label labelSex;
        private ALLATRO.UI.Controls.Label labelBirthday;
        private ALLATRO.UI.Controls.Label labelBirthplace;
        private ALLATRO.UI.Controls.Label labelInterest;
        private ALLATRO.UI.Controls.Label labelEvaluation;
        private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
        private ALLATRO.UI.Controls.TextEdit txtCorporateName;
        private ALLATRO.UI.Controls.TextEdit txtIdentification;
        private ALLATRO.UI.Controls.TextEdit txtTelephone;
        private ALLATRO.UI.Controls.TextEdit txtMobilePhone;
        private ALLATRO.UI.Controls.TextEdit txtMail;
        private ALLATRO.UI.Controls.TextEdit txtSex;
        private ALLATRO.UI.Controls.DateEdit dteBirthday;
        private ALLATRO.UI.Controls.TextEdit txtBirthplace;
        private ALLATRO.UI.Controls.TextEdit txtInterest;
        private ALLATRO.UI.Controls.TextEdit txtEvaluation;
        private System.ComponentModel.IContainer components = null;
        #endregion

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        #region Windows 窗体设计器生成的代码
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOGCompanyCorporateInfo));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
            this.labelCorporateName = new ALLATRO.UI.Controls.Label();
            this.labelIdentification = new ALLATRO.UI.Controls.Label();
            this.labelTelephone = new ALLATRO.UI.Controls.Label();
            this.labelMobilePhone = new ALLATRO.UI.Controls.Label();
            this.labelMail = new ALLATRO.UI.Controls.Label();
            this.labelSex = new ALLATRO.UI.Controls.Label();
            this.labelBirthday = new ALLATRO.UI.Controls.Label();
            this.labelBirthplace = new ALLATRO.UI.Controls.Label();
            this.labelInterest = new ALLATRO.UI.Controls.Label();
            this.labelEvaluation = new ALLATRO.UI.Controls.Label();
            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtCorporateName = new ALLATRO.UI.Controls.TextEdit();
            this.txtIdentification = new ALLATRO.UI.Controls.TextEdit();
            this.txtTelephone = new ALLATRO.UI.Controls.TextEdit();
            this.txtMobilePhone = new ALLATRO.UI.Controls.TextEdit();
            this.txtMail = new ALLATRO.UI.Controls.TextEdit();
            this.txtSex = new ALLATRO.UI.Controls.TextEdit();
            this.dteBirthday = new ALLATRO.UI.Controls.DateEdit();
            this.txtBirthplace = new ALLATRO.UI.Controls.TextEdit();
            this.txtInterest = new ALLATRO.UI.Controls.TextEdit();
            this.txtEvaluation = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorporateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthplace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvaluation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.AutoSize = false;
            this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(96, 16);
            this.labelCompanyCode.TabIndex = 1;
            this.labelCompanyCode.Text = "客户代码";
            this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCompanyCode);
            // 
            // labelCorporateName
            // 
            this.labelCorporateName.AutoSize = false;
            this.labelCorporateName.Location = new System.Drawing.Point(276, 17);
            this.labelCorporateName.Name = "labelCorporateName";
            this.labelCorporateName.Size = new System.Drawing.Size(96, 16);
            this.labelCorporateName.TabIndex = 3;
            this.labelCorporateName.Text = "法人";
            this.labelCorporateName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCorporateName);
            // 
            // labelIdentification
            // 
            this.labelIdentification.AutoSize = false;
            this.labelIdentification.Location = new System.Drawing.Point(10, 39);
            this.labelIdentification.Name = "labelIdentification";
            this.labelIdentification.Size = new System.Drawing.Size(96, 16);
            this.labelIdentification.TabIndex = 5;
            this.labelIdentification.Text = "法人身份证";
            this.labelIdentification.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelIdentification);
            // 
            // labelTelephone
            // 
            this.labelTelephone.AutoSize = false;
            this.labelTelephone.Location = new System.Drawing.Point(276, 39);
            this.labelTelephone.Name = "labelTelephone";
            this.labelTelephone.Size = new System.Drawing.Size(96, 16);
            this.labelTelephone.TabIndex = 7;
            this.labelTelephone.Text = "电话";
            this.labelTelephone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTelephone);
            // 
            // labelMobilePhone
            // 
            this.labelMobilePhone.AutoSize = false;
            this.labelMobilePhone.Location = new System.Drawing.Point(10, 61);
            this.labelMobilePhone.Name = "labelMobilePhone";
            this.labelMobilePhone.Size = new System.Drawing.Size(96, 16);
            this.labelMobilePhone.TabIndex = 9;
            this.labelMobilePhone.Text = "法人联系手机";
            this.labelMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMobilePhone);
            // 
            // labelMail
            // 
            this.labelMail.AutoSize = false;
            this.labelMail.Location = new System.Drawing.Point(276, 61);
            this.labelMail.Name = "labelMail";
            this.labelMail.Size = new System.Drawing.Size(96, 16);
            this.labelMail.TabIndex = 11;
            this.labelMail.Text = "法人联系邮件";
            this.labelMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMail);
            // 
            // labelSex
            // 
            this.labelSex.AutoSize = false;
            this.labelSex.Location = new System.Drawing.Point(10, 83);
            this.labelSex.Name = "labelSex";
            this.labelSex.Size = new System.Drawing.Size(96, 16);
            this.labelSex.TabIndex = 13;
            this.labelSex.Text = "性别";
            this.labelSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSex);
            // 
            // labelBirthday
            // 
            this.labelBirthday.AutoSize = false;
            this.labelBirthday.Location = new System.Drawing.Point(276, 83);
            this.labelBirthday.Name = "labelBirthday";
            this.labelBirthday.Size = new System.Drawing.Size(96, 16);
            this.labelBirthday.TabIndex = 15;
            this.labelBirthday.Text = "生日";
            this.labelBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelBirthday);
            // 
            // labelBirthplace
            // 
            this.labelBirthplace.AutoSize = false;
            this.labelBirthplace.Location = new System.Drawing.Point(10, 105);
            this.labelBirthplace.Name = "labelBirthplace";
            this.labelBirthplace.Size = new System.Drawing.Size(96, 16);
            this.labelBirthplace.TabIndex = 17;
            this.labelBirthplace.Text = "籍贯";
            this.labelBirthplace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelBirthplace);
            // 
            // labelInterest
            // 
            this.labelInterest.AutoSize = false;
            this.labelInterest.Location = new System.Drawing.Point(276, 105);
            this.labelInterest.Name = "labelInterest";
            this.labelInterest.Size = new System.Drawing.Size(96, 16);
            this.labelInterest.TabIndex = 19;
            this.labelInterest.Text = "兴趣爱好";
            this.labelInterest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelInterest);
            // 
            // labelEvaluation
            // 
            this.labelEvaluation.AutoSize = false;
            this.labelEvaluation.Location = new System.Drawing.Point(10, 127);
            this.labelEvaluation.Name = "labelEvaluation";
            this.labelEvaluation.Size = new System.Drawing.Size(96, 16);
            this.labelEvaluation.TabIndex = 21;
            this.labelEvaluation.Text = "业务员评价";
            this.labelEvaluation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelEvaluation);
            // 
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.Location = new System.Drawing.Point(116, 12);
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
            this.lkpCompanyCode.TabIndex = 2;
            this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCompanyCode.ReadOnly = false;
            this.Controls.Add(this.lkpCompanyCode);
            // 
            // txtCorporateName
            // 
            this.txtCorporateName.Location = new System.Drawing.Point(382, 12);
            this.txtCorporateName.Name = "txtCorporateName";
            this.txtCorporateName.Size = new System.Drawing.Size(160, 160);
            this.txtCorporateName.TabIndex = 4;
            this.txtCorporateName.ReadOnly = false;
            this.Controls.Add(this.txtCorporateName);
            // 
            // txtIdentification
            // 
            this.txtIdentification.Location = new System.Drawing.Point(116, 34);
            this.txtIdentification.Name = "txtIdentification";
            this.txtIdentification.Size = new System.Drawing.Size(160, 160);
            this.txtIdentification.TabIndex = 6;
            this.txtIdentification.ReadOnly = false;
            this.Controls.Add(this.txtIdentification);
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(382, 34);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(160, 160);
            this.txtTelephone.TabIndex = 8;
            this.txtTelephone.ReadOnly = false;
            this.Controls.Add(this.txtTelephone);
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Location = new System.Drawing.Point(116, 56);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Size = new System.Drawing.Size(160, 160);
            this.txtMobilePhone.TabIndex = 10;
            this.txtMobilePhone.ReadOnly = false;
            this.Controls.Add(this.txtMobilePhone);
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(382, 56);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(160, 160);
            this.txtMail.TabIndex = 12;
            this.txtMail.ReadOnly = false;
            this.Controls.Add(this.txtMail);
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(116, 78);
            this.txtSex.Name = "txtSex";
            this.txtSex.Size = new System.Drawing.Size(160, 160);
            this.txtSex.TabIndex = 14;
            this.txtSex.ReadOnly = false;
            this.Controls.Add(this.txtSex);
            // 
            // dteBirthday
            // 
            this.dteBirthday.Location = new System.Drawing.Point(382, 78);
            this.dteBirthday.Name = "dteBirthday";
            this.dteBirthday.Size = new System.Drawing.Size(160, 160);
            this.dteBirthday.TabIndex = 16;
            this.dteBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBirthday.ReadOnly = false;
            this.Controls.Add(this.dteBirthday);
            // 
            // txtBirthplace
            // 
            this.txtBirthplace.Location = new System.Drawing.Point(116, 100);
            this.txtBirthplace.Name = "txtBirthplace";
            this.txtBirthplace.Size = new System.Drawing.Size(160, 160);
            this.txtBirthplace.TabIndex = 18;
            this.txtBirthplace.ReadOnly = false;
            this.Controls.Add(this.txtBirthplace);
            // 
            // txtInterest
            // 
            this.txtInterest.Location = new System.Drawing.Point(382, 100);
            this.txtInterest.Name = "txtInterest";
            this.txtInterest.Size = new System.Drawing.Size(160, 160);
            this.txtInterest.TabIndex = 20;
            this.txtInterest.ReadOnly = false;
            this.Controls.Add(this.txtInterest);
            // 
            // txtEvaluation
            // 
            this.txtEvaluation.Location = new System.Drawing.Point(116, 122);
            this.txtEvaluation.Name = "txtEvaluation";
            this.txtEvaluation.Size = new System.Drawing.Size(160, 160);
            this.txtEvaluation.TabIndex = 22;
            this.txtEvaluation.ReadOnly = false;
            this.Controls.Add(this.txtEvaluation);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(417, 148);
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
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetParent(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(482, 148);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            // 
            // frmOGCompanyCorporateInfo
            // 
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorporateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthplace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvaluation.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(562, 183);
            this.Name = "frmOGCompanyCorporateInfo";
            this.Text = "查看经销商法人信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 按钮
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // OK lets code that opened the form with ShowDialog tell a confirmation apart from a
            // plain close.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // Sets None rather than OK, so a caller checking for OK treats closing as not
            // confirmed.
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Close();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The designer-created components are freed only on an explicit Dispose call, not when
            // running from a finalizer.
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region 属性

        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }

        public BRAMENEX.Entity.OGCompanyCorporateInfo Entity
        {
            get { return entity; }
            set { entity = value; }

        }
        #endregion

        #region 进入
        /// <summary>
        /// Order matters: audit stamping, then binding, then loading the lookup data.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // 增加
            if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                // Each audit attribute is set only if the entity's persistence info declares it,
                // so entities without that property are left alone. DateTime.Now is read
                // separately for create and last-update, so the two times can differ slightly.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // Runs after stamping, so the audit values are already on the entity when it is bound.
            // With a null Entity, no binding happens.
            if (this.Entity != null) this.Binding(this.Controls, typeof(OGCompanyCorporateInfo), this.Entity, this.EnableEdit);

            // 查询外键数据
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Dealer1Provider), this.lkpCompanyCode, true, true);
        }
        #endregion
    }
}
