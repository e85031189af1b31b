/*
 * Presents SARole records, by code and name, in a checkbox-selectable grid inside the inherited
 * search dialog. The grid is docked into panelControl2 and assigned to the base's GridControl and
 * MainView. The base learns the record collection type from CollectionType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using G2.Factory;
using G2.Glob;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.Utils;
using SYSATIX.Client;
using SYSATIX.Entity;

namespace SYSATIX.Client.Dialog
{
	/// <summary>
	/// Summary description for SARoleDialog.
	/// </summary>
	public class frmSARoleDialog : ALLATRO.UI.SearchDialog3
	{
		#region Instance Variables

        /// <summary>
        /// The grid shows an auto-filter row and no group panel, and columns keep fixed widths
        /// because ColumnAutoWidth is off.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grcSARole;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSARole;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRoleCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRoleName;
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructor

		public frmSARoleDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        
        /// <summary>
        /// Releases the designer container before deferring to the base dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose (disposing);
		}

		#endregion

		#region Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.grcSARole = new DevExpress.XtraGrid.GridControl();
            this.grvSARole = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRoleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSARole)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSARole)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcSARole);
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
            // grcSARole
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcSARole, false);
            this.AuthorizProvider.SetDescription(this.grcSARole, "");
            this.grcSARole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcSARole.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcSARole, "054B36D6-1A3D-4F3C-A0D8-22156EA06867");
            this.grcSARole.Location = new System.Drawing.Point(2, 2);
            this.grcSARole.MainView = this.grvSARole;
            this.grcSARole.Name = "grcSARole";
            this.AuthorizProvider.SetParent(this.grcSARole, "");
            this.grcSARole.Size = new System.Drawing.Size(612, 232);
            this.grcSARole.TabIndex = 0;
            this.grcSARole.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSARole});
            // 
            // grvSARole
            // 
            this.grvSARole.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolRoleCode,
            this.gcolRoleName});
            this.grvSARole.GridControl = this.grcSARole;
            this.grvSARole.Name = "grvSARole";
            this.grvSARole.OptionsDetail.AllowZoomDetail = false;
            this.grvSARole.OptionsDetail.EnableMasterViewMode = false;
            this.grvSARole.OptionsDetail.ShowDetailTabs = false;
            this.grvSARole.OptionsView.ColumnAutoWidth = false;
            this.grvSARole.OptionsView.ShowAutoFilterRow = true;
            this.grvSARole.OptionsView.ShowDetailButtons = false;
            this.grvSARole.OptionsView.ShowGroupPanel = false;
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
            // gcolRoleCode
            // 
            this.gcolRoleCode.Caption = "角色代码";
            this.gcolRoleCode.FieldName = "RoleCode";
            this.gcolRoleCode.Name = "gcolRoleCode";
            this.gcolRoleCode.OptionsColumn.ReadOnly = true;
            this.gcolRoleCode.Visible = true;
            this.gcolRoleCode.VisibleIndex = 1;
            // 
            // gcolRoleName
            // 
            this.gcolRoleName.Caption = "角色名称";
            this.gcolRoleName.FieldName = "RoleName";
            this.gcolRoleName.Name = "gcolRoleName";
            this.gcolRoleName.OptionsColumn.ReadOnly = true;
            this.gcolRoleName.Visible = true;
            this.gcolRoleName.VisibleIndex = 2;
            // 
            // frmSARoleDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcSARole;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvSARole;
            this.Name = "frmSARoleDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "系统角色";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSARole)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSARole)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region Override Methods

		protected override Type CollectionType
		{
			get
			{
                // Names SARole's persistence collection type.
                return typeof(PersistenceCollection<SARole>);
			}
		}

		#endregion
	}
}
