/*
 * Shows one motorcycle engine-model entity in a dialog with the model and description fields plus
 * read-only creator and last-updater user and date fields. The runtime constructor stores the
 * entity and an edit flag. On load, a new, not yet persistent entity gets audit user, office and
 * time values from the current user session, and only for the property names its persistence info
 * declares. The controls, entity type, entity and edit flag are then passed to the inherited
 * Binding method.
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
    //摩托车发动机类别(MTEngineModels)
    public class frmMTEngineModels : ALLATRO.UI.FormEx
    {
			
        private bool enableEdit;					
		private BRAMENEX.Entity.MTEngineModels entity;//由调用方实例化(新增时)或者传入(修改时)
        
        private ALLATRO.UI.Controls.Label labelEngineModels;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtEngineModels;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        /// <summary>
        /// The four audit editors are created with ReadOnly set to true in InitializeComponent, so
        /// the user cannot type into them on this form.
        /// </summary>
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private System.ComponentModel.IContainer components = null;
        
		//窗体构造函数，绘制窗体，用于在窗体设计器中显示
        public frmMTEngineModels():base()
        {
            // Leaves Entity null, so OnLoadEx neither stamps nor binds anything.
            InitializeComponent();
        }
        
		//窗体构造函数，绘制窗体，用于运行时显示
        public frmMTEngineModels(BRAMENEX.Entity.MTEngineModels entity,bool enableEdit):base()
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
		public BRAMENEX.Entity.MTEngineModels Entity
		{
			get { return entity; }
			set { this.entity = value;}
		}
		
		//窗体加载事件，用于根据运行时的参数对窗体的具体属性赋值
        protected override void OnLoadEx(EventArgs e)
        {			
			base.OnLoadEx(e);
            
			// Stamping is skipped for an entity that is already persistent, for a null entity and
			// when no user session exists.
			if(Entity != null && !Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
					Entity.SetAttributeValue("CreateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
					Entity.SetAttributeValue("CreateUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
					Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
			
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
					Entity.SetAttributeValue("LastUpdateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
				// The key checked here is "LastUserOffice"; an entity must declare that exact name
				// for the office code to be stamped.
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
					Entity.SetAttributeValue("LastUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
					Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
            }

            // Runs after stamping, so Binding receives the entity with its audit values already
            // set.
            if (Entity != null)
                this.Binding(this.Controls, typeof(BRAMENEX.Entity.MTEngineModels), this.Entity, EnableEdit);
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
        /// Uses two columns: labels at x=10 and x=260, editors at x=100 and x=350. The rows sit at
        /// y=12, 34, 56 and 78. The description editor spans both columns at width 410. Each date
        /// editor gets a Combo drop-down button.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources     =   new    System.ComponentModel.ComponentResourceManager(typeof(frmMTEngineModels));
            this.labelEngineModels = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
            this.txtEngineModels = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelEngineModels
            // 
            this.labelEngineModels.AutoSize = false;
            this.labelEngineModels.Location = new System.Drawing.Point(10, 17);
            this.labelEngineModels.Name = "labelEngineModels";
            this.labelEngineModels.Size = new System.Drawing.Size(80, 16);
            this.labelEngineModels.TabIndex = 1;
            this.labelEngineModels.Text = "发动机类别";
            this.labelEngineModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelEngineModels);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(80, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.AutoSize = false;
            this.labelCreateUser.Location = new System.Drawing.Point(10, 61);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(80, 16);
            this.labelCreateUser.TabIndex = 5;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateUser);
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.AutoSize = false;
            this.labelCreateDatetime.Location = new System.Drawing.Point(260, 61);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(80, 16);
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
            this.labelLastUpdateUser.Size = new System.Drawing.Size(80, 16);
            this.labelLastUpdateUser.TabIndex = 9;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateUser);
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.AutoSize = false;
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(260, 83);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(80, 16);
            this.labelLastUpdateDatetime.TabIndex = 11;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateDatetime);
            // 
            // txtEngineModels
            // 
            this.txtEngineModels.Location = new System.Drawing.Point(100, 12);
            this.txtEngineModels.Name = "txtEngineModels";
            this.txtEngineModels.Size = new System.Drawing.Size(160, 160);
            this.txtEngineModels.TabIndex = 2;
            this.txtEngineModels.ReadOnly = false;
            this.Controls.Add(this.txtEngineModels);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(100, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(410, 410);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Location = new System.Drawing.Point(100, 56);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
            this.txtCreateUser.TabIndex = 6;
            this.txtCreateUser.ReadOnly = true;
            this.Controls.Add(this.txtCreateUser);
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.Location = new System.Drawing.Point(350, 56);
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteCreateDatetime.TabIndex = 8;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.dteCreateDatetime.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]             {
            new    DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.ReadOnly = true;
            this.Controls.Add(this.dteCreateDatetime);
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.Location = new System.Drawing.Point(100, 78);
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
            this.txtLastUpdateUser.TabIndex = 10;
            this.txtLastUpdateUser.ReadOnly = true;
            this.Controls.Add(this.txtLastUpdateUser);
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(350, 78);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteLastUpdateDatetime.TabIndex = 12;
            ((DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit)(this.dteLastUpdateDatetime.Properties)).Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]             {
            new    DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.Controls.Add(this.dteLastUpdateDatetime);
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            this.AuthorizProvider.SetAuthorizable((System.Object)(this), false);
            this.AuthorizProvider.SetDescription((System.Object)(this), "查看");
            this.AuthorizProvider.SetID((System.Object)(this), "");
            this.AuthorizProvider.SetParent((System.Object)(this), "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(530, 139);
            this.Name = "frmMTEngineModels";
            this.Text = "查看摩托车发动机类别";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
		#endregion

    }
}
