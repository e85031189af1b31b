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
        public const int InvalidRowHandle = int.MinValue;
        public const int NewItemRowHandle = int.MinValue + 1;
        public const int AutoFilterRowHandle = int.MinValue + 2;

        internal readonly DataGridView grid;
        readonly Label footer;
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
            Controls.Add(footer);
            grid.DoubleClick += (s, e) => { OnDoubleClick(e); mainView?.RaiseDoubleClick(e); };
            grid.Click += (s, e) => { OnClick(e); mainView?.RaiseClick(e); };
            grid.MouseDown += (s, e) => { OnMouseDown(e); mainView?.RaiseMouseDown(e); };
            grid.MouseUp += (s, e) => { OnMouseUp(e); mainView?.RaiseMouseUp(e); };
            grid.KeyDown += (s, e) => { OnKeyDown(e); if (!e.Handled) mainView?.RaiseKeyDown(e); };
            grid.KeyPress += (s, e) => { OnKeyPress(e); if (!e.Handled) mainView?.RaiseKeyPress(e); };
            grid.GotFocus += (s, e) => mainView?.RaiseGotFocus();
            grid.LostFocus += (s, e) => mainView?.RaiseLostFocus();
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
                DataSourceChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public string DataMember { get; set; }
        public event EventHandler DataSourceChanged;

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
                if (value is ColumnView cv) cv.footer = footer;
                if (!initializing) value.Attach(grid);
            }
        }

        public BaseView DefaultView => mainView;
        public BaseView FocusedView { get => mainView; set { } }
        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();
        public GridLevelNode LevelTree { get; } = new GridLevelNode();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public ControlNavigator EmbeddedNavigator { get; } = new ControlNavigator();
        public bool UseEmbeddedNavigator { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public bool ShowOnlyPredefinedDetails { get; set; }
        public DataGridView InnerGrid => grid;

        public void BeginInit() { initializing = true; }
        public void EndInit()
        {
            initializing = false;
            if (mainView != null) { mainView.Detach(); mainView.Attach(grid); }
        }

        /// <summary>Reads the data source again.</summary>
        public void RefreshDataSource() => (mainView as ColumnView)?.RefreshData();
        public void ForceInitialize() { }
        public void BeginUpdate() { }
        public void EndUpdate() => RefreshDataSource();

        /// <summary>Writes the focused view's rows to a tab-separated text file that spreadsheet programs read.</summary>
        public void ExportToXls(string filePath) => ExportText(filePath, "\t");
        public void ExportToText(string filePath) => ExportText(filePath, "\t");
        public void ExportToCsv(string filePath) => ExportText(filePath, ",");

        void ExportText(string filePath, string separator)
        {
            if (!(mainView is ColumnView v)) return;
            var cols = v.VisibleColumnsInOrder();
            using (var w = new System.IO.StreamWriter(filePath, false, System.Text.Encoding.UTF8))
            {
                w.WriteLine(string.Join(separator, cols.ConvertAll(c => c.Caption)));
                for (int h = 0; h < v.RowCount; h++) w.WriteLine(string.Join(separator, cols.ConvertAll(c => v.GetRowCellDisplayText(h, c))));
            }
        }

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
        public string TextStringFormat { get; set; }
    }

    public class NavigatorButton
    {
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public int ImageIndex { get; set; } = -1;
        public string Hint { get; set; }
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
        public object ImageList { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum DrawFocusRectStyle { None, CellFocus, RowFocus, RowFullFocus }
    public enum NewItemRowPosition { None, Top, Bottom }

    public class GridOptionsView
    {
        public bool ShowGroupPanel { get; set; } = true;
        public bool ShowAutoFilterRow { get; set; }
        public bool ColumnAutoWidth { get; set; } = true;
        public bool ShowFooter { get; set; }
        public bool ShowDetailButtons { get; set; } = true;
        public bool ShowIndicator { get; set; } = true;
        public bool ShowColumnHeaders { get; set; } = true;
        public bool ShowHorzLines { get; set; } = true;
        public bool ShowVertLines { get; set; } = true;
        public bool EnableAppearanceEvenRow { get; set; }
        public bool EnableAppearanceOddRow { get; set; }
        public bool RowAutoHeight { get; set; }
        public bool ShowGroupedColumns { get; set; }
        public NewItemRowPosition NewItemRowPosition { get; set; }
        public bool ShowBands { get; set; } = true;
    }

    public class GridOptionsDetail
    {
        public bool AllowZoomDetail { get; set; } = true;
        public bool EnableMasterViewMode { get; set; } = true;
        public bool ShowDetailTabs { get; set; } = true;
        public bool SmartDetailExpand { get; set; } = true;
        public bool EnableDetailToolTip { get; set; }
    }

    public class GridOptionsCustomization
    {
        public bool AllowGroup { get; set; } = true;
        public bool AllowFilter { get; set; } = true;
        public bool AllowSort { get; set; } = true;
        public bool AllowColumnMoving { get; set; } = true;
        public bool AllowColumnResizing { get; set; } = true;
        public bool AllowRowSizing { get; set; }
        public bool AllowBandMoving { get; set; } = true;
    }

    public class GridOptionsNavigation
    {
        public bool AutoFocusNewRow { get; set; }
        public bool EnterMoveNextColumn { get; set; }
        public bool AutoMoveRowFocus { get; set; } = true;
    }

    public class GridOptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
        public bool EnableAppearanceFocusedRow { get; set; } = true;
        public bool EnableAppearanceHideSelection { get; set; } = true;
        public bool MultiSelect { get; set; }
        public bool InvertSelection { get; set; }
    }

    public class GridOptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool ReadOnly { get; set; }
        public bool AllowIncrementalSearch { get; set; }
        public bool AutoPopulateColumns { get; set; } = true;
        public bool AutoSelectAllInEditor { get; set; } = true;
        public bool FocusLeaveOnTab { get; set; }
    }

    public class GridOptionsMenu
    {
        public bool EnableColumnMenu { get; set; } = true;
        public bool EnableFooterMenu { get; set; } = true;
        public bool EnableGroupPanelMenu { get; set; } = true;
    }

    public class GridOptionsPrint
    {
        public bool AutoWidth { get; set; } = true;
        public bool PrintDetails { get; set; }
        public bool ExpandAllDetails { get; set; }
        public bool PrintHeader { get; set; } = true;
        public bool PrintFooter { get; set; } = true;
    }

    public class RowCellStyleEventArgs : EventArgs
    {
        public RowCellStyleEventArgs(int rowHandle, GridColumn column, AppearanceObject appearance, object cellValue)
        { RowHandle = rowHandle; Column = column; Appearance = appearance; CellValue = cellValue; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public AppearanceObject Appearance { get; }
        public object CellValue { get; }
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
        public MasterRowEmptyEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public bool IsEmpty { get; set; }
    }
    public delegate void MasterRowEmptyEventHandler(object sender, MasterRowEmptyEventArgs e);

    public class MasterRowGetChildListEventArgs : EventArgs
    {
        public MasterRowGetChildListEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public IList ChildList { get; set; }
    }
    public delegate void MasterRowGetChildListEventHandler(object sender, MasterRowGetChildListEventArgs e);

    public class MasterRowGetRelationNameEventArgs : EventArgs
    {
        public MasterRowGetRelationNameEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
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
        public MasterRowGetLevelDefaultViewEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
        public BaseView DefaultView { get; set; }
    }
    public delegate void MasterRowGetLevelDefaultViewEventHandler(object sender, MasterRowGetLevelDefaultViewEventArgs e);

    /// <summary>The table view the screens use: columns, focus, editing, options.</summary>
    public class GridView : ColumnView
    {
        public GridView() { }
        public GridView(GridControl ownerGrid) { GridControl = ownerGrid; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();
        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();
        public GridOptionsCustomization OptionsCustomization { get; } = new GridOptionsCustomization();
        public GridOptionsNavigation OptionsNavigation { get; } = new GridOptionsNavigation();
        public GridOptionsSelection OptionsSelection { get; } = new GridOptionsSelection();
        public GridOptionsBehavior OptionsBehavior { get; } = new GridOptionsBehavior();
        public GridOptionsMenu OptionsMenu { get; } = new GridOptionsMenu();
        public GridOptionsPrint OptionsPrint { get; } = new GridOptionsPrint();
        public DrawFocusRectStyle FocusRectStyle { get; set; }
        public string NewItemRowText { get; set; }
        public string GroupPanelText { get; set; }
        public Rectangle CustomizationFormBounds { get; set; }
        public int RowHeight { get; set; } = -1;
        public AppearanceObject AppearanceFocusedRow { get; } = new AppearanceObject();

        public event RowCellStyleEventHandler RowCellStyle;
        public event CustomRowCellEditEventHandler CustomRowCellEdit;
        public event MasterRowEmptyEventHandler MasterRowEmpty;
        public event MasterRowGetChildListEventHandler MasterRowGetChildList;
        public event MasterRowGetRelationNameEventHandler MasterRowGetRelationName;
        public event MasterRowGetRelationCountEventHandler MasterRowGetRelationCount;
        public event MasterRowGetLevelDefaultViewEventHandler MasterRowGetLevelDefaultView;

        protected override bool Editable => OptionsBehavior.Editable && !OptionsBehavior.ReadOnly;
        protected override bool AutoWidth => OptionsView.ColumnAutoWidth;
        protected override bool MultiSelect => OptionsSelection.MultiSelect;
        protected override bool ShowFooter => OptionsView.ShowFooter;
        protected override bool AllowSort => OptionsCustomization.AllowSort;
        protected override bool HasNewItemRow => OptionsView.NewItemRowPosition != NewItemRowPosition.None && Editable;
        protected override string NewItemRowCaption => NewItemRowText ?? "";

        protected override void OnCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance)
            => RowCellStyle?.Invoke(this, new RowCellStyleEventArgs(rowHandle, column, appearance, GetRowCellValue(rowHandle, column)));

        protected override RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column)
        {
            var e = new CustomRowCellEditEventArgs(rowHandle, column, column.ColumnEdit);
            CustomRowCellEdit?.Invoke(this, e);
            return e.RepositoryItem;
        }

        /// <summary>The hit-test of a point in the grid control.</summary>
        public DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo CalcHitInfo(Point pt)
        {
            var info = new DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo { HitPoint = pt, View = this };
            if (grid == null) return info;
            var ht = grid.HitTest(pt.X, pt.Y);
            if (ht.Type == DataGridViewHitTestType.Cell || ht.Type == DataGridViewHitTestType.RowHeader)
            {
                info.RowHandle = ht.RowIndex;
                info.Column = ht.ColumnIndex >= 0 ? grid.Columns[ht.ColumnIndex].Tag as GridColumn : null;
                info.HitTest = ht.Type == DataGridViewHitTestType.Cell ? DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowCell : DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator;
            }
            else if (ht.Type == DataGridViewHitTestType.ColumnHeader)
            {
                info.Column = ht.ColumnIndex >= 0 ? grid.Columns[ht.ColumnIndex].Tag as GridColumn : null;
                info.HitTest = DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Column;
            }
            return info;
        }

        /// <summary>The detail rows of a master row, from the MasterRowGetChildList handlers.</summary>
        public IList GetDetailList(int rowHandle, int relationIndex)
        {
            var e = new MasterRowGetChildListEventArgs(rowHandle, relationIndex);
            MasterRowGetChildList?.Invoke(this, e);
            return e.ChildList;
        }

        internal override void Attach(DataGridView g) { base.Attach(g); g.RowHeaderMouseDoubleClick += OnRowHeaderDoubleClick; g.RowPostPaint += OnRowPostPaint; }
        internal override void Detach() { if (grid != null) { grid.RowHeaderMouseDoubleClick -= OnRowHeaderDoubleClick; grid.RowPostPaint -= OnRowPostPaint; } base.Detach(); }

        /// <summary>Marks master rows that have details with a "+" in their header.</summary>
        void OnRowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (!OptionsDetail.EnableMasterViewMode || !OptionsView.ShowDetailButtons || MasterRowGetChildList == null || !grid.RowHeadersVisible) return;
            var empty = new MasterRowEmptyEventArgs(e.RowIndex, 0);
            MasterRowEmpty?.Invoke(this, empty);
            if (!empty.IsEmpty) TextRenderer.DrawText(e.Graphics, "+", grid.Font, new Rectangle(e.RowBounds.X, e.RowBounds.Y, grid.RowHeadersWidth, e.RowBounds.Height), grid.ForeColor);
        }

        /// <summary>A double click on a master row's header shows its detail rows in a window, through the view its level names.</summary>
        void OnRowHeaderDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (!OptionsDetail.EnableMasterViewMode || MasterRowGetChildList == null || !IsValidRowHandle(e.RowIndex)) return;
            var empty = new MasterRowEmptyEventArgs(e.RowIndex, 0);
            MasterRowEmpty?.Invoke(this, empty);
            if (empty.IsEmpty) return;
            var name = new MasterRowGetRelationNameEventArgs(e.RowIndex, 0);
            MasterRowGetRelationName?.Invoke(this, name);
            var level = new MasterRowGetLevelDefaultViewEventArgs(e.RowIndex, 0);
            MasterRowGetLevelDefaultView?.Invoke(this, level);
            var template = (level.DefaultView ?? GridControl?.LevelTree.Nodes[name.RelationName]?.LevelTemplate) as ColumnView;
            var rows = GetDetailList(e.RowIndex, 0);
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
            var window = new Form { Text = name.RelationName ?? ViewCaption, Size = new Size(Math.Max(400, grid.Width), 300), StartPosition = FormStartPosition.CenterParent, ShowInTaskbar = false };
            window.Controls.Add(detailGrid);
            window.FormClosed += (s, a) => { RefreshRow(e.RowIndex); UpdateFooter(); };
            window.Show(owner);
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    public enum GridHitTest { None, Row, RowCell, RowIndicator, Column, ColumnButton, Footer, GroupPanel, EmptyRow }

    public class GridHitInfo
    {
        public Point HitPoint { get; internal set; }
        public GridView View { get; internal set; }
        public int RowHandle { get; internal set; } = GridControl.InvalidRowHandle;
        public GridColumn Column { get; internal set; }
        public GridHitTest HitTest { get; internal set; }
        public bool InRow => HitTest == GridHitTest.RowCell || HitTest == GridHitTest.RowIndicator || HitTest == GridHitTest.Row;
        public bool InRowCell => HitTest == GridHitTest.RowCell;
        public bool InColumn => HitTest == GridHitTest.Column;
        public bool InColumnPanel => HitTest == GridHitTest.Column;
        public bool IsValid => true;
    }
}

