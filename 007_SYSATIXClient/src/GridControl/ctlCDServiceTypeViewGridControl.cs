/*
 * Lists service-type records in a docked DevExpress grid whose two columns bind by field name to
 * ServiceType and Description, and opens the frmCDServiceTypeView dialog on double-click. The
 * constructor builds the controls, but the double-click handler is attached only in OnLoadEx. When
 * the view shows no rows, a double-click creates a record; otherwise it opens the focused row.
 */
using System;

using System.Drawing;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Utils;
using System.Collections.Generic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
namespace SYSATIX.Client.GridControl
{
	/// <summary>
	/// 服务类型
	/// </summary>
	public class ctlCDServiceTypeViewGridControl : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// 列表控件
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl;
		/// <summary>
		/// 服务类型
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		/// <summary>
		/// 服务类型
		/// </summary>
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDServiceTypeViewServiceType;
		/// <summary>
		/// 描述
		/// </summary>
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDServiceTypeViewDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDServiceTypeViewServiceType;
        /// <summary>
        /// Description cells use an MRU editor with a drop-down combo button, while the type column
        /// uses a plain text editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDServiceTypeViewDescription;
        
        private bool enableEdit;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 服务类型
        /// </summary>
        public ctlCDServiceTypeViewGridControl()
		{
			InitializeComponent();
		}
		protected virtual void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYSATIX.Client.GridControl.ctlCDServiceTypeViewGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDServiceTypeViewServiceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDServiceTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDServiceTypeViewServiceType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDServiceTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDServiceTypeViewServiceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDServiceTypeViewDescription)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // GridControl.EmbeddedNavigator
            // 
            this.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemCDServiceTypeViewServiceType,
            this.repositoryitemCDServiceTypeViewDescription});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDServiceTypeViewServiceType,
            this.gcolCDServiceTypeViewDescription});
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowGroup = true;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            this.GridView.OptionsDetail.AllowZoomDetail = false;
            this.GridView.OptionsDetail.EnableMasterViewMode = false;
            this.GridView.OptionsDetail.ShowDetailTabs = false;
            this.GridView.OptionsView.ColumnAutoWidth = false;
            this.GridView.OptionsView.ShowDetailButtons = false;
            this.GridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolCDServiceTypeViewServiceType
            // 
            this.gcolCDServiceTypeViewServiceType.Caption = "服务类型";
            this.gcolCDServiceTypeViewServiceType.Name = "gcolCDServiceTypeViewServiceType";
            this.gcolCDServiceTypeViewServiceType.ColumnEdit = this.repositoryitemCDServiceTypeViewServiceType;
            this.gcolCDServiceTypeViewServiceType.Visible = true;
            this.gcolCDServiceTypeViewServiceType.FieldName = "ServiceType";
            this.gcolCDServiceTypeViewServiceType.VisibleIndex = 1;
            // 
            // gcolCDServiceTypeViewDescription
            // 
            this.gcolCDServiceTypeViewDescription.Caption = "描述";
            this.gcolCDServiceTypeViewDescription.Name = "gcolCDServiceTypeViewDescription";
            this.gcolCDServiceTypeViewDescription.ColumnEdit = this.repositoryitemCDServiceTypeViewDescription;
            this.gcolCDServiceTypeViewDescription.Visible = true;
            this.gcolCDServiceTypeViewDescription.FieldName = "Description";
            this.gcolCDServiceTypeViewDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDServiceTypeViewServiceType
            // 
            this.repositoryitemCDServiceTypeViewServiceType.AutoHeight = false;
            this.repositoryitemCDServiceTypeViewServiceType.Name = "repositoryitemCDServiceTypeViewServiceType";
            // 
            // repositoryitemCDServiceTypeViewDescription
            // 
            this.repositoryitemCDServiceTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCDServiceTypeViewDescription.Name = "repositoryitemCDServiceTypeViewDescription";

            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlCDServiceTypeViewGridControl";
            this.Text = "服务类型列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDServiceTypeViewServiceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDServiceTypeViewDescription)).EndInit();
            this.ResumeLayout(false);
        }

        #region 方法

        /// <summary>
        /// 可视属性--服务类型
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set
            {
                enableEdit = value;

            }
        }
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Until this runs, double-clicks on the grid open no dialog.
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
        }

        void GridControl_DoubleClick(object sender, EventArgs e)
        {

            // RowCount counts the rows the view currently shows, so an auto-filter that hides
            // every row also takes this create path.
            if (GridView.RowCount == 0)
            {
                SYSATIX.Entity.CDServiceTypeView newF =
                    new SYSATIX.Entity.CDServiceTypeView();
                if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDServiceTypeView), newF) ==
                    DialogResult.OK)
                {
                    // The new record is added only when the dialog returned OK and the data source
                    // is a PersistenceCollection of this entity; in any other case this control
                    // keeps no reference to it.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDServiceTypeView>)
                    {
                        PersistenceCollection<SYSATIX.Entity.CDServiceTypeView> list =
                            this.GridControl.DataSource as PersistenceCollection<SYSATIX.Entity.CDServiceTypeView>;
                        if (list != null)
                            list.Add(newF);
                    }
                }
            }
            else
            {
                // Negative handles mark the auto-filter row, group rows or the absence of focus,
                // so double-clicking those does nothing.
                if (GridView.FocusedRowHandle > -1)
                {
                    SYSATIX.Entity.CDServiceTypeView editF =
                        GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.CDServiceTypeView;
                    this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDServiceTypeView), editF);
                }
            }

        }

       
        #endregion
    }
}
