using System;

namespace SYSATIX.Client.Detail {
    /// <summary>
    /// 查看职业定义
    /// </summary>
    public class frmCDOccupationView : ALLATRO.UI.FormEx {
        #region Fields
        private bool enableEdit;
        private SYSATIX.Entity.CDOccupationView entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelOccupationCode;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtOccupationCode;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructors
        public frmCDOccupationView() {
            InitializeComponent();
        }

        public frmCDOccupationView(SYSATIX.Entity.CDOccupationView entity, bool enableEdit) {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        #endregion

        #region Properties
        public bool EnableEdit {
            get {
                return this.enableEdit;
            }
            set {
                this.enableEdit = value;
            }
        }

        public SYSATIX.Entity.CDOccupationView Entity {
            get {
                return this.entity;
            }
            set {
                this.entity = value;
            }
        }
        #endregion

        #region Protected methods
        protected override void OnLoadEx(EventArgs e) {
            base.OnLoadEx(e);
            if ((this.Entity != null) && (!this.Entity.IsPersistent) && (G2.Session.G2UserSession.GetUserSession() != null)) {
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }
            if (this.Entity != null) Binding(this.Controls, typeof(SYSATIX.Entity.CDOccupationView), this.Entity, this.EnableEdit);
        }

        private void cmdOk_Click(object sender, System.EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, System.EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void cmdClose_Click(object sender, EventArgs e) {
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Close();
        }
        #endregion Protected methods

        #region Dispose
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYSATIX.Client.Detail.frmCDOccupationView));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelOccupationCode = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtOccupationCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOccupationCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();

            this.labelOccupationCode.AutoSize = false;
            this.labelOccupationCode.Location = new System.Drawing.Point(10, 17);
            this.labelOccupationCode.Name = "labelOccupationCode";
            this.labelOccupationCode.Size = new System.Drawing.Size(64, 16);
            this.labelOccupationCode.TabIndex = 1;
            this.labelOccupationCode.Text = "职业代码";
            this.labelOccupationCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOccupationCode);

            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);

            this.txtOccupationCode.Location = new System.Drawing.Point(84, 12);
            this.txtOccupationCode.Name = "txtOccupationCode";
            this.txtOccupationCode.Size = new System.Drawing.Size(160, 160);
            this.txtOccupationCode.TabIndex = 2;
            this.txtOccupationCode.ReadOnly = false;
            this.Controls.Add(this.txtOccupationCode);

            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);

            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(353, 82);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.Controls.Add(this.cmdOk);

            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetParent(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(418, 82);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);

            ((System.ComponentModel.ISupportInitialize)(this.txtOccupationCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "frmCDOccupationView";
            this.Text = "查看职业定义";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
