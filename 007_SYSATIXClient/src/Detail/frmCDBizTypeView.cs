/*
 * Displays a business type record with its type and description side by side on one row, in a form
 * whose client area is 498 by 73. The entity and edit flag arrive through the constructor or the
 * public properties and are read only in OnLoadEx. There, a new, unsaved entity with an active
 * user session has its create and last-update audit fields filled from the session and the clock.
 * Binding then receives the form's controls, the entity type, the entity and the flag. The click
 * handlers each set a DialogResult and close the form.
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
    /// 业务类型 的摘要说明。
    /// </summary>
    public class frmCDBizTypeView : FormEx
    {
        private bool enableEdit;

        /// <summary>
        /// When null, as after the parameterless constructor, OnLoadEx neither stamps nor binds
        /// anything.
        /// </summary>
        private CDBizTypeView entity;

        private ALLATRO.UI.Controls.Label labelBizType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtBizType;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmCDBizTypeView()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
        }

        public frmCDBizTypeView(CDBizTypeView entity, bool enableEdit)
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
        public CDBizTypeView Entity
        {
            get { return entity; }
            set { entity = value; }
        }


        /// <summary>
        /// base.OnLoadEx runs first, and the audit stamping comes before Binding so the stamped
        /// values are already on the entity when it is passed to Binding.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            //单据第一次加载时，新增状态需要初始化一些信息，包括创建及最后修改的柜员、机构和时间
            if (Entity != null && Entity.IsPersistent == false && G2UserSession.GetUserSession() != null)
            {
                // A key absent from PersistenceInfo.Propertys is skipped rather than set, so only
                // audit columns the entity maps are written. For example, an entity mapping
                // CreateUser but not LastUserOffice gets the user code in the first and nothing in
                // the second.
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
                Binding(Controls, typeof(CDBizTypeView), Entity, EnableEdit);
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
            // The components container is disposed only on explicit disposal, and base.Dispose
            // runs in both cases.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDBizTypeView));
            this.labelBizType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtBizType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBizType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelBizType
            // 
            this.labelBizType.AutoSize = false;
            this.labelBizType.Location = new System.Drawing.Point(10, 17);
            this.labelBizType.Name = "labelBizType";
            this.labelBizType.Size = new System.Drawing.Size(64, 16);
            this.labelBizType.TabIndex = 1;
            this.labelBizType.Text = "业务类型";
            this.labelBizType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelBizType);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(244, 17);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "类型描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // txtBizType
            // 
            this.txtBizType.Location = new System.Drawing.Point(84, 12);
            this.txtBizType.Name = "txtBizType";
            this.txtBizType.Size = new System.Drawing.Size(160, 160);
            this.txtBizType.TabIndex = 2;
            this.txtBizType.ReadOnly = false;
            this.Controls.Add(this.txtBizType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(318, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(160, 160);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            ((System.ComponentModel.ISupportInitialize)(this.txtBizType.Properties)).EndInit();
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
            this.ClientSize = new System.Drawing.Size(498, 73);
            this.Name = "frmCDBizTypeView";
            this.Text = "查看业务类型";
            this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
