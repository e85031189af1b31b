// Stand-in for the DevExpress controls (DevExpress.XtraEditors.Controls, .Mask): written from the project's callers, on System.Windows.Forms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum BorderStyles { Default, NoBorder, Flat, HotFlat, UltraFlat, Simple, Office2003, Style3D }
    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }
    public enum ProgressViewStyle { Broken, Solid }

    /// <summary>A button inside a button editor.</summary>
    public class EditorButton
    {
        ButtonPredefines kind;
        string caption = "";
        bool enabled = true, visible = true;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption) : this(kind) { this.caption = caption ?? ""; }
        /// <summary>
        /// Here isLeft and imageAlignment are dropped; DevExpress keeps both on the button, and
        /// IsLeft places it at the editor's left edge.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image)
            : this(kind, caption) { Width = width; this.enabled = enabled; this.visible = visible; Image = image; }

        public ButtonPredefines Kind { get => kind; set { kind = value; OnChanged(); } }
        public string Caption { get => caption; set { caption = value ?? ""; OnChanged(); } }
        public bool Enabled { get => enabled; set { enabled = value; OnChanged(); } }
        public bool Visible { get => visible; set { visible = value; OnChanged(); } }
        public int Width { get; set; } = -1;
        internal Image Image { get; set; }
        public string ToolTip { get; set; }
        internal int Index => Collection == null ? -1 : Collection.IndexOf(this);
        internal EditorButtonCollection Collection;
        void OnChanged() => Collection?.OnChanged();

        /// <summary>The text the stand-in shows on the button for its kind.</summary>
        internal string DisplayCaption
        {
            // This member exists only in the stub: with no caption, each predefined kind shows a
            // text mark, whereas DevExpress draws an image glyph for the kind.
            get
            {
                if (caption.Length > 0) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: return "v";
                    case ButtonPredefines.Up: return "^";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Left: return "<";
                    case ButtonPredefines.Right: return ">";
                    case ButtonPredefines.Search: return "?";
                    default: return "...";
                }
            }
        }
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        internal event EventHandler Changed;
        internal void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
        protected override void InsertItem(int index, EditorButton item) { item.Collection = this; base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { this[index].Collection = null; base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { foreach (var b in this) b.Collection = null; base.ClearItems(); OnChanged(); }
        protected override void SetItem(int index, EditorButton item) { item.Collection = this; base.SetItem(index, item); OnChanged(); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>A column of a lookup editor's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this(fieldName) { Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        /// <summary>
        /// Here alignment and sortOrder are dropped; in DevExpress the column keeps them as its
        /// Alignment and SortOrder.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible,
            HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder) : this(fieldName, caption, width)
        { FormatType = formatType; FormatString = formatString; Visible = visible; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; } = 20;
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }

    }

    /// <summary>An item of a radio group: its value and the text shown.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : Collection<RadioGroupItem>
    {
        internal event EventHandler Changed;
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) Add(i); }
        internal int GetItemIndexByValue(object value)
        {
            for (int i = 0; i < Count; i++) if (object.Equals(this[i].Value, value) || (value != null && this[i].Value != null && this[i].Value.ToString() == value.ToString())) return i;
            return -1;
        }
        protected override void InsertItem(int index, RadioGroupItem item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>An item of a CheckedListBoxControl: its value and check state.</summary>
    public class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public object Value { get; }
        /// <summary>
        /// The setter is internal here, so code outside this assembly cannot change the check
        /// state; DevExpress lets callers set CheckState.
        /// </summary>
        public CheckState CheckState { get; internal set; }
        public override string ToString() => Convert.ToString(Value);
    }

    /// <summary>Items of a combo box or MRU editor.</summary>
    public class ComboBoxItemCollection : Collection<object>
    {
        internal event EventHandler Changed;
        public void AddRange(object[] items) { foreach (var i in items) Add(i); }
        public void AddRange(System.Collections.ICollection items) { foreach (var i in items) Add(i); }
        protected override void InsertItem(int index, object item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

    /// <summary>Input mask settings; the stand-in keeps them and uses EditMask as display format where asked.</summary>
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool BeepOnError { get; set; }
    }
}
