/*
 * Shows a motorcycle series record (an MTTorlalioSeries) in a dialog, for viewing or editing. The
 * caller passes the entity and an edit flag, which the form holds until it loads. On load, a new
 * unsaved entity gets its create and update audit fields stamped from the current session. The
 * controls are then bound to the entity, and the brand lookup is filled. The buttons only set
 * DialogResult and close; nothing here persists the entity.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.Utils;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI.Controls;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client
{
    /// <summary>
    /// Inherits from FormEx, which supplies AuthorizProvider, errorProvider, OnLoadEx and the
    /// Binding helper used below.
    /// </summary>
    public class frmMTTorlalioSeries : FormEx
    {
        #region 构造函数

        /// <summary>
        /// Leaves Entity null, so OnLoadEx skips stamping and binding and only fills the brand
        /// lookup.
        /// </summary>
        public frmMTTorlalioSeries()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both values are read only in OnLoadEx, so changing them after the form has loaded does
        /// not rebind the controls.
        /// </summary>
        public frmMTTorlalioSeries(MTTorlalioSeries entity, bool enableEdit)
        {
            InitializeComponent();

            Entity = entity;
            EnableEdit = enableEdit;
        }

        #endregion

        #region 控件

        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.MemoEdit txtRemark;
        private ALLATRO.UI.Controls.Label labelTorlalioSeries;
        private ALLATRO.UI.Controls.Label labelTorlalioBrand;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioSeries;
        private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioBrand;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposing the container also disposes the editors and labels created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// cmdOk is registered as authorizable, with this form's ID as its parent, so access rules
        /// can govern it; cmdClose is not. The brand and audit editors are read-only, so the user
        /// can change only series, description and remark.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label(this.components);
            this.labelTorlalioBrand = new ALLATRO.UI.Controls.Label(this.components);
            this.labelDescription = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.txtTorlalioSeries = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpTorlalioBrand = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, true);
            this.AuthorizProvider.SetDescription(this.cmdOk, "产品系列维护");
            this.AuthorizProvider.SetID(this.cmdOk, "A6248519-0398-4A22-8D3E-6AD477921B57");
            this.cmdOk.Location = new System.Drawing.Point(557, 324);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "6A69452A-E105-4ADD-AC97-F2E7A45D5222");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "00CCBD15-0826-44F9-8C40-6EC66CEE0871");
            this.cmdClose.Location = new System.Drawing.Point(622, 324);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // txtRemark
            // 
            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Location = new System.Drawing.Point(189, 66);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(457, 172);
            this.txtRemark.TabIndex = 36;
            this.txtRemark.ValidateGroup = null;
            // 
            // labelTorlalioSeries
            // 
            this.labelTorlalioSeries.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorlalioSeries.Location = new System.Drawing.Point(51, 14);
            this.labelTorlalioSeries.Name = "labelTorlalioSeries";
            this.labelTorlalioSeries.Size = new System.Drawing.Size(128, 16);
            this.labelTorlalioSeries.TabIndex = 34;
            this.labelTorlalioSeries.Text = "系列";
            this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTorlalioBrand
            // 
            this.labelTorlalioBrand.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorlalioBrand.Location = new System.Drawing.Point(349, 14);
            this.labelTorlalioBrand.Name = "labelTorlalioBrand";
            this.labelTorlalioBrand.Size = new System.Drawing.Size(128, 16);
            this.labelTorlalioBrand.TabIndex = 38;
            this.labelTorlalioBrand.Text = "品牌";
            this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(51, 44);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(128, 16);
            this.labelDescription.TabIndex = 42;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(51, 67);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(128, 16);
            this.labelRemark.TabIndex = 43;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(51, 250);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(128, 16);
            this.labelCreateUser.TabIndex = 44;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point(349, 250);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(128, 16);
            this.labelCreateDatetime.TabIndex = 45;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(51, 274);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(128, 16);
            this.labelLastUpdateUser.TabIndex = 46;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(349, 274);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(128, 16);
            this.labelLastUpdateDatetime.TabIndex = 47;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTorlalioSeries
            // 
            this.txtTorlalioSeries.AllowNullInput = true;
            this.txtTorlalioSeries.EnterMoveNextControl = true;
            this.txtTorlalioSeries.Location = new System.Drawing.Point(189, 12);
            this.txtTorlalioSeries.MaxLength = 0;
            this.txtTorlalioSeries.Name = "txtTorlalioSeries";
            this.txtTorlalioSeries.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioSeries.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTorlalioSeries.ReadOnly = false;
            this.txtTorlalioSeries.Size = new System.Drawing.Size(160, 21);
            this.txtTorlalioSeries.TabIndex = 32;
            this.txtTorlalioSeries.ValidateGroup = null;
            // 
            // lkpTorlalioBrand
            // 
            this.lkpTorlalioBrand.AllowNullInput = true;
            this.lkpTorlalioBrand.CodeField = null;
            this.lkpTorlalioBrand.EnterMoveNextControl = true;
            this.lkpTorlalioBrand.Location = new System.Drawing.Point(487, 12);
            this.lkpTorlalioBrand.MaxLength = 0;
            this.lkpTorlalioBrand.Name = "lkpTorlalioBrand";
            this.lkpTorlalioBrand.NameControl = null;
            this.lkpTorlalioBrand.NameField = null;
            this.lkpTorlalioBrand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpTorlalioBrand.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lkpTorlalioBrand.Properties.Appearance.Options.UseBackColor = true;
            this.lkpTorlalioBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioBrand.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.lkpTorlalioBrand.Properties.NullText = "";
            this.lkpTorlalioBrand.Properties.ReadOnly = true;
            this.lkpTorlalioBrand.ReadOnly = true;
            this.lkpTorlalioBrand.Size = new System.Drawing.Size(160, 21);
            this.lkpTorlalioBrand.TabIndex = 33;
            this.lkpTorlalioBrand.ValidateGroup = null;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNullInput = true;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(189, 39);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDescription.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(457, 21);
            this.txtDescription.TabIndex = 35;
            this.txtDescription.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(189, 248);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 21);
            this.txtCreateUser.TabIndex = 37;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteCreateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(487, 248);
            this.dteCreateDatetime.MaxLength = 0;
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCreateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteCreateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteCreateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCreateDatetime.Properties.NullDate = new System.DateTime(0L);
            this.dteCreateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteCreateDatetime.Properties.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteCreateDatetime.TabIndex = 39;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(189, 272);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 40;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(487, 272);
            this.dteLastUpdateDatetime.MaxLength = 0;
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteLastUpdateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteLastUpdateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteLastUpdateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteLastUpdateDatetime.Properties.NullDate = new System.DateTime(0L);
            this.dteLastUpdateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteLastUpdateDatetime.Properties.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteLastUpdateDatetime.TabIndex = 41;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // frmMTTorlalioSeries
            // 
            this.AuthorizProvider.SetAuthorizable(this, true);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(702, 359);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelTorlalioSeries);
            this.Controls.Add(this.labelTorlalioBrand);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.txtTorlalioSeries);
            this.Controls.Add(this.lkpTorlalioBrand);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);
            this.AuthorizProvider.SetDescription(this, "产品系列");
            this.AuthorizProvider.SetID(this, "6A69452A-E105-4ADD-AC97-F2E7A45D5222");
            this.Name = "frmMTTorlalioSeries";
            this.AuthorizProvider.SetParent(this, "6507C792-CCEF-40BB-9FE1-A6270673C514");
            this.Text = "查看摩托车系列";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        #region 公共属性
        /// <summary>
        /// Defaults to true and is passed to Binding as its edit flag.
        /// </summary>
        private bool enableEdit = true;

        public bool EnableEdit
        {
            get { return enableEdit; }
            set
            {
                enableEdit = value;
            }
        }

        private MTTorlalioSeries entity = null;

        public MTTorlalioSeries Entity
        {
            set
            {
                entity = value;
            }
            get
            {
                return entity;
            }
        }
        #endregion

        #region 重载和响应方法

        #region 窗体创建修改时事件响应

        /// <summary>
        /// Stamping needs an entity that is not yet persistent and a live session. For example, a
        /// new entity gets CreateUser and LastUpdateUser set to the session UserCode, and both
        /// timestamps set to the same current time. A stored entity keeps its saved audit values.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            //Keys Entity
            if (Entity != null
                    && !Entity.IsPersistent
                    && G2UserSession.GetUserSession() != null)
            {

                // Each key is checked before its set, so entity types that lack a field skip it
                // instead of failing.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

                //Audit Entity
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // Binding runs after stamping, so the read-only audit editors show the values just
            // assigned.
            if (Entity != null)
            {

                Binding(Controls, typeof(MTTorlalioSeries), Entity, EnableEdit);
            }

            // The brand lookup is filled after binding, using the brand provider for lkpTorlalioBrand.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this,
                typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider), lkpTorlalioBrand,
                true, false);
        }
        #endregion

        #region 确认、取消、关闭按钮响应
        /// <summary>
        /// Setting DialogResult to OK lets the caller tell a confirm from a close.
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Closes with DialogResult None, unlike cmdOk, so the caller does not treat it as a
        /// confirm.
        /// </summary>
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
        #endregion

        #endregion
    }
}
