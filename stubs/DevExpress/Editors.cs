// Stand-in for the DevExpress controls (DevExpress.XtraEditors editors): written from the project's callers, on System.Windows.Forms.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Base of the editors: holds EditValue, its settings (Properties) and raises the settings' events with itself as sender.</summary>
    [DefaultEvent("EditValueChanged")]
    public abstract class BaseEdit : Control
    {
        RepositoryItem properties;
        object editValue;
        protected bool updatingDisplay;

        protected BaseEdit(RepositoryItem item)
        {
            properties = item;
            item.PropertiesChanged += (s, e) => OnPropertiesChanged();
            SetStyle(ControlStyles.Selectable, true);
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties => properties;

        [Bindable(true)]
        public virtual object EditValue
        {
            get => editValue;
            set => SetEditValue(value, true);
        }

        internal bool IsModified { get; set; }
        public bool EnterMoveNextControl { get; set; }
        /// <summary>The grid that hosts this editor inside a cell, if any.</summary>
        internal Control InplaceContainer { get; set; }

        public event EventHandler EditValueChanged { add => properties.EditValueChanged += value; remove => properties.EditValueChanged -= value; }

        /// <summary>Sets the value, raises EditValueChanged and redraws the text.</summary>
        protected bool SetEditValue(object value, bool updateDisplay)
        {
            if (DataHelper.ValuesEqual(editValue, value) && (editValue == null) == (value == null) && (editValue?.GetType() == value?.GetType()))
            {
                if (updateDisplay) UpdateDisplay();
                return true;
            }
            editValue = value;
            IsModified = true;
            if (updateDisplay) UpdateDisplay();
            OnEditValueChanged();
            properties.RaiseEditValueChanged(this, EventArgs.Empty);
            return true;
        }

        /// <summary>Removes and releases the child controls (a control left to the finalizer crashes Mono at exit).</summary>
        internal static void ClearControls(Control parent)
        {
            var old = new Control[parent.Controls.Count];
            parent.Controls.CopyTo(old, 0);
            parent.Controls.Clear();
            foreach (var c in old) c.Dispose();
        }

        protected virtual void OnEditValueChanged() { }

        /// <summary>Sets the value without raising events (an editor opened in a grid cell).</summary>
        internal void EditValueSilently(object value) { editValue = value; UpdateDisplay(); }

        /// <summary>Shows EditValue in the inner control.</summary>
        protected virtual void UpdateDisplay() { }

        protected virtual void OnPropertiesChanged() { ApplyAppearance(); UpdateDisplay(); }

        protected virtual Control InnerControl => null;

        protected virtual void ApplyAppearance()
        {
            var inner = InnerControl;
            if (inner == null) return;
            var a = properties.Appearance;
            if (a.Options.UseBackColor && !a.BackColor.IsEmpty) inner.BackColor = a.BackColor;
            if (a.Options.UseForeColor && !a.ForeColor.IsEmpty) inner.ForeColor = a.ForeColor;
            if (a.Options.UseFont && a.Font != null) inner.Font = a.Font;
        }

        /// <summary>Forwards the inner control's input events to this editor and to its settings.</summary>
        protected void HookInner(Control inner)
        {
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
            inner.KeyDown += (s, e) => OnKeyDown(e);
            // in a grid cell, Tab and Return reach the editor (the grid's own keys would leave its value unposted)
            inner.PreviewKeyDown += (s, e) => { if ((e.KeyCode == Keys.Tab || e.KeyCode == Keys.Enter) && InplaceContainer != null) e.IsInputKey = true; };
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.MouseDown += (s, e) => OnMouseDown(e);
            inner.MouseUp += (s, e) => OnMouseUp(e);
            inner.MouseClick += (s, e) => OnMouseClick(e);
        }

        protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this, e); }
        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); properties.RaiseDoubleClick(this, e); }
        protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); if (!e.Handled) properties.RaiseKeyPress(this, e); }
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (!e.Handled) properties.RaiseKeyDown(this, e);
            if (!e.Handled && EnterMoveNextControl && e.KeyCode == Keys.Enter && !e.Control && InplaceContainer == null)
            {
                var form = FindForm();
                form?.SelectNextControl(this, !e.Shift, true, true, true);
                e.Handled = true;
            }
        }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); InnerControl?.Focus(); }

        public virtual void SelectAll() { }
    }

    /// <summary>A one-line text editor over a TextBox.</summary>
    public class TextEdit : BaseEdit
    {
        internal readonly TextBox box;
        public TextEdit() : this(null) { }
        internal TextEdit(RepositoryItemTextEdit item) : base(item ?? new RepositoryItemTextEdit())
        {
            box = CreateBox();
            box.Dock = DockStyle.Fill;
            box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            box.TextChanged += (s, e) => { if (!updatingDisplay) OnUserTextChanged(); };
            box.Leave += (s, e) => UpdateDisplay();
            HookInner(box);
            Controls.Add(box);
            Size = new Size(100, 21);
            OnPropertiesChanged();
        }

        protected virtual TextBox CreateBox() => new TextBox();
        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        /// <summary>With Properties.AutoHeight (the default) a one-line editor keeps its own height, whatever height the designer gives it.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // The height is fixed at 21 pixels whatever the font, whereas DevExpress with
            // AutoHeight works the height out from the font and border.
            if (base.Properties != null && Properties.AutoHeight && !(this is MemoEdit) && InplaceContainer == null) height = 21;
            base.SetBoundsCore(x, y, width, height, specified);
        }
        protected override Control InnerControl => box;
        internal TextBox MaskBox => box;

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get => box == null ? base.Text : box.Text;
            set { if (box == null) base.Text = value; else EditValue = value; }
        }

        public override Font Font { get => base.Font; set { base.Font = value; if (box != null) box.Font = value; } }
        public int SelectionStart { get => box.SelectionStart; set => box.SelectionStart = value; }
        public int SelectionLength { get => box.SelectionLength; set => box.SelectionLength = value; }
        public string SelectedText { get => box.SelectedText; set => box.SelectedText = value; }
        public override void SelectAll() => box.SelectAll();
        public void Select(int start, int length) => box.Select(start, length);

        /// <summary>The text shown for the current value.</summary>
        protected virtual string GetDisplayText()
        {
            var v = EditValue;
            if (v == null || v is DBNull) return "";
            return Properties.GetDisplayText(v);
        }

        protected override void UpdateDisplay()
        {
            if (box == null) return;
            string text = (box.Focused || box.PasswordChar != '\0') && EditValue is string s && !(this is LookUpEditBase) ? s : GetDisplayText();
            if (box.Text == text) return;
            updatingDisplay = true;
            try { box.Text = text; } finally { updatingDisplay = false; }
        }

        /// <summary>The value the typed text stands for: of the current value's type where it converts, else the text.</summary>
        protected virtual object ParseText(string text)
        {
            var old = EditValue;
            if (text.Length == 0) return old is string || old == null ? (object)"" : null;
            var mask = Properties.Mask.MaskType;
            if (mask == DevExpress.XtraEditors.Mask.MaskType.Numeric && decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var number)) return number;
            if ((mask == DevExpress.XtraEditors.Mask.MaskType.DateTime || mask == DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret) && DateHelper.Parse(text) is DateTime date) return date;
            if (old != null && !(old is string) && !(old is DBNull))
            {
                var conv = DataHelper.ConvertTo(text, old.GetType());
                if (conv != null && conv.GetType() == old.GetType()) return conv;
            }
            return text;
        }

        protected virtual void OnUserTextChanged() => SetEditValue(ParseText(box.Text), false);

        protected override void OnPropertiesChanged()
        {
            if (box == null) return;
            var p = Properties;
            box.ReadOnly = p.ReadOnly || IsTextReadOnly;
            box.CharacterCasing = p.CharacterCasing;
            box.MaxLength = p.MaxLength > 0 ? p.MaxLength : 32767;
            box.PasswordChar = p.PasswordChar;
            if (p.Appearance.Options.UseTextOptions)
                box.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                    : p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
            base.OnPropertiesChanged();
        }

        protected virtual bool IsTextReadOnly => false;
    }

    /// <summary>A text editor with buttons at its right side that raise ButtonClick and ButtonPressed.</summary>
    [DefaultEvent("ButtonClick")]
    public class ButtonEdit : TextEdit
    {
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        public ButtonEdit() : this(null) { }
        internal ButtonEdit(RepositoryItemButtonEdit item) : base(item ?? new RepositoryItemButtonEdit())
        {
            Controls.Add(buttonPanel);
            buttonPanel.BringToFront();
            box.BringToFront();
            OnPropertiesChanged();
        }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
        public event ButtonPressedEventHandler ButtonClick { add => Properties.ButtonClick += value; remove => Properties.ButtonClick -= value; }

        protected override bool IsTextReadOnly => Properties.TextEditStyle != TextEditStyles.Standard;

        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (buttonPanel == null) return;
            box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
            RebuildButtons();
        }

        /// <summary>A small font, so that the caption fits a button as high as a text line.</summary>
        internal static readonly Font ButtonFont = new Font(FontFamily.GenericSansSerif, 7f);

        protected virtual void RebuildButtons()
        {
            ClearControls(buttonPanel);
            int width = 0;
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!b.Visible) continue;
                var button = new Button { Text = b.DisplayCaption, Image = b.Image, Enabled = b.Enabled, Dock = DockStyle.Left, FlatStyle = FlatStyle.Flat, TabStop = false, Tag = b,
                    Font = ButtonFont, Padding = Padding.Empty,
                    Width = b.Width > 0 ? b.Width : Math.Max(20, TextRenderer.MeasureText(b.DisplayCaption, ButtonFont).Width + 8) };
                button.FlatAppearance.BorderSize = 1;
                var captured = b;
                button.Click += (s, e) => { if (!Properties.ReadOnly || captured.Kind != ButtonPredefines.Combo) PerformClick(captured); };
                buttonPanel.Controls.Add(button);
                button.BringToFront();
                width += button.Width;
            }
            buttonPanel.Width = width;
        }

        /// <summary>Presses a button: raises ButtonClick.</summary>
        internal virtual void PerformClick(EditorButton button) => Properties.RaiseButtonClick(this, new ButtonPressedEventArgs(button));
    }

    /// <summary>A button editor with a drop-down part, opened by its combo button, Alt+Down or F4.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        ToolStripDropDown dropDown;
        public PopupBaseEdit() : this(null) { }
        internal PopupBaseEdit(RepositoryItemPopupBase item) : base(item ?? new RepositoryItemPopupBase())
        {
            box.Click += (s, e) => { if (HasPopup && Properties.TextEditStyle == TextEditStyles.DisableTextEditor && !Properties.ReadOnly) ShowPopup(); };
        }

        public new RepositoryItemPopupBase Properties => (RepositoryItemPopupBase)base.Properties;
        internal bool IsPopupOpen => dropDown != null && dropDown.Visible;

        /// <summary>Whether the editor has a drop-down of its own; without one its combo button raises ButtonClick like the others.</summary>
        protected virtual bool HasPopup => false;

        internal override void PerformClick(EditorButton button)
        {
            if (HasPopup && (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.Down) && button.Index == 0)
            {
                if (IsPopupOpen) ClosePopup(); else if (!Properties.ReadOnly) ShowPopup();
                return;
            }
            base.PerformClick(button);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (HasPopup && ((e.Alt && e.KeyCode == Keys.Down) || e.KeyCode == Keys.F4) && !Properties.ReadOnly) { ShowPopup(); e.Handled = true; return; }
            base.OnKeyDown(e);
        }

        /// <summary>The control shown in the drop-down; null when the editor has none.</summary>
        protected virtual Control CreatePopupControl() => null;

        internal void ShowPopup()
        {
            var content = CreatePopupControl();
            if (content == null) return;
            ClosePopup();
            var font = content.Font;
            var host = new ToolStripControlHost(content) { AutoSize = false, Margin = Padding.Empty, Padding = Padding.Empty, Size = content.Size, Font = font };
            var d = new ToolStripDropDown { Padding = Padding.Empty, AutoSize = false };
            d.Items.Add(host);
            d.Size = new Size(content.Width + 2, content.Height + 2);
            // a closed drop-down gives back the keyboard capture Mono's drop-down keeps after Close (only its Dismiss
            // gives it back), and is forgotten, not disposed: Mono's message loop may still touch its handle when the
            // next drop-down opens
            d.Closed += (s, e) =>
            {
                if (dropDown == d) dropDown = null;
                typeof(ToolStrip).GetProperty("KeyboardActive", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.SetValue(d, false, null);
            };
            dropDown = d;
            d.Opened += (s, e) => content.Focus();
            d.Show(this, new Point(0, Height));
            content.Focus();
        }

        internal void ClosePopup()
        {
            if (dropDown == null) return;
            var d = dropDown;
            dropDown = null;
            d.Close();
            box.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && dropDown != null) { var d = dropDown; dropDown = null; d.Dispose(); }
            base.Dispose(disposing);
        }
    }

    /// <summary>A drop-down editor whose list is Properties.Items.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        public ComboBoxEdit() : this(null) { }
        internal ComboBoxEdit(RepositoryItemComboBox item) : base(item ?? new RepositoryItemComboBox()) { }
        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        public int SelectedIndex
        {
            get { for (int i = 0; i < Properties.Items.Count; i++) if (DataHelper.ValuesEqual(Properties.Items[i], EditValue)) return i; return -1; }
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null;
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }

        protected override bool HasPopup => true;

        protected override Control CreatePopupControl()
        {
            var list = new ListBox { IntegralHeight = false, Font = Font, Width = Math.Max(Width, 80) };
            foreach (var i in Properties.Items) list.Items.Add(i ?? "");
            list.Height = Math.Max(1, Math.Min(Properties.Items.Count, 7)) * list.ItemHeight + 4;
            list.SelectedIndex = SelectedIndex;
            void Accept() { if (list.SelectedIndex >= 0) SelectedIndex = list.SelectedIndex; ClosePopup(); }
            list.MouseClick += (s, e) => Accept();
            list.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Accept(); else if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return list;
        }
    }

    /// <summary>A combo box that adds each value entered to the top of its list.</summary>
    public class MRUEdit : ComboBoxEdit
    {
        public MRUEdit() : this(null) { }
        internal MRUEdit(RepositoryItemMRUEdit item) : base(item ?? new RepositoryItemMRUEdit()) { }
        public new RepositoryItemMRUEdit Properties => (RepositoryItemMRUEdit)base.Properties;
        protected override void OnLeave(EventArgs e)
        {
            var text = Text;
            if (!string.IsNullOrEmpty(text))
            {
                var items = Properties.Items;
                for (int i = items.Count - 1; i >= 0; i--) if (Convert.ToString(items[i]) == text) items.RemoveAt(i);
                items.Insert(0, text);
                while (items.Count > 10) items.RemoveAt(items.Count - 1);
            }
            base.OnLeave(e);
        }
    }

    /// <summary>A date editor: EditValue is a DateTime, picked from a calendar.</summary>
    public class DateEdit : PopupBaseEdit
    {
        public DateEdit() : this(null) { }
        internal DateEdit(RepositoryItemDateEdit item) : base(item ?? new RepositoryItemDateEdit()) { }
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime
        {
            get => EditValue is DateTime d ? d : (EditValue == null || EditValue is DBNull ? Properties.NullDate : DateHelper.Parse(EditValue.ToString()) ?? Properties.NullDate);
            set => EditValue = value;
        }

        protected override string GetDisplayText()
        {
            if (!(EditValue is DateTime d) || d == Properties.NullDate) return EditValue is string s ? s : "";
            var p = Properties;
            if (p.Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(p.Mask.EditMask)) { try { return d.ToString(p.Mask.EditMask); } catch (FormatException) { } }
            return p.DisplayFormat.GetDisplayText(d);
        }

        protected override object ParseText(string text)
        {
            if (text.Trim().Length == 0) return null;
            return DateHelper.Parse(text) is DateTime d ? (object)d : EditValue;
        }

        protected override bool HasPopup => true;

        protected override Control CreatePopupControl()
        {
            var cal = new CalendarPanel(EditValue is DateTime d ? d : DateTime.Today);
            cal.DateSelected += date =>
            {
                var old = EditValue is DateTime o ? o : DateTime.MinValue;
                ClosePopup();
                EditValue = date + (old == DateTime.MinValue ? TimeSpan.Zero : old.TimeOfDay);
            };
            cal.KeyDown += (s, e) => { if (e.KeyCode == Keys.Escape) ClosePopup(); };
            return cal;
        }
    }

    /// <summary>A month of days to click, with buttons for the month before and after.</summary>
    internal class CalendarPanel : Panel
    {
        const int CellWidth = 30, CellHeight = 20, Top = 26;
        readonly Label title = new Label { TextAlign = ContentAlignment.MiddleCenter, Location = new Point(CellWidth, 2), Size = new Size(CellWidth * 5, 22) };
        readonly Label[] cells = new Label[42];
        DateTime month, selected;
        public event Action<DateTime> DateSelected;

        public CalendarPanel(DateTime selected)
        {
            this.selected = selected.Date;
            month = new DateTime(selected.Year, selected.Month, 1);
            Size = new Size(CellWidth * 7 + 2, Top + CellHeight * 7 + 2);
            BackColor = SystemColors.Window;
            var prev = new Button { Text = "<", Location = new Point(2, 2), Size = new Size(CellWidth - 4, 22), FlatStyle = FlatStyle.Flat, Font = ButtonEdit.ButtonFont };
            var next = new Button { Text = ">", Location = new Point(CellWidth * 6 + 2, 2), Size = new Size(CellWidth - 4, 22), FlatStyle = FlatStyle.Flat, Font = ButtonEdit.ButtonFont };
            prev.Click += (s, e) => { month = month.AddMonths(-1); Fill(); };
            next.Click += (s, e) => { month = month.AddMonths(1); Fill(); };
            Controls.Add(prev); Controls.Add(next); Controls.Add(title);
            var names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortestDayNames;
            for (int c = 0; c < 7; c++)
                Controls.Add(new Label { Text = names[c], TextAlign = ContentAlignment.MiddleCenter, Location = new Point(1 + c * CellWidth, Top), Size = new Size(CellWidth, CellHeight), ForeColor = SystemColors.GrayText });
            for (int i = 0; i < cells.Length; i++)
            {
                var cell = new Label { TextAlign = ContentAlignment.MiddleCenter, Location = new Point(1 + i % 7 * CellWidth, Top + CellHeight * (1 + i / 7)), Size = new Size(CellWidth, CellHeight) };
                cell.Click += (s, e) => DateSelected?.Invoke((DateTime)((Label)s).Tag);
                cells[i] = cell;
                Controls.Add(cell);
            }
            Fill();
        }

        void Fill()
        {
            title.Text = month.ToString("Y");
            // Weeks always begin on Sunday here, whatever the culture's first day of the week,
            // whereas the DevExpress date editor's calendar follows the culture's first day.
            var first = month.AddDays(-(int)month.DayOfWeek);
            for (int i = 0; i < cells.Length; i++)
            {
                var day = first.AddDays(i);
                cells[i].Text = day.Day.ToString();
                cells[i].Tag = day;
                cells[i].ForeColor = day.Month == month.Month ? SystemColors.WindowText : SystemColors.GrayText;
                cells[i].BackColor = day == selected ? SystemColors.Highlight : SystemColors.Window;
                if (day == selected) cells[i].ForeColor = SystemColors.HighlightText;
            }
        }
    }


    internal static class DateHelper
    {
        public static DateTime? Parse(string text)
        {
            if (DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out var d)) return d;
            foreach (var f in new[] { "yyyyMMdd", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy-MM-dd HH:mm", "yyyy-MM-dd HH:mm:ss" })
                if (DateTime.TryParseExact(text, f, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }
    }

    /// <summary>A number editor with up/down buttons; EditValue is a decimal.</summary>
    public class SpinEdit : ButtonEdit
    {
        public SpinEdit() : this(null) { }
        internal SpinEdit(RepositoryItemSpinEdit item) : base(item ?? new RepositoryItemSpinEdit()) { EditValue = 0m; }
        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value
        {
            get { try { return EditValue == null || EditValue is DBNull || EditValue as string == "" ? 0m : Convert.ToDecimal(EditValue); } catch (FormatException) { return 0m; } }
            set => EditValue = Properties.Clip(value);
        }

        protected override object ParseText(string text)
        {
            if (text.Trim().Length == 0) return Properties.AllowNullInput == DefaultBoolean.True ? null : (object)0m;
            return decimal.TryParse(text, NumberStyles.Any, CultureInfo.CurrentCulture, out var d) ? (object)d : EditValue;
        }

        protected override void OnLeave(EventArgs e) { if (EditValue != null && !(EditValue is DBNull)) Value = Value; base.OnLeave(e); UpdateDisplay(); }

        protected override void RebuildButtons()
        {
            base.RebuildButtons();
            foreach (Control c in Controls)
                if (c is Panel p && p.Dock == DockStyle.Right)
                {
                    ClearControls(p);
                    var up = new Button { Text = "^", Dock = DockStyle.Left, Width = 16, TabStop = false, FlatStyle = FlatStyle.Flat, Font = ButtonFont, Padding = Padding.Empty };
                    var down = new Button { Text = "v", Dock = DockStyle.Left, Width = 16, TabStop = false, FlatStyle = FlatStyle.Flat, Font = ButtonFont, Padding = Padding.Empty };
                    up.Click += (s, e) => { if (!Properties.ReadOnly) Value = Value + Properties.Increment; };
                    down.Click += (s, e) => { if (!Properties.ReadOnly) Value = Value - Properties.Increment; };
                    p.Controls.Add(down); p.Controls.Add(up);
                    p.Width = 32;
                }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!Properties.ReadOnly && (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down))
            { Value = Value + (e.KeyCode == Keys.Up ? Properties.Increment : -Properties.Increment); e.Handled = true; return; }
            base.OnKeyDown(e);
        }
    }

    /// <summary>A multi-line text editor.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : this(null) { }
        internal MemoEdit(RepositoryItemMemoEdit item) : base(item ?? new RepositoryItemMemoEdit())
        {
            box.Multiline = true;
            box.AcceptsReturn = true;
            box.ScrollBars = ScrollBars.Vertical;
            Size = new Size(100, 96);
        }
        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A one-line editor whose full text is edited in a drop-down memo.</summary>
    internal class MemoExEdit : PopupBaseEdit
    {
        public MemoExEdit() : this(null) { }
        internal MemoExEdit(RepositoryItemMemoExEdit item) : base(item ?? new RepositoryItemMemoExEdit()) { }
        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
        protected override bool HasPopup => true;

        protected override Control CreatePopupControl()
        {
            var memo = new TextBox { Multiline = true, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical, Size = new Size(Math.Max(Width, 200), 120), Text = Text, ReadOnly = Properties.ReadOnly };
            memo.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Escape) ClosePopup();
                else if (e.KeyCode == Keys.Enter && e.Control) { var t = memo.Text; ClosePopup(); EditValue = t; }
            };
            memo.Leave += (s, e) => { if (!Properties.ReadOnly) EditValue = memo.Text; };
            return memo;
        }
    }

    /// <summary>A text editor shown as a link (its item's Click/DoubleClick handlers open it).</summary>
    internal class HyperLinkEdit : TextEdit
    {
        public HyperLinkEdit() : this(null) { }
        internal HyperLinkEdit(RepositoryItemHyperLinkEdit item) : base(item ?? new RepositoryItemHyperLinkEdit())
        {
            box.ForeColor = Color.Blue;
            box.Font = new Font(box.Font, FontStyle.Underline);
            box.Cursor = Cursors.Hand;
            // The text is read-only and clicking opens nothing by itself, whereas the DevExpress
            // hyperlink editor lets its text be edited and starts the link when clicked.
            box.ReadOnly = true;
        }
    }

    /// <summary>A check box editor; EditValue is ValueChecked or ValueUnchecked.</summary>
    [DefaultEvent("CheckedChanged")]
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox check;

        /// <summary>With Properties.AutoHeight (the default) the check box keeps one line's height.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Likewise a fixed 19 pixels, where DevExpress works the check editor's auto height
            // out from its font and check glyph.
            if (Properties != null && Properties.AutoHeight && InplaceContainer == null) height = 19;
            base.SetBoundsCore(x, y, width, height, specified);
        }
        public CheckEdit() : this(null) { }
        internal CheckEdit(RepositoryItemCheckEdit item) : base(item ?? new RepositoryItemCheckEdit())
        {
            check = new CheckBox { Dock = DockStyle.Fill, AutoCheck = false, BackColor = Color.Transparent };
            check.Click += (s, e) => { if (!Properties.ReadOnly) Checked = !Checked; };
            HookInner(check);
            Controls.Add(check);
            Size = new Size(75, 19);
            EditValue = false;
            OnPropertiesChanged();
        }
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        protected override Control InnerControl => check;
        public event EventHandler CheckedChanged { add => Properties.CheckedChanged += value; remove => Properties.CheckedChanged -= value; }

        public bool Checked
        {
            get => RepositoryItemCheckEdit.IsChecked(EditValue);
            set => EditValue = value;
        }

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text { get => Properties.Caption; set => Properties.Caption = value; }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseCheckedChanged(this); }

        protected override void UpdateDisplay()
        {
            if (check == null) return;
            check.Text = Properties.Caption;
            check.Checked = Checked;
            check.Enabled = Enabled;
        }
    }

    /// <summary>A set of radio buttons, one per item; EditValue is the chosen item's Value.</summary>
    [DefaultEvent("SelectedIndexChanged")]
    public class RadioGroup : BaseEdit
    {
        readonly TableLayoutPanel panel;
        public RadioGroup() : this(null) { }
        internal RadioGroup(RepositoryItemRadioGroup item) : base(item ?? new RepositoryItemRadioGroup())
        {
            panel = new TableLayoutPanel { Dock = DockStyle.Fill, BackColor = Color.Transparent };
            HookInner(panel);
            Controls.Add(panel);
            Size = new Size(100, 96);
            OnPropertiesChanged();
        }
        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;
        protected override Control InnerControl => panel;
        public event EventHandler SelectedIndexChanged { add => Properties.SelectedIndexChanged += value; remove => Properties.SelectedIndexChanged -= value; }

        public int SelectedIndex
        {
            get => Properties.Items.GetItemIndexByValue(EditValue);
            set => EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
        }

        protected override void OnEditValueChanged() { base.OnEditValueChanged(); Properties.RaiseSelectedIndexChanged(this); }

        protected override void OnPropertiesChanged()
        {
            if (panel == null) return;
            panel.SuspendLayout();
            ClearControls(panel);
            panel.ColumnStyles.Clear();
            panel.RowStyles.Clear();
            int count = Properties.Items.Count;
            int cols = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, count);
            int rows = Math.Max(1, (count + cols - 1) / cols);
            panel.ColumnCount = cols; panel.RowCount = rows;
            for (int c = 0; c < cols; c++) panel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / cols));
            for (int r = 0; r < rows; r++) panel.RowStyles.Add(new RowStyle(SizeType.Percent, 100f / rows));
            for (int i = 0; i < count; i++)
            {
                var it = Properties.Items[i];
                var rb = new RadioButton { Text = it.Description, AutoCheck = false, Dock = DockStyle.Fill, Tag = i };
                int index = i;
                rb.Click += (s, e) => { if (!Properties.ReadOnly) SelectedIndex = index; };
                panel.Controls.Add(rb, i % cols, i / cols);
            }
            panel.ResumeLayout();
            base.OnPropertiesChanged();
        }

        protected override void UpdateDisplay()
        {
            if (panel == null) return;
            int sel = SelectedIndex;
            foreach (Control c in panel.Controls) if (c is RadioButton rb) rb.Checked = (int)rb.Tag == sel;
        }
    }

    /// <summary>An image editor; EditValue is an Image or its bytes.</summary>
    internal class PictureEdit : BaseEdit
    {
        readonly PictureBox picture;
        public PictureEdit() : this(null) { }
        internal PictureEdit(RepositoryItemPictureEdit item) : base(item ?? new RepositoryItemPictureEdit())
        {
            picture = new PictureBox { Dock = DockStyle.Fill, BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
            HookInner(picture);
            Controls.Add(picture);
            Size = new Size(100, 96);
            OnPropertiesChanged();
        }
        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;
        protected override Control InnerControl => picture;

        protected override void UpdateDisplay()
        {
            if (picture == null) return;
            var v = EditValue;
            if (v is Image img) picture.Image = img;
            else if (v is byte[] bytes && bytes.Length > 0)
            {
                try { picture.Image = Image.FromStream(new MemoryStream(bytes)); } catch (ArgumentException) { picture.Image = null; }
            }
            else picture.Image = null;
        }

        protected override void OnPropertiesChanged()
        {
            if (picture == null) return;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: picture.SizeMode = PictureBoxSizeMode.StretchImage; break;
                // Squeeze maps to Zoom here, so a small image is also enlarged, whereas DevExpress
                // Squeeze shrinks only an image larger than the editor and shows a smaller one at
                // its own size.
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: picture.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: picture.SizeMode = PictureBoxSizeMode.Normal; break;
            }
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A progress bar; EditValue is its position.</summary>
    public class ProgressBarControl : BaseEdit
    {
        internal readonly ProgressBar bar;
        public ProgressBarControl() : this(null) { }
        internal ProgressBarControl(RepositoryItemProgressBar item) : base(item ?? new RepositoryItemProgressBar())
        {
            bar = new ProgressBar { Dock = DockStyle.Fill };
            HookInner(bar);
            Controls.Add(bar);
            Size = new Size(100, 18);
            OnPropertiesChanged();
        }
        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;
        protected override Control InnerControl => bar;
        protected override void UpdateDisplay()
        {
            if (bar == null) return;
            int v = 0;
            try { v = EditValue == null || EditValue is DBNull ? 0 : Convert.ToInt32(EditValue); } catch (FormatException) { }
            bar.Value = Math.Max(bar.Minimum, Math.Min(bar.Maximum, v));
        }
        protected override void OnPropertiesChanged()
        {
            if (bar == null) return;
            bar.Step = Properties.Step;
            // Only Step and Maximum carry over, and a Maximum under 1 becomes 1, so the bar's
            // minimum stays 0, whereas the DevExpress progress bar also applies
            // Properties.Minimum.
            bar.Maximum = Math.Max(1, Properties.Maximum);
            base.OnPropertiesChanged();
        }
    }

    /// <summary>A progress bar that runs without end, to show that work goes on.</summary>
    public class MarqueeProgressBarControl : ProgressBarControl
    {
        public MarqueeProgressBarControl() : this(null) { }
        internal MarqueeProgressBarControl(RepositoryItemMarqueeProgressBar item) : base(item ?? new RepositoryItemMarqueeProgressBar()) { bar.Style = ProgressBarStyle.Marquee; }
        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
    }
}
