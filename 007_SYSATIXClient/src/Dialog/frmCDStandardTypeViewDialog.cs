/*
 * Builds a selection dialog on the SearchDialog3 base that shows CDStandardTypeView rows in a
 * grid: a check column, then read-only standard type and description columns. The constructor lays
 * out the grid, and CollectionType reports PersistenceCollection<CDStandardTypeView> to the base.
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
// SYSATIX.Client.Dialog.frmCDStandardTypeViewDialog
// 规格定义
// FORM
//
namespace SYSATIX.Client.Dialog
{
	public class frmCDStandardTypeViewDialog : ALLATRO.UI.SearchDialog3
	{
		/// <summary>
		/// Bound to IsSelected through the inherited repositoryItemSelected editor; unlike the
		/// other two columns it is not marked read-only, so rows can be ticked.
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;

		private DevExpress.XtraGrid.Columns.GridColumn gcolStandardType;

		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;

		private DevExpress.XtraGrid.GridControl grcCDStandardTypeView;

		private DevExpress.XtraGrid.Views.Grid.GridView grvCDStandardTypeView;

		private System.ComponentModel.IContainer components = null;

		public frmCDStandardTypeViewDialog()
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

		protected override System.Type CollectionType
		{
            get { return typeof(PersistenceCollection<CDStandardTypeView>); }
		}

		protected virtual void InitializeComponent()
		{
			this.grcCDStandardTypeView = new DevExpress.XtraGrid.GridControl();
			this.grvCDStandardTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolStandardType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDStandardTypeView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDStandardTypeView)).BeginInit();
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
			this.panelControl2.Controls.Add(this.grcCDStandardTypeView);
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
			// grcCDStandardTypeView
			// 
			this.AuthorizProvider.SetAuthorizable(this.grcCDStandardTypeView, false);
			this.AuthorizProvider.SetDescription(this.grcCDStandardTypeView, "");
			this.grcCDStandardTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcCDStandardTypeView.EmbeddedNavigator.Name = "";
			this.AuthorizProvider.SetID(this.grcCDStandardTypeView, "77DD9DC3-4172-49FD-9459-2A5DD2B5DECF");
			this.grcCDStandardTypeView.Location = new System.Drawing.Point(2, 2);
			this.grcCDStandardTypeView.MainView = this.grvCDStandardTypeView;
			this.grcCDStandardTypeView.Name = "grcCDStandardTypeView";
			this.AuthorizProvider.SetParent(this.grcCDStandardTypeView, "");
			this.grcCDStandardTypeView.Size = new System.Drawing.Size(612, 232);
			this.grcCDStandardTypeView.TabIndex = 0;
			this.grcCDStandardTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDStandardTypeView});
			// 
			// grvCDStandardTypeView
			// 
			this.grvCDStandardTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolStandardType,
            this.gcolDescription});
			this.grvCDStandardTypeView.GridControl = this.grcCDStandardTypeView;
			this.grvCDStandardTypeView.Name = "grvCDStandardTypeView";
			this.grvCDStandardTypeView.OptionsDetail.AllowZoomDetail = false;
			this.grvCDStandardTypeView.OptionsDetail.EnableMasterViewMode = false;
			this.grvCDStandardTypeView.OptionsDetail.ShowDetailTabs = false;
			this.grvCDStandardTypeView.OptionsView.ColumnAutoWidth = false;
			this.grvCDStandardTypeView.OptionsView.ShowAutoFilterRow = true;
			this.grvCDStandardTypeView.OptionsView.ShowDetailButtons = false;
			this.grvCDStandardTypeView.OptionsView.ShowGroupPanel = false;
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
			// gcolStandardType
			// 
			this.gcolStandardType.Caption = "规格";
			this.gcolStandardType.FieldName = "StandardType";
			this.gcolStandardType.Name = "gcolStandardType";
			this.gcolStandardType.OptionsColumn.ReadOnly = true;
			this.gcolStandardType.Visible = true;
			this.gcolStandardType.VisibleIndex = 1;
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
			// frmCDStandardTypeViewDialog
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			this.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcCDStandardTypeView;
			this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvCDStandardTypeView;
			this.Name = "frmCDStandardTypeViewDialog";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "规格定义";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDStandardTypeView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDStandardTypeView)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
