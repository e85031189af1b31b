/*
 * Shows one motorcycle brand record in a dialog for viewing or editing. A caller passes the entity
 * and an edit flag to the two-argument constructor. On load, an entity that is not yet persisted
 * gets its creator and updater fields stamped from the current user session, and only then are the
 * controls bound to it, so the stamped values appear in the grey read-only audit fields. Each
 * button sets DialogResult before closing, which a caller showing the form modally can read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using ALLATRO.UI;
using SYSATIX.Entity;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using G2.Session;


namespace SYSATIX.Client
{
    /// <summary>
    /// 摩托车品牌
    /// </summary>
    public class frmMTTorlalioBrand : FormEx
    {
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        /// <summary>
        /// Passed to Binding on load as its edit flag; it stays false with the parameterless
        /// constructor unless EnableEdit is set before the form loads.
        /// </summary>
        private bool enableEdit = false;
        /// <summary>
        /// Record shown by the form; when it is null nothing is stamped or bound, and the controls
        /// keep their designer values.
        /// </summary>
        private BRAMENEX.Entity.MTTorlalioBrand entity = null;
        private ALLATRO.UI.Controls.MemoEdit txtRemark;
        private ALLATRO.UI.Controls.Label labelTorlalioBrand;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioBrand;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;

        /// <summary>
        /// Holds the editors and labels created with it, so Dispose releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmMTTorlalioBrand()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both values must be set before the form loads, because OnLoadEx reads them only there.
        /// </summary>
        public frmMTTorlalioBrand(BRAMENEX.Entity.MTTorlalioBrand entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            EnableEdit = enableEdit;
        }

        /// <summary>
        /// Clean up any resources being used.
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.labelTorlalioBrand = new ALLATRO.UI.Controls.Label(this.components);
            this.labelDescription = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.txtTorlalioBrand = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            
            
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
   
            this.SuspendLayout();
  
            this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.cmdOk, true);
            AuthorizProvider.SetDescription(this.cmdOk, "产品品牌维护");
            AuthorizProvider.SetID(this.cmdOk, "EC8561FE-2DAE-4B51-886B-FA0465DBB8E3");
            this.cmdOk.Location = new System.Drawing.Point(466, 271);
            this.cmdOk.Name = "cmdOk";
            AuthorizProvider.SetParent(this.cmdOk, "6C884D29-03CF-4EFF-B749-A91841950295");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);

            this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "D3DBBCD0-07A6-4364-B538-7DBE493803D0");
            this.cmdClose.Location = new System.Drawing.Point(531, 271);
            this.cmdClose.Name = "cmdClose";
            AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);

            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Location = new System.Drawing.Point(163, 68);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(394, 71);
            this.txtRemark.TabIndex = 35;
            this.txtRemark.ValidateGroup = null;            
            this.labelTorlalioBrand.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelTorlalioBrand.Location = new System.Drawing.Point(89, 19);
            this.labelTorlalioBrand.Name = "labelTorlalioBrand";
            this.labelTorlalioBrand.Size = new System.Drawing.Size(64, 16);
            this.labelTorlalioBrand.TabIndex = 34;
            this.labelTorlalioBrand.Text = "品牌";
            this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(89, 46);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 36;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(92, 77);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(64, 16);
            this.labelRemark.TabIndex = 40;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(89, 156);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(64, 16);
            this.labelCreateUser.TabIndex = 42;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point(323, 156);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(64, 16);
            this.labelCreateDatetime.TabIndex = 43;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(323, 183);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(64, 16);
            this.labelLastUpdateUser.TabIndex = 44;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(89, 183);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(64, 16);
            this.labelLastUpdateDatetime.TabIndex = 45;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtTorlalioBrand.AllowNullInput = true;
            this.txtTorlalioBrand.EnterMoveNextControl = true;
            this.txtTorlalioBrand.Location = new System.Drawing.Point(163, 14);
            this.txtTorlalioBrand.MaxLength = 0;
            this.txtTorlalioBrand.Name = "txtTorlalioBrand";
            this.txtTorlalioBrand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioBrand.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtTorlalioBrand.ReadOnly = false;
            this.txtTorlalioBrand.Size = new System.Drawing.Size(160, 21);
            this.txtTorlalioBrand.TabIndex = 32;
            this.txtTorlalioBrand.ValidateGroup = null;
            this.txtDescription.AllowNullInput = true;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(163, 41);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDescription.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(394, 21);
            this.txtDescription.TabIndex = 33;
            this.txtDescription.ValidateGroup = null;
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(163, 151);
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
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.EditMaskMode = EditMaskMode.DateTime;
            this.dteCreateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(397, 151);
            this.dteCreateDatetime.MaxLength = 0;
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCreateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteCreateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteCreateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteCreateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCreateDatetime.Properties.NullDate = new System.DateTime(0);
            this.dteCreateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteCreateDatetime.Properties.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteCreateDatetime.TabIndex = 38;
            this.dteCreateDatetime.ValidateGroup = null;
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(397, 178);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 41;
            this.txtLastUpdateUser.ValidateGroup = null;
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = EditMaskMode.DateTime;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(163, 178);
            this.dteLastUpdateDatetime.MaxLength = 0;
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteLastUpdateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteLastUpdateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteLastUpdateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteLastUpdateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteLastUpdateDatetime.Properties.NullDate = new System.DateTime(0);
            this.dteLastUpdateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteLastUpdateDatetime.Properties.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteLastUpdateDatetime.TabIndex = 39;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            
                       
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(611, 306);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelTorlalioBrand);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.txtTorlalioBrand);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);            
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "9B4E9CCE-7C1D-4DF7-9F5B-962C2BA3637E");
            this.Name = "frmMTTorlalioBrand";
            AuthorizProvider.SetParent(this, "");
            this.Text = "查看摩托车品牌";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 是否允许编辑
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
       
        /// <summary>
        /// 摩托车品牌实体对象
        /// </summary>
        public BRAMENEX.Entity.MTTorlalioBrand Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            if (Entity != null)
            {
                // Only unsaved entities are stamped; a persisted record keeps its stored audit
                // values.
                if (!Entity.IsPersistent)
                {
                    // With no user session, no field is stamped at all; the session is fetched
                    // again for each value written.
                    if (G2.Session.G2UserSession.GetUserSession() != null)
                    {
                        // Each attribute is written only if the entity's persistence info lists a
                        // property of exactly that name, so a type lacking one simply skips it.
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                            Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                            Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        // Creation and update times read the clock separately at load; under the
                        // minute-level mask, a record opened at 10:15 shows 10:15 in both date
                        // fields.
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                            Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);

                        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                            Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                            Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                            Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
                    }
                }
            }

            // Binding runs after the stamping so the bound controls pick up the new values.
            if (Entity != null)
                Binding(this.Controls, typeof(BRAMENEX.Entity.MTTorlalioBrand), Entity, EnableEdit);
        }


        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // OK is returned whatever EnableEdit is; this handler writes nothing back to any
            // store.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }      

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // The result is set to None rather than OK or Cancel before the form closes.
            this.DialogResult = DialogResult.None;
            this.Close();
        }
      
    }
}
