/*
 * Shows one gender record in a dialog with two text boxes and OK/Close buttons. The entity and
 * edit flag, from the constructor or the properties, are read only at load. At that point OnLoadEx
 * fills audit fields on an unsaved entity from the user session. It then hands the form's
 * controls, the entity type, the entity and the flag to Binding.
 */
#region

using System;
using System.Windows.Forms;
using SYSATIX.Entity;
using G2.Factory;
using ALLATRO.UI;
using ALLATRO.UI.Controls;

#endregion

namespace SYSATIX.Client.Detail
{
    /// <summary>
    ///     描述: 性别。
    /// </summary>
    public class frmCDGenderView : FormEx
    {
        /// <summary>
        /// False by default, so a form built without arguments passes false to Binding unless
        /// EnableEdit is set before load.
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// A null entity makes OnLoadEx skip both stamping and binding.
        /// </summary>
        private CDGenderView entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelGenderCode;
        private ALLATRO.UI.Controls.Label labelDescription;
        private TextEdit txtGenderCode;
        private TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;

        public frmCDGenderView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs InitializeComponent through the chained constructor before storing the values.
        /// </summary>
        public frmCDGenderView(CDGenderView entity, bool enableEdit)
            : this()
        {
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

        public CDGenderView Entity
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

        /// <summary>
        /// Audit values are set before Binding is called, so they are already on the entity it
        /// gets. Stamping needs a non-persistent entity and a live user session. Each field is
        /// written only when the persistence info has that property name, so entities without these
        /// columns are left as they are.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            if (this.Entity != null
                && !this.Entity.IsPersistent
                && G2.Session.G2UserSession.GetUserSession() != null)
            {
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice",
                                                  G2.Session.G2UserSession.GetUserSession().OfficeCode);
                // Creation and last-update times come from two DateTime.Now calls and may differ
                // slightly.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice",
                                                  G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }
            if (this.Entity != null) Binding(this.Controls, typeof(CDGenderView), this.Entity, this.EnableEdit);
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closes with None, leaving DialogResult.OK to the OK button alone.
            this.DialogResult = DialogResult.None;
            Close();
        }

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

        /// <summary>
        /// The 32-wide labels at x=10 put the boxes at 10+32+10=52. The description box ends at
        /// 52+362=414, matching the Close button's right edge (354+60). The OK button ends 5 pixels
        /// earlier (289+60=349), and the client width of 434 adds a 20-pixel margin.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDGenderView));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelGenderCode = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtGenderCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGenderCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelGenderCode
            // 
            this.labelGenderCode.AutoSize = false;
            this.labelGenderCode.Location = new System.Drawing.Point(10, 17);
            this.labelGenderCode.Name = "labelGenderCode";
            this.labelGenderCode.Size = new System.Drawing.Size(32, 16);
            this.labelGenderCode.TabIndex = 1;
            this.labelGenderCode.Text = "性别";
            this.labelGenderCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelGenderCode);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(32, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // txtGenderCode
            // 
            this.txtGenderCode.Location = new System.Drawing.Point(52, 12);
            this.txtGenderCode.Name = "txtGenderCode";
            this.txtGenderCode.Size = new System.Drawing.Size(160, 160);
            this.txtGenderCode.TabIndex = 2;
            this.txtGenderCode.ReadOnly = false;
            this.Controls.Add(this.txtGenderCode);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(52, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(362, 362);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(289, 82);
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
            this.cmdClose.Location = new System.Drawing.Point(354, 82);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtGenderCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(434, 117);
            this.Name = "frmCDGenderView";
            this.Text = "查看性别";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
