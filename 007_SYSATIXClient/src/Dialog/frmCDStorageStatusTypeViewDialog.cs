/*
 * Builds a selection dialog on the SearchDialog3 base that lists CDStorageStatusTypeView rows,
 * with a check column beside read-only status type and description columns. The constructor lays
 * out the grid, and CollectionType reports the matching PersistenceCollection type.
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
// SYSATIX.Client.Dialog.frmCDStorageStatusTypeViewDialog
// 库存状态定义
// FORM
//
namespace SYSATIX.Client.Dialog
{
	public class frmCDStorageStatusTypeViewDialog : ALLATRO.UI.SearchDialog3
	{
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;

		private DevExpress.XtraGrid.Columns.GridColumn gcolStorageStatusType;

		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;

		private DevExpress.XtraGrid.GridControl grcCDStorageStatusTypeView;

		private DevExpress.XtraGrid.Views.Grid.GridView grvCDStorageStatusTypeView;

		private System.ComponentModel.IContainer components = null;

		public frmCDStorageStatusTypeViewDialog()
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
            get { return typeof(PersistenceCollection<CDStorageStatusTypeView>); }
		}

		/// <summary>
		/// Inherited controls get BeginInit and layout suspension first and are released only at
		/// the end, so the grid is set up and handed to the base GridControl and MainView as one
		/// batch.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.grcCDStorageStatusTypeView = new DevExpress.XtraGrid.GridControl();
			this.grvCDStorageStatusTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolStorageStatusType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDStorageStatusTypeView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDStorageStatusTypeView)).BeginInit();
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
			this.panelControl2.Controls.Add(this.grcCDStorageStatusTypeView);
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
			// grcCDStorageStatusTypeView
			// 
			this.AuthorizProvider.SetAuthorizable(this.grcCDStorageStatusTypeView, false);
			this.AuthorizProvider.SetDescription(this.grcCDStorageStatusTypeView, "");
			this.grcCDStorageStatusTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcCDStorageStatusTypeView.EmbeddedNavigator.Name = "";
			this.AuthorizProvider.SetID(this.grcCDStorageStatusTypeView, "C10E0EBA-116B-437B-B514-9B2ABA12971B");
			this.grcCDStorageStatusTypeView.Location = new System.Drawing.Point(2, 2);
			this.grcCDStorageStatusTypeView.MainView = this.grvCDStorageStatusTypeView;
			this.grcCDStorageStatusTypeView.Name = "grcCDStorageStatusTypeView";
			this.AuthorizProvider.SetParent(this.grcCDStorageStatusTypeView, "");
			this.grcCDStorageStatusTypeView.Size = new System.Drawing.Size(612, 232);
			this.grcCDStorageStatusTypeView.TabIndex = 0;
			this.grcCDStorageStatusTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDStorageStatusTypeView});
			// 
			// grvCDStorageStatusTypeView
			// 
			this.grvCDStorageStatusTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolStorageStatusType,
            this.gcolDescription});
			this.grvCDStorageStatusTypeView.GridControl = this.grcCDStorageStatusTypeView;
			this.grvCDStorageStatusTypeView.Name = "grvCDStorageStatusTypeView";
			this.grvCDStorageStatusTypeView.OptionsDetail.AllowZoomDetail = false;
			this.grvCDStorageStatusTypeView.OptionsDetail.EnableMasterViewMode = false;
			this.grvCDStorageStatusTypeView.OptionsDetail.ShowDetailTabs = false;
			this.grvCDStorageStatusTypeView.OptionsView.ColumnAutoWidth = false;
			this.grvCDStorageStatusTypeView.OptionsView.ShowAutoFilterRow = true;
			this.grvCDStorageStatusTypeView.OptionsView.ShowDetailButtons = false;
			this.grvCDStorageStatusTypeView.OptionsView.ShowGroupPanel = false;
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
			// gcolStorageStatusType
			// 
			this.gcolStorageStatusType.Caption = "库存状态";
			this.gcolStorageStatusType.FieldName = "StorageStatusType";
			this.gcolStorageStatusType.Name = "gcolStorageStatusType";
			this.gcolStorageStatusType.OptionsColumn.ReadOnly = true;
			this.gcolStorageStatusType.Visible = true;
			this.gcolStorageStatusType.VisibleIndex = 1;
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
			// frmCDStorageStatusTypeViewDialog
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			this.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcCDStorageStatusTypeView;
			this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvCDStorageStatusTypeView;
			this.Name = "frmCDStorageStatusTypeViewDialog";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "库存状态定义";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDStorageStatusTypeView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDStorageStatusTypeView)).EndInit();
			this.ResumeLayout(false);

		}
	}
}
