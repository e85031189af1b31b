/*
 * Shows OGTitle records in a selectable grid inside the inherited search dialog. The grid is
 * docked into the base's panelControl2 and handed to the base as GridControl and MainView.
 * CollectionType tells the base which collection type to use.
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
using BRAMENEX.Entity;

namespace SYSATIX.Client.Dialog
{
	/// <summary>
	/// Summary description for OGTitleDialog.
	/// </summary>
	public class frmOGTitleDialog : ALLATRO.UI.SearchDialog3
	{
		#region Instance Variables

        private DevExpress.XtraGrid.GridControl grcOGTitle;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOGTitle;
        /// <summary>
        /// Bound to IsSelected through the base's repositoryItemSelected editor; it is the only
        /// editable column, because type and description are read-only.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTitleType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructor


        public frmOGTitleDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
        
        /// <summary>
        /// The components container is disposed only on an explicit dispose; base.Dispose always
        /// runs, so inherited controls are released too.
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
            this.grcOGTitle = new DevExpress.XtraGrid.GridControl();
            this.grvOGTitle = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTitleType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGTitle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGTitle)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcOGTitle);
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
            // grcOGTitle
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcOGTitle, false);
            this.AuthorizProvider.SetDescription(this.grcOGTitle, "");
            this.grcOGTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOGTitle.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcOGTitle, "BE737D42-C5D6-4B13-8AB2-E94E7FF16D7E");
            this.grcOGTitle.Location = new System.Drawing.Point(2, 2);
            this.grcOGTitle.MainView = this.grvOGTitle;
            this.grcOGTitle.Name = "grcOGTitle";
            this.AuthorizProvider.SetParent(this.grcOGTitle, "");
            this.grcOGTitle.Size = new System.Drawing.Size(612, 232);
            this.grcOGTitle.TabIndex = 0;
            this.grcOGTitle.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOGTitle});
            // 
            // grvOGTitle
            // 
            this.grvOGTitle.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolTitleType,
            this.gcolDescription});
            this.grvOGTitle.GridControl = this.grcOGTitle;
            this.grvOGTitle.Name = "grvOGTitle";
            this.grvOGTitle.OptionsDetail.AllowZoomDetail = false;
            this.grvOGTitle.OptionsDetail.EnableMasterViewMode = false;
            this.grvOGTitle.OptionsDetail.ShowDetailTabs = false;
            this.grvOGTitle.OptionsView.ColumnAutoWidth = false;
            this.grvOGTitle.OptionsView.ShowAutoFilterRow = true;
            this.grvOGTitle.OptionsView.ShowDetailButtons = false;
            this.grvOGTitle.OptionsView.ShowGroupPanel = false;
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
            // gcolTitleType
            // 
            this.gcolTitleType.Caption = "职务";
            this.gcolTitleType.FieldName = "TitleType";
            this.gcolTitleType.Name = "gcolTitleType";
            this.gcolTitleType.OptionsColumn.ReadOnly = true;
            this.gcolTitleType.Visible = true;
            this.gcolTitleType.VisibleIndex = 1;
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
            // frmOGTitleDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcOGTitle;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOGTitle;
            this.Name = "frmOGTitleDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "职务类型";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGTitle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGTitle)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

		#region Override Methods

		protected override Type CollectionType
		{
			get
			{
                // Returns only the type; no collection is built here.
                return typeof(PersistenceCollection<OGTitle>);
			}
		}

		#endregion
	}
}