namespace DevExpress.XtraGrid.Views.BandedGrid
{
    /// <summary>A column of a banded view, placed in a band.</summary>
    public class BandedGridColumn : GridColumn
    {
        public bool AutoFillDown { get; set; }
        public int RowIndex { get; set; }
        public int ColVIndex { get; set; }
        public int RowCount { get; set; } = 1;
        public GridBand OwnerBand { get; internal set; }
    }

    public class BandedGridColumnCollection : Collection<BandedGridColumn>
    {
        readonly GridBand band;
        public BandedGridColumnCollection(GridBand band) { this.band = band; }
        public void AddRange(BandedGridColumn[] columns) { foreach (var c in columns) Add(c); }
        protected override void InsertItem(int index, BandedGridColumn item) { item.OwnerBand = band; base.InsertItem(index, item); }
    }

    /// <summary>A titled group of columns.</summary>
    public class GridBand : Component
    {
        public GridBand() { Columns = new BandedGridColumnCollection(this); Children = new GridBandCollection(); }
        public string Name { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public int MinWidth { get; set; }
        public bool Visible { get; set; } = true;
        public int VisibleIndex { get; set; }
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public BandedGridColumnCollection Columns { get; }
        public GridBandCollection Children { get; }
        public DevExpress.XtraGrid.Columns.FixedStyle Fixed { get; set; }
        public object Tag { get; set; }
    }

