/*
 * Shows warehouse slot records in a DevExpress grid and opens a detail form when the grid is
 * double-clicked. InitializeComponent builds the grid, its seven bound columns and their editors.
 * OnLoadEx then hooks the double-click handler and has a shared helper fill the company, warehouse
 * and parent-slot lookup editors from provider types. On an empty grid, a double-click creates a
 * new WHSlots and shows it in frmWHSlots; on OK the record is appended, but only if the data
 * source is a PersistenceCollection<WHSlots>. On a grid with rows, the focused row's object is
 * opened in the same form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using ALLATRO.UI.Controls;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.GridControl
{
	public class ctlWHSlotsGridControl : ALLATRO.UI.Controls.UserControl
	{
		private bool enableEdit = false;

		public ctlWHSlotsGridControl()
		{
			// InitializeComponent is virtual, so a subclass override runs from here, before that
			// subclass's own constructor body has executed.
			InitializeComponent();
		}

        #region 属性

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        #endregion 属性

        private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlWHSlotsGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolWHSlotsCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsWarehouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsSlot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsParentSlot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsFitter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHSlotsSlotType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemWHSlotsCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemWHSlotsWarehouseCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemWHSlotsSlot = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHSlotsParentSlot = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemWHSlotsLevel = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemWHSlotsFitter = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemWHSlotsSlotType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsWarehouseCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsParentSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsFitter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsSlotType)).BeginInit();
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
            this.repositoryitemWHSlotsCompanyCode,
            this.repositoryitemWHSlotsWarehouseCode,
            this.repositoryitemWHSlotsSlot,
            this.repositoryitemWHSlotsParentSlot,
            this.repositoryitemWHSlotsLevel,
            this.repositoryitemWHSlotsFitter,
            this.repositoryitemWHSlotsSlotType});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolWHSlotsCompanyCode,
            this.gcolWHSlotsWarehouseCode,
            this.gcolWHSlotsSlot,
            this.gcolWHSlotsParentSlot,
            this.gcolWHSlotsLevel,
            this.gcolWHSlotsFitter,
            this.gcolWHSlotsSlotType});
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
            // gcolWHSlotsCompanyCode
            // 
            this.gcolWHSlotsCompanyCode.Caption = "公司";
            this.gcolWHSlotsCompanyCode.Name = "gcolWHSlotsCompanyCode";
            this.gcolWHSlotsCompanyCode.ColumnEdit = this.repositoryitemWHSlotsCompanyCode;
            this.gcolWHSlotsCompanyCode.Visible = true;
            this.gcolWHSlotsCompanyCode.FieldName = "CompanyCode";
            this.gcolWHSlotsCompanyCode.VisibleIndex = 1;
            // 
            // gcolWHSlotsWarehouseCode
            // 
            this.gcolWHSlotsWarehouseCode.Caption = "仓库编码";
            this.gcolWHSlotsWarehouseCode.Name = "gcolWHSlotsWarehouseCode";
            this.gcolWHSlotsWarehouseCode.ColumnEdit = this.repositoryitemWHSlotsWarehouseCode;
            this.gcolWHSlotsWarehouseCode.Visible = true;
            this.gcolWHSlotsWarehouseCode.FieldName = "WarehouseCode";
            this.gcolWHSlotsWarehouseCode.VisibleIndex = 2;
            // 
            // gcolWHSlotsSlot
            // 
            this.gcolWHSlotsSlot.Caption = "库位编码";
            this.gcolWHSlotsSlot.Name = "gcolWHSlotsSlot";
            this.gcolWHSlotsSlot.ColumnEdit = this.repositoryitemWHSlotsSlot;
            this.gcolWHSlotsSlot.Visible = true;
            this.gcolWHSlotsSlot.FieldName = "Slot";
            this.gcolWHSlotsSlot.VisibleIndex = 3;
            // 
            // gcolWHSlotsParentSlot
            // 
            this.gcolWHSlotsParentSlot.Caption = "上级库位";
            this.gcolWHSlotsParentSlot.Name = "gcolWHSlotsParentSlot";
            this.gcolWHSlotsParentSlot.ColumnEdit = this.repositoryitemWHSlotsParentSlot;
            this.gcolWHSlotsParentSlot.Visible = true;
            this.gcolWHSlotsParentSlot.FieldName = "ParentSlot";
            this.gcolWHSlotsParentSlot.VisibleIndex = 4;
            // 
            // gcolWHSlotsLevel
            // 
            this.gcolWHSlotsLevel.Caption = "级别";
            this.gcolWHSlotsLevel.Name = "gcolWHSlotsLevel";
            this.gcolWHSlotsLevel.ColumnEdit = this.repositoryitemWHSlotsLevel;
            this.gcolWHSlotsLevel.Visible = true;
            this.gcolWHSlotsLevel.FieldName = "Level";
            this.gcolWHSlotsLevel.VisibleIndex = 5;
            // 
            // gcolWHSlotsFitter
            // 
            this.gcolWHSlotsFitter.Caption = "适合堆放车型";
            this.gcolWHSlotsFitter.Name = "gcolWHSlotsFitter";
            this.gcolWHSlotsFitter.ColumnEdit = this.repositoryitemWHSlotsFitter;
            this.gcolWHSlotsFitter.Visible = true;
            this.gcolWHSlotsFitter.FieldName = "Fitter";
            this.gcolWHSlotsFitter.VisibleIndex = 6;
            // 
            // gcolWHSlotsSlotType
            // 
            this.gcolWHSlotsSlotType.Caption = "库位类别";
            this.gcolWHSlotsSlotType.Name = "gcolWHSlotsSlotType";
            this.gcolWHSlotsSlotType.ColumnEdit = this.repositoryitemWHSlotsSlotType;
            this.gcolWHSlotsSlotType.Visible = true;
            this.gcolWHSlotsSlotType.FieldName = "SlotType";
            this.gcolWHSlotsSlotType.VisibleIndex = 7;
            // 
            // repositoryitemWHSlotsCompanyCode
            // 
            this.repositoryitemWHSlotsCompanyCode.AutoHeight = false;
            this.repositoryitemWHSlotsCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemWHSlotsCompanyCode.Name = "repositoryitemWHSlotsCompanyCode";
            this.repositoryitemWHSlotsCompanyCode.NullText = "";
            // 
            // repositoryitemWHSlotsWarehouseCode
            // 
            this.repositoryitemWHSlotsWarehouseCode.AutoHeight = false;
            this.repositoryitemWHSlotsWarehouseCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemWHSlotsWarehouseCode.Name = "repositoryitemWHSlotsWarehouseCode";
            this.repositoryitemWHSlotsWarehouseCode.NullText = "";
            // 
            // repositoryitemWHSlotsSlot
            // 
            this.repositoryitemWHSlotsSlot.AutoHeight = false;
            this.repositoryitemWHSlotsSlot.Name = "repositoryitemWHSlotsSlot";
            // 
            // repositoryitemWHSlotsParentSlot
            // 
            this.repositoryitemWHSlotsParentSlot.AutoHeight = false;
            this.repositoryitemWHSlotsParentSlot.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemWHSlotsParentSlot.Name = "repositoryitemWHSlotsParentSlot";
            this.repositoryitemWHSlotsParentSlot.NullText = "";
            // 
            // repositoryitemWHSlotsLevel
            // 
            this.repositoryitemWHSlotsLevel.AutoHeight = false;
            this.repositoryitemWHSlotsLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemWHSlotsLevel.Name = "repositoryitemWHSlotsLevel";
            // 
            // repositoryitemWHSlotsFitter
            // 
            this.repositoryitemWHSlotsFitter.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemWHSlotsFitter.Name = "repositoryitemWHSlotsFitter";
            // 
            // repositoryitemWHSlotsSlotType
            // 
            this.repositoryitemWHSlotsSlotType.AutoHeight = false;
            this.repositoryitemWHSlotsSlotType.Name = "repositoryitemWHSlotsSlotType";
            // 
            // ctlWHSlotsGridControl
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlWHSlotsGridControl";
            this.Text = "仓库库位列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsWarehouseCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsParentSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsFitter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHSlotsSlotType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// These are public so a hosting form can bind data to the grid or change the view and
        /// columns directly.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsCompanyCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsWarehouseCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsSlot;
        public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsParentSlot;
        public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsLevel;
        public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsFitter;
        public DevExpress.XtraGrid.Columns.GridColumn gcolWHSlotsSlotType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHSlotsCompanyCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHSlotsWarehouseCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHSlotsSlot;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHSlotsParentSlot;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemWHSlotsLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemWHSlotsFitter;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHSlotsSlotType;

        #region 事件

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Runtime wiring happens here, after the base load logic, rather than in the
            // constructor.
            this.GridControl.DoubleClick += GridControl_DoubleClick;
            // The company lookup is filled from MyAndSubCompanyProvider, the warehouse lookup from
            // WHWarehouseProvider, and the parent-slot lookup from WHSlotsProvider.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.MyAndSubCompanyProvider), this.repositoryitemWHSlotsCompanyCode, true,false);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.WHWarehouseProvider), this.repositoryitemWHSlotsWarehouseCode, true, false);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.WHSlotsProvider), this.repositoryitemWHSlotsParentSlot, true, false);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // Because the auto filter row is shown, a filter that matches nothing also gives zero
            // rows, so the double-click then starts a new record instead of opening one.
            if (this.GridView.RowCount == 0)
            {
                WHSlots item = new WHSlots();
                if (this.ShowDialogEx(typeof(Detail.frmWHSlots),item) == DialogResult.OK)
                {
                    // Any other data source, including null, means the confirmed new item is not
                    // added anywhere.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<WHSlots>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<WHSlots> collect = this.GridControl.DataSource as ALLATRO.Persistence.PersistenceCollection<WHSlots>;
                        if (collect != null)
                        {
                            collect.Add(item);
                        }
                    }
                }
            }
            else if (this.GridView.FocusedRowHandle > -1)
            {
                // A negative handle marks a group row or the auto filter row, so neither opens the
                // form; a row that is not a WHSlots reaches the dialog as null.
                WHSlots item = this.GridView.GetRow(this.GridView.FocusedRowHandle) as WHSlots;
                // The dialog result is not checked here, so no add or refresh follows this call.
                this.ShowDialogEx(typeof(Detail.frmWHSlots),item);
            }
        }
        #endregion 事件
    }
}
