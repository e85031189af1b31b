/*
 * Provides a selection dialog listing OGTearmStaff rows with three columns: an editable IsSelected
 * check box, then TeamID and UserCode, which are read-only. The grid is built in
 * InitializeComponent, docked into the inherited panelControl2, and given to the base class as
 * GridControl and MainView.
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

namespace SYSATIX.Client.Dialog
{
	public class frmOGTearmStaffDialog : SearchDialog3
	{
		private DevExpress.XtraGrid.GridControl grcOGTearmStaff;
		private DevExpress.XtraGrid.Views.Grid.GridView grvOGTearmStaff;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolTeamID;
		private DevExpress.XtraGrid.Columns.GridColumn gcolUserCode;
		private System.ComponentModel.IContainer components = null;

		public frmOGTearmStaffDialog()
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
		/// Called from the constructor, so the grid exists before the dialog is shown.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.grcOGTearmStaff = new DevExpress.XtraGrid.GridControl();
			this.grvOGTearmStaff = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolTeamID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolUserCode = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcOGTearmStaff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvOGTearmStaff)).BeginInit();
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
			this.panelControl2.Controls.Add(this.grcOGTearmStaff);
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
			// grcOGTearmStaff
			// 
			this.AuthorizProvider.SetAuthorizable(this.grcOGTearmStaff, false);
			this.AuthorizProvider.SetDescription(this.grcOGTearmStaff, "");
			this.grcOGTearmStaff.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcOGTearmStaff.EmbeddedNavigator.Name = "";
			this.AuthorizProvider.SetID(this.grcOGTearmStaff, "FDC916B4-5F24-4C16-AFE4-DE9E9F71784B");
			this.grcOGTearmStaff.Location = new System.Drawing.Point(2, 2);
			this.grcOGTearmStaff.MainView = this.grvOGTearmStaff;
			this.grcOGTearmStaff.Name = "grcOGTearmStaff";
			this.AuthorizProvider.SetParent(this.grcOGTearmStaff, "");
			this.grcOGTearmStaff.Size = new System.Drawing.Size(612, 232);
			this.grcOGTearmStaff.TabIndex = 0;
			this.grcOGTearmStaff.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.grvOGTearmStaff});
			// 
			// grvOGTearmStaff
			// 
			this.grvOGTearmStaff.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                   this.gcolSelection,
                                                                                                   this.gcolTeamID,
                                                                                                   this.gcolUserCode});
			this.grvOGTearmStaff.GridControl = this.grcOGTearmStaff;
			this.grvOGTearmStaff.Name = "grvOGTearmStaff";
			this.grvOGTearmStaff.OptionsDetail.AllowZoomDetail = false;
			this.grvOGTearmStaff.OptionsDetail.EnableMasterViewMode = false;
			this.grvOGTearmStaff.OptionsDetail.ShowDetailTabs = false;
			this.grvOGTearmStaff.OptionsView.ColumnAutoWidth = false;
			this.grvOGTearmStaff.OptionsView.ShowAutoFilterRow = true;
			this.grvOGTearmStaff.OptionsView.ShowDetailButtons = false;
			this.grvOGTearmStaff.OptionsView.ShowGroupPanel = false;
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
			// gcolTeamID
			// 
			this.gcolTeamID.Caption = "团队代码";
			this.gcolTeamID.FieldName = "TeamID";
			this.gcolTeamID.Name = "gcolTeamID";
			this.gcolTeamID.OptionsColumn.ReadOnly = true;
			this.gcolTeamID.Visible = true;
			this.gcolTeamID.VisibleIndex = 1;
			// 
			// gcolUserCode
			// 
			this.gcolUserCode.Caption = "用户代码";
			this.gcolUserCode.FieldName = "UserCode";
			this.gcolUserCode.Name = "gcolUserCode";
			this.gcolUserCode.OptionsColumn.ReadOnly = true;
			this.gcolUserCode.Visible = true;
			this.gcolUserCode.VisibleIndex = 2;
			// 
			// frmOGTearmStaffDialog
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			this.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcOGTearmStaff;
			this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvOGTearmStaff;
			this.Name = "frmOGTearmStaffDialog";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "团队成员";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcOGTearmStaff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvOGTearmStaff)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Returns the PersistenceCollection type closed over OGTearmStaff.
		/// </summary>
		protected override System.Type CollectionType
		{
			get
			{
				return typeof(PersistenceCollection<OGTearmStaff>);
			}
		}
	}
}
