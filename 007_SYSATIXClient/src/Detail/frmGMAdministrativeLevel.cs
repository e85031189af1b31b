/*
 * Shows one administrative-level entity in a dialog with a level field, a description field and
 * OK/Close buttons. The runtime constructor stores the entity and an edit flag. On load, a new,
 * not yet persistent entity gets creator and last-updater user, office and time stamped from the
 * current user session. The controls, the entity type, the entity and the edit flag are then
 * passed to the inherited Binding method.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ALLATRO.UI;
using DevExpress.XtraEditors.Repository;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.Detail
{
    //行政级别(GMAdministrativeLevel)
    public class frmGMAdministrativeLevel : ALLATRO.UI.FormEx
    {
			
        /// <summary>
        /// Read only in OnLoadEx, where it is passed to Binding, so a change made after the form
        /// has loaded is not applied by the code here.
        /// </summary>
        private bool enableEdit;					
		private SYSATIX.Entity.GMAdministrativeLevel entity;//由调用方实例化(新增时)或者传入(修改时)
        
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelAdministrativeLevel;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtAdministrativeLevel;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;
        
		//窗体构造函数，绘制窗体，用于在窗体设计器中显示
        public frmGMAdministrativeLevel():base()
        {
            // Leaves Entity null, so OnLoadEx neither stamps nor binds anything.
            InitializeComponent();
        }
        
		//窗体构造函数，绘制窗体，用于运行时显示
        public frmGMAdministrativeLevel(SYSATIX.Entity.GMAdministrativeLevel entity,bool enableEdit):base()
        {	
            InitializeComponent();
			this.Entity = entity;
			EnableEdit = enableEdit;
        }
		
		//获取和设置该窗体是否允许编辑
		public bool EnableEdit
		{
			get { return enableEdit; }
			set { this.enableEdit = value;}
		}
		
		//获取和设置该窗体对应的Entity对象，真正的业务对象
		public SYSATIX.Entity.GMAdministrativeLevel Entity
		{
			get { return entity; }
			set { this.entity = value;}
		}
		
		//窗体加载事件，用于根据运行时的参数对窗体的具体属性赋值
        protected override void OnLoadEx(EventArgs e)
        {			
			base.OnLoadEx(e);
            
			// Only a new entity is stamped, and only when a user session exists; each field is
			// written only if the entity's persistence info lists that exact property name, so
			// entities without audit columns are left as they are.
			if(Entity != null && !Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
					Entity.SetAttributeValue("CreateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
					Entity.SetAttributeValue("CreateUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
				// DateTime.Now is read separately for the creation and last-update stamps, so the
				// two times can differ slightly.
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
					Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
			
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
					Entity.SetAttributeValue("LastUpdateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
					Entity.SetAttributeValue("LastUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
					Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
            }

            // Runs after stamping, so Binding receives the entity with its audit values already
            // set.
            if (Entity != null)
                this.Binding(this.Controls, typeof(SYSATIX.Entity.GMAdministrativeLevel), this.Entity, EnableEdit);
		}
        
		#region 页面事件

		//单击确认按钮时生成ok结果
        private void cmdOk_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
        }
        
		//单击取消按钮时生成Cancel结果
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
        	DialogResult = DialogResult.Cancel;
        	Close();
        }
        
		//单击关闭按钮时生成None结果，不改变对象Entity的任何状态
        private void cmdClose_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.None;
			Close();
        }
        #endregion
        
		#region 重载方法
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }
		#endregion
		#region Designer generated code
        
        /// <summary>
        /// Lays out two rows 22 pixels apart, with right-aligned labels at x=10 and editors at
        /// x=84, plus two buttons anchored bottom-right; the form and both buttons are registered
        /// with AuthorizProvider as not authorizable.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources     =   new    System.ComponentModel.ComponentResourceManager(typeof(frmGMAdministrativeLevel));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelAdministrativeLevel = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtAdministrativeLevel = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdministrativeLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelAdministrativeLevel
            // 
            this.labelAdministrativeLevel.AutoSize = false;
            this.labelAdministrativeLevel.Location = new System.Drawing.Point(10, 17);
            this.labelAdministrativeLevel.Name = "labelAdministrativeLevel";
            this.labelAdministrativeLevel.Size = new System.Drawing.Size(64, 16);
            this.labelAdministrativeLevel.TabIndex = 1;
            this.labelAdministrativeLevel.Text = "行政级别";
            this.labelAdministrativeLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelAdministrativeLevel);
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
            // txtAdministrativeLevel
            // 
            this.txtAdministrativeLevel.Location = new System.Drawing.Point(84, 12);
            this.txtAdministrativeLevel.Name = "txtAdministrativeLevel";
            this.txtAdministrativeLevel.Size = new System.Drawing.Size(160, 160);
            this.txtAdministrativeLevel.TabIndex = 2;
            this.txtAdministrativeLevel.ReadOnly = false;
            this.Controls.Add(this.txtAdministrativeLevel);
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
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable((System.Object)(this.cmdOk), false);
            this.AuthorizProvider.SetDescription((System.Object)(this.cmdOk), "");
            this.AuthorizProvider.SetParent((System.Object)(this.cmdOk), "");
            this.AuthorizProvider.SetID((System.Object)(this.cmdOk), "");
            this.cmdOk.Location = new System.Drawing.Point(353, 82);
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
            this.AuthorizProvider.SetAuthorizable((System.Object)(this.cmdClose), false);
            this.AuthorizProvider.SetDescription((System.Object)(this.cmdClose), "");
            this.AuthorizProvider.SetParent((System.Object)(this.cmdClose), "");
            this.AuthorizProvider.SetID((System.Object)(this.cmdClose), "");
            this.cmdClose.Location = new System.Drawing.Point(418, 82);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtAdministrativeLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.AuthorizProvider.SetAuthorizable((System.Object)(this), false);
            this.AuthorizProvider.SetDescription((System.Object)(this), "查看");
            this.AuthorizProvider.SetID((System.Object)(this), "");
            this.AuthorizProvider.SetParent((System.Object)(this), "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "frmGMAdministrativeLevel";
            this.Text = "查看行政级别";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

    }
}
