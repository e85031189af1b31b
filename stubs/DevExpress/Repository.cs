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
        bool readOnly, loading;
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
        public string NullText { get; set; } = "";
        public DefaultBoolean AllowNullInput { get; set; } = DefaultBoolean.Default;
        public BorderStyles BorderStyle { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();

        public event EventHandler EditValueChanged;
        public event EventHandler Click;
        public event EventHandler DoubleClick;
        public event KeyEventHandler KeyDown;
        public event KeyPressEventHandler KeyPress;
        internal event EventHandler PropertiesChanged;

        protected RepositoryItem() { Appearance.Changed += (s, e) => OnPropertiesChanged(); }
        protected void OnPropertiesChanged() { if (!loading) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public void BeginInit() { loading = true; }
        public void EndInit() { loading = false; OnPropertiesChanged(); }

        /// <summary>A new editor that uses this item as its settings.</summary>
        internal abstract BaseEdit CreateEditor();

        /// <summary>The text shown for a value, in a grid cell or the editor.</summary>
        internal virtual string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            return DisplayFormat.GetDisplayText(editValue);
        }

        internal void RaiseEditValueChanged(object sender, EventArgs e) => EditValueChanged?.Invoke(sender, e);
        internal void RaiseClick(object sender, EventArgs e) => Click?.Invoke(sender, e);
        internal void RaiseDoubleClick(object sender, EventArgs e) => DoubleClick?.Invoke(sender, e);
        internal void RaiseKeyDown(object sender, KeyEventArgs e) => KeyDown?.Invoke(sender, e);
        internal void RaiseKeyPress(object sender, KeyPressEventArgs e) => KeyPress?.Invoke(sender, e);
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        CharacterCasing casing;
        int maxLength;
        char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public CharacterCasing CharacterCasing { get => casing; set { casing = value; OnPropertiesChanged(); } }
        public int MaxLength { get => maxLength; set { maxLength = value; OnPropertiesChanged(); } }
        public char PasswordChar { get => passwordChar; set { passwordChar = value; OnPropertiesChanged(); } }
        internal override BaseEdit CreateEditor() => new TextEdit(this);

        internal override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            if (PasswordChar != '\0') return new string(PasswordChar, editValue.ToString().Length);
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
        internal void RaiseButtonClick(object sender, ButtonPressedEventArgs e) => ButtonClick?.Invoke(sender, e);
        internal override BaseEdit CreateEditor() => new ButtonEdit(this);
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public bool ShowPopupCloseButton { get; set; } = true;
        internal override BaseEdit CreateEditor() => new PopupBaseEdit(this);
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; } = new ComboBoxItemCollection();
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        internal override BaseEdit CreateEditor() => new ComboBoxEdit(this);
    }

    public class RepositoryItemMRUEdit : RepositoryItemComboBox
    {
        internal override BaseEdit CreateEditor() => new MRUEdit(this);
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; }
        public DateTime NullDate { get; set; } = DateTime.MinValue;
        internal override BaseEdit CreateEditor() => new DateEdit(this);
        internal override string GetDisplayText(object editValue)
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
        internal override BaseEdit CreateEditor() => new SpinEdit(this);
        /// <summary>The value kept within MinValue..MaxValue when a range is set.</summary>
        internal decimal Clip(decimal value)
        {
            if (MinValue == 0 && MaxValue == 0) return value;
            return Math.Max(MinValue, Math.Min(MaxValue, value));
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor() => new MemoEdit(this);
    }

    public class RepositoryItemMemoExEdit : RepositoryItemPopupBase
    {
        internal override BaseEdit CreateEditor() => new MemoExEdit(this);
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        internal override BaseEdit CreateEditor() => new HyperLinkEdit(this);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) => CheckedChanged?.Invoke(sender, EventArgs.Empty);
        internal override BaseEdit CreateEditor() => new CheckEdit(this);
        /// <summary>Whether a value counts as checked: true, or a non-zero number, or "true"/"1".</summary>
        internal static bool IsChecked(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool b) return b;
            var text = value.ToString();
            return text == "1" || string.Equals(text, bool.TrueString, StringComparison.OrdinalIgnoreCase) || (decimal.TryParse(text, out var n) && n != 0);
        }
        /// <summary>
        /// In this stub a checked value shows as √ and any other value as an empty string, whereas
        /// DevExpress gives the localized Checked or Unchecked text unless its display values for
        /// checked states are set.
        /// </summary>
        internal override string GetDisplayText(object editValue) => IsChecked(editValue) ? "√" : "";
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        int columns;
        public RepositoryItemRadioGroup() { Items.Changed += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public int Columns { get => columns; set { columns = value; OnPropertiesChanged(); } }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) => SelectedIndexChanged?.Invoke(sender, EventArgs.Empty);
        internal override BaseEdit CreateEditor() => new RadioGroup(this);
        internal override string GetDisplayText(object editValue)
        {
            int i = Items.GetItemIndexByValue(editValue);
            return i < 0 ? base.GetDisplayText(editValue) : Items[i].Description;
        }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set { sizeMode = value; OnPropertiesChanged(); } }
        internal override BaseEdit CreateEditor() => new PictureEdit(this);
        internal override string GetDisplayText(object editValue) => "";
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public int Step { get; set; } = 10;
        public int Maximum { get; set; } = 100;
        internal override BaseEdit CreateEditor() => new ProgressBarControl(this);
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItemProgressBar
    {
        internal override BaseEdit CreateEditor() => new MarqueeProgressBarControl(this);
    }

    /// <summary>Shared list behaviour of the lookup editors: rows of DataSource, shown by DisplayMember, valued by ValueMember.</summary>
    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        object dataSource;
        string displayMember = "", valueMember = "";
        public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
        public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }

        /// <summary>The rows of DataSource as a list.</summary>
        internal IList GetRows() => DataHelper.GetList(dataSource);

        /// <summary>The row whose ValueMember equals the key; null when none.</summary>
        public object GetDataSourceRowByKeyValue(object keyValue)
        {
            if (keyValue == null || keyValue is DBNull) return null;
            foreach (var row in GetRows())
                if (DataHelper.ValuesEqual(GetRowValue(row, ValueMember), keyValue)) return row;
            return null;
        }

        internal int GetDataSourceRowIndexByKeyValue(object keyValue)
        {
            var rows = GetRows();
            for (int i = 0; i < rows.Count; i++) if (DataHelper.ValuesEqual(GetRowValue(rows[i], ValueMember), keyValue)) return i;
            return -1;
        }

        internal object GetKeyValue(object row) => GetRowValue(row, ValueMember);
        internal object GetRowValue(object row, string member) => string.IsNullOrEmpty(member) ? row : DataHelper.GetValue(row, member);

        internal override string GetDisplayText(object editValue)
        {
            if (editValue == null || editValue is DBNull) return NullText ?? "";
            var row = GetDataSourceRowByKeyValue(editValue);
            if (row == null) return string.IsNullOrEmpty(ValueMember) ? base.GetDisplayText(editValue) : (NullText ?? "");
            return DisplayFormat.GetDisplayText(GetRowValue(row, DisplayMember));
        }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        internal override BaseEdit CreateEditor() => new LookUpEdit(this);
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public DevExpress.XtraGrid.Views.Grid.GridView View { get; set; }
        internal override BaseEdit CreateEditor() => new GridLookUpEdit(this);
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
        public RepositoryItem this[string name] { get { foreach (var i in this) if (i.Name == name) return i; return null; } }
    }

    /// <summary>Reads rows and values from the data sources the controls are given: a list, a DataTable, a DataView, a DataSet's first table.</summary>
    internal static class DataHelper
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
