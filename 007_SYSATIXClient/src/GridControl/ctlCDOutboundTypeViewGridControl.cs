/*
 * Lists outbound-type records in a DevExpress grid with two columns bound to the OutboundType and
 * Description properties, and opens the frmCDOutboundTypeView detail dialog on a double-click.
 * InitializeComponent hides the navigator buttons it lists, shows the auto-filter row and hides
 * the group panel. The double-click handler is attached in OnLoadEx, not in the constructor, so it
 * only runs once the control has loaded. A double-click on an empty grid creates a record, and one
 * on a populated grid opens the focused record.
 */
#pragma warning disable 1591

using System;
using System.Windows.Forms;

namespace SYSATIX.Client.GridControl
{
    public class ctlCDOutboundTypeViewGridControl : ALLATRO.UI.Controls.UserControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ctlCDOutboundTypeViewGridControl()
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
			System.ComponentModel.ComponentResourceManager resources = new 				System.ComponentModel.ComponentResourceManager(typeof(ctlCDOutboundTypeViewGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolCDOutboundTypeViewOutboundType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolCDOutboundTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemCDOutboundTypeViewOutboundType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemCDOutboundTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDOutboundTypeViewOutboundType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDOutboundTypeViewDescription)).BeginInit();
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
            this.repositoryitemCDOutboundTypeViewOutboundType,
            this.repositoryitemCDOutboundTypeViewDescription});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDOutboundTypeViewOutboundType,
            this.gcolCDOutboundTypeViewDescription});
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
			// gcolCDOutboundTypeViewOutboundType
			// 
			this.gcolCDOutboundTypeViewOutboundType.Caption = "出库类型";
			this.gcolCDOutboundTypeViewOutboundType.Name = "gcolCDOutboundTypeViewOutboundType";
			this.gcolCDOutboundTypeViewOutboundType.ColumnEdit = this.repositoryitemCDOutboundTypeViewOutboundType;
			this.gcolCDOutboundTypeViewOutboundType.Visible = true;
			this.gcolCDOutboundTypeViewOutboundType.FieldName = "OutboundType";
			this.gcolCDOutboundTypeViewOutboundType.VisibleIndex = 1;
			// 
			// gcolCDOutboundTypeViewDescription
			// 
			this.gcolCDOutboundTypeViewDescription.Caption = "描述";
			this.gcolCDOutboundTypeViewDescription.Name = "gcolCDOutboundTypeViewDescription";
			this.gcolCDOutboundTypeViewDescription.ColumnEdit = this.repositoryitemCDOutboundTypeViewDescription;
			this.gcolCDOutboundTypeViewDescription.Visible = true;
			this.gcolCDOutboundTypeViewDescription.FieldName = "Description";
			this.gcolCDOutboundTypeViewDescription.VisibleIndex = 2;
			// 
			// repositoryitemCDOutboundTypeViewOutboundType
			// 
			this.repositoryitemCDOutboundTypeViewOutboundType.AutoHeight = false;
			this.repositoryitemCDOutboundTypeViewOutboundType.Name = "repositoryitemCDOutboundTypeViewOutboundType";
			// 
			// repositoryitemCDOutboundTypeViewDescription
			// 
			this.repositoryitemCDOutboundTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemCDOutboundTypeViewDescription.Name = "repositoryitemCDOutboundTypeViewDescription";
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			// 
			// ctlCDOutboundTypeViewGridControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridControl);
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlCDOutboundTypeViewGridControl";
			this.Text = "出库类型定义列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDOutboundTypeViewOutboundType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDOutboundTypeViewDescription)).EndInit();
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

		public DevExpress.XtraGrid.Columns.GridColumn gcolCDOutboundTypeViewOutboundType;
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDOutboundTypeViewDescription;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDOutboundTypeViewOutboundType;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDOutboundTypeViewDescription;

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.GridControl.DoubleClick += GridControl_DoubleClick;
            
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // With no rows there is nothing to open, so the double-click builds a blank entity and
            // passes that same instance to the dialog in the argument array.
            if (GridView.RowCount == 0)
            {
                SYSATIX.Entity.CDOutboundTypeView model = new SYSATIX.Entity.CDOutboundTypeView();

                if (ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDOutboundTypeView),
                    new object[] { model }) == DialogResult.OK)
                {
                    // The new entity is added only when the grid is bound to a
                    // PersistenceCollection of this type. With any other data source, the record
                    // does not appear in the grid even after OK.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDOutboundTypeView>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDOutboundTypeView>
                            pc = (ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDOutboundTypeView>)this.GridControl.DataSource;
                        if (pc != null)
                        {
                            pc.Add(model);
                        }
                    }
                }
            }
            else
            {
                // Negative handles belong to group rows or the auto-filter row, which hold no
                // entity, so only a data row opens the dialog. Its result is ignored and nothing
                // is added here.
                if (GridView.FocusedRowHandle > -1)
                {
                    SYSATIX.Entity.CDOutboundTypeView model =
                        GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.CDOutboundTypeView;
                    ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDOutboundTypeView),
                        new object[] { model });
                }
            }
        }
    }
}
