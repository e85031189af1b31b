// Stand-in for the DevExpress controls (DevExpress.XtraEditors.Repository): editor settings shared by a standalone editor or a grid column.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Settings and events of an editor. A grid column's editor shares its item, so the item's events are raised with the editor as sender.</summary>
    public abstract class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public bool Enabled { get; set; } = true;
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public bool AllowFocused { get; set; } = true;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public object Tag { get; set; }
        public BaseEdit OwnerEdit { get; internal set; }
        public bool IsLoading { get; private set; }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        public event EventHandler Enter;
        public event EventHandler Leave;
        public event CancelEventHandler Validating;
        internal event EventHandler PropertiesChanged;

        protected RepositoryItem() { Appearance.Changed += (s, e) => OnPropertiesChanged(); }
        protected void OnPropertiesChanged() { if (!IsLoading) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { IsLoading = true; }
        public void EndInit() { IsLoading = false; OnPropertiesChanged(); }

        /// <summary>A new editor that uses this item as its settings.</summary>
        public abstract BaseEdit CreateEditor();

        /// <summary>The text shown for a value, in a grid cell or the editor.</summary>
        public virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            return DisplayFormat.GetDisplayText(editValue);
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseEditValueChanging(object sender, ChangingEventArgs e) => EditValueChanging?.Invoke(sender, e);
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        internal void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
        internal void RaiseEnter(object sender, EventArgs e) => Enter?.Invoke(sender, e);
        internal void RaiseLeave(object sender, EventArgs e) => Leave?.Invoke(sender, e);
        internal void RaiseValidating(object sender, CancelEventArgs e) => Validating?.Invoke(sender, e);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing casing;
        int maxLength;
        public MaskProperties Mask { get; } = new MaskProperties();
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnPropertiesChanged(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get; set; }
        public bool UseSystemPasswordChar { get; set; }
        public bool HideSelection { get; set; } = true;
        public override BaseEdit CreateEditor() => new TextEdit(this);

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            if (DisplayFormat.FormatType == FormatType.None && Mask.UseMaskAsDisplayFormat && !string.IsNullOrEmpty(Mask.EditMask)
                && Mask.MaskType != MaskType.RegEx && Mask.MaskType != MaskType.Regular && Mask.MaskType != MaskType.Simple && editValue is IFormattable f)
            {
                try { return f.ToString(Mask.EditMask, null); } catch (FormatException) { }
            }
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public TextEditStyles TextEditStyle { get => textEditStyle; set { textEditStyle = value; OnPropertiesChanged(); } }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        internal void RaiseButtonPressed(object sender, ButtonPressedEventArgs e) => ButtonPressed?.Invoke(sender, e);
        public override BaseEdit CreateEditor() => new ButtonEdit(this);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool ShowPopupShadow { get; set; }
        public event EventHandler Popup;
        public event EventHandler CloseUp;
        internal void RaisePopup(object sender) => Popup?.Invoke(sender, EventArgs.Empty);
        internal void RaiseCloseUp(object sender) => CloseUp?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new PopupBaseEdit(this);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public bool Sorted { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
        public override BaseEdit CreateEditor() => new ComboBoxEdit(this);
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        public int MaxItemCount { get; set; } = 10;
        public override BaseEdit CreateEditor() => new MRUEdit(this);
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MinValue;
        public bool ShowClear { get; set; } = true;
        public bool ShowToday { get; set; } = true;
        public override BaseEdit CreateEditor() => new DateEdit(this);
        public override string GetDisplayText(object editValue)
        {
            if (editValue is DateTime d && d == NullDate) return NullText ?? "";
            return base.GetDisplayText(editValue);
        }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public override BaseEdit CreateEditor() => new SpinEdit(this);
        /// <summary>The value kept within MinValue..MaxValue when a range is set.</summary>
        internal decimal Clip(decimal value)
        {
            if (MinValue == 0 && MaxValue == 0) return value;
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        public bool AcceptsTab { get; set; }
        public override BaseEdit CreateEditor() => new MemoEdit(this);
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool ShowIcon { get; set; } = true;
        public override BaseEdit CreateEditor() => new MemoExEdit(this);
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public string Caption { get; set; }
        public bool SingleClick { get; set; }
        public event EventHandler OpenLink;
        internal void RaiseOpenLink(object sender) => OpenLink?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new HyperLinkEdit(this);
        public override string GetDisplayText(object editValue) => string.IsNullOrEmpty(Caption) ? base.GetDisplayText(editValue) : Caption;
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public DevExpress.XtraEditors.Controls.CheckStyles CheckStyle { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new CheckEdit(this);
        /// <summary>Whether a value counts as checked.</summary>
        public bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (object.Equals(value, ValueChecked)) return true;
            if (value is bool b) return b;
            return ValueChecked != null && value.ToString() == ValueChecked.ToString();
        }
        public override string GetDisplayText(object editValue) => IsChecked(editValue) ? "√" : "";
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        public override BaseEdit CreateEditor() => new RadioGroup(this);
        public override string GetDisplayText(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i < 0 ? base.GetDisplayText(editValue) : Items[i].Description;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; } = true;
        public override BaseEdit CreateEditor() => new PictureEdit(this);
        public override string GetDisplayText(object editValue) => "";
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public int Step { get; set; } = 10;
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public bool ShowTitle { get; set; }
        public override BaseEdit CreateEditor() => new ProgressBarControl(this);
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public override BaseEdit CreateEditor() => new MarqueeProgressBarControl(this);
    }

    /// <summary>Shared list behaviour of the lookup editors: rows of DataSource, shown by DisplayMember, valued by ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
        public int DropDownRows { get; set; } = 7;
        public int PopupWidth { get; set; }
        public bool ImmediatePopup { get; set; }
        public event ProcessNewValueEventHandler ProcessNewValue;
        internal bool RaiseProcessNewValue(object sender, ProcessNewValueEventArgs e) { ProcessNewValue?.Invoke(sender, e); return e.Handled; }

        /// <summary>The rows of DataSource as a list.</summary>
        public IList GetRows() => DataHelper.GetList(dataSource);

        /// <summary>The row whose ValueMember equals the key; null when none.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var row in GetRows())
                if (DataHelper.ValuesEqual(GetRowValue(row, ValueMember), keyValue)) return row;
            return null;
        }

        public object GetDataSourceValue(string fieldName, int rowIndex)
        {
            var rows = GetRows();
            return rowIndex < 0 || rowIndex >= rows.Count ? null : GetRowValue(rows[rowIndex], fieldName);
        }

        public int GetDataSourceRowIndexByKeyValue(object keyValue)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (DataHelper.ValuesEqual(GetRowValue(rows[i], ValueMember), keyValue)) return i;
            return -1;
        }

        public object GetKeyValue(object row) => GetRowValue(row, ValueMember);
        internal object GetRowValue(object row, string member) => string.IsNullOrEmpty(member) ? row : DataHelper.GetValue(row, member);

        public override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            var row = GetDataSourceRowByKeyValue(editValue);
            if (row == null) return string.IsNullOrEmpty(ValueMember) ? base.GetDisplayText(editValue) : (NullText ?? "");
            return DisplayFormat.GetDisplayText(GetRowValue(row, DisplayMember));
        }
    }

    public class ProcessNewValueEventArgs : EventArgs
    {
        public ProcessNewValueEventArgs(object displayValue) { DisplayValue = displayValue; }
        public object DisplayValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void ProcessNewValueEventHandler(object sender, ProcessNewValueEventArgs e);

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public bool ShowLines { get; set; } = true;
        public DevExpress.XtraEditors.Controls.BestFitMode BestFitMode { get; set; }
        public DevExpress.XtraEditors.Controls.SearchMode SearchMode { get; set; }
        public override BaseEdit CreateEditor() => new LookUpEdit(this);
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
        public override BaseEdit CreateEditor() => new GridLookUpEdit(this);
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }

    /// <summary>Reads rows and values from the data sources the controls are given: a list, a DataTable, a DataView, a DataSet's first table.</summary>
    public static class DataHelper
    {
        public static IList GetList(object dataSource)
        {
            if (dataSource == null) return new object[0];
            if (dataSource is DataTable t) return t.DefaultView;
            if (dataSource is DataSet ds) return ds.Tables.Count > 0 ? ds.Tables[0].DefaultView : (IList)new object[0];
            if (dataSource is IListSource ls) return ls.GetList();
            if (dataSource is IList l) return l;
            if (dataSource is IEnumerable e) { var list = new ArrayList(); foreach (var o in e) list.Add(o); return list; }
            return new object[] { dataSource };
        }

        /// <summary>The value of a field (a property or column; a dotted path goes through nested properties).</summary>
        public static object GetValue(object row, string field)
        {
            if (row == null || string.IsNullOrEmpty(field)) return null;
            if (row is DataRowView drv) return drv.Row.Table.Columns.Contains(field) ? drv[field] : null;
            if (row is DataRow dr) return dr.Table.Columns.Contains(field) ? dr[field] : null;
            object current = row;
            foreach (var part in field.Split('.'))
            {
                if (current == null) return null;
                var pd = TypeDescriptor.GetProperties(current).Find(part, true);
                if (pd == null) return null;
                current = pd.GetValue(current);
            }
            return current;
        }

        /// <summary>Sets a field's value, converting it to the field's type.</summary>
        public static void SetValue(object row, string field, object value)
        {
            if (row == null || string.IsNullOrEmpty(field)) return;
            if (row is DataRowView drv) row = drv.Row;
            if (row is DataRow dr)
            {
                if (!dr.Table.Columns.Contains(field)) return;
                dr[field] = ConvertTo(value, dr.Table.Columns[field].DataType) ?? DBNull.Value;
                return;
            }
            object owner = row;
            var parts = field.Split('.');
            for (int i = 0; i < parts.Length - 1 && owner != null; i++) owner = GetValue(owner, parts[i]);
            if (owner == null) return;
            var pd = TypeDescriptor.GetProperties(owner).Find(parts[parts.Length - 1], true);
            if (pd == null || pd.IsReadOnly) return;
            pd.SetValue(owner, ConvertTo(value, pd.PropertyType));
        }

        public static Type GetFieldType(object row, string field)
        {
            if (row is DataRowView drv) row = drv.Row;
            if (row is DataRow dr) return dr.Table.Columns.Contains(field) ? dr.Table.Columns[field].DataType : typeof(object);
            if (row == null) return typeof(object);
            object owner = row;
            var parts = field.Split('.');
            for (int i = 0; i < parts.Length - 1 && owner != null; i++) owner = GetValue(owner, parts[i]);
            var pd = owner == null ? null : TypeDescriptor.GetProperties(owner).Find(parts[parts.Length - 1], true);
            return pd == null ? typeof(object) : pd.PropertyType;
        }

        public static object ConvertTo(object value, Type type)
        {
            if (value == null || value is DBNull) return type.IsValueType && Nullable.GetUnderlyingType(type) == null ? Activator.CreateInstance(type) : null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (target.IsInstanceOfType(value)) return value;
            if (value is string s && s.Length == 0 && target != typeof(string)) return Nullable.GetUnderlyingType(type) != null || !type.IsValueType ? null : Activator.CreateInstance(type);
            try
            {
                if (target.IsEnum) return value is string es ? Enum.Parse(target, es) : Enum.ToObject(target, value);
                if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target)) return Convert.ChangeType(value, target);
                var conv = TypeDescriptor.GetConverter(target);
                if (conv.CanConvertFrom(value.GetType())) return conv.ConvertFrom(value);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is ArgumentException) { }
            return value;
        }

        public static bool ValuesEqual(object a, object b)
        {
            if (a is DBNull) a = null;
            if (b is DBNull) b = null;
            if (object.Equals(a, b)) return true;
            if (a == null || b == null) return false;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string))
            {
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { }
            }
            return a.ToString() == b.ToString();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum CheckStyles { Standard, Radio, UserDefined }
    public enum BestFitMode { None, BestFit, BestFitResizePopup }
    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter }
}
