/*
 * Shows one CDDictionaryType entity in a dialog of labelled editors and returns a DialogResult to
 * whoever opened it. The caller supplies the entity and an edit flag, through the second
 * constructor or the properties, before the form loads. On load, an entity that is not yet
 * persistent gets its audit fields filled from the current user session. The form controls are
 * then bound to the entity, and the model-type lookup is filled through CDModelTypeProvider. The
 * OK button closes with DialogResult.OK and the close button with DialogResult.None.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Detail
{
    public class frmCDDictionaryType : FormEx
    {
        /// <summary>
        /// This flag is read only in OnLoadEx, where it is passed to Binding, so changing it after
        /// the form has loaded has no effect in this code.
        /// </summary>
        private bool enableEdit;
        private CDDictionaryType entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelCodeType;
        private ALLATRO.UI.Controls.Label labelModelType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.Label labelPrefix;
        private ALLATRO.UI.Controls.Label labelCodeLen;
        private ALLATRO.UI.Controls.Label labelRegularExpression;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.TextEdit txtCodeType;
        private ALLATRO.UI.Controls.LookUpEdit lkpModelType;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private ALLATRO.UI.Controls.TextEdit txtPrefix;
        private ALLATRO.UI.Controls.SpinEdit spiCodeLen;
        private ALLATRO.UI.Controls.CheckEdit chkIsFix;
        private ALLATRO.UI.Controls.TextEdit txtRegularExpression;
        private ALLATRO.UI.Controls.CheckEdit chkIsSystem;
        private ALLATRO.UI.Controls.TextEdit txtRemark;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// With this constructor Entity stays null, so OnLoadEx skips stamping and binding and only
        /// sets up the model-type lookup.
        /// </summary>
        public frmCDDictionaryType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both values are only stored here; they are used once the form loads.
        /// </summary>
        public frmCDDictionaryType(CDDictionaryType entity
            , bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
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

        public CDDictionaryType Entity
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

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Stamping runs only for a new entity and only when a user session exists. Each
            // attribute is set only if the entity's persistence info declares that property name,
            // so entity types without one of these columns skip it. Creation and last-update
            // fields get the same user and office. DateTime.Now is read separately for each, so
            // the two times can differ slightly.
            if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }
            // Binding runs after stamping, so the audit values are already on the entity when the
            // controls are bound to it.
            if (this.Entity != null)
                this.Binding(this.Controls, typeof(CDDictionaryType), this.Entity, EnableEdit);
            // The lookup is set up whether or not an entity was supplied.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDModelTypeProvider), lkpModelType, true, true);
        }
        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// DialogResult.None is set before closing so that the caller can tell this exit apart from
        /// the OK button.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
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
        #region Windows Form Designer generated code
        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDDictionaryType));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelCodeType = new ALLATRO.UI.Controls.Label();
            this.labelModelType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.labelPrefix = new ALLATRO.UI.Controls.Label();
            this.labelCodeLen = new ALLATRO.UI.Controls.Label();
            this.labelRegularExpression = new ALLATRO.UI.Controls.Label();
            this.labelRemark = new ALLATRO.UI.Controls.Label();
            this.txtCodeType = new ALLATRO.UI.Controls.TextEdit();
            this.lkpModelType = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            this.txtPrefix = new ALLATRO.UI.Controls.TextEdit();
            this.spiCodeLen = new ALLATRO.UI.Controls.SpinEdit();
            this.chkIsFix = new ALLATRO.UI.Controls.CheckEdit();
            this.txtRegularExpression = new ALLATRO.UI.Controls.TextEdit();
            this.chkIsSystem = new ALLATRO.UI.Controls.CheckEdit();
            this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCodeLen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFix.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegularExpression.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCodeType
            // 
            this.labelCodeType.AutoSize = false;
            this.labelCodeType.Location = new System.Drawing.Point(10, 17);
            this.labelCodeType.Name = "labelCodeType";
            this.labelCodeType.Size = new System.Drawing.Size(144, 16);
            this.labelCodeType.TabIndex = 1;
            this.labelCodeType.Text = "代码类型";
            this.labelCodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCodeType);
            // 
            // labelModelType
            // 
            this.labelModelType.AutoSize = false;
            this.labelModelType.Location = new System.Drawing.Point(324, 17);
            this.labelModelType.Name = "labelModelType";
            this.labelModelType.Size = new System.Drawing.Size(144, 16);
            this.labelModelType.TabIndex = 3;
            this.labelModelType.Text = "业务模块";
            this.labelModelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelModelType);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(144, 16);
            this.labelDescription.TabIndex = 5;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // labelPrefix
            // 
            this.labelPrefix.AutoSize = false;
            this.labelPrefix.Location = new System.Drawing.Point(10, 61);
            this.labelPrefix.Name = "labelPrefix";
            this.labelPrefix.Size = new System.Drawing.Size(144, 16);
            this.labelPrefix.TabIndex = 7;
            this.labelPrefix.Text = "代码前缀";
            this.labelPrefix.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPrefix);
            // 
            // labelCodeLen
            // 
            this.labelCodeLen.AutoSize = false;
            this.labelCodeLen.Location = new System.Drawing.Point(324, 61);
            this.labelCodeLen.Name = "labelCodeLen";
            this.labelCodeLen.Size = new System.Drawing.Size(144, 16);
            this.labelCodeLen.TabIndex = 9;
            this.labelCodeLen.Text = "代码长度";
            this.labelCodeLen.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCodeLen);
            // 
            // labelRegularExpression
            // 
            this.labelRegularExpression.AutoSize = false;
            this.labelRegularExpression.Location = new System.Drawing.Point(324, 83);
            this.labelRegularExpression.Name = "labelRegularExpression";
            this.labelRegularExpression.Size = new System.Drawing.Size(144, 16);
            this.labelRegularExpression.TabIndex = 13;
            this.labelRegularExpression.Text = "代码校验正则表达式";
            this.labelRegularExpression.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRegularExpression);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = false;
            this.labelRemark.Location = new System.Drawing.Point(324, 105);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(144, 16);
            this.labelRemark.TabIndex = 17;
            this.labelRemark.Text = "说明";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRemark);
            // 
            // txtCodeType
            // 
            this.txtCodeType.Location = new System.Drawing.Point(164, 12);
            this.txtCodeType.Name = "txtCodeType";
            this.txtCodeType.Size = new System.Drawing.Size(160, 160);
            this.txtCodeType.TabIndex = 2;
            this.txtCodeType.ReadOnly = false;
            this.Controls.Add(this.txtCodeType);
            // 
            // lkpModelType
            // 
            this.lkpModelType.Location = new System.Drawing.Point(478, 12);
            this.lkpModelType.Name = "lkpModelType";
            this.lkpModelType.Size = new System.Drawing.Size(160, 160);
            this.lkpModelType.TabIndex = 4;

            this.lkpModelType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Down)});

            this.lkpModelType.ReadOnly = false;
            this.Controls.Add(this.lkpModelType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(164, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(474, 474);
            this.txtDescription.TabIndex = 6;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            // 
            // txtPrefix
            // 
            this.txtPrefix.Location = new System.Drawing.Point(164, 56);
            this.txtPrefix.Name = "txtPrefix";
            this.txtPrefix.Size = new System.Drawing.Size(160, 160);
            this.txtPrefix.TabIndex = 8;
            this.txtPrefix.ReadOnly = false;
            this.Controls.Add(this.txtPrefix);
            // 
            // spiCodeLen
            // 
            this.spiCodeLen.Location = new System.Drawing.Point(478, 56);
            this.spiCodeLen.Name = "spiCodeLen";
            this.spiCodeLen.Size = new System.Drawing.Size(160, 160);
            this.spiCodeLen.TabIndex = 10;
            this.spiCodeLen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiCodeLen.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiCodeLen.ReadOnly = false;
            this.Controls.Add(this.spiCodeLen);
            // 
            // chkIsFix
            // 
            this.chkIsFix.Location = new System.Drawing.Point(164, 78);
            this.chkIsFix.Name = "chkIsFix";
            this.chkIsFix.Properties.Caption = "是否固定长度";
            this.chkIsFix.Size = new System.Drawing.Size(160, 160);
            this.chkIsFix.TabIndex = 12;
            this.chkIsFix.Text = "是否固定长度";
            this.chkIsFix.ReadOnly = false;
            this.Controls.Add(this.chkIsFix);
            // 
            // txtRegularExpression
            // 
            this.txtRegularExpression.Location = new System.Drawing.Point(478, 78);
            this.txtRegularExpression.Name = "txtRegularExpression";
            this.txtRegularExpression.Size = new System.Drawing.Size(160, 160);
            this.txtRegularExpression.TabIndex = 14;
            this.txtRegularExpression.ReadOnly = false;
            this.Controls.Add(this.txtRegularExpression);
            // 
            // chkIsSystem
            // 
            this.chkIsSystem.Location = new System.Drawing.Point(164, 100);
            this.chkIsSystem.Name = "chkIsSystem";
            this.chkIsSystem.Properties.Caption = "是否为系统代码";
            this.chkIsSystem.Size = new System.Drawing.Size(160, 160);
            this.chkIsSystem.TabIndex = 16;
            this.chkIsSystem.Text = "是否为系统代码";
            this.chkIsSystem.ReadOnly = false;
            this.Controls.Add(this.chkIsSystem);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(478, 100);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(160, 160);
            this.txtRemark.TabIndex = 18;
            this.txtRemark.ReadOnly = false;
            this.Controls.Add(this.txtRemark);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(513, 126);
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
            AuthorizProvider.SetParent(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(578, 126);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtCodeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpModelType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPrefix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCodeLen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFix.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegularExpression.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSystem.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(658, 161);
            this.Name = "frmCDDictionaryType";
            this.Text = "查看代码类型定义";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }

}
