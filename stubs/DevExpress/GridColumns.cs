// Stand-in for the DevExpress controls (DevExpress.XtraGrid columns, conditions, levels): written from the project's callers, on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    public enum ColumnSortMode { Default, Value, DisplayText, Custom }
    public enum FormatConditionEnum { None, Equal, NotEqual, Between, NotBetween, Less, Greater, GreaterOrEqual, LessOrEqual, Expression }

    /// <summary>Draws the cells of a column (or whole rows) whose value meets the condition with its Appearance.</summary>
    public class StyleFormatCondition
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatConditionEnum Condition { get; set; }
        public GridColumn Column { get; set; }
        public object Value1 { get; set; }
        public bool ApplyToRow { get; set; }

        internal bool Matches(object value)
        {
            int Cmp(object a, object b)
            {
                try { return Comparer.Default.Compare(DataHelper.ConvertTo(a, b?.GetType() ?? typeof(object)), b); } catch (ArgumentException) { return string.CompareOrdinal(Convert.ToString(a), Convert.ToString(b)); }
            }
            switch (Condition)
            {
                case FormatConditionEnum.Equal: return DataHelper.ValuesEqual(value, Value1);
                case FormatConditionEnum.NotEqual: return !DataHelper.ValuesEqual(value, Value1);
                case FormatConditionEnum.Less: return value != null && Cmp(value, Value1) < 0;
                case FormatConditionEnum.Greater: return value != null && Cmp(value, Value1) > 0;
                case FormatConditionEnum.LessOrEqual: return value != null && Cmp(value, Value1) <= 0;
                case FormatConditionEnum.GreaterOrEqual: return value != null && Cmp(value, Value1) >= 0;
                // Between, NotBetween and Expression never match here, and the class has no
                // Value2; DevExpress tests Between against the range from Value1 to Value2 and
                // evaluates the expression.
                default: return false;
            }
        }
    }

    public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
    {
        public void AddRange(StyleFormatCondition[] conditions) { foreach (var c in conditions) Add(c); }
    }

    /// <summary>A level of a master-detail grid: the relation name and the view that shows it.</summary>
    public class GridLevelNode
    {
        public string RelationName { get; set; }
        public BaseView LevelTemplate { get; set; }
        public GridLevelNodeCollection Nodes { get; } = new GridLevelNodeCollection();
    }

    public class GridLevelNodeCollection : Collection<GridLevelNode>
    {
        public void AddRange(GridLevelNode[] nodes) { foreach (var n in nodes) Add(n); }
        public GridLevelNode this[string relationName] { get { foreach (var n in this) if (n.RelationName == relationName) return n; return null; } }
    }
}

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
        public bool FixedWidth { get; set; }
    }

    /// <summary>The footer summary of a column; SummaryValue is worked out over the view's rows.</summary>
    public class GridColumnSummaryItem
    {
        public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
        public string DisplayFormat { get; set; } = "";
        public string FieldName { get; set; } = "";
        internal object SummaryValue { get; set; }
        internal string GetDisplayText(object value)
        {
            if (string.IsNullOrEmpty(DisplayFormat)) return Convert.ToString(value);
            try { return string.Format(DisplayFormat, value); } catch (FormatException) { return Convert.ToString(value); }
        }
    }

    /// <summary>A column of a grid view: shows the field FieldName of each row under Caption.</summary>
    public class GridColumn : Component
    {
        string caption, fieldName = "";
        bool visible;
        int visibleIndex = -1, width = 75;
        RepositoryItem columnEdit;
        public string Name { get; set; }
        public string FieldName { get => fieldName; set { fieldName = value ?? ""; Changed(); } }
        public string Caption { get => caption ?? fieldName; set { caption = value; Changed(); } }
        public bool Visible
        {
            get => visible;
            set { if (visible == value) return; visible = value; if (value && visibleIndex < 0) visibleIndex = View == null ? 0 : View.NextVisibleIndex(); if (!value) visibleIndex = -1; Changed(); }
        }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; Changed(); } }
        public int Width { get => width; set { width = value; Changed(); } }
        public int MinWidth { get; set; } = 20;
        public RepositoryItem ColumnEdit { get => columnEdit; set { columnEdit = value; Changed(); } }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public GridColumnSummaryItem SummaryItem { get; } = new GridColumnSummaryItem();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
        public ColumnSortMode SortMode { get; set; }
        internal ColumnSortOrder SortOrder { get; set; }
        internal int SortIndex { get; set; } = -1;
        public string ToolTip { get; set; }
        internal ColumnView View { get; set; }
        void Changed() => View?.OnColumnsChanged();
        public override string ToString() => Caption;
    }

    public class GridColumnCollection : Collection<GridColumn>
    {
        readonly ColumnView view;
        public GridColumnCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumn[] columns) { foreach (var c in columns) Add(c); }
        internal GridColumn ColumnByFieldName(string fieldName) { foreach (var c in this) if (c.FieldName == fieldName) return c; return null; }
        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        protected override void InsertItem(int index, GridColumn item) { item.View = view; base.InsertItem(index, item); view?.OnColumnsChanged(); }
        protected override void RemoveItem(int index) { this[index].View = null; base.RemoveItem(index); view?.OnColumnsChanged(); }
        protected override void ClearItems() { foreach (var c in this) c.View = null; base.ClearItems(); view?.OnColumnsChanged(); }
    }

    public class GridColumnSortInfo
    {
        public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
        internal GridColumn Column { get; }
        internal ColumnSortOrder SortOrder { get; }
    }

    public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
    {
        readonly ColumnView view;
        public GridColumnSortInfoCollection(ColumnView view) { this.view = view; }
        public void AddRange(GridColumnSortInfo[] sortInfos)
        {
            // Only AddRange sorts here. Each column gets its order and the next SortIndex before
            // it is added, so the first column gets 0 and the next gets 1, and the view refreshes
            // once at the end. The inherited Add, Remove and Clear leave the columns and the view
            // unsorted, whereas DevExpress re-sorts on every change.
            foreach (var s in sortInfos) { s.Column.SortOrder = s.SortOrder; s.Column.SortIndex = Count; Add(s); }
            view?.RefreshData();
        }
    }
}
