using System; 
using System.ComponentModel; 
using System.Drawing; 
using System.Windows.Forms; 
using ALLATRO.UI.Controls; 
using DevExpress.XtraEditors; 
using ALLATRO.Persistence; 
using G2.Glob; 
using G2.Session; 
using SYSATIX.Entity; 
 
namespace SYSATIX.Client.Detail { public class frmCDPurchaseTypeView : ALLATRO.UI.FormEx
	{
		private bool enableEdit;
		private CDPurchaseTypeView entity;
		private ALLATRO.UI.Controls.Label labelPurchaseType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtPurchaseType;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
		private System.ComponentModel.IContainer components = null;

		#region 构造方法
		public frmCDPurchaseTypeView()
		{
			InitializeComponent();
		}

		public frmCDPurchaseTypeView(CDPurchaseTypeView entity,bool enableEdit)
		{
			InitializeComponent();		
			this.Entity = entity;
			EnableEdit = enableEdit;
		}
		#endregion

		#region 属性
		public bool EnableEdit
		{
			get { return enableEdit;}
			set { enableEdit = value;}
		}
		public CDPurchaseTypeView Entity
		{
			get { return entity;}
			set { entity = value;}
		}
		#endregion

		#region 方法
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			if (Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
			{
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime",System.DateTime.Now); 
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);
				if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime",System.DateTime.Now); 
			}
			if (Entity!=null)
				Binding(Controls , typeof(CDPurchaseTypeView), Entity, EnableEdit);
		}

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult= System.Windows.Forms.DialogResult.OK;
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult= System.Windows.Forms.DialogResult.Cancel;
			this.Close();			
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.DialogResult= System.Windows.Forms.DialogResult.None;
			this.Close();
		}
		#endregion


		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDPurchaseTypeView));
            this.labelPurchaseType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtPurchaseType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPurchaseType
            // 
            this.labelPurchaseType.AutoSize = false;
            this.labelPurchaseType.Location = new System.Drawing.Point(10, 17);
            this.labelPurchaseType.Name = "labelPurchaseType";
            this.labelPurchaseType.Size = new System.Drawing.Size(64, 16);
            this.labelPurchaseType.TabIndex = 1;
            this.labelPurchaseType.Text = "采购类型";
            this.labelPurchaseType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPurchaseType);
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
            // txtPurchaseType
            // 
            this.txtPurchaseType.Location = new System.Drawing.Point(84, 12);
            this.txtPurchaseType.Name = "txtPurchaseType";
            this.txtPurchaseType.Size = new System.Drawing.Size(160, 160);
            this.txtPurchaseType.TabIndex = 2;
            this.txtPurchaseType.ReadOnly = false;
            this.Controls.Add(this.txtPurchaseType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "frmCDPurchaseTypeView";
            this.Text = "查看采购类型";
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
					};
}
