using System;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI.Controls;
using SYSATIX.Entity;
namespace SYSATIX.Client.Detail
{
    /// <summary>
    /// frmCDWarehouseTypeView 的摘要说明。
    /// </summary>
    public class frmCDWarehouseTypeView : FormEx
    {
        #region 属性
        private Boolean enableEdit;
        private CDWarehouseTypeView entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelWarehouseType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private TextEdit txtWarehouseType;
        private TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 是否可以编辑
        /// </summary>
        public Boolean EnableEdit { set { enableEdit = value; } get { return enableEdit; } }

        /// <summary>
        /// 数据实体
        /// </summary>
        public CDWarehouseTypeView Entity { set { entity = value; } get { return entity; } }
        #endregion
        #region 事件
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
        #endregion
        #region Windows 窗体设计器生成的代码
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
        /// <summary>
        /// 构造 = 查看页面
        /// </summary>
        public frmCDWarehouseTypeView()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 构造 = 查看页面
        /// </summary>
        public frmCDWarehouseTypeView( CDWarehouseTypeView entity,Boolean enableEdit)
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();
			
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        /// <summary>
        ///  页面加载请求数据，它是Layout之前执行的顺序
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            //调用默认执行
            base.OnLoadEx(e);
            //如果传入的实体类不为空并且未持久化则执行相应的操作。
            if (Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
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

            //进行数据绑定
            if (Entity != null)
                this.Binding(this.Controls, typeof(CDWarehouseTypeView), Entity, EnableEdit);
        }
        #endregion

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器生成的代码
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDWarehouseTypeView));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelWarehouseType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtWarehouseType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // labelWarehouseType
            // 
            this.labelWarehouseType.AutoSize = false;
            this.labelWarehouseType.Location = new System.Drawing.Point(10, 17);
            this.labelWarehouseType.Name = "labelWarehouseType";
            this.labelWarehouseType.Size = new System.Drawing.Size(64, 16);
            this.labelWarehouseType.TabIndex = 1;
            this.labelWarehouseType.Text = "仓库类型";
            this.labelWarehouseType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelWarehouseType);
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
            // txtWarehouseType
            // 
            this.txtWarehouseType.Location = new System.Drawing.Point(84, 12);
            this.txtWarehouseType.Name = "txtWarehouseType";
            this.txtWarehouseType.Size = new System.Drawing.Size(160, 160);
            this.txtWarehouseType.TabIndex = 2;
            this.txtWarehouseType.ReadOnly = false;
            this.Controls.Add(this.txtWarehouseType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdOk.Location = new System.Drawing.Point(353, 82);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.Controls.Add(this.cmdOk);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.cmdClose.Location = new System.Drawing.Point(418, 82);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtWarehouseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "frmCDWarehouseTypeView";
            this.Text = "查看仓库类型";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
