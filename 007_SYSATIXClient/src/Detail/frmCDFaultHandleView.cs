/*
 * Shows one fault-handling record in a dialog with two text boxes and OK/Close buttons. The entity
 * and edit flag, given to the constructor or set through the properties, are only used at load. At
 * that point OnLoadEx stamps audit fields on an unsaved entity from the current user session. It
 * then passes the form's controls, the entity type, the entity and the flag to Binding.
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
    ///     描述: 故障处理方式。
    /// </summary>
    public class frmCDFaultHandleView : FormEx
    {
        /// <summary>
        /// Defaults to false, so the parameterless constructor passes false to Binding unless
        /// EnableEdit is set before load.
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// While null, OnLoadEx neither stamps nor binds.
        /// </summary>
        private CDFaultHandleView entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelFaultHandle;
        private ALLATRO.UI.Controls.Label labelDescription;
        private TextEdit txtFaultHandle;
        private TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;

        public frmCDFaultHandleView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist first; setting the
        /// properties after construction but before load has the same effect.
        /// </summary>
        public frmCDFaultHandleView(CDFaultHandleView entity, bool enableEdit)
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

        public CDFaultHandleView Entity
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
        /// Stamping runs before Binding, so the entity it receives already carries the audit
        /// values. It happens only for a non-persistent entity while a user session exists, and
        /// each field is written only if the persistence info lists that name. A persistent entity
        /// is bound unchanged.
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
                // The create and last-update times come from separate DateTime.Now calls, so they
                // can differ by a few ticks.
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
            if (this.Entity != null) Binding(this.Controls, typeof(CDFaultHandleView), this.Entity, this.EnableEdit);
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
            // Only the OK button yields DialogResult.OK; this one closes with None.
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
        /// Labels start at x=10 and are 96 wide, so the boxes start at 10+96+10=116. The
        /// description box ends at 116+426=542, the Close button also ends there (482+60), and the
        /// client width of 562 leaves a 20-pixel margin.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDFaultHandleView));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelFaultHandle = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtFaultHandle = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultHandle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelFaultHandle
            // 
            this.labelFaultHandle.AutoSize = false;
            this.labelFaultHandle.Location = new System.Drawing.Point(10, 17);
            this.labelFaultHandle.Name = "labelFaultHandle";
            this.labelFaultHandle.Size = new System.Drawing.Size(96, 16);
            this.labelFaultHandle.TabIndex = 1;
            this.labelFaultHandle.Text = "故障处理方式";
            this.labelFaultHandle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFaultHandle);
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
            // txtFaultHandle
            // 
            this.txtFaultHandle.Location = new System.Drawing.Point(116, 12);
            this.txtFaultHandle.Name = "txtFaultHandle";
            this.txtFaultHandle.Size = new System.Drawing.Size(160, 160);
            this.txtFaultHandle.TabIndex = 2;
            this.txtFaultHandle.ReadOnly = false;
            this.Controls.Add(this.txtFaultHandle);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(116, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(426, 426);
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
            this.cmdOk.Location = new System.Drawing.Point(417, 82);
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
            this.cmdClose.Location = new System.Drawing.Point(482, 82);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtFaultHandle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(562, 117);
            this.Name = "frmCDFaultHandleView";
            this.Text = "查看故障处理方式";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
