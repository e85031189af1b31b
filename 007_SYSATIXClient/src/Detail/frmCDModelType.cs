/*
 * Shows a CDModelType record with model-type and description text boxes placed side by side on one
 * row. The entity and an edit flag arrive through the two-argument constructor and are used only
 * when the form loads. At that point OnLoadEx fills any declared audit fields on a new entity from
 * the active user session and the clock. It then binds the form's controls to the entity through
 * the base form's Binding helper. The three click handlers each set DialogResult before closing
 * the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraBars;
using G2.Session;
using G2.Serial;
using ALLATRO.Utils;
using ALLATRO.UI;
using G2.Factory;
using G2.Glob;
using SYSATIX.Entity;


namespace SYSATIX.Client.Detail
{
	public class frmCDModelType : ALLATRO.UI.FormEx
	{
		private bool enableEdit;
		private SYSATIX.Entity.CDModelType entity;
		private ALLATRO.UI.Controls.Label labelModelType;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtModelType;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Designer-style constructor. Entity stays null, so loading the form binds nothing until a
		/// caller assigns Entity first.
		/// </summary>
		public frmCDModelType()
		{
			InitializeComponent();
		}

		public frmCDModelType(SYSATIX.Entity.CDModelType entity, bool enableEdit)
		{
			InitializeComponent();
			this.Entity = 	entity; 
			this.EnableEdit = enableEdit;
		}

		/// <summary>
		/// 是否允许编辑
		/// </summary>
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

        /// <summary>
        ///  业务模块
        /// </summary>
		public SYSATIX.Entity.CDModelType Entity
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

		protected override void OnLoadEx(EventArgs	e)
		{
			base.OnLoadEx(e);
			// The stamping is skipped entirely for a persistent entity, a null entity or an absent
			// session. Otherwise each property is written only if the entity's persistence
			// metadata contains that key.
			if (this.Entity != null && !this.Entity.IsPersistent && G2UserSession.GetUserSession() != null)
			{
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
				this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
				this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode); 
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
				this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
				this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode); 
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
				this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode); 
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
				this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
			}

			// Binding is given the CDModelType type, the instance and EnableEdit together, and
			// runs after stamping so the bound controls see the stamped values.
			if (this.Entity != null)
				this.Binding(this.Controls, typeof(SYSATIX.Entity.CDModelType), this.Entity, this.EnableEdit);
		}


		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.OK;
			this.Close();
            
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			this.Close();
            
		}

		/// <summary>
		/// Unlike cmdOk_Click and cmdCancel_Click, this sets DialogResult.None before closing, so
		/// neither OK nor Cancel is reported by the handler.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.None;
			this.Close();
		}

		/// <summary>
		/// The components container is released only when disposing is true, and base.Dispose runs
		/// in both cases.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDModelType));
            this.labelModelType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtModelType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            this.txtModelType.Properties.BeginInit();
            this.txtDescription.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // labelModelType
            // 
            this.labelModelType.AutoSize = false;
            this.labelModelType.Location = new System.Drawing.Point(10, 17);
            this.labelModelType.Name = "labelModelType";
            this.labelModelType.Size = new System.Drawing.Size(64, 16);
            this.labelModelType.TabIndex = 1;
            this.labelModelType.Text = "业务模块";
            this.labelModelType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelModelType);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(244, 17);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // txtModelType
            // 
            this.txtModelType.Location = new System.Drawing.Point(84, 12);
            this.txtModelType.Name = "txtModelType";
            this.txtModelType.Size = new System.Drawing.Size(160, 160);
            this.txtModelType.TabIndex = 2;
            this.txtModelType.ReadOnly = false;
            this.Controls.Add(this.txtModelType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(318, 12);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(160, 160);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            this.txtModelType.Properties.EndInit();
            this.txtDescription.Properties.EndInit();
            // 
            // frmCDModelType
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.AuthorizProvider.SetID(this, "");
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 73);
            this.Name = "frmCDModelType";
            this.Text = "查看业务模块";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
