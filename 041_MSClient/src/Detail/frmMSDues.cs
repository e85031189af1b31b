/*
 * Shows one MSDues record in a dialog: the member, the dues year, date and amount, the cashier,
 * and the create and update audit fields. The caller supplies the entity and an edit flag before
 * the form loads, either through the two-argument constructor or through the properties. On load,
 * an entity that is not yet persistent gets its audit fields stamped from the current user
 * session. All controls are then bound to the entity. The buttons close the dialog with a
 * DialogResult, which the caller reads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MS.Entity;

namespace MS.Client.Detail
{
    public class frmMSDues : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// Read only in OnLoadEx, where it is passed to Binding, so changing it after the form has
        /// loaded has no effect.
        /// </summary>
        bool enableEdit;
        /// <summary>
        /// When this is null, OnLoadEx skips both stamping and binding, and the editors keep their
        /// designer defaults.
        /// </summary>
        MSDues entity;

        ALLATRO.UI.Controls.Label labelMemberShipNo;
        ALLATRO.UI.Controls.Label labelMemberCategory;
        ALLATRO.UI.Controls.Label labelCardID;
        ALLATRO.UI.Controls.Label labelMemberName;

        ALLATRO.UI.Controls.Label labelDuesYear;
        ALLATRO.UI.Controls.Label labelDuesDate;
        ALLATRO.UI.Controls.Label labelDuesAmount;
        ALLATRO.UI.Controls.Label labelChecker;

        ALLATRO.UI.Controls.Label labelCreateDatetime;
        ALLATRO.UI.Controls.Label labelCreateUser;
        ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        ALLATRO.UI.Controls.Label labelLastUpdateUser;

        ALLATRO.UI.Controls.TextEdit txtMemberShipNo;
        ALLATRO.UI.Controls.TextEdit txtMemberCategory;
        ALLATRO.UI.Controls.TextEdit txtCardID;
        ALLATRO.UI.Controls.TextEdit txtMemberName;

        ALLATRO.UI.Controls.TextEdit txtDuesYear;
        ALLATRO.UI.Controls.DateEdit dteDuesDate;
        ALLATRO.UI.Controls.SpinEdit spiDuesAmount;
        ALLATRO.UI.Controls.TextEdit txtChecker;

        ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        ALLATRO.UI.Controls.TextEdit txtCreateUser;
        ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        ALLATRO.UI.Controls.Button cmdOk = new ALLATRO.UI.Controls.Button();
        ALLATRO.UI.Controls.Button cmdClose = new ALLATRO.UI.Controls.Button();
        ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;

        private System.ComponentModel.IContainer components = null;

        public frmMSDues() : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist first; the values only
        /// matter once OnLoadEx runs.
        /// </summary>
        public frmMSDues(MSDues entity, bool enableEdit)
            : this()
        {
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        /// <summary>
        /// 是否启用编辑
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        /// <summary>
        /// 实体
        /// </summary>
        public MSDues Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Stamping happens only for a new entity while a session exists, so records that are
            // already persisted keep their stored audit values.
            if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                #region 加载基础属性
                // Each field is set only if the entity's PersistenceInfo.Propertys has that key,
                // so a type without a given audit column is skipped rather than failing.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                // DateTime.Now is read again here, so CreateDatetime and LastUpdateDatetime can
                // differ by the time it takes to run these lines.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
                #endregion
            }
            // Runs after stamping so the audit editors show the new values, and runs for persisted
            // entities too.
            if (this.Entity != null) this.Binding(this.Controls, typeof(MSDues), this.Entity, this.EnableEdit);
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // OK is the result the caller checks to accept the entity as bound.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Leaves the result as None instead of OK, so a caller that tests for OK treats this
            // as not accepted.
            this.DialogResult = DialogResult.None;
            this.Close();
        }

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

        #region Windows Designer
        /// <summary>
        /// Called from the constructor before any entity is set. Labels take odd tab indexes and
        /// editors even ones, so tabbing alternates label then editor. The audit editors start
        /// read-only, and the amount editor starts at decimal zero.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMSDues));

            this.labelMemberShipNo = new ALLATRO.UI.Controls.Label();
            this.labelMemberCategory = new ALLATRO.UI.Controls.Label();
            this.labelCardID = new ALLATRO.UI.Controls.Label();
            this.labelMemberName = new ALLATRO.UI.Controls.Label();

            this.labelDuesYear = new ALLATRO.UI.Controls.Label();
            this.labelDuesDate = new ALLATRO.UI.Controls.Label();
            this.labelDuesAmount = new ALLATRO.UI.Controls.Label();
            this.labelChecker = new ALLATRO.UI.Controls.Label();

            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();

            this.txtMemberShipNo = new ALLATRO.UI.Controls.TextEdit();
            this.txtMemberCategory = new ALLATRO.UI.Controls.TextEdit();
            this.txtCardID = new ALLATRO.UI.Controls.TextEdit();
            this.txtMemberName = new ALLATRO.UI.Controls.TextEdit();

            this.txtDuesYear = new ALLATRO.UI.Controls.TextEdit();
            this.dteDuesDate = new ALLATRO.UI.Controls.DateEdit();
            this.spiDuesAmount = new ALLATRO.UI.Controls.SpinEdit();
            this.txtChecker = new ALLATRO.UI.Controls.TextEdit();

            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();

            ((System.ComponentModel.ISupportInitialize)(this.txtMemberShipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtDuesYear.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDuesDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDuesAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChecker.Properties)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            this.SuspendLayout();

            // labelMemberShipNo
            this.labelMemberShipNo.AutoSize = false;
            this.labelMemberShipNo.Location = new System.Drawing.Point(10, 17);
            this.labelMemberShipNo.Name = "labelMemberShipNo";
            this.labelMemberShipNo.Size = new System.Drawing.Size(64, 16);
            this.labelMemberShipNo.TabIndex = 1;
            this.labelMemberShipNo.Text = "会员卡号";
            this.labelMemberShipNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMemberShipNo);

            // labelMemberCategory
            this.labelMemberCategory.AutoSize = false;
            this.labelMemberCategory.Location = new System.Drawing.Point(244, 17);
            this.labelMemberCategory.Name = "labelMemberCategory";
            this.labelMemberCategory.Size = new System.Drawing.Size(64, 16);
            this.labelMemberCategory.TabIndex = 3;
            this.labelMemberCategory.Text = "会员类别";
            this.labelMemberCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMemberCategory);

            // labelCardID
            this.labelCardID.AutoSize = false;
            this.labelCardID.Location = new System.Drawing.Point(10, 39);
            this.labelCardID.Name = "labelCardID";
            this.labelCardID.Size = new System.Drawing.Size(64, 16);
            this.labelCardID.TabIndex = 5;
            this.labelCardID.Text = "E卡号";
            this.labelCardID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCardID);

            // labelMemberName
            this.labelMemberName.AutoSize = false;
            this.labelMemberName.Location = new System.Drawing.Point(244, 39);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Size = new System.Drawing.Size(64, 16);
            this.labelMemberName.TabIndex = 7;
            this.labelMemberName.Text = "姓名";
            this.labelMemberName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMemberName);

            // labelDuesYear
            this.labelDuesYear.AutoSize = false;
            this.labelDuesYear.Location = new System.Drawing.Point(10, 61);
            this.labelDuesYear.Name = "labelDuesYear";
            this.labelDuesYear.Size = new System.Drawing.Size(64, 16);
            this.labelDuesYear.TabIndex = 9;
            this.labelDuesYear.Text = "会费年度";
            this.labelDuesYear.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDuesYear);

            // labelDuesDate
            this.labelDuesDate.AutoSize = false;
            this.labelDuesDate.Location = new System.Drawing.Point(244, 61);
            this.labelDuesDate.Name = "labelDuesDate";
            this.labelDuesDate.Size = new System.Drawing.Size(64, 16);
            this.labelDuesDate.TabIndex = 11;
            this.labelDuesDate.Text = "缴交日期";
            this.labelDuesDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDuesDate);

            // labelDuesAmount
            this.labelDuesAmount.AutoSize = false;
            this.labelDuesAmount.Location = new System.Drawing.Point(10, 83);
            this.labelDuesAmount.Name = "labelDuesAmount";
            this.labelDuesAmount.Size = new System.Drawing.Size(64, 16);
            this.labelDuesAmount.TabIndex = 13;
            this.labelDuesAmount.Text = "会费";
            this.labelDuesAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDuesAmount);

            // labelChecker
            this.labelChecker.AutoSize = false;
            this.labelChecker.Location = new System.Drawing.Point(244, 83);
            this.labelChecker.Name = "labelChecker";
            this.labelChecker.Size = new System.Drawing.Size(64, 16);
            this.labelChecker.TabIndex = 15;
            this.labelChecker.Text = "收银人";
            this.labelChecker.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelChecker);

            // labelCreateDatetime
            this.labelCreateDatetime.AutoSize = false;
            this.labelCreateDatetime.Location = new System.Drawing.Point(10, 105);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(64, 16);
            this.labelCreateDatetime.TabIndex = 17;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateDatetime);

            // labelCreateUser
            this.labelCreateUser.AutoSize = false;
            this.labelCreateUser.Location = new System.Drawing.Point(244, 105);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(64, 16);
            this.labelCreateUser.TabIndex = 19;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateUser);

            // labelLastUpdateDatetime
            this.labelLastUpdateDatetime.AutoSize = false;
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(10, 127);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(64, 16);
            this.labelLastUpdateDatetime.TabIndex = 21;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateDatetime);

            // labelLastUpdateUser
            this.labelLastUpdateUser.AutoSize = false;
            this.labelLastUpdateUser.Location = new System.Drawing.Point(244, 127);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(64, 16);
            this.labelLastUpdateUser.TabIndex = 23;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateUser);

            // txtMemberShipNo
            this.txtMemberShipNo.Location = new System.Drawing.Point(84, 12);
            this.txtMemberShipNo.Name = "txtMemberShipNo";
            this.txtMemberShipNo.Size = new System.Drawing.Size(160, 160);
            this.txtMemberShipNo.TabIndex = 2;
            this.txtMemberShipNo.ReadOnly = false;
            this.Controls.Add(this.txtMemberShipNo);

            // txtMemberCategory
            this.txtMemberCategory.Location = new System.Drawing.Point(318, 12);
            this.txtMemberCategory.Name = "txtMemberCategory";
            this.txtMemberCategory.Size = new System.Drawing.Size(160, 160);
            this.txtMemberCategory.TabIndex = 4;
            this.txtMemberCategory.ReadOnly = false;
            this.Controls.Add(this.txtMemberCategory);

            // txtCardID
            this.txtCardID.Location = new System.Drawing.Point(84, 34);
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.Size = new System.Drawing.Size(160, 160);
            this.txtCardID.TabIndex = 6;
            this.txtCardID.ReadOnly = false;
            this.Controls.Add(this.txtCardID);

            // txtMemberName
            this.txtMemberName.Location = new System.Drawing.Point(318, 34);
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Size = new System.Drawing.Size(160, 160);
            this.txtMemberName.TabIndex = 8;
            this.txtMemberName.ReadOnly = false;
            this.Controls.Add(this.txtMemberName);

            // txtDuesYear
            this.txtDuesYear.Location = new System.Drawing.Point(84, 56);
            this.txtDuesYear.Name = "txtDuesYear";
            this.txtDuesYear.Size = new System.Drawing.Size(160, 160);
            this.txtDuesYear.TabIndex = 10;
            this.txtDuesYear.ReadOnly = false;
            this.Controls.Add(this.txtDuesYear);

            // dteDuesDate
            this.dteDuesDate.Location = new System.Drawing.Point(318, 56);
            this.dteDuesDate.Name = "dteDuesDate";
            this.dteDuesDate.Size = new System.Drawing.Size(160, 160);
            this.dteDuesDate.TabIndex = 12;
            this.dteDuesDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteDuesDate.ReadOnly = false;
            this.Controls.Add(this.dteDuesDate);

            // spiDuesAmount
            this.spiDuesAmount.Location = new System.Drawing.Point(84, 78);
            this.spiDuesAmount.Name = "spiDuesAmount";
            this.spiDuesAmount.Size = new System.Drawing.Size(160, 160);
            this.spiDuesAmount.TabIndex = 14;
            this.spiDuesAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            this.spiDuesAmount.EditValue = new decimal(new int[] { 0, 0, 0, 0 });
            this.spiDuesAmount.ReadOnly = false;
            this.Controls.Add(this.spiDuesAmount);

            // txtChecker
            this.txtChecker.Location = new System.Drawing.Point(318, 78);
            this.txtChecker.Name = "txtChecker";
            this.txtChecker.Size = new System.Drawing.Size(160, 160);
            this.txtChecker.TabIndex = 16;
            this.txtChecker.ReadOnly = false;
            this.Controls.Add(this.txtChecker);

            // dteCreateDatetime
            this.dteCreateDatetime.Location = new System.Drawing.Point(84, 100);
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteCreateDatetime.TabIndex = 18;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteCreateDatetime.ReadOnly = true;
            this.Controls.Add(this.dteCreateDatetime);

            // txtCreateUser
            this.txtCreateUser.Location = new System.Drawing.Point(318, 100);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
            this.txtCreateUser.TabIndex = 20;
            this.txtCreateUser.ReadOnly = true;
            this.Controls.Add(this.txtCreateUser);

            // dteLastUpdateDatetime
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(84, 122);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteLastUpdateDatetime.TabIndex = 22;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.Controls.Add(this.dteLastUpdateDatetime);

            // txtLastUpdateUser
            this.txtLastUpdateUser.Location = new System.Drawing.Point(318, 122);
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
            this.txtLastUpdateUser.TabIndex = 24;
            this.txtLastUpdateUser.ReadOnly = true;
            this.Controls.Add(this.txtLastUpdateUser);
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberShipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.txtDuesYear.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteDuesDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDuesAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChecker.Properties)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();

            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            // cmdOk, cmdClose: the 确认/关闭 buttons of the handlers below, as the other editors of this module have them
            this.cmdOk.Location = new System.Drawing.Point(368, 153);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.Controls.Add(this.cmdOk);
            this.cmdClose.Location = new System.Drawing.Point(433, 153);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            this.ClientSize = new System.Drawing.Size(498, 183);
            this.Name = "frmMSDues";
            this.Text = "查看会费记录";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
