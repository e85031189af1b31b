/*
 * Lists SAFunction records in a selectable grid hosted by the inherited search dialog.
 * InitializeComponent puts the grid inside the base's panelControl2 and registers it as
 * GridControl and MainView. CollectionType names the collection type for the base to use.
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
using SA.Entity;

namespace SYSATIX.Client.Dialog
{
	/// <summary>
	/// Summary description for SAFunctionDialog.
	/// </summary>
	public class frmSAFunctionDialog : ALLATRO.UI.SearchDialog3
	{
		#region Instance Variables

        private DevExpress.XtraGrid.GridControl grcSAFunction;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSAFunction;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        /// <summary>
        /// Columns appear in the order selection, id, parent id, name, type. That order comes from
        /// VisibleIndex 0 to 4. Every column except selection is read-only.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolFunctionId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolParentFunctionId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFunctionName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFunctionType;
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructor


		public frmSAFunctionDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        
        /// <summary>
        /// When disposing is false, the container is skipped, but the base still gets its call.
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
            this.grcSAFunction = new DevExpress.XtraGrid.GridControl();
            this.grvSAFunction = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFunctionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolParentFunctionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFunctionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFunctionType = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSAFunction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSAFunction)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcSAFunction);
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
            // grcSAFunction
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcSAFunction, false);
            this.AuthorizProvider.SetDescription(this.grcSAFunction, "");
            this.grcSAFunction.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcSAFunction.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcSAFunction, "04A37F77-817F-4CCD-B8B3-93FFA2C71249");
            this.grcSAFunction.Location = new System.Drawing.Point(2, 2);
            this.grcSAFunction.MainView = this.grvSAFunction;
            this.grcSAFunction.Name = "grcSAFunction";
            this.AuthorizProvider.SetParent(this.grcSAFunction, "");
            this.grcSAFunction.Size = new System.Drawing.Size(612, 232);
            this.grcSAFunction.TabIndex = 0;
            this.grcSAFunction.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvSAFunction});
            // 
            // grvSAFunction
            // 
            this.grvSAFunction.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolFunctionId,
            this.gcolParentFunctionId,
            this.gcolFunctionName,
            this.gcolFunctionType});
            this.grvSAFunction.GridControl = this.grcSAFunction;
            this.grvSAFunction.Name = "grvSAFunction";
            this.grvSAFunction.OptionsDetail.AllowZoomDetail = false;
            this.grvSAFunction.OptionsDetail.EnableMasterViewMode = false;
            this.grvSAFunction.OptionsDetail.ShowDetailTabs = false;
            this.grvSAFunction.OptionsView.ColumnAutoWidth = false;
            this.grvSAFunction.OptionsView.ShowAutoFilterRow = true;
            this.grvSAFunction.OptionsView.ShowDetailButtons = false;
            this.grvSAFunction.OptionsView.ShowGroupPanel = false;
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
            // gcolFunctionId
            // 
            this.gcolFunctionId.Caption = "功能编码";
            this.gcolFunctionId.FieldName = "FunctionId";
            this.gcolFunctionId.Name = "gcolFunctionId";
            this.gcolFunctionId.OptionsColumn.ReadOnly = true;
            this.gcolFunctionId.Visible = true;
            this.gcolFunctionId.VisibleIndex = 1;
            // 
            // gcolParentFunctionId
            // 
            this.gcolParentFunctionId.Caption = "上级功能";
            this.gcolParentFunctionId.FieldName = "ParentFunctionId";
            this.gcolParentFunctionId.Name = "gcolParentFunctionId";
            this.gcolParentFunctionId.OptionsColumn.ReadOnly = true;
            this.gcolParentFunctionId.Visible = true;
            this.gcolParentFunctionId.VisibleIndex = 2;
            // 
            // gcolFunctionName
            // 
            this.gcolFunctionName.Caption = "功能描述";
            this.gcolFunctionName.FieldName = "FunctionName";
            this.gcolFunctionName.Name = "gcolFunctionName";
            this.gcolFunctionName.OptionsColumn.ReadOnly = true;
            this.gcolFunctionName.Visible = true;
            this.gcolFunctionName.VisibleIndex = 3;
            // 
            // gcolFunctionType
            // 
            this.gcolFunctionType.Caption = "功能类型";
            this.gcolFunctionType.FieldName = "FunctionType";
            this.gcolFunctionType.Name = "gcolFunctionType";
            this.gcolFunctionType.OptionsColumn.ReadOnly = true;
            this.gcolFunctionType.Visible = true;
            this.gcolFunctionType.VisibleIndex = 4;
            // 
            // frmSAFunctionDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcSAFunction;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvSAFunction;
            this.Name = "frmSAFunctionDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "系统功能";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcSAFunction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvSAFunction)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region Override Methods

		protected override Type CollectionType
		{
			get
			{
                // Supplies a type rather than an instance.
                return typeof(PersistenceCollection<SAFunction>);
			}
		}

		#endregion
	}
}
