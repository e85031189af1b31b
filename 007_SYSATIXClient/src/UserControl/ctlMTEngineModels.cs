/*
 * A form panel that shows one engine-model entity: its model code, description, and the user and
 * time of creation and last update. On load, a new unsaved entity gets audit fields stamped from
 * the current user session, and then the base class binds the child controls to the entity. Entity
 * and EnableEdit must be set before the control loads, because binding happens only once, in
 * OnLoadEx.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


using SYSATIX.Entity;

using ALLATRO.UI;
using ALLATRO.UI.Controls;
using G2.Glob;
using ALLATRO.Utils;
using G2.Session;
using ALLATRO.Persistence;
using G2.Serial;

namespace SYSATIX.Client.UserControl
{
	public class ctlMTEngineModels:ALLATRO.UI.Controls.UserControl
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Passed to Binding at load; the default false gives a read-only view.
		/// </summary>
		private bool enableEdit = false;
		private BRAMENEX.Entity.MTEngineModels entity;

		private ALLATRO.UI.Controls.Label labelEngineModels;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;

		private ALLATRO.UI.Controls.TextEdit txtEngineModels;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;

		public ctlMTEngineModels()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Stores both values before load so OnLoadEx can stamp and bind them.
		/// </summary>
		public ctlMTEngineModels(BRAMENEX.Entity.MTEngineModels entity, bool enableEdit) 
		{
			InitializeComponent();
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
				this.enableEdit = value ;
			}
		}

		/// <summary>
		/// Setting this after the control has loaded does not rebind the fields.
		/// </summary>
		public BRAMENEX.Entity.MTEngineModels Entity
		{
			get
			{
				return this.entity;
			}
			set
			{
				this.entity = value;
			}
		}

		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);

			// Stamping runs only for a non-persistent entity when a user session exists. Each
			// audit attribute is set only if the entity's persistence info declares that property,
			// so entities without some of these columns skip them.
			if (this.Entity!=null&&!this.Entity.IsPersistent&&(G2.Session.G2UserSession.GetUserSession()!=null))
			{
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
				{
					this.Entity.SetAttributeValue("CreateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
				}
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
				{
					this.Entity.SetAttributeValue("CreateUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
				}
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
				{
					this.Entity.SetAttributeValue("CreateDatetime",System.DateTime.Now);
				}
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
				{
					this.Entity.SetAttributeValue("LastUpdateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
				}
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
				{
					this.Entity.SetAttributeValue("LastUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
				}
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
				{
					this.Entity.SetAttributeValue("LastUpdateDatetime",System.DateTime.Now);
				}
			}
			
			// Binding comes after stamping so the read-only audit fields show the stamped values;
			// with a null entity, nothing is bound.
			if(this.Entity!=null)
			{
				this.Binding(this.Controls,typeof(BRAMENEX.Entity.MTEngineModels),this.Entity,this.EnableEdit);
			}
		}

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
		#region 自动生成的代码

		/// <summary>
		/// The create and update audit editors are read-only, so users can only edit the model code
		/// and description.
		/// </summary>
		protected virtual void InitializeComponent()
		{ 
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTEngineModels));
			this.labelEngineModels=new ALLATRO.UI.Controls.Label();
			this.labelDescription=new ALLATRO.UI.Controls.Label();
			this.labelCreateUser=new ALLATRO.UI.Controls.Label();
			this.labelCreateDatetime=new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateUser=new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateDatetime=new ALLATRO.UI.Controls.Label();
			this.txtEngineModels=new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription=new ALLATRO.UI.Controls.TextEdit();
			this.txtCreateUser=new ALLATRO.UI.Controls.TextEdit();
			this.dteCreateDatetime=new ALLATRO.UI.Controls.DateEdit();
			this.txtLastUpdateUser=new ALLATRO.UI.Controls.TextEdit();
			this.dteLastUpdateDatetime=new ALLATRO.UI.Controls.DateEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtEngineModels.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
			this.SuspendLayout();
			this.labelEngineModels.AutoSize=false;
			this.labelEngineModels.Location=new System.Drawing.Point(10,17);
			this.labelEngineModels.Name="labelEngineModels";
			this.labelEngineModels.Size=new System.Drawing.Size(80,16);
			this.labelEngineModels.TabIndex=1;
			this.labelEngineModels.Text="发动机类别";
			this.labelEngineModels.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelEngineModels);
			this.labelDescription.AutoSize=false;
			this.labelDescription.Location=new System.Drawing.Point(10,39);
			this.labelDescription.Name="labelDescription";
			this.labelDescription.Size=new System.Drawing.Size(80,16);
			this.labelDescription.TabIndex=3;
			this.labelDescription.Text="描述";
			this.labelDescription.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDescription);
			this.labelCreateUser.AutoSize=false;
			this.labelCreateUser.Location=new System.Drawing.Point(10,61);
			this.labelCreateUser.Name="labelCreateUser";
			this.labelCreateUser.Size=new System.Drawing.Size(80,16);
			this.labelCreateUser.TabIndex=5;
			this.labelCreateUser.Text="创建用户";
			this.labelCreateUser.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUser);
			this.labelCreateDatetime.AutoSize=false;
			this.labelCreateDatetime.Location=new System.Drawing.Point(260,61);
			this.labelCreateDatetime.Name="labelCreateDatetime";
			this.labelCreateDatetime.Size=new System.Drawing.Size(80,16);
			this.labelCreateDatetime.TabIndex=7;
			this.labelCreateDatetime.Text="创建日期";
			this.labelCreateDatetime.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateDatetime);
			this.labelLastUpdateUser.AutoSize=false;
			this.labelLastUpdateUser.Location=new System.Drawing.Point(10,83);
			this.labelLastUpdateUser.Name="labelLastUpdateUser";
			this.labelLastUpdateUser.Size=new System.Drawing.Size(80,16);
			this.labelLastUpdateUser.TabIndex=9;
			this.labelLastUpdateUser.Text="修改用户";
			this.labelLastUpdateUser.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateUser);
			this.labelLastUpdateDatetime.AutoSize=false;
			this.labelLastUpdateDatetime.Location=new System.Drawing.Point(260,83);
			this.labelLastUpdateDatetime.Name="labelLastUpdateDatetime";
			this.labelLastUpdateDatetime.Size=new System.Drawing.Size(80,16);
			this.labelLastUpdateDatetime.TabIndex=11;
			this.labelLastUpdateDatetime.Text="修改日期";
			this.labelLastUpdateDatetime.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateDatetime);
			this.txtEngineModels.Location=new System.Drawing.Point(100,12);
			this.txtEngineModels.Name="txtEngineModels";
			this.txtEngineModels.Size=new System.Drawing.Size(160,160);
			this.txtEngineModels.TabIndex=2;
			this.txtEngineModels.ReadOnly=false;
			this.Controls.Add(this.txtEngineModels);
			this.txtDescription.Location=new System.Drawing.Point(100,34);
			this.txtDescription.Name="txtDescription";
			this.txtDescription.Size=new System.Drawing.Size(410,410);
			this.txtDescription.TabIndex=4;
			this.txtDescription.ReadOnly=false;
			this.Controls.Add(this.txtDescription);
			this.txtCreateUser.Location=new System.Drawing.Point(100,56);
			this.txtCreateUser.Name="txtCreateUser";
			this.txtCreateUser.Size=new System.Drawing.Size(160,160);
			this.txtCreateUser.TabIndex=6;
			this.txtCreateUser.ReadOnly=true;
			this.Controls.Add(this.txtCreateUser);
			this.dteCreateDatetime.Location=new System.Drawing.Point(350,56);
			this.dteCreateDatetime.Name="dteCreateDatetime";
			this.dteCreateDatetime.Size=new System.Drawing.Size(160,160);
			this.dteCreateDatetime.TabIndex=8;
			this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCreateDatetime.ReadOnly=true;
			this.Controls.Add(this.dteCreateDatetime);
			this.txtLastUpdateUser.Location=new System.Drawing.Point(100,78);
			this.txtLastUpdateUser.Name="txtLastUpdateUser";
			this.txtLastUpdateUser.Size=new System.Drawing.Size(160,160);
			this.txtLastUpdateUser.TabIndex=10;
			this.txtLastUpdateUser.ReadOnly=true;
			this.Controls.Add(this.txtLastUpdateUser);
			this.dteLastUpdateDatetime.Location=new System.Drawing.Point(350,78);
			this.dteLastUpdateDatetime.Name="dteLastUpdateDatetime";
			this.dteLastUpdateDatetime.Size=new System.Drawing.Size(160,160);
			this.dteLastUpdateDatetime.TabIndex=12;
			this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLastUpdateDatetime.ReadOnly=true;
			this.Controls.Add(this.dteLastUpdateDatetime);
			((System.ComponentModel.ISupportInitialize)(this.txtEngineModels.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
			ALLATRO.UI.Authorize.AuthorizProvider.SetAuthorizable(this,false);
			ALLATRO.UI.Authorize.AuthorizProvider.SetDescription(this,"查看");
			ALLATRO.UI.Authorize.AuthorizProvider.SetID(this,"");
			ALLATRO.UI.Authorize.AuthorizProvider.SetParent(this,"");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F,12F);
			this.AutoScroll=true;
			this.ClientSize = new System.Drawing.Size(530,139);
			this.Name="ctlMTEngineModels";
			this.Text="查看摩托车发动机类别";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
