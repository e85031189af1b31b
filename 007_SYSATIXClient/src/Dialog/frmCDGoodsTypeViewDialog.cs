/*
 * Lists goods-type records in a DevExpress grid on an inherited search dialog. The IsSelected
 * checkbox column is editable, while GoodsType and Description are read-only.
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
	public class frmCDGoodsTypeViewDialog : ALLATRO.UI.SearchDialog3
	{
		private DevExpress.XtraGrid.GridControl grcCDGoodsTypeView;
		private DevExpress.XtraGrid.Views.Grid.GridView grvCDGoodsTypeView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGoodsType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;

		private System.ComponentModel.IContainer components = null;

		public frmCDGoodsTypeViewDialog()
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

		protected virtual void InitializeComponent()
		{
			this.grcCDGoodsTypeView = new DevExpress.XtraGrid.GridControl();
			this.grvCDGoodsTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolGoodsType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDGoodsTypeView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDGoodsTypeView)).BeginInit();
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
			this.panelControl2.Controls.Add(this.grcCDGoodsTypeView);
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
			// grcCDGoodsTypeView
			//
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.grcCDGoodsTypeView, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this.grcCDGoodsTypeView, "");
			this.grcCDGoodsTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcCDGoodsTypeView.EmbeddedNavigator.Name = "";
			ALLATRO.UI.AuthorizProvider.SetID(this.grcCDGoodsTypeView, "E5854865-A6C5-4496-BD00-2C4E383D45B3");
			this.grcCDGoodsTypeView.Location = new System.Drawing.Point(2, 2);
			this.grcCDGoodsTypeView.MainView = this.grvCDGoodsTypeView;
			this.grcCDGoodsTypeView.Name = "grcCDGoodsTypeView";
			ALLATRO.UI.AuthorizProvider.SetParent(this.grcCDGoodsTypeView, "");
			this.grcCDGoodsTypeView.Size = new System.Drawing.Size(612, 232);
			this.grcCDGoodsTypeView.TabIndex = 0;
			this.grcCDGoodsTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDGoodsTypeView});
			//
			// grvCDGoodsTypeView
			//
			this.grvCDGoodsTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolGoodsType,
            this.gcolDescription});
			this.grvCDGoodsTypeView.GridControl = this.grcCDGoodsTypeView;
			this.grvCDGoodsTypeView.Name = "grvCDGoodsTypeView";
			this.grvCDGoodsTypeView.OptionsDetail.AllowZoomDetail = false;
			this.grvCDGoodsTypeView.OptionsDetail.EnableMasterViewMode = false;
			this.grvCDGoodsTypeView.OptionsDetail.ShowDetailTabs = false;
			this.grvCDGoodsTypeView.OptionsView.ColumnAutoWidth = false;
			this.grvCDGoodsTypeView.OptionsView.ShowAutoFilterRow = true;
			this.grvCDGoodsTypeView.OptionsView.ShowDetailButtons = false;
			this.grvCDGoodsTypeView.OptionsView.ShowGroupPanel = false;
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
			// gcolGoodsType
			//
			this.gcolGoodsType.Caption = "物料类别";
			this.gcolGoodsType.FieldName = "GoodsType";
			this.gcolGoodsType.Name = "gcolGoodsType";
			this.gcolGoodsType.OptionsColumn.ReadOnly = true;
			this.gcolGoodsType.Visible = true;
			this.gcolGoodsType.VisibleIndex = 1;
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
			// frmCDGoodsTypeViewDialog
			//
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			ALLATRO.UI.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcCDGoodsTypeView;
			ALLATRO.UI.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvCDGoodsTypeView;
			this.Name = "frmCDGoodsTypeViewDialog";
			ALLATRO.UI.AuthorizProvider.SetParent(this, "");
			this.Text = "物料类别定义";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDGoodsTypeView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDGoodsTypeView)).EndInit();
			this.ResumeLayout(false);
		}

		protected override Type CollectionType
		{
			// Ties the dialog to PersistenceCollection<CDGoodsTypeView>. The grid binds by
			// FieldName, so renaming an entity property leaves its column empty unless the
			// FieldName changes too.
			get {return typeof(PersistenceCollection<CDGoodsTypeView>);}
		}
	}
}
