/*
 * Shows a CDGradesTypeView record in a dialog with grade-type and description text boxes bound to
 * it. A caller passes the entity and an edit flag to the two-argument constructor. When the form
 * loads, OnLoadEx fills whichever audit fields the entity's metadata declares, but only for an
 * entity not yet persisted and only while a user session exists. It then binds the form's controls
 * to the entity. The Ok and Close buttons end the dialog with DialogResult OK or None for the
 * caller to read.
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
	public class frmCDGradesTypeView : ALLATRO.UI.FormEx
	{
		private bool enableEdit;
		private SYSATIX.Entity.CDGradesTypeView entity;
		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		private ALLATRO.UI.Controls.Label labelGradesType;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtGradesType;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Leaves Entity null, so OnLoadEx neither stamps audit fields nor binds controls unless
		/// Entity is assigned before the form loads.
		/// </summary>
		public frmCDGradesTypeView()
		{
			InitializeComponent();
		}

		public frmCDGradesTypeView(SYSATIX.Entity.CDGradesTypeView entity, bool enableEdit)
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
		///  档次定义VIEW
		/// </summary>
		public SYSATIX.Entity.CDGradesTypeView Entity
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
			// Each audit key is checked against the entity's persistence metadata first, so an
			// entity type lacking a field is skipped rather than written. The create and
			// last-update timestamps come from separate DateTime.Now calls and can differ
			// slightly.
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

			// Runs after stamping, so the stamped values are already on the entity when the
			// controls are bound. EnableEdit is handed to Binding as its edit flag.
			if (this.Entity != null)
				this.Binding(this.Controls, typeof(SYSATIX.Entity.CDGradesTypeView), this.Entity, this.EnableEdit);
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
		/// Reports None instead of OK, so a caller testing for OK does not treat this close as a
		/// confirmation.
		/// </summary>
		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.None;
			this.Close();
		}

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDGradesTypeView));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelGradesType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtGradesType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            this.txtGradesType.Properties.BeginInit();
            this.txtDescription.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // labelGradesType
            // 
            this.labelGradesType.AutoSize = false;
            this.labelGradesType.Location = new System.Drawing.Point(10, 17);
            this.labelGradesType.Name = "labelGradesType";
            this.labelGradesType.Size = new System.Drawing.Size(32, 16);
            this.labelGradesType.TabIndex = 1;
            this.labelGradesType.Text = "档次";
            this.labelGradesType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelGradesType);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(32, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // txtGradesType
            // 
            this.txtGradesType.Location = new System.Drawing.Point(52, 12);
            this.txtGradesType.Name = "txtGradesType";
            this.txtGradesType.Size = new System.Drawing.Size(160, 160);
            this.txtGradesType.TabIndex = 2;
            this.txtGradesType.ReadOnly = false;
            this.Controls.Add(this.txtGradesType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(52, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(362, 362);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdOk, "");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdOk, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(289, 82);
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
            this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdClose, "");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdClose, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(354, 82);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            this.txtGradesType.Properties.EndInit();
            this.txtDescription.Properties.EndInit();
            // 
            // frmCDGradesTypeView
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.AuthorizProvider.SetID(this, "");
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(434, 117);
            this.Name = "frmCDGradesTypeView";
            this.Text = "查看档次定义";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
