/*
 * Displays a CDInboundTypeView record in a dialog holding inbound-type and description text boxes
 * plus Ok and Close buttons. The two-argument constructor only stores the entity and an edit flag;
 * nothing else happens until load. In OnLoadEx, an entity that is not yet persistent gets user,
 * office and time values in whichever audit properties its metadata lists, provided G2UserSession
 * returns a session. Afterwards the method binds all form controls to the entity. Closing through
 * a button leaves DialogResult at OK or None for the caller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Entity;
using DevExpress.XtraEditors.DXErrorProvider;
using G2.Session;
using ALLATRO.Utils;
using ALLATRO.UI;
using ALLATRO.UI.Controls;


namespace SYSATIX.Client.Detail
{
	public class frmCDInboundTypeView : ALLATRO.UI.FormEx
	{
		private bool enableEdit;
		private SYSATIX.Entity.CDInboundTypeView entity;
		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		private ALLATRO.UI.Controls.Label labelInboundType;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtInboundType;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private System.ComponentModel.IContainer components = null;

		public frmCDInboundTypeView()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Entity and EnableEdit are only stored here and are first read in OnLoadEx when the form
		/// loads.
		/// </summary>
		public frmCDInboundTypeView(SYSATIX.Entity.CDInboundTypeView entity, bool enableEdit)
		{
			InitializeComponent();
			this.Entity =  entity; 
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
		///  入库类型定义VIEW
		/// </summary>
		public SYSATIX.Entity.CDInboundTypeView Entity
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
			// A persisted entity keeps its recorded audit values. A new one gets the current
			// session's UserCode and OfficeCode for both creator and last updater, and
			// DateTime.Now for both timestamps.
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

			// Binding receives the concrete entity type along with the instance, and EnableEdit as
			// its edit flag. A null entity leaves the controls unbound.
			if (this.Entity != null)
				this.Binding(this.Controls, typeof(SYSATIX.Entity.CDInboundTypeView), this.Entity, this.EnableEdit);
		}


		/// <summary>
		/// Sets OK before Close so the value is already in place when a ShowDialog caller reads it.
		/// </summary>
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

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.None;
			this.Close();
		}

		/// <summary>
		/// Disposes the designer's component container only on explicit disposal, when disposing is
		/// true, then lets the base form release its own resources.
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
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelInboundType = new ALLATRO.UI.Controls.Label(this.components);
            this.labelDescription = new ALLATRO.UI.Controls.Label(this.components);
            this.txtInboundType = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.txtInboundType.Properties.BeginInit();
            this.txtDescription.Properties.BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdOk, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdOk, "148B0259-7844-40C7-BECD-113B3C999429");
            this.cmdOk.Location = new System.Drawing.Point(353, 82);
            this.cmdOk.Name = "cmdOk";
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdClose, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdClose, "880F4154-BF57-4FD4-A854-96F68BC1358E");
            this.cmdClose.Location = new System.Drawing.Point(418, 82);
            this.cmdClose.Name = "cmdClose";
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // labelInboundType
            // 
            this.labelInboundType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelInboundType.Location = new System.Drawing.Point(10, 17);
            this.labelInboundType.Name = "labelInboundType";
            this.labelInboundType.Size = new System.Drawing.Size(64, 16);
            this.labelInboundType.TabIndex = 1;
            this.labelInboundType.Text = "入库类型";
            this.labelInboundType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtInboundType
            // 
            this.txtInboundType.AllowNullInput = true;
            this.txtInboundType.EditMaskType = ALLATRO.UI.Controls.EditMaskType.NAME;
            this.txtInboundType.EnterMoveNextControl = true;
            this.txtInboundType.Location = new System.Drawing.Point(84, 12);
            this.txtInboundType.MaxLength = 0;
            this.txtInboundType.Name = "txtInboundType";
            this.txtInboundType.ReadOnly = false;
            this.txtInboundType.Size = new System.Drawing.Size(160, 21);
            this.txtInboundType.TabIndex = 2;
            this.txtInboundType.ValidateGroup = null;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNullInput = true;
            this.txtDescription.EditMaskType = ALLATRO.UI.Controls.EditMaskType.NAME;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(394, 21);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ValidateGroup = null;
            // 
            // frmCDInboundTypeView
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Controls.Add(this.labelInboundType);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.txtInboundType);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.AuthorizProvider.SetID(this, "00CE9C84-0674-4EA7-8DBE-78348EC037E4");
            this.Name = "frmCDInboundTypeView";
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");
            this.Text = "查看入库类型定义";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.txtInboundType.Properties.EndInit();
            this.txtDescription.Properties.EndInit();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
