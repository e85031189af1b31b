/*
 * Lists settlement-type records in a docked DevExpress grid whose two columns bind by field name
 * to SettlementType and Description, and opens the frmCDSettlementTypeView dialog on double-click.
 * InitializeComponent builds the controls from the constructor, but the double-click handler is
 * attached only in OnLoadEx. When the view shows no rows, a double-click creates a record;
 * otherwise it opens the focused row.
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
	/// 结算方式
	/// </summary>
	public class ctlCDSettlementTypeViewGridControl : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// 列表控件
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl;
		/// <summary>
		/// 结算方式
		/// </summary>
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;
		/// <summary>
		/// 结算方式
		/// </summary>
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDSettlementTypeViewSettlementType;
		/// <summary>
		/// 描述
		/// </summary>
		public DevExpress.XtraGrid.Columns.GridColumn gcolCDSettlementTypeViewDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDSettlementTypeViewSettlementType;
        /// <summary>
        /// Description cells get an MRU editor with a drop-down combo button, while the
        /// settlement-type column gets a plain text editor.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDSettlementTypeViewDescription;
        
        private bool enableEdit;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 结算方式
        /// </summary>
        public ctlCDSettlementTypeViewGridControl()
		{
			InitializeComponent();
		}
		protected virtual void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SYSATIX.Client.GridControl.ctlCDSettlementTypeViewGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDSettlementTypeViewSettlementType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDSettlementTypeViewDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDSettlementTypeViewSettlementType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDSettlementTypeViewDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDSettlementTypeViewSettlementType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDSettlementTypeViewDescription)).BeginInit();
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
            this.repositoryitemCDSettlementTypeViewSettlementType,
            this.repositoryitemCDSettlementTypeViewDescription});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDSettlementTypeViewSettlementType,
            this.gcolCDSettlementTypeViewDescription});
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
            // gcolCDSettlementTypeViewSettlementType
            // 
            this.gcolCDSettlementTypeViewSettlementType.Caption = "结算方式";
            this.gcolCDSettlementTypeViewSettlementType.Name = "gcolCDSettlementTypeViewSettlementType";
            this.gcolCDSettlementTypeViewSettlementType.ColumnEdit = this.repositoryitemCDSettlementTypeViewSettlementType;
            this.gcolCDSettlementTypeViewSettlementType.Visible = true;
            this.gcolCDSettlementTypeViewSettlementType.FieldName = "SettlementType";
            this.gcolCDSettlementTypeViewSettlementType.VisibleIndex = 1;
            // 
            // gcolCDSettlementTypeViewDescription
            // 
            this.gcolCDSettlementTypeViewDescription.Caption = "描述";
            this.gcolCDSettlementTypeViewDescription.Name = "gcolCDSettlementTypeViewDescription";
            this.gcolCDSettlementTypeViewDescription.ColumnEdit = this.repositoryitemCDSettlementTypeViewDescription;
            this.gcolCDSettlementTypeViewDescription.Visible = true;
            this.gcolCDSettlementTypeViewDescription.FieldName = "Description";
            this.gcolCDSettlementTypeViewDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDSettlementTypeViewSettlementType
            // 
            this.repositoryitemCDSettlementTypeViewSettlementType.AutoHeight = false;
            this.repositoryitemCDSettlementTypeViewSettlementType.Name = "repositoryitemCDSettlementTypeViewSettlementType";
            // 
            // repositoryitemCDSettlementTypeViewDescription
            // 
            this.repositoryitemCDSettlementTypeViewDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCDSettlementTypeViewDescription.Name = "repositoryitemCDSettlementTypeViewDescription";

            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            base.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlCDSettlementTypeViewGridControl";
            this.Text = "结算方式列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDSettlementTypeViewSettlementType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDSettlementTypeViewDescription)).EndInit();
            this.ResumeLayout(false);
        }

        #region 方法

        /// <summary>
        /// 可视属性--结算方式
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
            // Before this line runs, double-clicking the grid opens no dialog.
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
        }

        void GridControl_DoubleClick(object sender, EventArgs e)
        {

            // RowCount counts the rows the view shows right now, so an auto-filter that hides
            // every row also leads to creating a new record.
            if (GridView.RowCount == 0)
            {
                SYSATIX.Entity.CDSettlementTypeView newF =
                    new SYSATIX.Entity.CDSettlementTypeView();
                if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDSettlementTypeView), newF) ==
                    DialogResult.OK)
                {
                    // The new record joins the grid only when the dialog returned OK and the data
                    // source is a PersistenceCollection of this entity; in any other case this
                    // control keeps no reference to it.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDSettlementTypeView>)
                    {
                        PersistenceCollection<SYSATIX.Entity.CDSettlementTypeView> list =
                            this.GridControl.DataSource as PersistenceCollection<SYSATIX.Entity.CDSettlementTypeView>;
                        if (list != null)
                            list.Add(newF);
                    }
                }
            }
            else
            {
                // Negative handles mark the auto-filter row, group rows or no focus at all, so
                // double-clicking those does nothing.
                if (GridView.FocusedRowHandle > -1)
                {
                    SYSATIX.Entity.CDSettlementTypeView editF =
                        GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.CDSettlementTypeView;
                    this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDSettlementTypeView), editF);
                }
            }

        }

       
        #endregion
    }
}
