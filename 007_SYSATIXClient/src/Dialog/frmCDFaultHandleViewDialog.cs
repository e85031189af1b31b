/*
 * Shows fault-handle records in a DevExpress grid on an inherited search dialog. Only the
 * IsSelected checkbox column is editable, while FaultHandle and Description are read-only. The
 * grid becomes the inherited GridControl and MainView.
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
	public class frmCDFaultHandleViewDialog : ALLATRO.UI.SearchDialog3
	{
		private DevExpress.XtraGrid.GridControl grcCDFaultHandleView;
		private DevExpress.XtraGrid.Views.Grid.GridView grvCDFaultHandleView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolFaultHandle;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;

		private System.ComponentModel.IContainer components = null;

		public frmCDFaultHandleViewDialog()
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
			this.grcCDFaultHandleView = new DevExpress.XtraGrid.GridControl();
			this.grvCDFaultHandleView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolFaultHandle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDFaultHandleView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDFaultHandleView)).BeginInit();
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
			this.panelControl2.Controls.Add(this.grcCDFaultHandleView);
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
			// grcCDFaultHandleView
			//
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.grcCDFaultHandleView, false);
			ALLATRO.UI.AuthorizProvider.SetDescription(this.grcCDFaultHandleView, "");
			this.grcCDFaultHandleView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcCDFaultHandleView.EmbeddedNavigator.Name = "";
			ALLATRO.UI.AuthorizProvider.SetID(this.grcCDFaultHandleView, "6337C5F8-4951-4075-BEEF-ECB6F23678A4");
			this.grcCDFaultHandleView.Location = new System.Drawing.Point(2, 2);
			this.grcCDFaultHandleView.MainView = this.grvCDFaultHandleView;
			this.grcCDFaultHandleView.Name = "grcCDFaultHandleView";
			ALLATRO.UI.AuthorizProvider.SetParent(this.grcCDFaultHandleView, "");
			this.grcCDFaultHandleView.Size = new System.Drawing.Size(612, 232);
			this.grcCDFaultHandleView.TabIndex = 0;
			this.grcCDFaultHandleView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDFaultHandleView});
			//
			// grvCDFaultHandleView
			//
			this.grvCDFaultHandleView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolFaultHandle,
            this.gcolDescription});
			this.grvCDFaultHandleView.GridControl = this.grcCDFaultHandleView;
			this.grvCDFaultHandleView.Name = "grvCDFaultHandleView";
			this.grvCDFaultHandleView.OptionsDetail.AllowZoomDetail = false;
			this.grvCDFaultHandleView.OptionsDetail.EnableMasterViewMode = false;
			this.grvCDFaultHandleView.OptionsDetail.ShowDetailTabs = false;
			this.grvCDFaultHandleView.OptionsView.ColumnAutoWidth = false;
			this.grvCDFaultHandleView.OptionsView.ShowAutoFilterRow = true;
			this.grvCDFaultHandleView.OptionsView.ShowDetailButtons = false;
			this.grvCDFaultHandleView.OptionsView.ShowGroupPanel = false;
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
			// gcolFaultHandle
			//
			this.gcolFaultHandle.Caption = "故障处理方式";
			this.gcolFaultHandle.FieldName = "FaultHandle";
			this.gcolFaultHandle.Name = "gcolFaultHandle";
			this.gcolFaultHandle.OptionsColumn.ReadOnly = true;
			this.gcolFaultHandle.Visible = true;
			this.gcolFaultHandle.VisibleIndex = 1;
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
			// frmCDFaultHandleViewDialog
			//
			ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			ALLATRO.UI.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcCDFaultHandleView;
			ALLATRO.UI.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvCDFaultHandleView;
			this.Name = "frmCDFaultHandleViewDialog";
			ALLATRO.UI.AuthorizProvider.SetParent(this, "");
			this.Text = "故障处理方式";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDFaultHandleView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDFaultHandleView)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Names PersistenceCollection&lt;CDFaultHandleView&gt; as the row collection, so its
		/// properties must match the columns' FieldName values.
		/// </summary>
		protected override Type CollectionType
		{
			get {return typeof(PersistenceCollection<CDFaultHandleView>);}
		}
	}
}
