/*
 * Shows one WHSlotFitter record as four lookup editors and a text box, and binds them to that
 * record when the control loads. The caller supplies the entity and the edit flag, through the
 * two-argument constructor or the properties, before the control loads. OnLoadEx then stamps audit
 * fields on a new entity, binds the controls and starts filling each lookup from its provider.
 * With the parameterless constructor, Entity stays null, so only the lookups are filled.
 */
using System;
using G2;
using G2.Session;
using G2.Factory;
using ALLATRO.Persistence;
using G2.Glob;
using G2.Serial;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using ALLATRO.Utils;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.UserControl
{
	public class ctlWHSlotFitter : ALLATRO.UI.Controls.UserControl
	{
		private bool enableEdit;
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
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public ctlWHSlotFitter()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Entity and EnableEdit are read only in OnLoadEx, so they can be set here or later
		/// through the properties, as long as that happens before load.
		/// </summary>
		public ctlWHSlotFitter(SYSATIX.Entity.WHSlotFitter entity, bool enableEdit)
		{			
			InitializeComponent();			
			
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		public bool EnableEdit
		{
			get { return enableEdit; }
			set { enableEdit = value; }
		}

		public SYSATIX.Entity.WHSlotFitter Entity
		{
			get { return entity; }
			set { entity = value; }
		}

		protected override void OnLoadEx(EventArgs e)
		{			
			base.OnLoadEx(e);

			// Audit stamping runs only for an entity not yet persisted while a user session
			// exists. The casts need the entity to be a PersistenceEntity.
			if (this.Entity != null && !(this.Entity as PersistenceEntity).IsPersistent && G2UserSession.GetUserSession() != null)
			{
				// Each field is written only if the entity's persistence metadata declares it, so
				// entity types that lack some audit columns still load. Create and last-update
				// fields get the same user and office, and each timestamp reads DateTime.Now
				// separately.
				if ((this.Entity as PersistenceEntity).PersistenceInfo.Propertys.ContainsKey("CreateUser"))
					(this.Entity as PersistenceEntity).SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);

				if ((this.Entity as PersistenceEntity).PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
					(this.Entity as PersistenceEntity).SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);

				if ((this.Entity as PersistenceEntity).PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
					(this.Entity as PersistenceEntity).SetAttributeValue("CreateDatetime", DateTime.Now);

				if ((this.Entity as PersistenceEntity).PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
					(this.Entity as PersistenceEntity).SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);

				if ((this.Entity as PersistenceEntity).PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
					(this.Entity as PersistenceEntity).SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);

				if ((this.Entity as PersistenceEntity).PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
					(this.Entity as PersistenceEntity).SetAttributeValue("LastUpdateDatetime", DateTime.Now);
			}

			// Stamping comes first, so the audit values are already on the entity when it is
			// passed to Binding together with the EnableEdit flag.
			if (this.Entity != null)
				this.Binding(this.Controls, typeof(SYSATIX.Entity.WHSlotFitter), this.Entity, this.EnableEdit);

			// Company, warehouse and slot lists come from the company, warehouse and slots
			// providers, while the model list comes from the torlalio models provider.
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider), this.lkpCompanyCode, true, true);

			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHWarehouseProvider), this.lkpWarehouseCode, true, true);

			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHSlotsProvider), this.lkpSlot, true, true);

			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioModelsProvider), this.lkpTorlalioModels, true, true);
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// The designer container is released only on an explicit dispose, while the base class
			// is disposed in both cases.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlWHSlotFitter));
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
			this.labelWarehouseCode.AutoSize = false;
			this.labelWarehouseCode.Location = new System.Drawing.Point(244, 17);
			this.labelWarehouseCode.Name = "labelWarehouseCode";
			this.labelWarehouseCode.Size = new System.Drawing.Size(64, 16);
			this.labelWarehouseCode.TabIndex = 3;
			this.labelWarehouseCode.Text = "仓库编码";
			this.labelWarehouseCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelWarehouseCode);
			this.labelSlot.AutoSize = false;
			this.labelSlot.Location = new System.Drawing.Point(10, 39);
			this.labelSlot.Name = "labelSlot";
			this.labelSlot.Size = new System.Drawing.Size(64, 16);
			this.labelSlot.TabIndex = 5;
			this.labelSlot.Text = "库位编码";
			this.labelSlot.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelSlot);
			this.labelTorlalioModels.AutoSize = false;
			this.labelTorlalioModels.Location = new System.Drawing.Point(244, 39);
			this.labelTorlalioModels.Name = "labelTorlalioModels";
			this.labelTorlalioModels.Size = new System.Drawing.Size(64, 16);
			this.labelTorlalioModels.TabIndex = 7;
			this.labelTorlalioModels.Text = "车型代码";
			this.labelTorlalioModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioModels);
			this.labelModelsName.AutoSize = false;
			this.labelModelsName.Location = new System.Drawing.Point(10, 61);
			this.labelModelsName.Name = "labelModelsName";
			this.labelModelsName.Size = new System.Drawing.Size(64, 16);
			this.labelModelsName.TabIndex = 9;
			this.labelModelsName.Text = "车型名称";
			this.labelModelsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelModelsName);
			this.lkpCompanyCode.Location = new System.Drawing.Point(84, 12);
			this.lkpCompanyCode.Name = "lkpCompanyCode";
			this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
			this.lkpCompanyCode.TabIndex = 2;
			this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpCompanyCode.ReadOnly = false;
			this.Controls.Add(this.lkpCompanyCode);
			this.lkpWarehouseCode.Location = new System.Drawing.Point(318, 12);
			this.lkpWarehouseCode.Name = "lkpWarehouseCode";
			this.lkpWarehouseCode.Size = new System.Drawing.Size(160, 160);
			this.lkpWarehouseCode.TabIndex = 4;
			this.lkpWarehouseCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpWarehouseCode.ReadOnly = false;
			this.Controls.Add(this.lkpWarehouseCode);
			this.lkpSlot.Location = new System.Drawing.Point(84, 34);
			this.lkpSlot.Name = "lkpSlot";
			this.lkpSlot.Size = new System.Drawing.Size(160, 160);
			this.lkpSlot.TabIndex = 6;
			this.lkpSlot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpSlot.ReadOnly = false;
			this.Controls.Add(this.lkpSlot);
			this.lkpTorlalioModels.Location = new System.Drawing.Point(318, 34);
			this.lkpTorlalioModels.Name = "lkpTorlalioModels";
			this.lkpTorlalioModels.Size = new System.Drawing.Size(160, 160);
			this.lkpTorlalioModels.TabIndex = 8;
			this.lkpTorlalioModels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpTorlalioModels.ReadOnly = false;
			this.Controls.Add(this.lkpTorlalioModels);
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
			this.Name = "ctlWHSlotFitter";
			this.Text = "查看适合堆存车型";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
