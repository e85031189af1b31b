// Stand-in for the DevExpress controls (DevExpress.XtraGrid GridControl, GridView, banded views): written from the project's callers, on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid
{
    /// <summary>A grid: its MainView shows the rows of DataSource in a DataGridView.</summary>
    public class GridControl : Control, ISupportInitialize
    {
        internal const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;

        internal readonly DataGridView grid;
        readonly Label footer;
        readonly Panel filterBar = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };
        object dataSource;
        BaseView mainView;
        bool initializing;

        public GridControl()
        {
            grid = new DataGridView
            {
                Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, RowHeadersWidth = 24,
                BackgroundColor = SystemColors.Window, AutoGenerateColumns = false, EditMode = DataGridViewEditMode.EditOnKeystrokeOrF2,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize
            };
            footer = new Label { Dock = DockStyle.Bottom, Height = 20, Visible = false, TextAlign = ContentAlignment.MiddleRight, BorderStyle = BorderStyle.FixedSingle };
            Controls.Add(grid);
            Controls.Add(filterBar);
            Controls.Add(footer);
            grid.DoubleClick += (s, e) => { OnDoubleClick(e); mainView?.RaiseDoubleClick(e); };
            grid.Click += (s, e) => { OnClick(e); mainView?.RaiseClick(e); };
            grid.MouseDown += (s, e) => { OnMouseDown(e); mainView?.RaiseMouseDown(e); };
            grid.MouseUp += (s, e) => OnMouseUp(e);
            grid.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) mainView?.RaiseKeyDown(e); };
            grid.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) mainView?.RaiseKeyPress(e); };
            grid.DataError += (s, e) => e.ThrowException = false;
            Size = new Size(400, 200);
        }

        [AttributeProvider(typeof(IListSource))]
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is IListSource && dataSource == value) { RefreshDataSource(); return; }
                dataSource = value;
                if (!initializing) (mainView as ColumnView)?.OnDataSourceChanged();
            }
        }

        public BaseView MainView
        {
            get => mainView;
            set
            {
                if (mainView == value) return;
                mainView?.Detach();
                mainView = value;
                if (value == null) return;
                if (!ViewCollection.Contains(value)) ViewCollection.Add(value);
                value.GridControl = this;
                if (value is ColumnView cv) { cv.footer = footer; cv.filterBar = filterBar; }
                if (!initializing) value.Attach(grid);
            }
        }

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        /// <summary>
        /// Only stored: setting it to true shows no navigator here, whereas in DevExpress it draws
        /// the embedded navigator bar along the bottom of the grid; the EmbeddedNavigator button
        /// settings are likewise kept but never drawn.
        /// </summary>
        public bool UseEmbeddedNavigator { get; set; }

        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            if (mainView != null) { mainView.Detach(); mainView.Attach(grid); }
        }

        /// <summary>Reads the data source again.</summary>
        public void RefreshDataSource() => (mainView as ColumnView)?.RefreshData();
    }

    /// <summary>The views of a grid control.</summary>
    public class ViewRepositoryCollection : Collection<BaseView>
    {
        public void AddRange(BaseView[] views) { foreach (var v in views) if (!Contains(v)) Add(v); }
    }
}

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonsTextLocation { None, Begin, Center, End, Near }

    /// <summary>The navigator bar of a grid; its buttons' settings are kept.</summary>
    public class ControlNavigator
    {
        public string Name { get; set; }
        public NavigatorButtons Buttons { get; } = new NavigatorButtons();
        public NavigatorButtonsTextLocation TextLocation { get; set; }
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
    }

    public class NavigatorButtons
    {
        public NavigatorButton First { get; } = new NavigatorButton();
        public NavigatorButton PrevPage { get; } = new NavigatorButton();
        public NavigatorButton Prev { get; } = new NavigatorButton();
        public NavigatorButton Next { get; } = new NavigatorButton();
        public NavigatorButton NextPage { get; } = new NavigatorButton();
        public NavigatorButton Last { get; } = new NavigatorButton();
        public NavigatorButton Append { get; } = new NavigatorButton();
        public NavigatorButton Remove { get; } = new NavigatorButton();
        public NavigatorButton Edit { get; } = new NavigatorButton();
        public NavigatorButton EndEdit { get; } = new NavigatorButton();
        public NavigatorButton CancelEdit { get; } = new NavigatorButton();
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }

    /// <summary>View settings; ShowColumnHeaders and NewItemRowPosition change the drawn grid, the rest are kept.</summary>
    public class GridOptionsView
    {
        bool showColumnHeaders = true;
        NewItemRowPosition newItemRowPosition;
        internal Action Changed;
        /// <summary>
        /// Kept but never read, since this stub draws no group panel and cannot group rows; in
        /// DevExpress this shows the panel above the column headers where columns are dragged to
        /// group the rows by them.
        /// </summary>
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowColumnHeaders { get => showColumnHeaders; set { showColumnHeaders = value; Changed?.Invoke(); } }
        public NewItemRowPosition NewItemRowPosition { get => newItemRowPosition; set { newItemRowPosition = value; Changed?.Invoke(); } }
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
    }

    public class GridOptionsCustomization
    {
        /// <summary>
        /// Kept but unused, as rows are never grouped in this stub, unlike DevExpress.
        /// </summary>
        public bool AllowGroup { get; set; } = true;
    }

    /// <summary>
    /// Both settings are kept but never read: pressing Enter does not move focus to the next column
    /// here even when EnterMoveNextColumn is true, unlike DevExpress.
    /// </summary>
    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
    }

    public class GridOptionsSelection
    {
        bool multiSelect;
        internal Action Changed;
        /// <summary>
        /// Kept but never read; the focused cell is not painted differently whichever value it has.
        /// </summary>
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool MultiSelect { get => multiSelect; set { multiSelect = value; Changed?.Invoke(); } }
    }

    /// <summary>Editable switches the grid's cells between editable and read-only.</summary>
    public class GridOptionsBehavior
    {
        bool editable = true;
        internal Action Changed;
        public bool Editable { get => editable; set { editable = value; Changed?.Invoke(); } }
    }

    /// <summary>
    /// Carries no CellValue, unlike the DevExpress class, so a handler that needs the cell's value
    /// has to read it from the view with GetRowCellValue.
    /// </summary>
    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance) { RowHandle = rowHandle; Column = column; Appearance = appearance; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void RowCellStyleEventHandler(object sender, RowCellStyleEventArgs e);

    public class CustomRowCellEditEventArgs : EventArgs
    {
        public CustomRowCellEditEventArgs(int rowHandle, GridColumn column, RepositoryItem repositoryItem) { RowHandle = rowHandle; Column = column; RepositoryItem = repositoryItem; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public RepositoryItem RepositoryItem { get; set; }
    }
    public delegate void CustomRowCellEditEventHandler(object sender, CustomRowCellEditEventArgs e);

    public class MasterRowEmptyEventArgs : EventArgs
    {
        public MasterRowEmptyEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public bool IsEmpty { get; set; }
    }
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public IList ChildList { get; set; }
    }
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public string RelationName { get; set; }
    }
    public delegate void MasterRowGetRelationNameEventHandler(object sender, MasterRowGetRelationNameEventArgs e);

    public class MasterRowGetRelationCountEventArgs : EventArgs
    {
        public MasterRowGetRelationCountEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public int RelationCount { get; set; }
    }
    public delegate void MasterRowGetRelationCountEventHandler(object sender, MasterRowGetRelationCountEventArgs e);

    public class MasterRowGetLevelDefaultViewEventArgs : EventArgs
    {
        public MasterRowGetLevelDefaultViewEventArgs(int rowHandle) { RowHandle = rowHandle; }
        public int RowHandle { get; }
        public BaseView DefaultView { get; set; }
    }
    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);

    /// <summary>The table view the screens use: columns, focus, editing, options.</summary>
    public class GridView : ColumnView
    {
        public GridView() { OptionsView.Changed = OptionsSelection.Changed = OptionsBehavior.Changed = OnColumnsChanged; }
        public GridView(GridControl ownerGrid) : this() { GridControl = ownerGrid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string NewItemRowText { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }

        public event RowCellStyleEventHandler RowCellStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        /// <summary>
        /// Declared but never raised in this stub, so a master row here has at most one detail;
        /// DevExpress raises it to learn how many relations a master row has.
        /// </summary>
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;

        protected override bool Editable => OptionsBehavior.Editable;
        protected override bool ShowColumnHeaders => OptionsView.ShowColumnHeaders;
        protected override bool ShowFilterRow => OptionsView.ShowAutoFilterRow;
        protected override bool AutoWidth => OptionsView.ColumnAutoWidth;
        protected override bool MultiSelect => OptionsSelection.MultiSelect;
        protected override bool ShowFooter => OptionsView.ShowFooter;
        protected override bool HasNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None && Editable;
        protected override string NewItemRowCaption => NewItemRowText ?? "";

        protected override void OnCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance)
            => RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, appearance));

        protected override RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }

        /// <summary>The detail rows of a master row, from the MasterRowGetChildList handlers.</summary>
        IList GetDetailList(int rowHandle)
        {
            var e = new MasterRowGetChildListEventArgs(rowHandle);
            MasterRowGetChildList?.Invoke(this, e);
            return e.ChildList;
        }

        internal override void Attach(DataGridView g) { base.Attach(g); g.RowHeaderMouseDoubleClick += OnRowHeaderDoubleClick; g.RowPostPaint += OnRowPostPaint; }
        internal override void Detach() { if (grid != null) { grid.RowHeaderMouseDoubleClick -= OnRowHeaderDoubleClick; grid.RowPostPaint -= OnRowPostPaint; } base.Detach(); }

        /// <summary>Marks master rows that have details with a "+" in their header.</summary>
        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!OptionsDetail.EnableMasterViewMode || !OptionsView.ShowDetailButtons || MasterRowGetChildList == null || !grid.RowHeadersVisible) return;
            var empty = new MasterRowEmptyEventArgs(e.RowIndex);
            MasterRowEmpty?.Invoke(this, empty);
            if (!empty.IsEmpty) TextRenderer.DrawText(e.Graphics, "+", grid.Font, new Rectangle(e.RowBounds.X, e.RowBounds.Y, grid.RowHeadersWidth, e.RowBounds.Height), grid.ForeColor);
        }

        /// <summary>A double click on a master row's header shows its detail rows in a window, through the view its level names.</summary>
        void OnRowHeaderDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Unlike DevExpress, which expands the detail view inside the grid below its master
            // row, the detail here is a new grid holding copies of the template's columns in a
            // separate non-modal window. When that window closes, the master row is redrawn and
            // the footer is recomputed.
            if (!OptionsDetail.EnableMasterViewMode || MasterRowGetChildList == null || !IsValidRowHandle(e.RowIndex)) return;
            var empty = new MasterRowEmptyEventArgs(e.RowIndex);
            MasterRowEmpty?.Invoke(this, empty);
            if (empty.IsEmpty) return;
            var name = new MasterRowGetRelationNameEventArgs(e.RowIndex);
            MasterRowGetRelationName?.Invoke(this, name);
            var level = new MasterRowGetLevelDefaultViewEventArgs(e.RowIndex);
            MasterRowGetLevelDefaultView?.Invoke(this, level);
            var template = (level.DefaultView ?? GridControl?.LevelTree.Nodes[name.RelationName]?.LevelTemplate) as ColumnView;
            var rows = GetDetailList(e.RowIndex);
            if (rows == null) return;
            var detailGrid = new GridControl { Dock = DockStyle.Fill };
            var detail = new GridView();
            detail.BeginInit();
            if (template != null)
                foreach (GridColumn c in template.Columns)
                {
                    var copy = new GridColumn { FieldName = c.FieldName, Caption = c.Caption, Width = c.Width, ColumnEdit = c.ColumnEdit, Name = c.Name };
                    copy.DisplayFormat.FormatType = c.DisplayFormat.FormatType; copy.DisplayFormat.FormatString = c.DisplayFormat.FormatString;
                    copy.OptionsColumn.AllowEdit = c.OptionsColumn.AllowEdit; copy.OptionsColumn.ReadOnly = c.OptionsColumn.ReadOnly;
                    copy.VisibleIndex = c.Visible ? c.VisibleIndex : -1;
                    detail.Columns.Add(copy);
                }
            detail.EndInit();
            detailGrid.MainView = detail;
            detailGrid.DataSource = rows;
            var owner = GridControl?.FindForm();
            var window = new Form { Text = name.RelationName, Size = new Size(Math.Max(400, grid.Width), 300), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            window.Controls.Add(detailGrid);
            window.FormClosed += (s, a) => { RefreshRow(e.RowIndex); UpdateFooter(); };
            window.Show(owner);
        }
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A column of a banded view, placed in a band.</summary>
    public class BandedGridColumn : GridColumn
    {
        /// <summary>
        /// Kept but unused: every column sits on a single grid row, unlike DevExpress, where a
        /// banded column can be placed on a lower row of its band or stretched down to fill it.
        /// </summary>
        public bool AutoFillDown { get; set; }
        public int RowIndex { get; set; }
    }

    /// <summary>A titled group of columns.</summary>
    public class GridBand : Component
    {
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public Collection<BandedGridColumn> Columns { get; } = new Collection<BandedGridColumn>();
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
    }

    /// <summary>A grid view whose columns are grouped under bands; the columns show in band order.</summary>
    public class BandedGridView : GridView
    {
        /// <summary>
        /// Bands only set the column order. No band headers are drawn above the columns as in
        /// DevExpress, and the bands' Caption, Width, MinWidth and AppearanceHeader are kept
        /// unused.
        /// </summary>
        public GridBandCollection Bands { get; } = new GridBandCollection();

        /// <summary>Columns in the order of their bands (and of the bands' children), then those in no band.</summary>
        internal override List<GridColumn> VisibleColumnsInOrder()
        {
            var result = new List<GridColumn>();
            foreach (var b in Bands)
                foreach (var c in b.Columns) if (c.Visible && Columns.Contains(c) && !result.Contains(c)) result.Add(c);
            foreach (var c in base.VisibleColumnsInOrder()) if (!result.Contains(c)) result.Add(c);
            return result;
        }
    }

    /// <summary>
    /// Adds nothing here, so it lays out exactly like a BandedGridView.
    /// </summary>
    public class AdvBandedGridView : BandedGridView { }
}
