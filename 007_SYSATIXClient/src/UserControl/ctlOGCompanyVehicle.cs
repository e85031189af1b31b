/*
 * A WinForms user control that shows or edits one OGCompanyVehicle record through two lookups, a
 * text box and a spin editor. Callers set Entity and EnableEdit, directly or through the
 * two-argument constructor, before the control loads. The setters only store values, so nothing
 * happens until OnLoadEx runs. On load, a not-yet-saved entity is stamped with audit values from
 * the current user session. The controls are then bound to the entity, and the two lookups are
 * filled from their providers.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using G2.Session;
using ALLATRO.Persistence;
using ALLATRO.Utils;
using SYSATIX.Entity;
using ALLATRO.UI;
using SYSATIX.Client.Provider;
using ALLATRO.UI.Provider;
using DevExpress.XtraBars;
using G2.Glob;
using DevExpress.XtraGrid.Views.Grid;

namespace SYSATIX.Client.UserControl {
	/// <summary>
	/// Summary description for ctlOGCompanyVehicle.
	/// </summary>
	public class ctlOGCompanyVehicle : ALLATRO.UI.Controls.UserControl {
		private bool enableEdit;
		private PRIROLOR.Entity.OGCompanyVehicle entity;
		private ALLATRO.UI.Controls.Label labelCompanyCode;
		private ALLATRO.UI.Controls.Label labelTorlalioModels;
		private ALLATRO.UI.Controls.Label labelModelsName;
		private ALLATRO.UI.Controls.Label labelRatedStock;
		private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
		private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioModels;
		private ALLATRO.UI.Controls.TextEdit txtModelsName;
		private ALLATRO.UI.Controls.SpinEdit spiRatedStock;
		private System.ComponentModel.IContainer components = null;

		public ctlOGCompanyVehicle() {
			InitializeComponent();
		}

		/// <summary>
		/// Both values are only stored here and are read once, in OnLoadEx.
		/// </summary>
		public ctlOGCompanyVehicle(PRIROLOR.Entity.OGCompanyVehicle entity, bool enableEdit) : this() {
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		public bool EnableEdit {
			get {
				return this.enableEdit;
			}
			set {
				this.enableEdit = value;
			}
		}

		public PRIROLOR.Entity.OGCompanyVehicle Entity {
			get {
				return this.entity;
			}
			set {
				this.entity = value;
			}
		}

		protected override void OnLoadEx(EventArgs e) {
			base.OnLoadEx(e);
			// Stamping needs an entity that is not yet persistent and a live session. Each audit
			// attribute is set only if the entity's persistence metadata declares that property,
			// so a missing one is skipped. The create and last-update fields get the same user,
			// office and current time.
			if (this.Entity != null && !this.Entity.IsPersistent && G2UserSession.GetUserSession() != null) {
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
			}
			// A null Entity skips binding, but the lookup setup below still runs. EnableEdit is
			// read here, so changing it after load does not affect this control's own code.
			if(this.Entity != null) this.Binding(this.Controls, typeof(PRIROLOR.Entity.OGCompanyVehicle), this.Entity, this.EnableEdit);
			// Each lookup is filled from its own provider type.
			BasicProvide.BeginSetLoopUpEdit(this,typeof(Dealer1Provider),this.lkpCompanyCode, true, true);
			BasicProvide.BeginSetLoopUpEdit(this,typeof(MTTorlalioModelsProvider),this.lkpTorlalioModels, true, true);
		}
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGCompanyVehicle));
			this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
			this.labelTorlalioModels = new ALLATRO.UI.Controls.Label();
			this.labelModelsName = new ALLATRO.UI.Controls.Label();
			this.labelRatedStock = new ALLATRO.UI.Controls.Label();
			this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
			this.lkpTorlalioModels = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtModelsName = new ALLATRO.UI.Controls.TextEdit();
			this.spiRatedStock = new ALLATRO.UI.Controls.SpinEdit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioModels.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiRatedStock.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCompanyCode
			// 
			this.labelCompanyCode.AutoSize = false;
			this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
			this.labelCompanyCode.Name = "labelCompanyCode";
			this.labelCompanyCode.Size = new System.Drawing.Size(64, 16);
			this.labelCompanyCode.TabIndex = 1;
			this.labelCompanyCode.Text = "客户代码";
			this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCompanyCode);
			// 
			// labelTorlalioModels
			// 
			this.labelTorlalioModels.AutoSize = false;
			this.labelTorlalioModels.Location = new System.Drawing.Point(244, 17);
			this.labelTorlalioModels.Name = "labelTorlalioModels";
			this.labelTorlalioModels.Size = new System.Drawing.Size(64, 16);
			this.labelTorlalioModels.TabIndex = 3;
			this.labelTorlalioModels.Text = "车型代码";
			this.labelTorlalioModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioModels);
			// 
			// labelModelsName
			// 
			this.labelModelsName.AutoSize = false;
			this.labelModelsName.Location = new System.Drawing.Point(10, 39);
			this.labelModelsName.Name = "labelModelsName";
			this.labelModelsName.Size = new System.Drawing.Size(64, 16);
			this.labelModelsName.TabIndex = 5;
			this.labelModelsName.Text = "车型名称";
			this.labelModelsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelModelsName);
			// 
			// labelRatedStock
			// 
			this.labelRatedStock.AutoSize = false;
			this.labelRatedStock.Location = new System.Drawing.Point(244, 39);
			this.labelRatedStock.Name = "labelRatedStock";
			this.labelRatedStock.Size = new System.Drawing.Size(64, 16);
			this.labelRatedStock.TabIndex = 7;
			this.labelRatedStock.Text = "额定库存";
			this.labelRatedStock.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelRatedStock);
			// 
			// lkpCompanyCode
			// 
			this.lkpCompanyCode.Location = new System.Drawing.Point(84, 12);
			this.lkpCompanyCode.Name = "lkpCompanyCode";
			this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpCompanyCode.ReadOnly = false;
			this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
			this.lkpCompanyCode.TabIndex = 2;
			this.Controls.Add(this.lkpCompanyCode);
			// 
			// lkpTorlalioModels
			// 
			this.lkpTorlalioModels.Location = new System.Drawing.Point(318, 12);
			this.lkpTorlalioModels.Name = "lkpTorlalioModels";
			this.lkpTorlalioModels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpTorlalioModels.ReadOnly = false;
			this.lkpTorlalioModels.Size = new System.Drawing.Size(160, 160);
			this.lkpTorlalioModels.TabIndex = 4;
			this.Controls.Add(this.lkpTorlalioModels);
			// 
			// txtModelsName
			// 
			this.txtModelsName.Location = new System.Drawing.Point(84, 34);
			this.txtModelsName.Name = "txtModelsName";
			this.txtModelsName.ReadOnly = false;
			this.txtModelsName.Size = new System.Drawing.Size(160, 160);
			this.txtModelsName.TabIndex = 6;
			this.Controls.Add(this.txtModelsName);
			// 
			// spiRatedStock
			// 
			this.spiRatedStock.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiRatedStock.Location = new System.Drawing.Point(318, 34);
			this.spiRatedStock.Name = "spiRatedStock";
			this.spiRatedStock.ReadOnly = false;
			this.spiRatedStock.Size = new System.Drawing.Size(160, 160);
			this.spiRatedStock.TabIndex = 8;
			this.spiRatedStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.Controls.Add(this.spiRatedStock);
			((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioModels.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiRatedStock.Properties)).EndInit();
			// 
			// AuthorizProvider
			// 
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			// 
			// ctlOGCompanyVehicle
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 95);
			this.Name = "ctlOGCompanyVehicle";
			this.Text = "查看经销商主营车型";
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
