/*
 * A Windows Forms user control that lists CDUnitTypeView records in a DevExpress grid, with one
 * column bound to UnitType and one to Description. InitializeComponent builds the grid, hides
 * every navigator button and turns on the auto-filter row. After the control loads, a double-click
 * opens the frmCDUnitTypeView dialog. On an empty grid it creates a new record and adds it to the
 * bound collection on OK. Otherwise it opens the focused row.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using SYSATIX.Entity;
using ALLATRO.UI.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace SYSATIX.Client.GridControl
{
    /// <summary>
    /// 计量单位定义列表
    /// </summary>
	public class ctlCDUnitTypeViewGridControl : ALLATRO.UI.Controls.UserControl
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private IContainer components = null;
        public DevExpress.XtraGrid.GridControl GridControl;
        /// <summary>
        /// 列表控件
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDUnitTypeViewUnitType;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDUnitTypeViewDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDUnitTypeViewUnitType;
        /// <summary>
        /// The Description column uses this MRU editor, which gets an extra Delete button.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDUnitTypeViewDescription;
        private bool enableEdit;

        public ctlCDUnitTypeViewGridControl()
		{
			InitializeComponent();
		}

		#region 组件设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDUnitTypeViewGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDUnitTypeViewUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDUnitTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDUnitTypeViewUnitType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDUnitTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDUnitTypeViewUnitType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDUnitTypeViewDescription)).BeginInit();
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
            this.repositoryitemCDUnitTypeViewUnitType,
            this.repositoryitemCDUnitTypeViewDescription});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDUnitTypeViewUnitType,
            this.gcolCDUnitTypeViewDescription});
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowGroup = true;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            // 
            // GridView.OptionsDetail
            // 
            this.GridView.OptionsDetail.AllowZoomDetail = false;
            this.GridView.OptionsDetail.EnableMasterViewMode = false;
            this.GridView.OptionsDetail.ShowDetailTabs = false;
            this.GridView.OptionsView.ColumnAutoWidth = false;
            this.GridView.OptionsView.ShowDetailButtons = false;
            this.GridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolCDUnitTypeViewUnitType
            // 
            this.gcolCDUnitTypeViewUnitType.Caption = "单位";
            this.gcolCDUnitTypeViewUnitType.Name = "gcolCDUnitTypeViewUnitType";
            this.gcolCDUnitTypeViewUnitType.ColumnEdit = this.repositoryitemCDUnitTypeViewUnitType;
            this.gcolCDUnitTypeViewUnitType.Visible = true;
            this.gcolCDUnitTypeViewUnitType.FieldName = "UnitType";
            this.gcolCDUnitTypeViewUnitType.VisibleIndex = 1;
            // 
            // gcolCDUnitTypeViewDescription
            // 
            this.gcolCDUnitTypeViewDescription.Caption = "描述";
            this.gcolCDUnitTypeViewDescription.Name = "gcolCDUnitTypeViewDescription";
            this.gcolCDUnitTypeViewDescription.ColumnEdit = this.repositoryitemCDUnitTypeViewDescription;
            this.gcolCDUnitTypeViewDescription.Visible = true;
            this.gcolCDUnitTypeViewDescription.FieldName = "Description";
            this.gcolCDUnitTypeViewDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDUnitTypeViewUnitType
            // 
            this.repositoryitemCDUnitTypeViewUnitType.AutoHeight = false;
            this.repositoryitemCDUnitTypeViewUnitType.Name = "repositoryitemCDUnitTypeViewUnitType";
            // 
            // repositoryitemCDUnitTypeViewDescription
            // 
            this.repositoryitemCDUnitTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.repositoryitemCDUnitTypeViewDescription.Name = "repositoryitemCDUnitTypeViewDescription";
            // 
            // AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // AutoScaleDimensions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlCDUnitTypeViewGridControl";
            this.Text = "计量单位定义列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDUnitTypeViewUnitType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDUnitTypeViewDescription)).EndInit();
            this.ResumeLayout(false);
		}
		#endregion

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The handler is attached here, so double-clicks before OnLoadEx runs do nothing.
            GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
        }

        void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // RowCount counts rows left after filtering, so a filter that matches nothing also
            // leads to the new-record path.
            if (this.GridView.RowCount == 0)
            {
                CDUnitTypeView entity = new CDUnitTypeView();
                if (ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDUnitTypeView), entity) ==System.Windows.Forms.DialogResult.OK)
                {
                    // The new entity joins the grid only when the data source is a
                    // PersistenceCollection of CDUnitTypeView. For any other source, an OK result
                    // is dropped.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<CDUnitTypeView>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<CDUnitTypeView> collection = this.GridControl.DataSource as ALLATRO.Persistence.PersistenceCollection<CDUnitTypeView>;
                        if (collection != null)
                        {
                            collection.Add(entity);
                        }
                    }
                }
            }
            else if (this.GridView.FocusedRowHandle > -1)
            {
                // Group rows and the auto-filter row have negative handles, so only data rows
                // reach this call.
                SYSATIX.Entity.CDUnitTypeView entity = this.GridView.GetRow(this.GridView.FocusedRowHandle) as SYSATIX.Entity.CDUnitTypeView;
                ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDUnitTypeView), entity);
            }
        }
	}
}
