/*
 * Provides a selection dialog listing OGTearmGroup rows in a grid, where the only editable column
 * is an IsSelected check box using the inherited repositoryItemSelected editor.
 * InitializeComponent builds the grid and its seven columns, docks it inside the inherited
 * panelControl2, and hands the grid and view to the base class through GridControl and MainView.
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
	public class frmOGTearmGroupDialog : SearchDialog3
	{
		private DevExpress.XtraGrid.GridControl grcOGTearmGroup;
		private DevExpress.XtraGrid.Views.Grid.GridView grvOGTearmGroup;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolTeamID;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSuperTearm;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOfficeCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolTeamName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolTeamDescription;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
		private System.ComponentModel.IContainer components = null;

		public frmOGTearmGroupDialog()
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
		/// Runs from the constructor; each BeginInit or SuspendLayout on an inherited control is
		/// paired with an EndInit or ResumeLayout at the end.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.grcOGTearmGroup = new DevExpress.XtraGrid.GridControl();
			this.grvOGTearmGroup = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolTeamID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolSuperTearm = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOfficeCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolTeamName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolTeamDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcOGTearmGroup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvOGTearmGroup)).BeginInit();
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
			this.panelControl2.Controls.Add(this.grcOGTearmGroup);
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
			// grcOGTearmGroup
			// 
			this.AuthorizProvider.SetAuthorizable(this.grcOGTearmGroup, false);
			this.AuthorizProvider.SetDescription(this.grcOGTearmGroup, "");
			this.grcOGTearmGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcOGTearmGroup.EmbeddedNavigator.Name = "";
			this.AuthorizProvider.SetID(this.grcOGTearmGroup, "D89C22CA-5F76-4A32-A47C-48814A043B14");
			this.grcOGTearmGroup.Location = new System.Drawing.Point(2, 2);
			this.grcOGTearmGroup.MainView = this.grvOGTearmGroup;
			this.grcOGTearmGroup.Name = "grcOGTearmGroup";
			this.AuthorizProvider.SetParent(this.grcOGTearmGroup, "");
			this.grcOGTearmGroup.Size = new System.Drawing.Size(612, 232);
			this.grcOGTearmGroup.TabIndex = 0;
			this.grcOGTearmGroup.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {this.grvOGTearmGroup});
			// 
			// grvOGTearmGroup
			// 
			this.grvOGTearmGroup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                  this.gcolSelection,
                                                                                                  this.gcolTeamID,
                                                                                                  this.gcolSuperTearm,
                                                                                                  this.gcolOfficeCode,
                                                                                                  this.gcolTeamName,
                                                                                                  this.gcolTeamDescription,
                                                                                                  this.gcolCompanyCode});
			this.grvOGTearmGroup.GridControl = this.grcOGTearmGroup;
			this.grvOGTearmGroup.Name = "grvOGTearmGroup";
			this.grvOGTearmGroup.OptionsDetail.AllowZoomDetail = false;
			this.grvOGTearmGroup.OptionsDetail.EnableMasterViewMode = false;
			this.grvOGTearmGroup.OptionsDetail.ShowDetailTabs = false;
			this.grvOGTearmGroup.OptionsView.ColumnAutoWidth = false;
			this.grvOGTearmGroup.OptionsView.ShowAutoFilterRow = true;
			this.grvOGTearmGroup.OptionsView.ShowDetailButtons = false;
			this.grvOGTearmGroup.OptionsView.ShowGroupPanel = false;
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
			// gcolSuperTearm
			// 
			this.gcolSuperTearm.Caption = "主管团队";
			this.gcolSuperTearm.FieldName = "SuperTearm";
			this.gcolSuperTearm.Name = "gcolSuperTearm";
			this.gcolSuperTearm.OptionsColumn.ReadOnly = true;
			this.gcolSuperTearm.Visible = true;
			this.gcolSuperTearm.VisibleIndex = 2;
			// 
			// gcolOfficeCode
			// 
			this.gcolOfficeCode.Caption = "机构代码";
			this.gcolOfficeCode.FieldName = "OfficeCode";
			this.gcolOfficeCode.Name = "gcolOfficeCode";
			this.gcolOfficeCode.OptionsColumn.ReadOnly = true;
			this.gcolOfficeCode.Visible = true;
			this.gcolOfficeCode.VisibleIndex = 3;
			// 
			// gcolTeamName
			// 
			this.gcolTeamName.Caption = "团队名称";
			this.gcolTeamName.FieldName = "TeamName";
			this.gcolTeamName.Name = "gcolTeamName";
			this.gcolTeamName.OptionsColumn.ReadOnly = true;
			this.gcolTeamName.Visible = true;
			this.gcolTeamName.VisibleIndex = 4;
			// 
			// gcolTeamDescription
			// 
			this.gcolTeamDescription.Caption = "团队职责";
			this.gcolTeamDescription.FieldName = "TeamDescription";
			this.gcolTeamDescription.Name = "gcolTeamDescription";
			this.gcolTeamDescription.OptionsColumn.ReadOnly = true;
			this.gcolTeamDescription.Visible = true;
			this.gcolTeamDescription.VisibleIndex = 5;
			// 
			// gcolCompanyCode
			// 
			this.gcolCompanyCode.Caption = "所属公司代码";
			this.gcolCompanyCode.FieldName = "CompanyCode";
			this.gcolCompanyCode.Name = "gcolCompanyCode";
			this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
			this.gcolCompanyCode.Visible = true;
			this.gcolCompanyCode.VisibleIndex = 6;
			// 
			// frmOGTearmGroupDialog
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			this.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcOGTearmGroup;
			this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvOGTearmGroup;
			this.Name = "frmOGTearmGroupDialog";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "团队";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcOGTearmGroup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvOGTearmGroup)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Hands the base class a type, not an instance: the PersistenceCollection closed over
		/// OGTearmGroup.
		/// </summary>
		protected override System.Type CollectionType
		{
			get
			{
				return typeof(PersistenceCollection<OGTearmGroup>);
			}
		}
	}
}
