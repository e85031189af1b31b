/*
 * Shows a purchase-type entity in a small two-field form built by InitializeComponent. The caller
 * supplies the entity and an edit flag, through the two-argument constructor or the properties,
 * before the control loads. OnLoadEx stamps creator and updater fields from the user session on
 * entities that are not yet persisted, then passes the controls, entity type, entity and flag to
 * the base Binding call.
 */
namespace SYSATIX.Client.UserControl
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ALLATRO.UI.Controls;
	using SYSATIX.Entity;
	using ALLATRO.Persistence;
	using G2.Session;
	
	public class ctlCDPurchaseTypeView : ALLATRO.UI.Controls.UserControl
	{
		#region"字段"
			private bool enableEdit;
			/// <summary>
			/// Remains null until set; a null entity means OnLoadEx neither stamps nor binds.
			/// </summary>
			private SYSATIX.Entity.CDPurchaseTypeView entity = null;
		#endregion

		#region"控件"
			private ALLATRO.UI.Controls.Label labelPurchaseType;
			private ALLATRO.UI.Controls.Label labelDescription;
			private ALLATRO.UI.Controls.TextEdit txtPurchaseType;
			private ALLATRO.UI.Controls.TextEdit txtDescription;
			private System.ComponentModel.IContainer components = null;
		#endregion

	

	#region "构造与释构"
		public ctlCDPurchaseTypeView()
		{
            this.InitializeComponent();
		}

		/// <summary>
		/// Chains to the parameterless constructor so the controls exist first; binding itself
		/// waits for OnLoadEx.
		/// </summary>
		public ctlCDPurchaseTypeView(SYSATIX.Entity.CDPurchaseTypeView entity,bool enableEdit):this()
		{
            this.Entity = entity;
            this.EnableEdit = enableEdit;
		}
		#endregion

		#region "属性"
			public bool EnableEdit
			{
				get{return this.enableEdit;}
				set{this.enableEdit = value;}
			}
			public SYSATIX.Entity.CDPurchaseTypeView Entity
			{
				get{return this.entity;}
				set{this.entity = value;}
			}
		#endregion
		
		#region "OnLoadEx"
		/// <summary>
		/// 页面加载事件，绑定实体对象(服务端权限控制)
		/// </summary>
		/// <param name="e">事件源</param>
		protected override void OnLoadEx(System.EventArgs e)
		{
			base.OnLoadEx(e);
			if(this.Entity!=null)
			{
				// Only unsaved entities are stamped, so a stored record keeps its original creator
				// and times.
				if(!this.Entity.IsPersistent)
				{
					// With no session the audit fields stay as they are, but binding below still
					// runs.
					if(G2.Session.G2UserSession.GetUserSession()!=null)
					{
						// Each field is written only if the entity's persistence info declares it,
						// so entity types lacking some audit fields just skip them.
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))this.Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))this.Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))this.Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))this.Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
					}
				}
			}
			if(this.Entity!=null)
			{
				// Runs after stamping, so the audit values are already on the entity when it is
				// bound.
				base.Binding(this.Controls, typeof(SYSATIX.Entity.CDPurchaseTypeView), this.Entity, this.EnableEdit);
			}
		}
		#endregion


		/* 清除正在使用的任何资源 */
		protected override void Dispose( bool disposing )
		{
			// components is released only on an explicit dispose; base.Dispose runs either way.
			if(disposing )
			{
				if(components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法，不能使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDPurchaseTypeView));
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
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 117);
			this.Name = "ctlCDPurchaseTypeView";
			this.Text = "查看采购类型";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
