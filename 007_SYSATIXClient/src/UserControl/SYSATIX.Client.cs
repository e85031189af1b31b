/*
 * Three user controls that each show one entity type as two labelled text boxes: a code-like field
 * and a description. Each control holds an entity and an edit flag, set through the two-argument
 * constructor or the properties. Both are read only when OnLoadEx runs, so they must be in place
 * before the control loads, and setting them afterwards does not rebind. On load, an entity that
 * is not yet persistent gets whichever of six audit attributes its persistence info declares,
 * filled from the current user session and the local clock. Then every child control is bound to
 * the entity, with the edit flag passed through.
 */
namespace SYSATIX.Client.UserControl {
    /// <summary>
    /// Viewer for SYSATIX.Entity.CDCollectionTypeView with two rows 22 pixels apart: right-aligned
    /// 64-pixel labels at x=10 and text boxes at x=84.
    /// </summary>
    public class ctlCDCollectionTypeView : ALLATRO.UI.Controls.UserControl {
        /// <summary>
        /// Passed as the last argument of Binding in OnLoadEx. It is false by default, so a control
        /// built with the parameterless constructor binds with false unless EnableEdit is set
        /// before loading.
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// Null until assigned. While it is null, OnLoadEx skips both the audit stamping and the
        /// binding, so the text boxes stay unbound.
        /// </summary>
        private SYSATIX.Entity.CDCollectionTypeView entity;
        private ALLATRO.UI.Controls.Label labelRPFlag;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtRPFlag;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        /// <summary>
        /// Created by InitializeComponent and disposed in Dispose only when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Parameterless form, for callers that assign Entity and EnableEdit afterwards. Both must
        /// still be set before the control loads.
        /// </summary>
        public ctlCDCollectionTypeView() {
            this.InitializeComponent();
        }
        /// <summary>
        /// InitializeComponent runs first so the child controls exist. The entity and flag are only
        /// stored here, and their use waits for OnLoadEx.
        /// </summary>
        public ctlCDCollectionTypeView(SYSATIX.Entity.CDCollectionTypeView entity, bool enableEdit) {
            this.InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        public bool EnableEdit {
            get {
                return this.enableEdit;
            }
            set {
                this.enableEdit = value;
            }
        }
        public SYSATIX.Entity.CDCollectionTypeView Entity {
            get {
                return this.entity;
            }
            set {
                this.entity = value;
            }
        }
        protected override void OnLoadEx(System.EventArgs e) {
            base.OnLoadEx(e);
            // Audit stamping applies only to a new entity, one with IsPersistent false. A
            // persisted entity keeps its stored values and goes straight to binding.
            if ((this.Entity != null)) {
                if ((this.Entity.IsPersistent == false)) {
                    // Without a session nothing is stamped, yet the binding below still runs. The
                    // session is fetched again for each attribute rather than kept in a local.
                    if ((G2.Session.G2UserSession.GetUserSession() != null)) {
                        // Each attribute is written only if the entity's persistence info lists
                        // that exact name. Entity types lacking some audit columns get only the
                        // ones they have, and absent names are skipped silently.
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) {
                            this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) {
                            this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        }
                        // CreateDatetime and LastUpdateDatetime each read DateTime.Now separately,
                        // so the two values can differ by the time that passes between the calls.
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) {
                            this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                        }
                        // The last-update attributes get the same user code and office code as the
                        // create ones, so a new record starts with creator and last updater equal.
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) {
                            this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) {
                            this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) {
                            this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
                        }
                    }
                }
            }
            // Checked again because the stamping block may have been skipped. Binding runs after
            // stamping, so Binding receives the entity with its audit attributes already set.
            if ((this.Entity != null)) {
                this.Binding(this.Controls, typeof(SYSATIX.Entity.CDCollectionTypeView), this.Entity, this.EnableEdit);
            }
        }
        /// <summary>
        /// Releases components only on an explicit dispose (disposing true), then always defers to
        /// the base Dispose.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// Builds two labels and two text boxes and adds each to Controls. Text-box property setup
        /// is bracketed by BeginInit/EndInit, and layout by SuspendLayout/ResumeLayout. Tab order
        /// runs label 1, box 2, label 3, box 4. The control is marked not authorizable, and its
        /// client area is 498 by 117 with AutoScroll on.
        /// </summary>
        protected virtual void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDCollectionTypeView));
            this.labelRPFlag = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtRPFlag = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRPFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRPFlag
            // 
            this.labelRPFlag.AutoSize = false;
            this.labelRPFlag.Location = new System.Drawing.Point(10, 17);
            this.labelRPFlag.Name = "labelRPFlag";
            this.labelRPFlag.Size = new System.Drawing.Size(64, 16);
            this.labelRPFlag.TabIndex = 1;
            this.labelRPFlag.Text = "收付类型";
            this.labelRPFlag.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRPFlag);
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
            // txtRPFlag
            // 
            this.txtRPFlag.Location = new System.Drawing.Point(84, 12);
            this.txtRPFlag.Name = "txtRPFlag";
            this.txtRPFlag.Size = new System.Drawing.Size(160, 160);
            this.txtRPFlag.TabIndex = 2;
            this.txtRPFlag.ReadOnly = false;
            this.Controls.Add(this.txtRPFlag);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            ((System.ComponentModel.ISupportInitialize)(this.txtRPFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlCDCollectionTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "ctlCDCollectionTypeView";
            this.Text = "查看收付款类型";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
namespace SYSATIX.Client.UserControl {
    /// <summary>
    /// Same structure as the viewer above, but for SYSATIX.Entity.CDCustomerClassView. Its labels
    /// are 96 pixels wide instead of 64, so the text boxes start at x=116 (10+96+10) and the client
    /// width grows to 562.
    /// </summary>
    public class ctlCDCustomerClassView : ALLATRO.UI.Controls.UserControl {
        private bool enableEdit;
        private SYSATIX.Entity.CDCustomerClassView entity;
        private ALLATRO.UI.Controls.Label labelCustomerClassCode;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtCustomerClassCode;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;
        public ctlCDCustomerClassView() {
            this.InitializeComponent();
        }
        public ctlCDCustomerClassView(SYSATIX.Entity.CDCustomerClassView entity, bool enableEdit) {
            this.InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        public bool EnableEdit {
            get {
                return this.enableEdit;
            }
            set {
                this.enableEdit = value;
            }
        }
        public SYSATIX.Entity.CDCustomerClassView Entity {
            get {
                return this.entity;
            }
            set {
                this.entity = value;
            }
        }
        protected override void OnLoadEx(System.EventArgs e) {
            base.OnLoadEx(e);
            // Same stamping rules as the first viewer: only for a non-persistent entity with a
            // live session, and only for the attribute names its persistence info declares.
            if ((this.Entity != null)) {
                if ((this.Entity.IsPersistent == false)) {
                    if ((G2.Session.G2UserSession.GetUserSession() != null)) {
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) {
                            this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) {
                            this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) {
                            this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) {
                            this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) {
                            this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) {
                            this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
                        }
                    }
                }
            }
            // Binding is keyed on CDCustomerClassView and still runs when stamping was skipped.
            if ((this.Entity != null)) {
                this.Binding(this.Controls, typeof(SYSATIX.Entity.CDCustomerClassView), this.Entity, this.EnableEdit);
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// Every text box sits 32 pixels further right than in the first viewer. The description
        /// box is also 32 pixels wider (426), so its right edge lands at 542 inside the 562-wide
        /// client area.
        /// </summary>
        protected virtual void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDCustomerClassView));
            this.labelCustomerClassCode = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtCustomerClassCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerClassCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCustomerClassCode
            // 
            this.labelCustomerClassCode.AutoSize = false;
            this.labelCustomerClassCode.Location = new System.Drawing.Point(10, 17);
            this.labelCustomerClassCode.Name = "labelCustomerClassCode";
            this.labelCustomerClassCode.Size = new System.Drawing.Size(96, 16);
            this.labelCustomerClassCode.TabIndex = 1;
            this.labelCustomerClassCode.Text = "客户等级代码";
            this.labelCustomerClassCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCustomerClassCode);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(96, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // txtCustomerClassCode
            // 
            this.txtCustomerClassCode.Location = new System.Drawing.Point(116, 12);
            this.txtCustomerClassCode.Name = "txtCustomerClassCode";
            this.txtCustomerClassCode.Size = new System.Drawing.Size(160, 160);
            this.txtCustomerClassCode.TabIndex = 2;
            this.txtCustomerClassCode.ReadOnly = false;
            this.Controls.Add(this.txtCustomerClassCode);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(116, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(426, 426);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerClassCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlCDCustomerClassView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(562, 117);
            this.Name = "ctlCDCustomerClassView";
            this.Text = "查看用户等级";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
namespace SYSATIX.Client.UserControl {
    /// <summary>
    /// Same layout as the first viewer (64-pixel labels, boxes at x=84, 498-wide client), but it
    /// binds SYSATIX.Entity.CDCustomerTypeView.
    /// </summary>
    public class ctlCDCustomerTypeView : ALLATRO.UI.Controls.UserControl {
        private bool enableEdit;
        private SYSATIX.Entity.CDCustomerTypeView entity;
        private ALLATRO.UI.Controls.Label labelCustomerType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtCustomerType;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;
        public ctlCDCustomerTypeView() {
            this.InitializeComponent();
        }
        public ctlCDCustomerTypeView(SYSATIX.Entity.CDCustomerTypeView entity, bool enableEdit) {
            this.InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        public bool EnableEdit {
            get {
                return this.enableEdit;
            }
            set {
                this.enableEdit = value;
            }
        }
        public SYSATIX.Entity.CDCustomerTypeView Entity {
            get {
                return this.entity;
            }
            set {
                this.entity = value;
            }
        }
        protected override void OnLoadEx(System.EventArgs e) {
            base.OnLoadEx(e);
            // Stamps audit attributes on a new entity exactly as the other two viewers do, reading
            // the session and clock once per attribute.
            if ((this.Entity != null)) {
                if ((this.Entity.IsPersistent == false)) {
                    if ((G2.Session.G2UserSession.GetUserSession() != null)) {
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) {
                            this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) {
                            this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) {
                            this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) {
                            this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) {
                            this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        }
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) {
                            this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
                        }
                    }
                }
            }
            // Binding uses the CDCustomerTypeView type and the stored edit flag, whether or not
            // stamping ran.
            if ((this.Entity != null)) {
                this.Binding(this.Controls, typeof(SYSATIX.Entity.CDCustomerTypeView), this.Entity, this.EnableEdit);
            }
        }
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if ((this.components != null)) {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// Same geometry as the first viewer's InitializeComponent; only names, texts and entity
        /// type differ. Because it is protected virtual and called from both constructors, a
        /// subclass override would run before that subclass's own constructor body.
        /// </summary>
        protected virtual void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDCustomerTypeView));
            this.labelCustomerType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtCustomerType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCustomerType
            // 
            this.labelCustomerType.AutoSize = false;
            this.labelCustomerType.Location = new System.Drawing.Point(10, 17);
            this.labelCustomerType.Name = "labelCustomerType";
            this.labelCustomerType.Size = new System.Drawing.Size(64, 16);
            this.labelCustomerType.TabIndex = 1;
            this.labelCustomerType.Text = "客户类型";
            this.labelCustomerType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCustomerType);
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
            // txtCustomerType
            // 
            this.txtCustomerType.Location = new System.Drawing.Point(84, 12);
            this.txtCustomerType.Name = "txtCustomerType";
            this.txtCustomerType.Size = new System.Drawing.Size(160, 160);
            this.txtCustomerType.TabIndex = 2;
            this.txtCustomerType.ReadOnly = false;
            this.Controls.Add(this.txtCustomerType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomerType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlCDCustomerTypeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "ctlCDCustomerTypeView";
            this.Text = "查看用户类型";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
