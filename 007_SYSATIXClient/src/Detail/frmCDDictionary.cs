/*
 * A dialog shows one CDDictionary entity for viewing or editing. On load it stamps audit fields on
 * an entity that is not yet persistent, using the current user session. It then binds the form's
 * controls to the entity, with EnableEdit passed into the binding call, and fills the code-type
 * lookup from CDDictionaryTypeProvider. The confirm button closes the form with an OK result and
 * the close button with None. Entity and EnableEdit must be set before the form loads, because
 * OnLoadEx reads them only then.
 */
using System;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
using G2.Session;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.Detail
{
	public class frmCDDictionary : ALLATRO.UI.FormEx
	{
		/// <summary>
		/// With this constructor Entity stays null, so OnLoadEx skips both stamping and binding and
		/// only sets up the lookup.
		/// </summary>
		public frmCDDictionary()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Both values are only stored here and take effect when the form loads.
		/// </summary>
		public frmCDDictionary( CDDictionary entity, bool enableEdit )
		{
			InitializeComponent();
            this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		bool enableEdit;
		CDDictionary entity;
		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		private ALLATRO.UI.Controls.Label labelCodeType;
		private ALLATRO.UI.Controls.Label labelCode;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.Label labelEDICode;
		private ALLATRO.UI.Controls.Label labelRemark;
		private ALLATRO.UI.Controls.LookUpEdit lkpCodeType;
		private ALLATRO.UI.Controls.TextEdit txtCode;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private ALLATRO.UI.Controls.TextEdit txtEDICode;
		private ALLATRO.UI.Controls.TextEdit txtRemark;
		private System.ComponentModel.IContainer components = null;
		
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
		
		public CDDictionary Entity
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

		/// <summary>
		/// Stamping runs before Binding, so the bound controls show the stamped values. Stamping
		/// needs a session; without one, a new entity is still bound but left unstamped.
		/// </summary>
		protected override void OnLoadEx( EventArgs e )
		{
			base.OnLoadEx( e );
			
			//开启新的持久化纪录，设置默认值
			if( this.Entity != null && !this.Entity.IsPersistent && G2UserSession.GetUserSession() != null )
			{
				// Each audit field is written only if the entity's persistence metadata declares
				// it, so entities lacking a field silently skip it.
				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser") )
					this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);

				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice") )
					this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);

				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime") )
					this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser") )
					this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);

				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice") )
					this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);

				if( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime") )
					this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
				
			}

			//数据绑定
			if( this.Entity != null )
				Binding( this.Controls, typeof(CDDictionary), this.Entity, this.EnableEdit );

			//设置查找面板
			BasicProvide.BeginSetLoopUpEdit( this, typeof( CDDictionaryTypeProvider ), lkpCodeType, true, true );
		}

		private void cmdOk_Click( object sender, System.EventArgs e )
		{
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

		private void cmdCancel_Click( object sender, System.EventArgs e )
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
            this.DialogResult = DialogResult.None;
            this.Close();
        }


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

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// Because this is protected virtual, a subclass override replaces this whole layout, and
		/// the constructors then call the override.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDDictionary));
			this.cmdOk = new ALLATRO.UI.Controls.Button();
			this.cmdClose = new ALLATRO.UI.Controls.Button();
			this.labelCodeType = new ALLATRO.UI.Controls.Label();
			this.labelCode = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.labelEDICode = new ALLATRO.UI.Controls.Label();
			this.labelRemark = new ALLATRO.UI.Controls.Label();
			this.lkpCodeType = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			this.txtEDICode = new ALLATRO.UI.Controls.TextEdit();
			this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCodeType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEDICode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCodeType
			// 
			this.labelCodeType.AutoSize = false;
			this.labelCodeType.Location = new System.Drawing.Point(10, 17);
			this.labelCodeType.Name = "labelCodeType";
			this.labelCodeType.Size = new System.Drawing.Size(64, 16);
			this.labelCodeType.TabIndex = 1;
			this.labelCodeType.Text = "代码类型";
			this.labelCodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add((System.Windows.Forms.Control)this.labelCodeType);
			// 
			// labelCode
			// 
			this.labelCode.AutoSize = false;
			this.labelCode.Location = new System.Drawing.Point(244, 17);
			this.labelCode.Name = "labelCode";
			this.labelCode.Size = new System.Drawing.Size(64, 16);
			this.labelCode.TabIndex = 3;
			this.labelCode.Text = "代码";
			this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add((System.Windows.Forms.Control)this.labelCode);
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = false;
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(64, 16);
			this.labelDescription.TabIndex = 5;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add((System.Windows.Forms.Control)this.labelDescription);
			// 
			// labelEDICode
			// 
			this.labelEDICode.AutoSize = false;
			this.labelEDICode.Location = new System.Drawing.Point(10, 61);
			this.labelEDICode.Name = "labelEDICode";
			this.labelEDICode.Size = new System.Drawing.Size(64, 16);
			this.labelEDICode.TabIndex = 7;
			this.labelEDICode.Text = "外部代码";
			this.labelEDICode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add((System.Windows.Forms.Control)this.labelEDICode);
			// 
			// labelRemark
			// 
			this.labelRemark.AutoSize = false;
			this.labelRemark.Location = new System.Drawing.Point(244, 61);
			this.labelRemark.Name = "labelRemark";
			this.labelRemark.Size = new System.Drawing.Size(64, 16);
			this.labelRemark.TabIndex = 9;
			this.labelRemark.Text = "说明";
			this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add((System.Windows.Forms.Control)this.labelRemark);
			// 
			// lkpCodeType
			// 
			this.lkpCodeType.Location = new System.Drawing.Point(84, 12);
			this.lkpCodeType.Name = "lkpCodeType";
			this.lkpCodeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpCodeType.ReadOnly = false;
			this.lkpCodeType.Size = new System.Drawing.Size(160, 160);
			this.lkpCodeType.TabIndex = 2;
			this.Controls.Add((System.Windows.Forms.Control)this.lkpCodeType);
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(318, 12);
			this.txtCode.Name = "txtCode";
			this.txtCode.ReadOnly = false;
			this.txtCode.Size = new System.Drawing.Size(160, 160);
			this.txtCode.TabIndex = 4;
			this.Controls.Add((System.Windows.Forms.Control)this.txtCode);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(84, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.ReadOnly = false;
			this.txtDescription.Size = new System.Drawing.Size(394, 394);
			this.txtDescription.TabIndex = 6;
			this.Controls.Add((System.Windows.Forms.Control)this.txtDescription);
			// 
			// txtEDICode
			// 
			this.txtEDICode.Location = new System.Drawing.Point(84, 56);
			this.txtEDICode.Name = "txtEDICode";
			this.txtEDICode.ReadOnly = false;
			this.txtEDICode.Size = new System.Drawing.Size(160, 160);
			this.txtEDICode.TabIndex = 8;
			this.Controls.Add((System.Windows.Forms.Control)this.txtEDICode);
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(318, 56);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.ReadOnly = false;
			this.txtRemark.Size = new System.Drawing.Size(160, 160);
			this.txtRemark.TabIndex = 10;
			this.Controls.Add((System.Windows.Forms.Control)this.txtRemark);
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			AuthorizProvider.SetAuthorizable(this.cmdOk, false);			
			AuthorizProvider.SetDescription(this.cmdOk, "");			
			AuthorizProvider.SetParent(this.cmdOk, "");			
			AuthorizProvider.SetID(this.cmdOk, "");
			this.cmdOk.Location = new System.Drawing.Point(353, 82);
			this.cmdOk.Name = "cmdOk";
			this.cmdOk.ReadOnly = false;
			this.cmdOk.RightEnable = true;
			this.cmdOk.Size = new System.Drawing.Size(60, 24);
			this.cmdOk.TabIndex = 31;
			this.cmdOk.Text = "确认";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			this.Controls.Add((System.Windows.Forms.Control)this.cmdOk);
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			AuthorizProvider.SetAuthorizable(this.cmdClose, false);			
			AuthorizProvider.SetDescription(this.cmdClose, "");			
			AuthorizProvider.SetParent(this.cmdClose, "");			
			AuthorizProvider.SetID(this.cmdClose, "");
			this.cmdClose.Location = new System.Drawing.Point(418, 82);
			this.cmdClose.Name = "cmdClose";
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size(60, 24);
			this.cmdClose.TabIndex = 31;
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			this.Controls.Add((System.Windows.Forms.Control)this.cmdClose);
			((System.ComponentModel.ISupportInitialize)(this.lkpCodeType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEDICode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			AuthorizProvider.SetAuthorizable(this, false);			
			AuthorizProvider.SetDescription(this, "查看");			
			AuthorizProvider.SetID(this, "");			
			AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 117);
			this.Name = "frmCDDictionary";
			this.Text = "查看数据字典";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
