/*
 * Shows a list of stocktake registrations in a grid whose columns are fixed in
 * InitializeComponent. The owner sets StocktakeList and switches IsViewMode to allow or block
 * edits.
 */
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Client.StockTake
{
    /// <summary>
    /// 盘点结果: the stocktake registrations (StocktakeList) in a grid; in view mode the counts
    /// cannot be changed.
    /// </summary>
    public class ctlStocktake : ALLATRO.UI.Controls.UserControl
    {
        private DevExpress.XtraGrid.GridControl grdStocktake;
        private DevExpress.XtraGrid.Views.Grid.GridView grvStocktake;
        private PersistenceCollection<PTStocktakeRegistration> stocktakeList;
        /// <summary>
        /// Starts as true to match the grid, which InitializeComponent makes non-editable.
        /// </summary>
        private bool isViewMode = true;

        public ctlStocktake()
        {
            InitializeComponent();
        }

        /// <summary>The registrations shown (null shows none).</summary>
        public PersistenceCollection<PTStocktakeRegistration> StocktakeList
        {
            get { return stocktakeList; }
            set
            {
                stocktakeList = value;
                // The grid is bound directly to the collection, so edits in it change the
                // registrations themselves.
                this.grdStocktake.DataSource = value;
                this.grdStocktake.RefreshDataSource();
            }
        }

        /// <summary>In view mode the grid is read-only; otherwise the actual slot and quantity may be edited.</summary>
        public bool IsViewMode
        {
            get { return isViewMode; }
            set
            {
                isViewMode = value;
                this.grvStocktake.OptionsBehavior.Editable = !value;
            }
        }

        /// <summary>
        /// A third entry of "1" makes a column read-only. Only 选择, 实际库位 and 实际数量 can be edited, and
        /// only outside view mode.
        /// </summary>
        private void InitializeComponent()
        {
            this.grdStocktake = new DevExpress.XtraGrid.GridControl();
            this.grvStocktake = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.grdStocktake.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdStocktake.MainView = this.grvStocktake;
            this.grvStocktake.GridControl = this.grdStocktake;
            string[,] columns = {
                { "IsSelected", "选择", "0" }, { "PartNo", "图号", "1" }, { "PartName", "配件名称", "1" }, { "BatchNo", "批次号", "1" },
                { "SystemSlot", "系统库位", "1" }, { "ActualSlot", "实际库位", "0" },
                { "SystemQuantity", "系统数量", "1" }, { "ActualQuantity", "实际数量", "0" },
                { "AdjustQuantity", "调整数量", "1" }, { "SubType", "盘点类型", "1" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                DevExpress.XtraGrid.Columns.GridColumn column = new DevExpress.XtraGrid.Columns.GridColumn();
                column.FieldName = columns[i, 0];
                column.Caption = columns[i, 1];
                column.OptionsColumn.ReadOnly = columns[i, 2] == "1";
                column.Visible = true;
                column.VisibleIndex = i;
                this.grvStocktake.Columns.Add(column);
            }
            this.grvStocktake.OptionsBehavior.Editable = false;
            this.grvStocktake.OptionsView.ShowGroupPanel = false;
            this.Controls.Add(this.grdStocktake);
            this.Name = "ctlStocktake";
            this.Size = new System.Drawing.Size(640, 400);
        }
    }
}
