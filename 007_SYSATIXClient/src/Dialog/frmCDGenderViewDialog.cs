/*
 * Lists gender codes in a DevExpress grid on an inherited search dialog, with an editable
 * IsSelected checkbox column and read-only GenderCode and Description columns.
 */
using System;
using ALLATRO.UI;
using G2.Session;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using DevExpress.XtraEditors.Controls;
using System.Collections.Generic;

namespace SYSATIX.Client.Dialog
{
	public class frmCDGenderViewDialog : ALLATRO.UI.SearchDialog3
	{
		private DevExpress.XtraGrid.GridControl grcCDGenderView;
		private DevExpress.XtraGrid.Views.Grid.GridView grvCDGenderView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGenderCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;

		private System.ComponentModel.IContainer components = null;

		public frmCDGenderViewDialog()
		{
			InitializeComponent();
		}
	
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Runs from the constructor and uses inherited controls such as panel2 and Pager, so the
		/// base dialog must have created them. BeginInit and SuspendLayout hold the changes until
		/// EndInit and ResumeLayout.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.grcCDGenderView = new DevExpress.XtraGrid.GridControl();
			this.grvCDGenderView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGenderCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDGenderView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDGenderView)).BeginInit();
			this.SuspendLayout();
			//
			// panel2
			//
			this.panel2.Location = new System.Drawing.Point(0, 34);
			this.panel2.Size = new System.Drawing.Size(616, 32);
			//
			// Pager
			//
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.Pager, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this.Pager, "");
			ALLATRO.UI.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
			ALLATRO.UI.AuthorizProvider.SetParent(this.Pager, "");
			this.Pager.Size = new System.Drawing.Size(612, 28);
			//
			// panelControl2
			//
			this.panelControl2.Controls.Add(this.grcCDGenderView);
			this.panelControl2.Location = new System.Drawing.Point(0, 66);
			this.panelControl2.Size = new System.Drawing.Size(616, 236);
			//
			// linkLabel1
			//
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this.linkLabel1, "");
			ALLATRO.UI.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
			ALLATRO.UI.AuthorizProvider.SetParent(this.linkLabel1, "");
			//
			// cmdMoveUp
			//
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
			ALLATRO.UI.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
			ALLATRO.UI.AuthorizProvider.SetParent(this.cmdMoveUp, "");
			//
			// cmdMoveDown
			//
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
			ALLATRO.UI.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
			ALLATRO.UI.AuthorizProvider.SetParent(this.cmdMoveDown, "");
			//
			// grcCDGenderView
			//
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.grcCDGenderView, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this.grcCDGenderView, "");
			this.grcCDGenderView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcCDGenderView.EmbeddedNavigator.Name = "";
			ALLATRO.UI.AuthorizProvider.SetID(this.grcCDGenderView, "60B61474-61C0-45D8-9003-D9020CF12486");
			this.grcCDGenderView.Location = new System.Drawing.Point(2, 2);
			this.grcCDGenderView.MainView = this.grvCDGenderView;
			this.grcCDGenderView.Name = "grcCDGenderView";
			ALLATRO.UI.AuthorizProvider.SetParent(this.grcCDGenderView, "");
			this.grcCDGenderView.Size = new System.Drawing.Size(612, 232);
			this.grcCDGenderView.TabIndex = 0;
			this.grcCDGenderView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDGenderView});
			//
			// grvCDGenderView
			//
			this.grvCDGenderView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolGenderCode,
            this.gcolDescription});
			this.grvCDGenderView.GridControl = this.grcCDGenderView;
			this.grvCDGenderView.Name = "grvCDGenderView";
			this.grvCDGenderView.OptionsDetail.AllowZoomDetail = false;
			this.grvCDGenderView.OptionsDetail.EnableMasterViewMode = false;
			this.grvCDGenderView.OptionsDetail.ShowDetailTabs = false;
			this.grvCDGenderView.OptionsView.ColumnAutoWidth = false;
			this.grvCDGenderView.OptionsView.ShowAutoFilterRow = true;
			this.grvCDGenderView.OptionsView.ShowDetailButtons = false;
			this.grvCDGenderView.OptionsView.ShowGroupPanel = false;
			//
			// gcolSelection
			//
			this.gcolSelection.Caption = "选择";
			this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
			this.gcolSelection.FieldName = "IsSelected";
			this.gcolSelection.Name = "gcolSelection";
			this.gcolSelection.Visible = true;
			this.gcolSelection.VisibleIndex = 0;
			//
			// gcolGenderCode
			//
			this.gcolGenderCode.Caption = "性别";
			this.gcolGenderCode.FieldName = "GenderCode";
			this.gcolGenderCode.Name = "gcolGenderCode";
			this.gcolGenderCode.OptionsColumn.ReadOnly = true;
			this.gcolGenderCode.Visible = true;
			this.gcolGenderCode.VisibleIndex = 1;
			//
			// gcolDescription
			//
			this.gcolDescription.Caption = "描述";
			this.gcolDescription.FieldName = "Description";
			this.gcolDescription.Name = "gcolDescription";
			this.gcolDescription.OptionsColumn.ReadOnly = true;
			this.gcolDescription.Visible = true;
			this.gcolDescription.VisibleIndex = 2;
			//
			// frmCDGenderViewDialog
			//
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			ALLATRO.UI.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcCDGenderView;
			ALLATRO.UI.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvCDGenderView;
			this.Name = "frmCDGenderViewDialog";
			ALLATRO.UI.AuthorizProvider.SetParent(this, "");
			this.Text = "性别";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDGenderView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDGenderView)).EndInit();
			this.ResumeLayout(false);
		}

		protected override Type CollectionType
		{
			get {return typeof(PersistenceCollection<CDGenderView>);}
		}
	}
}