    public class GridBandCollection : Collection<GridBand>
    {
        public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }
        public GridBand AddBand(string caption) { var b = new GridBand { Caption = caption }; Add(b); return b; }
    }

    public class BandedGridOptionsView : GridOptionsView { }

    /// <summary>A grid view whose columns are grouped under bands; the columns show in band order.</summary>
    public class BandedGridView : GridView
    {
        public BandedGridView() { }
        public BandedGridView(GridControl ownerGrid) : base(ownerGrid) { }
        public GridBandCollection Bands { get; } = new GridBandCollection();

        /// <summary>Columns in the order of their bands (and of the bands' children), then those in no band.</summary>
        internal override List<GridColumn> VisibleColumnsInOrder()
        {
            var result = new List<GridColumn>();
            void Walk(IEnumerable<GridBand> bands)
            {
                foreach (var b in bands)
                {
                    if (!b.Visible) continue;
                    foreach (var c in b.Columns) if (c.Visible && Columns.Contains(c) && !result.Contains(c)) result.Add(c);
                    Walk(b.Children);
                }
            }
            Walk(Bands);
            foreach (var c in base.VisibleColumnsInOrder()) if (!result.Contains(c)) result.Add(c);
            return result;
        }
    }

    public class AdvBandedGridView : BandedGridView
    {
        public AdvBandedGridView() { }
        public AdvBandedGridView(GridControl ownerGrid) : base(ownerGrid) { }
    }
}
