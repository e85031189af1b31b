/*
 * Shows one WHSlotFitter entity in a dialog, with lookups for company, warehouse, slot and model
 * and a text box for the model name. The caller passes in the entity and an edit flag, and both
 * are read only in OnLoadEx. On load, an entity that is not yet saved gets creation and
 * last-update stamps from the current user session. The base Binding call then ties the controls
 * to the entity, and each lookup is handed its provider. The OK, Cancel and Close buttons each set
 * a different DialogResult before closing, so the caller can tell how the dialog ended.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using G2;
using G2.Session;
using G2.Serial;
using G2.Glob;
using ALLATRO.Utils;
using G2.Factory;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using DevExpress.XtraTreeList;    
using SYSATIX.Entity;

namespace SYSATIX.Client.Detail
{
	public class frmWHSlotFitter : FormEx
	{
		/// <summary>
		/// This flag is passed to Binding only once, at load, so changing it after the form has
		/// loaded does not rebind the controls.
		/// </summary>
		private bool      enableEdit = false;
		private SYSATIX.Entity.WHSlotFitter entity;

		private ALLATRO.UI.Controls.Label labelCompanyCode;
		private ALLATRO.UI.Controls.Label labelWarehouseCode;
		private ALLATRO.UI.Controls.Label labelSlot;
		private ALLATRO.UI.Controls.Label labelTorlalioModels;
		private ALLATRO.UI.Controls.Label labelModelsName;
		private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
		private ALLATRO.UI.Controls.LookUpEdit lkpWarehouseCode;
		private ALLATRO.UI.Controls.LookUpEdit lkpSlot;
		private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioModels;
		private ALLATRO.UI.Controls.TextEdit txtModelsName;
		private System.ComponentModel.IContainer components = null;

		public frmWHSlotFitter()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The entity and edit flag must be set here or through the properties before the form
		/// loads, because OnLoadEx is the only place that uses them.
		/// </summary>
		public frmWHSlotFitter(SYSATIX.Entity.WHSlotFitter entity, bool enableEdit)
		{
			InitializeComponent();
			this.Entity  = entity;
			EnableEdit = enableEdit;
		}

		public bool  EnableEdit
		{
			set
			{
				this.enableEdit = value;
			}
			get
			{
				return this.enableEdit;
			}
		}

		public SYSATIX.Entity.WHSlotFitter Entity
		{
			set
			{
				this.entity = value;
			}
			get
			{
				return this.entity;
			}
		}

		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);

			// Stamping happens only when the entity is not yet persistent and a session exists.
			// Each audit attribute is written only if the entity's persistence metadata declares
			// it, so entity types without some of these columns are skipped field by field.
			if(this.Entity!=null && !this.Entity.IsPersistent && G2UserSession.GetUserSession()!=null)
			{
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
					this.Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
					this.Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
					this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
					this.Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
					this.Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
					this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
			}
			// Binding runs after stamping so the bound controls pick up the stamped values. A null
			// entity skips binding, but the lookups below are still set up.
			if(this.Entity!=null)base.Binding(this.Controls,typeof(SYSATIX.Entity.WHSlotFitter),this.Entity,this.EnableEdit);
				
			// The company, warehouse and slot lookups draw from the company, warehouse and slot
			// providers, while the model lookup uses the torlalio model provider.
			BasicProvide.BeginSetLoopUpEdit(this,typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider),lkpCompanyCode,true,true);
			BasicProvide.BeginSetLoopUpEdit(this,typeof(SYSATIX.Client.Provider.WHWarehouseProvider),lkpWarehouseCode,true,true);
			BasicProvide.BeginSetLoopUpEdit(this,typeof(SYSATIX.Client.Provider.WHSlotsProvider),lkpSlot,true,true);
			BasicProvide.BeginSetLoopUpEdit(this,typeof(SYSATIX.Client.Provider.MTTorlalioModelsProvider),lkpTorlalioModels,true,true);
		}

		private void  cmdOk_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void cmdClose_Click(object sender, EventArgs e)
		{
            // None, unlike OK and Cancel, lets the caller tell a plain close apart from a confirm
            // or cancel.
            this.DialogResult = DialogResult.None;
			this.Close();
		}

		
		protected override void Dispose( bool disposing )
		{
			if( disposing ){
				if(components != null){
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// This method is virtual, so a derived form can replace the whole layout, including the
		/// authorization settings made at its end.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWHSlotFitter));
            this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
            this.labelWarehouseCode = new ALLATRO.UI.Controls.Label();
            this.labelSlot = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioModels = new ALLATRO.UI.Controls.Label();
            this.labelModelsName = new ALLATRO.UI.Controls.Label();
            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpWarehouseCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpSlot = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpTorlalioModels = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtModelsName = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouseCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSlot.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.AutoSize = false;
            this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(64, 16);
            this.labelCompanyCode.TabIndex = 1;
            this.labelCompanyCode.Text = "公司";
            this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCompanyCode);
            // 
            // labelWarehouseCode
            // 
            this.labelWarehouseCode.AutoSize = false;
            this.labelWarehouseCode.Location = new System.Drawing.Point(244, 17);
            this.labelWarehouseCode.Name = "labelWarehouseCode";
            this.labelWarehouseCode.Size = new System.Drawing.Size(64, 16);
            this.labelWarehouseCode.TabIndex = 3;
            this.labelWarehouseCode.Text = "仓库编码";
            this.labelWarehouseCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelWarehouseCode);
            // 
            // labelSlot
            // 
            this.labelSlot.AutoSize = false;
            this.labelSlot.Location = new System.Drawing.Point(10, 39);
            this.labelSlot.Name = "labelSlot";
            this.labelSlot.Size = new System.Drawing.Size(64, 16);
            this.labelSlot.TabIndex = 5;
            this.labelSlot.Text = "库位编码";
            this.labelSlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSlot);
            // 
            // labelTorlalioModels
            // 
            this.labelTorlalioModels.AutoSize = false;
            this.labelTorlalioModels.Location = new System.Drawing.Point(244, 39);
            this.labelTorlalioModels.Name = "labelTorlalioModels";
            this.labelTorlalioModels.Size = new System.Drawing.Size(64, 16);
            this.labelTorlalioModels.TabIndex = 7;
            this.labelTorlalioModels.Text = "车型代码";
            this.labelTorlalioModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioModels);
            // 
            // labelModelsName
            // 
            this.labelModelsName.AutoSize = false;
            this.labelModelsName.Location = new System.Drawing.Point(10, 61);
            this.labelModelsName.Name = "labelModelsName";
            this.labelModelsName.Size = new System.Drawing.Size(64, 16);
            this.labelModelsName.TabIndex = 9;
            this.labelModelsName.Text = "车型名称";
            this.labelModelsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelModelsName);
            // 
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.Location = new System.Drawing.Point(84, 12);
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
            this.lkpCompanyCode.TabIndex = 2;
            this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCompanyCode.ReadOnly = false;
            this.Controls.Add(this.lkpCompanyCode);
            // 
            // lkpWarehouseCode
            // 
            this.lkpWarehouseCode.Location = new System.Drawing.Point(318, 12);
            this.lkpWarehouseCode.Name = "lkpWarehouseCode";
            this.lkpWarehouseCode.Size = new System.Drawing.Size(160, 160);
            this.lkpWarehouseCode.TabIndex = 4;
            this.lkpWarehouseCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpWarehouseCode.ReadOnly = false;
            this.Controls.Add(this.lkpWarehouseCode);
            // 
            // lkpSlot
            // 
            this.lkpSlot.Location = new System.Drawing.Point(84, 34);
            this.lkpSlot.Name = "lkpSlot";
            this.lkpSlot.Size = new System.Drawing.Size(160, 160);
            this.lkpSlot.TabIndex = 6;
            this.lkpSlot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpSlot.ReadOnly = false;
            this.Controls.Add(this.lkpSlot);
            // 
            // lkpTorlalioModels
            // 
            this.lkpTorlalioModels.Location = new System.Drawing.Point(318, 34);
            this.lkpTorlalioModels.Name = "lkpTorlalioModels";
            this.lkpTorlalioModels.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioModels.TabIndex = 8;
            this.lkpTorlalioModels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioModels.ReadOnly = false;
            this.Controls.Add(this.lkpTorlalioModels);
            // 
            // txtModelsName
            // 
            this.txtModelsName.Location = new System.Drawing.Point(84, 56);
            this.txtModelsName.Name = "txtModelsName";
            this.txtModelsName.Size = new System.Drawing.Size(160, 160);
            this.txtModelsName.TabIndex = 10;
            this.txtModelsName.ReadOnly = false;
            this.Controls.Add(this.txtModelsName);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpWarehouseCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpSlot.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "frmWHSlotFitter";
            this.Text = "查看适合堆存车型";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
