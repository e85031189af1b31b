// Stand-in for the DevExpress controls (DevExpress.XtraEditors lookup editors): written from the project's callers, on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Shared part of the lookup editors: EditValue is the ValueMember of a row of DataSource, the text its DisplayMember.</summary>
    public class LookUpEditBase : PopupBaseEdit
    {
        internal LookUpEditBase(RepositoryItemLookUpEditBase item) : base(item) { }
        public new RepositoryItemLookUpEditBase Properties => (RepositoryItemLookUpEditBase)base.Properties;

        protected override string GetDisplayText()
        {
            var v = EditValue;
            if (v == null || v is DBNull) return "";
            var row = Properties.GetDataSourceRowByKeyValue(v);
            if (row == null) return string.IsNullOrEmpty(Properties.ValueMember) ? Convert.ToString(v) : "";
            return Properties.DisplayFormat.GetDisplayText(Properties.GetRowValue(row, Properties.DisplayMember));
        }

        /// <summary>Typed text picks the first row whose display text starts with it.</summary>
        protected override object ParseText(string text)
        {
            if (text.Length == 0) return null;
            foreach (var row in Properties.GetRows())
                if (Convert.ToString(Properties.GetRowValue(row, Properties.DisplayMember)).StartsWith(text, StringComparison.CurrentCultureIgnoreCase))
                    return Properties.GetKeyValue(row);
            return EditValue;
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            UpdateDisplay();
        }

        internal int ItemIndex
        {
            get => Properties.GetDataSourceRowIndexByKeyValue(EditValue);
            set { var rows = Properties.GetRows(); EditValue = value >= 0 && value < rows.Count ? Properties.GetKeyValue(rows[value]) : null; }
        }

        /// <summary>Columns shown in the drop-down: field name, caption, width.</summary>
        protected virtual IList<LookUpColumnInfo> PopupColumns()
        {
            var member = string.IsNullOrEmpty(Properties.DisplayMember) ? Properties.ValueMember : Properties.DisplayMember;
            return new[] { new LookUpColumnInfo(member, member, Math.Max(Width, 120)) };
        }

        protected override bool HasPopup => true;

        /// <summary>
        /// The drop-down is a plain Windows Forms ListView showing up to seven rows at a time, with
        /// Enter or a click to pick and Escape to close, unlike DevExpress, whose popup is its own
        /// lookup form and, for GridLookUpEdit, a full grid view.
        /// </summary>
        protected override Control CreatePopupControl()
        {
            var rows = Properties.GetRows();
            var columns = PopupColumns();
            var list = new ListView { View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false, Font = Font,
                HeaderStyle = columns.Count > 1 ? ColumnHeaderStyle.Nonclickable : ColumnHeaderStyle.None };
            int width = 4;
            foreach (var c in columns) { list.Columns.Add(c.Caption ?? c.FieldName, c.Width > 20 ? c.Width : 80); width += c.Width > 20 ? c.Width : 80; }
            int selected = ItemIndex;
            for (int i = 0; i < rows.Count; i++)
            {
                var values = new string[columns.Count];
                for (int c = 0; c < columns.Count; c++)
                {
                    var v = Properties.GetRowValue(rows[i], columns[c].FieldName);
                    values[c] = columns[c].FormatType == DevExpress.Utils.FormatType.None || string.IsNullOrEmpty(columns[c].FormatString)
                        ? Convert.ToString(v) : new DevExpress.Utils.FormatInfo { FormatType = columns[c].FormatType, FormatString = columns[c].FormatString }.GetDisplayText(v);
                }
                var lvi = new ListViewItem(values) { Tag = i };
                list.Items.Add(lvi);
                if (i == selected) { lvi.Selected = true; lvi.Focused = true; }
            }
            list.Size = new Size(Math.Max(Width, width), Math.Max(3, Math.Min(rows.Count, 7) + 1) * (Font.Height + 6));
            if (selected >= 0 && selected < list.Items.Count) list.EnsureVisible(selected);
            void Accept() { if (list.SelectedItems.Count > 0) { int i = (int)list.SelectedItems[0].Tag; ClosePopup(); ItemIndex = i; } }
            list.MouseClick += (s, e) => Accept();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Accept(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return list;
        }
    }

    public class LookUpEdit : LookUpEditBase
    {
        public LookUpEdit() : this(null) { }
        internal LookUpEdit(RepositoryItemLookUpEdit item) : base(item ?? new RepositoryItemLookUpEdit()) { }
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        protected override IList<LookUpColumnInfo> PopupColumns()
        {
            var cols = new List<LookUpColumnInfo>();
            foreach (var c in Properties.Columns) if (c.Visible) cols.Add(c);
            return cols.Count > 0 ? cols : base.PopupColumns();
        }
    }

    /// <summary>
    /// This class is internal in this stub, while DevExpress declares GridLookUpEdit public.
    /// </summary>
    internal class GridLookUpEdit : LookUpEditBase
    {
        public GridLookUpEdit() : this(null) { }
        internal GridLookUpEdit(RepositoryItemGridLookUpEdit item) : base(item ?? new RepositoryItemGridLookUpEdit()) { }
        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;

        protected override IList<LookUpColumnInfo> PopupColumns()
        {
            var cols = new List<LookUpColumnInfo>();
            // Only the field name, caption and width of each visible view column reach the
            // ListView; the real editor shows the grid view itself.
            if (Properties.View != null)
                foreach (DevExpress.XtraGrid.Columns.GridColumn c in Properties.View.Columns)
                    if (c.Visible) cols.Add(new LookUpColumnInfo(c.FieldName, c.Caption, c.Width));
            return cols.Count > 0 ? cols : base.PopupColumns();
        }
    }
}
