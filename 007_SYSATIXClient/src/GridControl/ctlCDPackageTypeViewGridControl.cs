/*
 * Lists package-type records in a DevExpress grid with columns bound to PackageType and
 * Description, and routes double-clicks to the frmCDPackageTypeView detail dialog.
 * InitializeComponent hides the listed navigator buttons and shows an auto-filter row. OnLoadEx
 * wires the double-click handler after the base load logic has run. The handler has two branches
 * chosen by row count: an empty grid starts a new record, and a non-empty grid opens the focused
 * one for viewing.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace SYSATIX.Client.GridControl
{
    public class ctlCDPackageTypeViewGridControl : ALLATRO.UI.Controls.UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ctlCDPackageTypeViewGridControl()
        {
            this.InitializeComponent();
        }
        

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new 				System.ComponentModel.ComponentResourceManager(typeof(ctlCDPackageTypeViewGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDPackageTypeViewPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDPackageTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDPackageTypeViewPackageType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDPackageTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDPackageTypeViewPackageType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDPackageTypeViewDescription)).BeginInit();
			this.SuspendLayout();
			// 
			// GridControl
			// 
			this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.repositoryitemCDPackageTypeViewPackageType,
            this.repositoryitemCDPackageTypeViewDescription});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDPackageTypeViewPackageType,
            this.gcolCDPackageTypeViewDescription});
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
			// gcolCDPackageTypeViewPackageType
			// 
			this.gcolCDPackageTypeViewPackageType.Caption = "包装类型";
			this.gcolCDPackageTypeViewPackageType.Name = "gcolCDPackageTypeViewPackageType";
			this.gcolCDPackageTypeViewPackageType.ColumnEdit = this.repositoryitemCDPackageTypeViewPackageType;
			this.gcolCDPackageTypeViewPackageType.Visible = true;
			this.gcolCDPackageTypeViewPackageType.FieldName = "PackageType";
			this.gcolCDPackageTypeViewPackageType.VisibleIndex = 1;
			// 
			// gcolCDPackageTypeViewDescription
			// 
			this.gcolCDPackageTypeViewDescription.Caption = "描述";
			this.gcolCDPackageTypeViewDescription.Name = "gcolCDPackageTypeViewDescription";
			this.gcolCDPackageTypeViewDescription.ColumnEdit = this.repositoryitemCDPackageTypeViewDescription;
			this.gcolCDPackageTypeViewDescription.Visible = true;
			this.gcolCDPackageTypeViewDescription.FieldName = "Description";
			this.gcolCDPackageTypeViewDescription.VisibleIndex = 2;
			// 
			// repositoryitemCDPackageTypeViewPackageType
			// 
			this.repositoryitemCDPackageTypeViewPackageType.AutoHeight = false;
			this.repositoryitemCDPackageTypeViewPackageType.Name = "repositoryitemCDPackageTypeViewPackageType";
			// 
			// repositoryitemCDPackageTypeViewDescription
			// 
			this.repositoryitemCDPackageTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemCDPackageTypeViewDescription.Name = "repositoryitemCDPackageTypeViewDescription";
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			// 
			// ctlCDPackageTypeViewGridControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridControl);
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlCDPackageTypeViewGridControl";
			this.Text = "包装类型定义列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDPackageTypeViewPackageType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDPackageTypeViewDescription)).EndInit();
			this.ResumeLayout(false);
        }

        private bool enableEdit;

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public DevExpress.XtraGrid.GridControl GridControl;

        public DevExpress.XtraGrid.Views.Grid.GridView GridView;

		public DevExpress.XtraGrid.Columns.GridColumn gcolCDPackageTypeViewPackageType;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDPackageTypeViewDescription;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDPackageTypeViewPackageType;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDPackageTypeViewDescription;

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.GridControl.DoubleClick += GridControl_DoubleClick;
            
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // Zero rows means there is no focused record, so a fresh entity is created and shown
            // in the dialog for entry.
            if (GridView.RowCount == 0)
            {
                SYSATIX.Entity.CDPackageTypeView model = new SYSATIX.Entity.CDPackageTypeView();

                if (ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDPackageTypeView),
                    new object[] { model }) == DialogResult.OK)
                {
                    // The append happens only after DialogResult.OK and only when the data source
                    // is a PersistenceCollection of this entity type. Cancel, or another binding,
                    // discards the new instance.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDPackageTypeView>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDPackageTypeView>
                            pc = (ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDPackageTypeView>)this.GridControl.DataSource;
                        if (pc != null)
                        {
                            pc.Add(model);
                        }
                    }
                }
            }
            else
            {
                // Data rows have handles from 0 upward, while group and filter rows are negative,
                // so this test keeps GetRow on actual entities.
                if (GridView.FocusedRowHandle > -1)
                {
                    SYSATIX.Entity.CDPackageTypeView model =
                        GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.CDPackageTypeView;
                    ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDPackageTypeView),
                        new object[] { model });
                }
            }
        }
    }
}
