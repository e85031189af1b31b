/*
 * Builds a selection dialog on the SearchDialog3 base that lists CDUnitTypeView rows, with a check
 * column and read-only unit and description columns. The constructor lays out the grid, and
 * CollectionType reports PersistenceCollection<CDUnitTypeView> to the base.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using G2;
using ALLATRO.UI;
using ALLATRO.Utils;
using G2.Session;
using G2.Serial;
using G2.Glob;
using ALLATRO.Persistence;
using SYSATIX.Entity;

//
// SYSATIX.Client.Dialog.frmCDUnitTypeViewDialog
// 计量单位定义
// FORM
//
namespace SYSATIX.Client.Dialog
{
	public class frmCDUnitTypeViewDialog : ALLATRO.UI.SearchDialog3
	{
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;

		private DevExpress.XtraGrid.Columns.GridColumn gcolUnitType;

		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;

		private DevExpress.XtraGrid.GridControl grcCDUnitTypeView;

		private DevExpress.XtraGrid.Views.Grid.GridView grvCDUnitTypeView;

		private System.ComponentModel.IContainer components = null;

		public frmCDUnitTypeViewDialog()
		{
			//
			// Required by the Windows Form Designer
			//
			InitializeComponent();
		}

		//Overrides dispose to clean up the component list.
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null) components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The grid's FieldName values IsSelected, UnitType and Description bind to properties of
		/// this element type, so renaming them on either side breaks the columns.
		/// </summary>
		protected override System.Type CollectionType
		{
            get { return typeof(PersistenceCollection<CDUnitTypeView>); }
		}

		protected virtual void InitializeComponent()
		{
			this.grcCDUnitTypeView = new DevExpress.XtraGrid.GridControl();
			this.grvCDUnitTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDUnitTypeView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDUnitTypeView)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 34);
			this.panel2.Size = new System.Drawing.Size(616, 32);
			// 
			// Pager
			// 
			this.AuthorizProvider.SetAuthorizable(this.Pager, false);
			this.AuthorizProvider.SetDescription(this.Pager, "");
			this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
			this.AuthorizProvider.SetParent(this.Pager, "");
			this.Pager.Size = new System.Drawing.Size(612, 28);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.grcCDUnitTypeView);
			this.panelControl2.Location = new System.Drawing.Point(0, 66);
			this.panelControl2.Size = new System.Drawing.Size(616, 236);
			// 
			// linkLabel1
			// 
			this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
			this.AuthorizProvider.SetDescription(this.linkLabel1, "");
			this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
			this.AuthorizProvider.SetParent(this.linkLabel1, "");
			// 
			// cmdMoveUp
			// 
			this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
			this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
			this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
			this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
			// 
			// cmdMoveDown
			// 
			this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
			this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
			this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
			this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
			// 
			// grcCDUnitTypeView
			// 
			this.AuthorizProvider.SetAuthorizable(this.grcCDUnitTypeView, false);
			this.AuthorizProvider.SetDescription(this.grcCDUnitTypeView, "");
			this.grcCDUnitTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcCDUnitTypeView.EmbeddedNavigator.Name = "";
			this.AuthorizProvider.SetID(this.grcCDUnitTypeView, "B449D808-BCB8-4629-9545-D4E5CD031B60");
			this.grcCDUnitTypeView.Location = new System.Drawing.Point(2, 2);
			this.grcCDUnitTypeView.MainView = this.grvCDUnitTypeView;
			this.grcCDUnitTypeView.Name = "grcCDUnitTypeView";
			this.AuthorizProvider.SetParent(this.grcCDUnitTypeView, "");
			this.grcCDUnitTypeView.Size = new System.Drawing.Size(612, 232);
			this.grcCDUnitTypeView.TabIndex = 0;
			this.grcCDUnitTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDUnitTypeView});
			// 
			// grvCDUnitTypeView
			// 
			this.grvCDUnitTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolUnitType,
            this.gcolDescription});
			this.grvCDUnitTypeView.GridControl = this.grcCDUnitTypeView;
			this.grvCDUnitTypeView.Name = "grvCDUnitTypeView";
			this.grvCDUnitTypeView.OptionsDetail.AllowZoomDetail = false;
			this.grvCDUnitTypeView.OptionsDetail.EnableMasterViewMode = false;
			this.grvCDUnitTypeView.OptionsDetail.ShowDetailTabs = false;
			this.grvCDUnitTypeView.OptionsView.ColumnAutoWidth = false;
			this.grvCDUnitTypeView.OptionsView.ShowAutoFilterRow = true;
			this.grvCDUnitTypeView.OptionsView.ShowDetailButtons = false;
			this.grvCDUnitTypeView.OptionsView.ShowGroupPanel = false;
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
			// gcolUnitType
			// 
			this.gcolUnitType.Caption = "单位";
			this.gcolUnitType.FieldName = "UnitType";
			this.gcolUnitType.Name = "gcolUnitType";
			this.gcolUnitType.OptionsColumn.ReadOnly = true;
			this.gcolUnitType.Visible = true;
			this.gcolUnitType.VisibleIndex = 1;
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
			// frmCDUnitTypeViewDialog
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			this.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcCDUnitTypeView;
			this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvCDUnitTypeView;
			this.Name = "frmCDUnitTypeViewDialog";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "计量单位定义";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDUnitTypeView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDUnitTypeView)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
