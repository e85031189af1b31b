/*
 * Provides a selection dialog listing OGTechnicalLevel rows in a grid with an editable IsSelected
 * check column plus read-only TechnicalLevel and Description columns. InitializeComponent creates
 * the grid, puts it in the inherited panelControl2, and assigns it to the base class's GridControl
 * and MainView.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.Persistence;
using ALLATRO.UI;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.Dialog
{
	public class frmOGTechnicalLevelDialog : SearchDialog3
	{
		private DevExpress.XtraGrid.GridControl grcOGTechnicalLevel;
		private DevExpress.XtraGrid.Views.Grid.GridView grvOGTechnicalLevel;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolTechnicalLevel;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
		private System.ComponentModel.IContainer components = null;

		public frmOGTechnicalLevelDialog()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// The Begin and Suspend calls at the top are undone by matching End and Resume calls at
		/// the bottom.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.grcOGTechnicalLevel = new DevExpress.XtraGrid.GridControl();
			this.grvOGTechnicalLevel = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolTechnicalLevel = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcOGTechnicalLevel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvOGTechnicalLevel)).BeginInit();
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
			this.panelControl2.Controls.Add(this.grcOGTechnicalLevel);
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
			// grcOGTechnicalLevel
			// 
			this.AuthorizProvider.SetAuthorizable(this.grcOGTechnicalLevel, false);
			this.AuthorizProvider.SetDescription(this.grcOGTechnicalLevel, "");
			this.grcOGTechnicalLevel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcOGTechnicalLevel.EmbeddedNavigator.Name = "";
			this.AuthorizProvider.SetID(this.grcOGTechnicalLevel, "070C12A4-C99A-41A3-9060-2886B7B94E92");
			this.grcOGTechnicalLevel.Location = new System.Drawing.Point(2, 2);
			this.grcOGTechnicalLevel.MainView = this.grvOGTechnicalLevel;
			this.grcOGTechnicalLevel.Name = "grcOGTechnicalLevel";
			this.AuthorizProvider.SetParent(this.grcOGTechnicalLevel, "");
			this.grcOGTechnicalLevel.Size = new System.Drawing.Size(612, 232);
			this.grcOGTechnicalLevel.TabIndex = 0;
			this.grcOGTechnicalLevel.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.grvOGTechnicalLevel});
			// 
			// grvOGTechnicalLevel
			// 
			this.grvOGTechnicalLevel.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                       this.gcolSelection,
                                                                                                       this.gcolTechnicalLevel,
                                                                                                       this.gcolDescription});
			this.grvOGTechnicalLevel.GridControl = this.grcOGTechnicalLevel;
			this.grvOGTechnicalLevel.Name = "grvOGTechnicalLevel";
			this.grvOGTechnicalLevel.OptionsDetail.AllowZoomDetail = false;
			this.grvOGTechnicalLevel.OptionsDetail.EnableMasterViewMode = false;
			this.grvOGTechnicalLevel.OptionsDetail.ShowDetailTabs = false;
			this.grvOGTechnicalLevel.OptionsView.ColumnAutoWidth = false;
			this.grvOGTechnicalLevel.OptionsView.ShowAutoFilterRow = true;
			this.grvOGTechnicalLevel.OptionsView.ShowDetailButtons = false;
			this.grvOGTechnicalLevel.OptionsView.ShowGroupPanel = false;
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
			// gcolTechnicalLevel
			// 
			this.gcolTechnicalLevel.Caption = "技术职称";
			this.gcolTechnicalLevel.FieldName = "TechnicalLevel";
			this.gcolTechnicalLevel.Name = "gcolTechnicalLevel";
			this.gcolTechnicalLevel.OptionsColumn.ReadOnly = true;
			this.gcolTechnicalLevel.Visible = true;
			this.gcolTechnicalLevel.VisibleIndex = 1;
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
			// frmOGTechnicalLevelDialog
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			this.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcOGTechnicalLevel;
			this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvOGTechnicalLevel;
			this.Name = "frmOGTechnicalLevelDialog";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "技术职称";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcOGTechnicalLevel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvOGTechnicalLevel)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Gives the base class the PersistenceCollection type for OGTechnicalLevel.
		/// </summary>
		protected override System.Type CollectionType
		{
			get
			{
				return typeof(PersistenceCollection<OGTechnicalLevel>);
			}
		}
	}
}
