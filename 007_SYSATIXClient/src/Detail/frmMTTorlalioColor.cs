/*
 * A WinForms dialog that shows one MTTorlalioColor entity and lets the user view or edit it. The
 * constructor stores the entity and the edit flag. On load, a new entity gets its audit fields
 * stamped from the current user session, and then the form's controls are bound to the entity. The
 * OK button closes with DialogResult.OK, and the close button closes with None.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Entity;
using ALLATRO.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using G2.Glob;
using ALLATRO.Utils;
using G2.Serial;
using G2.Factory;
using G2.Session;
using SYSATIX.Client;


namespace SYSATIX.Client.Detail
{
    public class frmMTTorlalioColor : FormEx
    {
        /// <summary>
        /// Passed to Binding in OnLoadEx, so it must be set before the form loads to have any
        /// effect.
        /// </summary>
        private bool enableEdit;

        /// <summary>
        /// When null, OnLoadEx neither stamps audit fields nor binds controls.
        /// </summary>
        private MTTorlalioColor entity;

        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;

        private ALLATRO.UI.Controls.Label labelColorCode;
        private ALLATRO.UI.Controls.Label labelTorlalioColor;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtColorCode;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioColor;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;

        private System.ComponentModel.IContainer components = null;


        /// <summary>
        /// Leaves Entity null, so loading binds nothing unless Entity is assigned before the form
        /// is shown.
        /// </summary>
        public frmMTTorlalioColor()
        {
            InitializeComponent();
        }

        public frmMTTorlalioColor(MTTorlalioColor entity, Boolean enableEdit)
        {
            InitializeComponent();
            Entity = entity;
            EnableEdit = enableEdit;
        }

        public Boolean EnableEdit
        {
            get{ return this.enableEdit; }
            set{ this.enableEdit = value; }
        }

        public MTTorlalioColor Entity
        {
            get { return this.entity; }
            set { this.entity = value; }
		}

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Only entities that are not yet persistent are stamped, so saved records keep their
            // recorded audit values; without a user session nothing is stamped.
            if (this.Entity != null && !Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
		        // Each attribute is set only if the entity's persistence info declares it, so
		        // entity types lacking a field are skipped without error.
		        if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);

                // DateTime.Now is read separately here and for LastUpdateDatetime, so the two
                // stamps can differ slightly.
                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }
            // Binding runs after stamping so the read-only audit controls show the stamped values.
            if (this.Entity != null) Binding(this.Controls, typeof(MTTorlalioColor), this.Entity, EnableEdit);
        }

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

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // Closes without an OK result, so a caller checking for OK sees no confirmation.
            this.DialogResult = DialogResult.None;
			this.Close();
        }
		
        /// <summary>
        /// Releases the component container before the base form disposes its controls.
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
		/// The audit user and date editors are made read-only here, so users edit only the code and
		/// color fields.
		/// </summary>
		protected virtual void InitializeComponent()
        {
        	
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYSATIX.Client.Detail.frmMTTorlalioColor));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelColorCode = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioColor = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
            this.txtColorCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtTorlalioColor = new ALLATRO.UI.Controls.TextEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtColorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelColorCode
            // 
            this.labelColorCode.AutoSize = false;
            this.labelColorCode.Location = new System.Drawing.Point(10, 17);
            this.labelColorCode.Name = "labelColorCode";
            this.labelColorCode.Size = new System.Drawing.Size(64, 16);
            this.labelColorCode.TabIndex = 1;
            this.labelColorCode.Text = "颜色代码";
            this.labelColorCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelColorCode);
            // 
            // labelTorlalioColor
            // 
            this.labelTorlalioColor.AutoSize = false;
            this.labelTorlalioColor.Location = new System.Drawing.Point(10, 39);
            this.labelTorlalioColor.Name = "labelTorlalioColor";
            this.labelTorlalioColor.Size = new System.Drawing.Size(64, 16);
            this.labelTorlalioColor.TabIndex = 3;
            this.labelTorlalioColor.Text = "颜色";
            this.labelTorlalioColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioColor);
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.AutoSize = false;
            this.labelCreateUser.Location = new System.Drawing.Point(10, 61);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(64, 16);
            this.labelCreateUser.TabIndex = 5;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateUser);
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.AutoSize = false;
            this.labelCreateDatetime.Location = new System.Drawing.Point(244, 61);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(64, 16);
            this.labelCreateDatetime.TabIndex = 7;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateDatetime);
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.AutoSize = false;
            this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 83);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(64, 16);
            this.labelLastUpdateUser.TabIndex = 9;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateUser);
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.AutoSize = false;
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(244, 83);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(64, 16);
            this.labelLastUpdateDatetime.TabIndex = 11;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateDatetime);
            // 
            // txtColorCode
            // 
            this.txtColorCode.Location = new System.Drawing.Point(84, 12);
            this.txtColorCode.Name = "txtColorCode";
            this.txtColorCode.Size = new System.Drawing.Size(160, 160);
            this.txtColorCode.TabIndex = 2;
            this.txtColorCode.ReadOnly = false;
            this.Controls.Add(this.txtColorCode);
            // 
            // txtTorlalioColor
            // 
            this.txtTorlalioColor.Location = new System.Drawing.Point(84, 34);
            this.txtTorlalioColor.Name = "txtTorlalioColor";
            this.txtTorlalioColor.Size = new System.Drawing.Size(394, 394);
            this.txtTorlalioColor.TabIndex = 4;
            this.txtTorlalioColor.ReadOnly = false;
            this.Controls.Add(this.txtTorlalioColor);
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Location = new System.Drawing.Point(84, 56);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
            this.txtCreateUser.TabIndex = 6;
            this.txtCreateUser.ReadOnly = true;
            this.Controls.Add(this.txtCreateUser);
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.Location = new System.Drawing.Point(318, 56);
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteCreateDatetime.TabIndex = 8;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.ReadOnly = true;
            this.Controls.Add(this.dteCreateDatetime);
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.Location = new System.Drawing.Point(84, 78);
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
            this.txtLastUpdateUser.TabIndex = 10;
            this.txtLastUpdateUser.ReadOnly = true;
            this.Controls.Add(this.txtLastUpdateUser);
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(318, 78);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteLastUpdateDatetime.TabIndex = 12;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.Controls.Add(this.dteLastUpdateDatetime);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(353, 104);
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
            this.cmdClose.Location = new System.Drawing.Point(418, 104);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtColorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 139);
            this.Name = "frmMTTorlalioColor";
            this.Text = "查看摩托车颜色";
            this.ResumeLayout(false);
            this.PerformLayout();
            
        }
        
    }
}
