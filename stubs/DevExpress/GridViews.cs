// Stand-in for the DevExpress controls (DevExpress.XtraGrid views): the view keeps the columns, rows and focus of a GridControl and draws them in its DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>
    /// Carries only the new handle; the DevExpress class also gives PrevFocusedRowHandle, which
    /// handlers cannot read in this stub.
    /// </summary>
    public class FocusedRowChangedEventArgs : EventArgs
    {
        public FocusedRowChangedEventArgs(int focusedRowHandle) { FocusedRowHandle = focusedRowHandle; }
        public int FocusedRowHandle { get; }
    }
    public delegate void FocusedRowChangedEventHandler(object sender, FocusedRowChangedEventArgs e);

    public class CellValueChangedEventArgs : EventArgs
    {
        public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
        public int RowHandle { get; }
        public GridColumn Column { get; }
        public object Value { get; }
    }
    public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);

    /// <summary>A way of showing a grid control's data; GridView is the one the screens use.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        GridControl gridControl;
        public string Name { get; set; }
        internal bool IsLoading { get; private set; }
        public bool SynchronizeClones { get; set; } = true;

        public GridControl GridControl
        {
            get => gridControl;
            set
            {
                if (gridControl == value) return;
                gridControl = value;
                if (value != null && value.MainView == null) value.MainView = this;
            }
        }

        public event EventHandler DoubleClick;
        public event EventHandler Click;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event MouseEventHandler MouseDown;

        internal void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        internal void RaiseClick(EventArgs e) => Click?.Invoke(this, e);
        internal void RaiseKeyDown(KeyEventArgs e) => KeyDown?.Invoke(this, e);
        internal void RaiseKeyPress(KeyPressEventArgs e) => KeyPress?.Invoke(this, e);
        internal void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);

        public void BeginInit() { IsLoading = true; }
        public void EndInit() { IsLoading = false; OnEndInit(); }
        protected virtual void OnEndInit() { }
        public virtual void RefreshData() { }
        public virtual int RowCount => 0;

        /// <summary>Called by the grid when its data source is set or must be read again.</summary>
        internal abstract void OnDataSourceChanged();
        /// <summary>Called by the grid to let the view build its DataGridView.</summary>
        internal abstract void Attach(DataGridView grid);
        internal abstract void Detach();
    }

    /// <summary>A view with columns over the rows of the grid's data source. Row handles are the rows' places in the shown order.</summary>
    public abstract class ColumnView : BaseView
    {
        IList list = new object[0];
        int[] order = new int[0];
        object[] rows = new object[0];
        int listCount;
        int focusedRowHandle = GridControl.InvalidRowHandle;
        GridColumn focusedColumn;
        IBindingList boundList;
        internal DataGridView grid;
        bool building;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            SortInfo = new GridColumnSortInfoCollection(this);
        }

        public GridColumnCollection Columns { get; }
        public GridColumnSortInfoCollection SortInfo { get; }
        public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
        public object DataSource => GridControl?.DataSource;
        public override int RowCount => order.Length;

        public event FocusedRowChangedEventHandler FocusedRowChanged;
        public event CellValueChangedEventHandler CellValueChanged;

        internal GridColumn FocusedColumn
        {
            get => focusedColumn;
            set { focusedColumn = value; SyncCurrentCell(); }
        }

        #region rows
        internal int NextVisibleIndex() => Columns.Where(c => c.Visible).Select(c => c.VisibleIndex).DefaultIfEmpty(-1).Max() + 1;

        internal override void OnDataSourceChanged()
        {
            if (boundList != null) boundList.ListChanged -= OnListChanged;
            list = DataHelper.GetList(GridControl?.DataSource);
            boundList = list as IBindingList;
            if (boundList != null) boundList.ListChanged += OnListChanged;
            if (Columns.Count == 0 && GridControl?.DataSource != null) PopulateColumns();
            RebuildOrder(true);
        }

        /// <summary>A view that defines no columns shows one for each field of its data source.</summary>
        void PopulateColumns()
        {
            BeginInit();
            foreach (PropertyDescriptor field in ListBindingHelper.GetListItemProperties(list)) Columns.Add(new GridColumn { FieldName = field.Name, VisibleIndex = Columns.Count });
            EndInit();
        }

        void OnListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.ItemChanged) { grid?.InvalidateRow(HandleOfListIndex(e.NewIndex)); UpdateFooter(); return; }
            RebuildOrder(false);
        }

        int HandleOfListIndex(int listIndex) { int i = Array.IndexOf(order, listIndex); return i < 0 ? 0 : i; }

        /// <summary>Reads the rows again in the sort order, keeps the focus on the same row where it can, and redraws.</summary>
        public override void RefreshData() => RebuildOrder(false);

        void RebuildOrder(bool resetFocus)
        {
            object focusedRow = resetFocus ? null : GetRow(focusedRowHandle);
            var idx = Enumerable.Range(0, list.Count).Where(PassesFilter).ToArray();
            var sorts = Columns.Where(c => c.SortOrder != ColumnSortOrder.None).OrderBy(c => c.SortIndex < 0 ? int.MaxValue : c.SortIndex).ToList();
            if (sorts.Count > 0)
            {
                var cmp = Comparer<object>.Create(CompareValues);
                IOrderedEnumerable<int> q = null;
                foreach (var c in sorts)
                {
                    Func<int, object> key = i => DataHelper.GetValue(list[i], c.FieldName);
                    if (q == null) q = c.SortOrder == ColumnSortOrder.Ascending ? idx.OrderBy(key, cmp) : idx.OrderByDescending(key, cmp);
                    else q = c.SortOrder == ColumnSortOrder.Ascending ? q.ThenBy(key, cmp) : q.ThenByDescending(key, cmp);
                }
                idx = q.ToArray();
            }
            order = idx;
            rows = idx.Select(i => list[i]).ToArray();
            listCount = list.Count;
            int newFocus = order.Length == 0 ? GridControl.InvalidRowHandle : 0;
            if (!resetFocus && focusedRowHandle == GridControl.NewItemRowHandle && HasNewItemRow) newFocus = focusedRowHandle;
            else if (!resetFocus && focusedRowHandle >= 0)
            {
                int li = focusedRow == null ? -1 : IndexOfRow(focusedRow);
                int h = li < 0 ? -1 : Array.IndexOf(order, li);
                newFocus = h >= 0 ? h : Math.Min(focusedRowHandle, order.Length - 1);
                if (newFocus < 0) newFocus = GridControl.InvalidRowHandle;
            }
            if (grid != null)
            {
                building = true;
                try { SetGridRowCount(); grid.Invalidate(); } finally { building = false; }
            }
            // the focus event also comes when the same handle now shows another row (a new data source, a removed row)
            SetFocusedRowHandle(newFocus, !ReferenceEquals(focusedRow, GetRow(newFocus)) && (focusedRow != null || resetFocus));
            UpdateFooter();
        }

        int IndexOfRow(object row)
        {
            for (int i = 0; i < list.Count; i++) if (ReferenceEquals(list[i], row) || Equals(list[i], row)) return i;
            return -1;
        }

        static int CompareValues(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (a == null) return b == null ? 0 : -1;
            if (b == null) return 1;
            try { return Comparer.Default.Compare(a, b); } catch (ArgumentException) { return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture); }
        }

        internal bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < order.Length;

        /// <summary>The row object as the view last read it: an entity of the list, or a DataRowView for a table or view.</summary>
        public object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? rows[rowHandle] : null;
        public object GetFocusedRow() => GetRow(focusedRowHandle);

        public object GetRowCellValue(int rowHandle, GridColumn column) => column == null ? null : GetRowCellValue(rowHandle, column.FieldName);
        public object GetRowCellValue(int rowHandle, string fieldName) => DataHelper.GetValue(GetRow(rowHandle), fieldName);

        /// <summary>Writes a cell's value into the row and raises CellValueChanged.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var row = GetRow(rowHandle);
            if (row == null || column == null) return;
            DataHelper.SetValue(row, column.FieldName, value);
            grid?.InvalidateRow(rowHandle);
            UpdateFooter();
            CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, GetRowCellValue(rowHandle, column)));
        }
        public void SetRowCellValue(int rowHandle, string fieldName, object value)
        {
            var column = Columns.ColumnByFieldName(fieldName);
            if (column != null) SetRowCellValue(rowHandle, column, value);
            else { DataHelper.SetValue(GetRow(rowHandle), fieldName, value); grid?.InvalidateRow(rowHandle); }
        }
        public void SetFocusedRowCellValue(GridColumn column, object value) => SetRowCellValue(focusedRowHandle, column, value);
        public void SetFocusedRowCellValue(string fieldName, object value) => SetRowCellValue(focusedRowHandle, fieldName, value);

        public int FocusedRowHandle
        {
            get => focusedRowHandle;
            set => SetFocusedRowHandle(value, false);
        }

        void SetFocusedRowHandle(int value, bool force)
        {
            if (value != GridControl.InvalidRowHandle && value != GridControl.NewItemRowHandle)
                value = order.Length == 0 ? GridControl.InvalidRowHandle : Math.Max(0, Math.Min(order.Length - 1, value));
            int prev = focusedRowHandle;
            if (prev == value && !force) { SyncCurrentCell(); return; }
            if (!keepEditor) CloseEditor();
            focusedRowHandle = value;
            SyncCurrentCell();
            FocusedRowChanged?.Invoke(this, new FocusedRowChangedEventArgs(value));
        }

        /// <summary>Removes the row from the list it belongs to; a row that the list no longer holds just leaves the view.</summary>
        public void DeleteRow(int rowHandle)
        {
            if (!IsValidRowHandle(rowHandle)) return;
            if (rows[rowHandle] is DataRowView drv) drv.Delete();
            else if (!list.IsReadOnly && !list.IsFixedSize) list.Remove(rows[rowHandle]);
            if (boundList == null) RebuildOrder(false);
        }

        Type ListItemType()
        {
            var t = list.GetType();
            foreach (var i in t.GetInterfaces()) if (i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IList<>)) return i.GetGenericArguments()[0];
            var p = t.GetProperty("Item", new[] { typeof(int) });
            return p != null && p.PropertyType != typeof(object) ? p.PropertyType : (list.Count > 0 ? list[0].GetType() : null);
        }

        public int[] GetSelectedRows()
        {
            if (grid == null || grid.SelectedRows.Count == 0) return IsValidRowHandle(focusedRowHandle) ? new[] { focusedRowHandle } : new int[0];
            return grid.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).OrderBy(i => i).ToArray();
        }
        public void SelectRow(int rowHandle) { if (grid != null && IsValidRowHandle(rowHandle)) grid.Rows[rowHandle].Selected = true; }
        #endregion

        #region display
        /// <summary>The text of a value in a column: through its editor, else its display format.</summary>
        internal string GetDisplayText(GridColumn column, object value)
        {
            if (column.ColumnEdit != null) return column.ColumnEdit.GetDisplayText(value);
            if (value == null || value is DBNull) return "";
            if (column.DisplayFormat.FormatType != FormatType.None) return column.DisplayFormat.GetDisplayText(value);
            // a date column without its own editor shows an empty date (MinValue) empty, as its date editor does
            if (value is DateTime d) return d == DateTime.MinValue ? "" : d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString();
            return Convert.ToString(value);
        }

        internal virtual List<GridColumn> VisibleColumnsInOrder() => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();

        internal void OnColumnsChanged() { if (grid != null && !IsLoading && !building) BuildColumns(); }
        protected override void OnEndInit() { if (grid != null) BuildColumns(); }

        internal override void Attach(DataGridView g)
        {
            grid = g;
            g.CellValueNeeded += OnCellValueNeeded;
            g.CellValuePushed += OnCellValuePushed;
            g.CellFormatting += OnCellFormatting;
            g.CurrentCellChanged += OnCurrentCellChanged;
            g.CellBeginEdit += OnCellBeginEdit;
            g.CellClick += OnCellClick;
            g.MouseClick += OnGridMouseClick;
            g.ColumnHeaderMouseClick += OnHeaderClick;
            g.Scroll += OnGridScroll;
            g.ColumnWidthChanged += OnGridColumnWidthChanged;
            g.SizeChanged += OnGridSizeChanged;
            g.CurrentCellDirtyStateChanged += OnGridDirtyStateChanged;
            BuildColumns();
            OnDataSourceChanged();
        }

        internal override void Detach()
        {
            if (grid == null) return;
            CloseEditor();
            grid.CellValueNeeded -= OnCellValueNeeded;
            grid.CellValuePushed -= OnCellValuePushed;
            grid.CellFormatting -= OnCellFormatting;
            grid.CurrentCellChanged -= OnCurrentCellChanged;
            grid.CellBeginEdit -= OnCellBeginEdit;
            grid.CellClick -= OnCellClick;
            grid.MouseClick -= OnGridMouseClick;
            grid.ColumnHeaderMouseClick -= OnHeaderClick;
            grid.Scroll -= OnGridScroll;
            grid.ColumnWidthChanged -= OnGridColumnWidthChanged;
            grid.SizeChanged -= OnGridSizeChanged;
            grid.CurrentCellDirtyStateChanged -= OnGridDirtyStateChanged;
            grid = null;
        }

        void OnGridScroll(object sender, ScrollEventArgs e) { CloseEditor(); LayoutFilterBar(); }
        void OnGridColumnWidthChanged(object sender, DataGridViewColumnEventArgs e) => LayoutFilterBar();
        void OnGridSizeChanged(object sender, EventArgs e) => LayoutFilterBar();
        /// <summary>A check box cell is written at once, not when the cell is left.</summary>
        void OnGridDirtyStateChanged(object sender, EventArgs e)
        {
            if (grid.IsCurrentCellDirty && grid.CurrentCell is DataGridViewCheckBoxCell) grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        protected virtual bool Editable => true;
        protected virtual bool ShowColumnHeaders => true;
        protected virtual bool AutoWidth => false;
        protected virtual bool MultiSelect => false;

        internal void BuildColumns()
        {
            if (grid == null) return;
            building = true;
            try
            {
                CloseEditor();
                grid.Columns.Clear();
                // rows are as high as the largest cell font asks (a 12pt link column drew nothing in a default row)
                int rowHeight = new DataGridViewRow().Height;
                foreach (var c in VisibleColumnsInOrder())
                {
                    if (c.AppearanceCell.Options.UseFont && c.AppearanceCell.Font != null) rowHeight = Math.Max(rowHeight, c.AppearanceCell.Font.Height + 8);
                    DataGridViewColumn dc = c.ColumnEdit is RepositoryItemCheckEdit ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    dc.HeaderText = c.Caption;
                    dc.Width = Math.Max(c.Width, 5);
                    dc.MinimumWidth = Math.Max(2, c.MinWidth);
                    dc.Tag = c;
                    dc.SortMode = DataGridViewColumnSortMode.Programmatic;
                    dc.ReadOnly = !CanEdit(c);
                    dc.ToolTipText = c.ToolTip;
                    if (c.SortOrder != ColumnSortOrder.None) dc.HeaderCell.SortGlyphDirection = c.SortOrder == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
                    ApplyAppearance(dc.DefaultCellStyle, c.AppearanceCell);
                    grid.Columns.Add(dc);
                }
                grid.AutoSizeColumnsMode = AutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                grid.MultiSelect = MultiSelect;
                grid.ReadOnly = !Editable;
                grid.ColumnHeadersVisible = ShowColumnHeaders;
                grid.RowTemplate.Height = rowHeight;
                SetGridRowCount();
            }
            finally { building = false; }
            SyncCurrentCell();
            UpdateFooter();
            BuildFilterBar();
        }

        /// <summary>A DataGridView takes rows only once it has columns.</summary>
        void SetGridRowCount() { grid.RowCount = grid.Columns.Count == 0 ? 0 : order.Length + (HasNewItemRow ? 1 : 0); }

        /// <summary>Whether the grid shows an empty last row that adds a row to the list when it is edited.</summary>
        protected virtual bool HasNewItemRow => false;
        protected virtual string NewItemRowCaption => "";
        int GridRowToHandle(int rowIndex) => rowIndex == order.Length && HasNewItemRow ? GridControl.NewItemRowHandle : rowIndex;
        int HandleToGridRow(int rowHandle) => rowHandle == GridControl.NewItemRowHandle ? order.Length : rowHandle;
        bool IsShownRow(int rowHandle) => IsValidRowHandle(rowHandle) || (rowHandle == GridControl.NewItemRowHandle && HasNewItemRow);

        /// <summary>Adds a row to the list for the new-item row and gives its handle.</summary>
        int AddRowForNewItem()
        {
            object row = null;
            if (list is DataView dv) { var r = dv.AddNew(); r.EndEdit(); row = r; }
            else if (boundList != null && boundList.AllowNew) row = boundList.AddNew();
            else if (!list.IsReadOnly && !list.IsFixedSize)
            {
                var itemType = ListItemType();
                if (itemType != null) { row = Activator.CreateInstance(itemType); list.Add(row); }
            }
            if (boundList == null) RebuildOrder(false);
            int li = row == null ? -1 : IndexOfRow(row);
            int h = li < 0 ? GridControl.InvalidRowHandle : Array.IndexOf(order, li);
            if (h >= 0) { keepEditor = true; try { SetFocusedRowHandle(h, false); } finally { keepEditor = false; } }
            return h;
        }
        bool keepEditor;

        /// <summary>Read-only columns open no editor, so that a double click on them reaches the grid.</summary>
        bool CanEdit(GridColumn c) => Editable && c.OptionsColumn.AllowEdit && !c.OptionsColumn.ReadOnly;

        internal static void ApplyAppearance(DataGridViewCellStyle style, AppearanceObject a)
        {
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) style.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) style.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) style.Font = a.Font;
            if (a.Options.UseTextOptions)
            {
                switch (a.TextOptions.HAlignment)
                {
                    case HorzAlignment.Center: style.Alignment = DataGridViewContentAlignment.MiddleCenter; break;
                    case HorzAlignment.Far: style.Alignment = DataGridViewContentAlignment.MiddleRight; break;
                    case HorzAlignment.Near: style.Alignment = DataGridViewContentAlignment.MiddleLeft; break;
                }
                if (a.TextOptions.WordWrap == WordWrap.Wrap) style.WrapMode = DataGridViewTriState.True;
            }
        }

        GridColumn ColumnAt(int columnIndex) => columnIndex >= 0 && grid != null && columnIndex < grid.Columns.Count ? grid.Columns[columnIndex].Tag as GridColumn : null;

        void OnCellValueNeeded(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            FollowList();
            if (GridRowToHandle(e.RowIndex) == GridControl.NewItemRowHandle)
            {
                e.Value = c.ColumnEdit is RepositoryItemCheckEdit ? (object)false : (e.ColumnIndex == 0 ? NewItemRowCaption : "");
                return;
            }
            var v = GetRowCellValue(e.RowIndex, c);
            if (c.ColumnEdit is RepositoryItemCheckEdit) e.Value = RepositoryItemCheckEdit.IsChecked(v);
            else e.Value = GetDisplayText(c, v);
        }

        /// <summary>A list that tells no changes is read again, after the drawing, once the grid finds that it has more or fewer rows.</summary>
        void FollowList()
        {
            if (boundList != null || list.Count == listCount || following || !grid.IsHandleCreated) return;
            following = true;
            grid.BeginInvoke(new MethodInvoker(() => { following = false; if (list.Count != listCount) RebuildOrder(false); }));
        }
        bool following;

        void OnCellValuePushed(object sender, DataGridViewCellValueEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || c.OptionsColumn.ReadOnly) return;
            object value = e.Value;
            int h = GridRowToHandle(e.RowIndex);
            if (h == GridControl.NewItemRowHandle) h = AddRowForNewItem();
            SetRowCellValue(h, c, value);
        }

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || !IsValidRowHandle(e.RowIndex)) return;
            var appearance = new AppearanceObject();
            foreach (var fc in FormatConditions)
            {
                if (fc.Column == null || (fc.Column != c && !fc.ApplyToRow)) continue;
                if (fc.Matches(GetRowCellValue(e.RowIndex, fc.Column))) appearance.Assign(fc.Appearance);
            }
            OnCellStyle(e.RowIndex, c, appearance);
            ApplyAppearance(e.CellStyle, appearance);
        }

        /// <summary>Lets the view's RowCellStyle handlers change a cell's appearance.</summary>
        protected virtual void OnCellStyle(int rowHandle, GridColumn column, AppearanceObject appearance) { }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            // Each click replaces the whole sort with this one column and ignores the Shift key,
            // whereas in DevExpress a Shift+click adds the column to the existing sort.
            if (c == null || c.OptionsColumn.AllowSort == DefaultBoolean.False || e.Button != MouseButtons.Left) return;
            var next = c.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
            foreach (var other in Columns) { other.SortOrder = ColumnSortOrder.None; other.SortIndex = -1; }
            c.SortOrder = next; c.SortIndex = 0;
            foreach (DataGridViewColumn dc in grid.Columns) dc.HeaderCell.SortGlyphDirection = SortOrder.None;
            grid.Columns[e.ColumnIndex].HeaderCell.SortGlyphDirection = next == ColumnSortOrder.Ascending ? SortOrder.Ascending : SortOrder.Descending;
            RebuildOrder(false);
        }


        void SyncCurrentCell()
        {
            if (grid == null || building) return;
            building = true;
            try
            {
                int rowIndex = HandleToGridRow(focusedRowHandle);
                // no focused row, no current cell: a click on the new-item row of an empty list then focuses it
                if (!IsShownRow(focusedRowHandle) || grid.Columns.Count == 0 || rowIndex >= grid.RowCount) { grid.CurrentCell = null; return; }
                int col = 0;
                if (focusedColumn != null) for (int i = 0; i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == focusedColumn) col = i;
                if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != rowIndex || grid.CurrentCell.ColumnIndex != col)
                    grid.CurrentCell = grid.Rows[rowIndex].Cells[col];
            }
            catch (InvalidOperationException) { }
            finally { building = false; }
        }

        void OnCurrentCellChanged(object sender, EventArgs e)
        {
            if (building || grid.CurrentCell == null) return;
            focusedColumn = ColumnAt(grid.CurrentCell.ColumnIndex);
            int h = GridRowToHandle(grid.CurrentCell.RowIndex);
            if (h != focusedRowHandle) SetFocusedRowHandle(h, false);
        }
        #endregion

        #region editing
        BaseEdit activeEditor;
        GridColumn editingColumn;
        int editingRow;

        internal BaseEdit ActiveEditor => activeEditor;

        void OnCellClick(object sender, DataGridViewCellEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c != null && e.RowIndex >= 0 && c.ColumnEdit != null && !(c.ColumnEdit is RepositoryItemCheckEdit)) ShowEditor();
        }

        /// <summary>A click on a row's header focuses that row (Mono's grid only selects it).</summary>
        void OnGridMouseClick(object sender, MouseEventArgs e)
        {
            var hit = grid.HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0) FocusedRowHandle = GridRowToHandle(hit.RowIndex);
        }

        void OnCellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null) return;
            if (c.ColumnEdit != null && !(c.ColumnEdit is RepositoryItemCheckEdit)) { e.Cancel = true; BeginInvokeShowEditor(); }
        }

        void BeginInvokeShowEditor() { if (grid != null && grid.IsHandleCreated) grid.BeginInvoke(new MethodInvoker(ShowEditor)); }

        /// <summary>The editor of a cell: the column's, or one chosen by the screen for that row.</summary>
        protected virtual RepositoryItem GetRowCellRepositoryItem(int rowHandle, GridColumn column) => column.ColumnEdit;

        /// <summary>Opens the column's editor over the focused cell.</summary>
        public void ShowEditor()
        {
            if (grid == null || focusedColumn == null || !IsShownRow(focusedRowHandle) || !CanEdit(focusedColumn)) return;
            var item = GetRowCellRepositoryItem(focusedRowHandle, focusedColumn);
            if (item == null) { grid.BeginEdit(true); return; }
            if (activeEditor != null) return;
            int colIndex = -1;
            for (int i = 0; i < grid.Columns.Count; i++) if (grid.Columns[i].Tag == focusedColumn) colIndex = i;
            if (colIndex < 0) return;
            var rect = grid.GetCellDisplayRectangle(colIndex, HandleToGridRow(focusedRowHandle), false);
            if (rect.Width <= 0 || rect.Height <= 0) return;
            var editor = item.CreateEditor();
            editor.InplaceContainer = grid;
            editingColumn = focusedColumn;
            editingRow = focusedRowHandle;
            editor.EditValueSilently(GetRowCellValue(focusedRowHandle, focusedColumn));
            editor.IsModified = false;
            editor.Bounds = new Rectangle(rect.X, rect.Y, Math.Max(rect.Width, 40), Math.Max(rect.Height, editor.Height));
            activeEditor = editor;
            grid.Controls.Add(editor);
            editor.EditValueChanged += OnEditorValueChanged;
            editor.KeyDown += OnEditorKeyDown;
            editor.Leave += OnEditorLeave;
            editor.Focus();
        }

        void OnEditorValueChanged(object sender, EventArgs e)
        {
            if (sender == activeEditor && !(activeEditor is TextEdit) || sender is PopupBaseEdit) PostEditor();
        }

        void OnEditorKeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) { HideEditor(); e.Handled = true; }
            else if (e.KeyCode == Keys.Enter && !(activeEditor is MemoEdit && !e.Control)) { CloseEditor(); grid?.Focus(); e.Handled = true; }
            else if (e.KeyCode == Keys.Tab)
            {
                // Tab (Shift+Tab) takes the editor to the next (previous) cell of the row
                var columns = VisibleColumnsInOrder();
                int next = columns.IndexOf(editingColumn) + (e.Shift ? -1 : 1);
                CloseEditor();
                if (next >= 0 && next < columns.Count) { FocusedColumn = columns[next]; ShowEditor(); } else grid?.Focus();
                e.Handled = true;
            }
        }

        void OnEditorLeave(object sender, EventArgs e)
        {
            if (sender is PopupBaseEdit p && p.IsPopupOpen) return;
            if (grid != null && grid.IsHandleCreated) grid.BeginInvoke(new MethodInvoker(() => { if (activeEditor == sender && !activeEditor.ContainsFocus && !(activeEditor is PopupBaseEdit pp && pp.IsPopupOpen)) CloseEditor(); }));
        }

        /// <summary>Writes the open editor's value into the cell; a cell typed into in the grid itself ends its edit.</summary>
        public bool PostEditor()
        {
            if (activeEditor == null) return grid == null || !grid.IsCurrentCellInEditMode || grid.EndEdit();
            if (!activeEditor.IsModified) return true;
            activeEditor.IsModified = false;
            if (editingColumn.OptionsColumn.ReadOnly || activeEditor.Properties.ReadOnly) return true;
            var value = activeEditor.EditValue;
            var column = editingColumn;
            if (editingRow == GridControl.NewItemRowHandle) editingRow = AddRowForNewItem();
            SetRowCellValue(editingRow, column, value);
            return true;
        }

        /// <summary>Posts the value and closes the editor.</summary>
        public void CloseEditor()
        {
            PostEditor();
            HideEditor();
        }

        /// <summary>Closes the editor without posting.</summary>
        internal void HideEditor()
        {
            var e = activeEditor;
            if (e == null) return;
            activeEditor = null;
            e.EditValueChanged -= OnEditorValueChanged;
            e.KeyDown -= OnEditorKeyDown;
            e.Leave -= OnEditorLeave;
            bool hadFocus = e.ContainsFocus;
            grid?.Controls.Remove(e);
            e.Dispose();
            if (hadFocus) grid?.Focus();
        }
        #endregion

        #region footer
        internal Label footer;
        internal Panel filterBar;
        readonly Dictionary<GridColumn, string> filters = new Dictionary<GridColumn, string>();
        protected virtual bool ShowFilterRow => false;

        /// <summary>Whether a row's cells contain the text typed into each column's filter box.</summary>
        bool PassesFilter(int listIndex)
        {
            foreach (var f in filters)
                if (GetDisplayText(f.Key, DataHelper.GetValue(list[listIndex], f.Key.FieldName)).IndexOf(f.Value, StringComparison.CurrentCultureIgnoreCase) < 0) return false;
            return true;
        }

        /// <summary>Puts a filter box above each shown column (auto filter row); typing in one filters the rows.</summary>
        void BuildFilterBar()
        {
            if (filterBar == null || grid == null) return;
            filterBar.Visible = ShowFilterRow;
            BaseEdit.ClearControls(filterBar);
            foreach (var k in filters.Keys.Where(k => !Columns.Contains(k) || !k.Visible).ToList()) filters.Remove(k);
            if (!ShowFilterRow) { filters.Clear(); return; }
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                var column = (GridColumn)dc.Tag;
                var box = new TextBox { Tag = dc, Text = filters.TryGetValue(column, out var t) ? t : "" };
                box.TextChanged += (s, e) =>
                {
                    if (box.Text.Length == 0) filters.Remove(column); else filters[column] = box.Text;
                    RebuildOrder(false);
                };
                filterBar.Controls.Add(box);
            }
            filterBar.Height = 22;
            LayoutFilterBar();
        }

        void LayoutFilterBar()
        {
            if (filterBar == null || !filterBar.Visible || grid == null) return;
            foreach (Control box in filterBar.Controls)
            {
                var dc = (DataGridViewColumn)box.Tag;
                var r = dc.Index < grid.Columns.Count ? grid.GetColumnDisplayRectangle(dc.Index, false) : Rectangle.Empty;
                box.Visible = r.Width > 0;
                if (r.Width > 0) box.SetBounds(r.X, 0, r.Width, filterBar.Height);
            }
        }
        protected virtual bool ShowFooter => false;

        /// <summary>Works out each column's summary and shows them in the footer.</summary>
        internal void UpdateFooter()
        {
            var parts = new List<string>();
            foreach (var c in Columns)
            {
                var s = c.SummaryItem;
                // Custom summaries are skipped and no CustomSummaryCalculate event is raised,
                // unlike DevExpress, so such a column shows nothing in the footer.
                if (s.SummaryType == SummaryItemType.None || s.SummaryType == SummaryItemType.Custom) continue;
                string field = string.IsNullOrEmpty(s.FieldName) ? c.FieldName : s.FieldName;
                var values = Enumerable.Range(0, order.Length).Select(h => GetRowCellValue(h, field)).Where(v => v != null && !(v is DBNull)).ToList();
                decimal Num(object v) { try { return Convert.ToDecimal(v); } catch (Exception) { return 0m; } }
                switch (s.SummaryType)
                {
                    case SummaryItemType.Count: s.SummaryValue = order.Length; break;
                    case SummaryItemType.Sum: s.SummaryValue = values.Sum(Num); break;
                    case SummaryItemType.Average: s.SummaryValue = values.Count == 0 ? 0m : values.Average(Num); break;
                    case SummaryItemType.Min: s.SummaryValue = values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create(CompareValues)).First(); break;
                    case SummaryItemType.Max: s.SummaryValue = values.Count == 0 ? null : values.OrderBy(v => v, Comparer<object>.Create(CompareValues)).Last(); break;
                }
                parts.Add((c.Visible ? c.Caption + ": " : "") + s.GetDisplayText(s.SummaryValue));
            }
            // All summaries go into one right-aligned label below the grid, joined by spaces,
            // rather than under their own columns as in the DevExpress footer. A summary of a
            // hidden column still appears, only without its caption.
            if (footer != null) { footer.Visible = ShowFooter; footer.Text = string.Join("    ", parts); }
        }
        #endregion

        internal void RefreshRow(int rowHandle) { if (grid != null && IsValidRowHandle(rowHandle)) grid.InvalidateRow(rowHandle); }
    }

}
