/*
 * Shows one ABC classification code record in a dialog with a code field, a description field, and
 * confirm and close buttons. A caller passes the entity and an edit flag to the constructor or
 * sets the two properties, and neither is used until the form loads. On load, an entity that is
 * not yet persistent gets its creator and last-updater user, office and time stamped from the
 * current session. The entity is then handed to Binding together with the edit flag. The buttons
 * only set DialogResult and close the form.
 */
namespace SYSATIX.Client.Detail
{
    #region Using
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using SYSATIX.Entity;
    using G2.Session;
    using ALLATRO.UI;
    using ALLATRO.UI.Controls;

    using G2.Factory;
    using ALLATRO.Persistence;
    #endregion

    /// <summary>
    /// ABC分类码 的摘要说明。
    /// </summary>
    public class frmCDABCTypeView : FormEx
    {
        /// <summary>
        /// Passed as the last argument to Binding on load; changing it after the form has loaded
        /// has no effect in this class.
        /// </summary>
        private bool enableEdit;

        /// <summary>
        /// Stays null with the parameterless constructor, and then OnLoadEx skips both stamping and
        /// binding.
        /// </summary>
        private CDABCTypeView entity;

        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelABC;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtABC;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmCDABCTypeView()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first so the controls exist; the entity and flag are only
        /// stored here and used later in OnLoadEx.
        /// </summary>
        public frmCDABCTypeView(CDABCTypeView entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        public CDABCTypeView Entity
        {
            get { return entity; }
            set { entity = value; }
        }


        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            //单据第一次加载时，新增状态需要初始化一些信息，包括创建及最后修改的柜员、机构和时间
            if (Entity != null && Entity.IsPersistent == false && G2UserSession.GetUserSession() != null)
            {
                // Each field is set only if the entity's persistence metadata lists it, so an
                // entity lacking some audit columns skips just those columns. The creation and
                // last-update fields get the same user and office, while DateTime.Now is read
                // separately for each time.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            //如果绑定合作到界面，则加载实体，并根据实体状态刷新实体上的数据
            if (Entity != null)
                Binding(Controls, typeof(CDABCTypeView), Entity, EnableEdit);
        }

        #region event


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
        /// Unlike cmdOk_Click, which reports OK, this sets DialogResult to None before closing.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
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

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDABCTypeView));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelABC = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtABC = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtABC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelABC
            // 
            this.labelABC.AutoSize = false;
            this.labelABC.Location = new System.Drawing.Point(10, 17);
            this.labelABC.Name = "labelABC";
            this.labelABC.Size = new System.Drawing.Size(96, 16);
            this.labelABC.TabIndex = 1;
            this.labelABC.Text = "ABC分类码";
            this.labelABC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelABC);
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
            // txtABC
            // 
            this.txtABC.Location = new System.Drawing.Point(116, 12);
            this.txtABC.Name = "txtABC";
            this.txtABC.Size = new System.Drawing.Size(160, 160);
            this.txtABC.TabIndex = 2;
            this.txtABC.ReadOnly = false;
            this.Controls.Add(this.txtABC);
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
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Right)));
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
            ((System.ComponentModel.ISupportInitialize)(this.txtABC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            // 
            // Form
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(562, 117);
            this.Name = "frmCDABCTypeView";
            this.Text = "查看ABC分类";
            this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
