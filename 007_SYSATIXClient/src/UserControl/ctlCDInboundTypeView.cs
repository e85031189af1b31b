/*
 * Shows one CDInboundTypeView entity in a form with two captioned text boxes: inbound type and
 * description. The entity and an edit flag come from the constructor or the properties and are
 * used only on load. Loading first fills any creator and updater fields of an unsaved entity from
 * the session user, office and clock, and then hands the controls, entity type, entity and flag to
 * the base class's Binding method.
 */
using System;
using System.Drawing;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using G2.Session;

namespace SYSATIX.Client.UserControl {
	/// <summary>
	/// CDInboundTypeView 的摘要说明。
	/// </summary>
	public class ctlCDInboundTypeView : ALLATRO.UI.Controls.UserControl
	{
		#region 设计器变量

		private ALLATRO.UI.Controls.Label labelInboundType;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtInboundType;
		private ALLATRO.UI.Controls.TextEdit txtDescription;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion


		#region 构造函数

		public ctlCDInboundTypeView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// InitializeComponent must run first so that the child controls exist in Controls by the
		/// time OnLoadEx binds them.
		/// </summary>
		public ctlCDInboundTypeView(SYSATIX.Entity.CDInboundTypeView entity,bool enableEdit)
		{
			InitializeComponent();
			this.Entity = entity;
			EnableEdit = enableEdit;
		}

		#endregion


		#region 属性

		private bool enableEdit;
		public bool EnableEdit
		{
			get{return enableEdit;}
			set{enableEdit = value;}
		}

		private SYSATIX.Entity.CDInboundTypeView entity;
		public SYSATIX.Entity.CDInboundTypeView Entity
		{
			get{return entity;}
			set{entity = value;}
		}

		#endregion

		
		#region 重载

		protected override void OnLoadEx(System.EventArgs e)
		{
			base.OnLoadEx (e);

			// A persistent entity, or a missing session, leaves every audit-named field as it was.
			if(this.Entity != null)
				if(!this.Entity.IsPersistent)
					if(G2.Session.G2UserSession.GetUserSession() != null)
					{	
						// GetUserSession is called anew for every field set, so UserCode and
						// OfficeCode come from whatever session it returns at each call.
						if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
						if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
						if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
						if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
						if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
						// Like CreateDatetime, this takes its own DateTime.Now reading, so a new
						// entity's two timestamps are close but need not be equal.
						if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
					}

			if(this.Entity != null)
				base.Binding(base.Controls,typeof(SYSATIX.Entity.CDInboundTypeView),this.Entity,EnableEdit);
		}

		#endregion
		

		#region 自动代码

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The components container is disposed only on the disposing path and only if it was
			// created.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDInboundTypeView));
			this.labelInboundType = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtInboundType = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtInboundType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelInboundType
			// 
			this.labelInboundType.AutoSize = false;
			this.labelInboundType.Location = new System.Drawing.Point(10, 17);
			this.labelInboundType.Name = "labelInboundType";
			this.labelInboundType.Size = new System.Drawing.Size(64, 16);
			this.labelInboundType.TabIndex = 1;
			this.labelInboundType.Text = "入库类型";
			this.labelInboundType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelInboundType);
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
			// txtInboundType
			// 
			this.txtInboundType.Location = new System.Drawing.Point(84, 12);
			this.txtInboundType.Name = "txtInboundType";
			this.txtInboundType.ReadOnly = false;
			this.txtInboundType.Size = new System.Drawing.Size(160, 160);
			this.txtInboundType.TabIndex = 2;
			this.Controls.Add(this.txtInboundType);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(84, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ReadOnly = false;
			this.txtDescription.Size = new System.Drawing.Size(394, 394);
			this.txtDescription.TabIndex = 4;
			this.Controls.Add(this.txtDescription);
			((System.ComponentModel.ISupportInitialize)(this.txtInboundType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this, "查看");
			ALLATRO.UI.AuthorizProvider.SetID(this, "");
			ALLATRO.UI.AuthorizProvider.SetParent(this, "");
			// 
			// ctlCDInboundTypeView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 117);
			this.Name = "ctlCDInboundTypeView";
			this.Text = "查看入库类型定义";
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
