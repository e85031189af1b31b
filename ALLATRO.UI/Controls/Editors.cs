/*
 * Subclasses of WinForms and DevExpress controls that give the screens one shared set of
 * properties. ReadOnly and MaxLength mostly forward to the DevExpress Properties object,
 * AllowNullInput and EditMaskType push their value through EditorSettings on every set, and
 * ValidateGroup is kept as plain data. Button and LinkLabel compute Enabled from two flags,
 * LookUpEdit copies a named property of the chosen row into another control, and DateEditWithRange
 * moves the other end of a date range during validation. Each class has a constructor that adds
 * the instance to an IContainer when one is given.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace ALLATRO.UI.Controls
{
    /// <summary>Label of the screens; given a text, at least one line high (Mono draws no text in a shorter label).</summary>
    public class Label : System.Windows.Forms.Label
    {
        public Label() { }
        /// <summary>
        /// Chains to the parameterless constructor first, then registers with the container; a null
        /// container is skipped and the label stands alone.
        /// </summary>
        public Label(IContainer container) : this() { if (container != null) container.Add(this); }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // This only ever grows the height. With Height 10 and PreferredHeight 16 the label
            // becomes 16; with Height 40 it stays 40.
            if (Height < PreferredHeight) Height = PreferredHeight;
        }
    }

    /// <summary>Button that is enabled only while it is not read-only and the user has its right.</summary>
    public class Button : SimpleButton
    {
        private bool readOnly;
        /// <summary>
        /// Starts true, so a button whose right is never set is enabled unless it is ReadOnly.
        /// </summary>
        private bool rightEnable = true;
        public Button() { }
        public Button(IContainer container) : this() { if (container != null) container.Add(this); }
        /// <summary>
        /// Both setters recompute Enabled from both flags, so the order they are set in does not
        /// matter. ReadOnly false with RightEnable false gives a disabled button, which turns on
        /// only once both allow it.
        /// </summary>
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Enabled = !readOnly && rightEnable; } }
        public bool RightEnable { get { return rightEnable; } set { rightEnable = value; Enabled = !readOnly && rightEnable; } }
    }

    public class LinkLabel : System.Windows.Forms.LinkLabel
    {
        private bool readOnly;
        private bool rightEnable = true;
        public LinkLabel() { }
        public LinkLabel(IContainer container) : this() { if (container != null) container.Add(this); }
        /// <summary>
        /// Same rule as Button: Enabled is true only while readOnly is false and rightEnable is
        /// true.
        /// </summary>
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; Enabled = !readOnly && rightEnable; } }
        public bool RightEnable { get { return rightEnable; } set { rightEnable = value; Enabled = !readOnly && rightEnable; } }
    }

    public class Panel : PanelControl
    {
        public Panel() { }
        public Panel(IContainer container) : this() { if (container != null) container.Add(this); }
    }

    public class GroupBox : GroupControl
    {
        public GroupBox() { }
        public GroupBox(IContainer container) : this() { if (container != null) container.Add(this); }
    }

    /// <summary>The settings every editor of ALLATRO.UI.Controls adds to its DevExpress base.</summary>
    internal static class EditorSettings
    {
        /// <summary>
        /// Maps the plain bool onto DevExpress's three-state DefaultBoolean, always writing an
        /// explicit True or False and never Default.
        /// </summary>
        internal static void Apply(BaseEdit edit, bool allowNullInput)
        {
            edit.Properties.AllowNullInput = allowNullInput ? DefaultBoolean.True : DefaultBoolean.False;
        }

        internal static void ApplyMask(TextEdit edit, EditMaskType type)
        {
            // Only the listed mask types change anything. Any other value, None included, leaves
            // the casing and mask set earlier as they were, so going from UpperCase to None keeps
            // upper casing.
            switch (type)
            {
                case EditMaskType.UpperCase:
                case EditMaskType.UpperCaseLetterOrDigit:
                case EditMaskType.FixedEn:
                    // These three types only force typed letters to upper case; no mask is set for
                    // them.
                    edit.Properties.CharacterCasing = CharacterCasing.Upper;
                    break;
                case EditMaskType.Numeric:
                case EditMaskType.PriciePositive:
                    // Numeric and PriciePositive share the numeric mask type; no mask pattern is
                    // set here.
                    edit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
                    break;
            }
        }
    }

    public class TextEdit : DevExpress.XtraEditors.TextEdit
    {
        /// <summary>
        /// The field starts true, but EditorSettings.Apply runs only when the property is set, so
        /// until then the DevExpress property keeps its own default.
        /// </summary>
        private bool allowNullInput = true;
        private EditMaskType editMaskType = EditMaskType.None;
        public TextEdit() { }
        public TextEdit(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool AllowNullInput { get { return allowNullInput; } set { allowNullInput = value; EditorSettings.Apply(this, value); } }
        /// <summary>
        /// ReadOnly and MaxLength keep no state of their own and read and write Properties
        /// directly, so changes made through Properties show up here too.
        /// </summary>
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public int MaxLength { get { return Properties.MaxLength; } set { Properties.MaxLength = value; } }
        public string ValidateGroup { get; set; }
        /// <summary>
        /// Setting this applies the upper casing or numeric mask at once through
        /// EditorSettings.ApplyMask.
        /// </summary>
        public EditMaskType EditMaskType { get { return editMaskType; } set { editMaskType = value; EditorSettings.ApplyMask(this, value); } }
    }

    public class MemoEdit : DevExpress.XtraEditors.MemoEdit
    {
        private bool allowNullInput = true;
        public MemoEdit() { }
        public MemoEdit(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool AllowNullInput { get { return allowNullInput; } set { allowNullInput = value; EditorSettings.Apply(this, value); } }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public int MaxLength { get { return Properties.MaxLength; } set { Properties.MaxLength = value; } }
        public string ValidateGroup { get; set; }
        public EditMaskType EditMaskType { get; set; }
    }

    /// <summary>
    /// Editor with buttons; a code picked into it can show its name in NameControl (NameField of
    /// BindingEntity, or of the picked entity).
    /// </summary>
    public class ButtonEdit : DevExpress.XtraEditors.ButtonEdit
    {
        private bool allowNullInput = true;
        public ButtonEdit() { }
        public ButtonEdit(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool AllowNullInput { get { return allowNullInput; } set { allowNullInput = value; EditorSettings.Apply(this, value); } }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public int MaxLength { get { return Properties.MaxLength; } set { Properties.MaxLength = value; } }
        public string ValidateGroup { get; set; }
        public EditMaskType EditMaskType { get; set; }
        public string CodeField { get; set; }
        public string NamceField { get; set; }
        public Control NameControl { get; set; }
        public object BindingEntity { get; set; }
    }

    /// <summary>Lookup editor; with NameControl and NameField, the chosen row's name is shown in NameControl.</summary>
    public class LookUpEdit : DevExpress.XtraEditors.LookUpEdit
    {
        private bool allowNullInput = true;
        public LookUpEdit()
        {
            // Attached once per instance and run on every EditValue change, including changes made
            // in code, not only by the user.
            EditValueChanged += (s, e) =>
            {
                // Without a target control or a property name there is nothing to show, so the
                // target's text is left untouched.
                if (NameControl == null || string.IsNullOrEmpty(NameField)) return;
                // A null EditValue skips the data-source lookup, and the target is then cleared to
                // an empty string below.
                object row = EditValue == null ? null : Properties.GetDataSourceRowByKeyValue(EditValue);
                // The property is looked up by name on the row's runtime type, so a name the row
                // type lacks gives null here rather than an exception, and the target is cleared.
                System.Reflection.PropertyInfo name = row == null ? null : row.GetType().GetProperty(NameField);
                // Convert.ToString turns a null property value into an empty string. For example,
                // NameField "Name" on a row whose Name is null shows nothing.
                NameControl.Text = name == null ? "" : Convert.ToString(name.GetValue(row, null));
            };
        }
        public LookUpEdit(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool AllowNullInput { get { return allowNullInput; } set { allowNullInput = value; EditorSettings.Apply(this, value); } }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        /// <summary>
        /// Unlike TextEdit, MaxLength here is a plain stored value and is not passed on to
        /// Properties.
        /// </summary>
        public int MaxLength { get; set; }
        public string ValidateGroup { get; set; }
        public string CodeField { get; set; }
        public string NameField { get; set; }
        public Control NameControl { get; set; }
    }

    public class ComboBox : ComboBoxEdit
    {
        private bool allowNullInput = true;
        public ComboBox() { }
        public ComboBox(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool AllowNullInput { get { return allowNullInput; } set { allowNullInput = value; EditorSettings.Apply(this, value); } }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public int MaxLength { get { return Properties.MaxLength; } set { Properties.MaxLength = value; } }
        public string ValidateGroup { get; set; }
    }

    public class DateEdit : DevExpress.XtraEditors.DateEdit
    {
        private bool allowNullInput = true;
        public DateEdit() { }
        public DateEdit(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool AllowNullInput { get { return allowNullInput; } set { allowNullInput = value; EditorSettings.Apply(this, value); } }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public int MaxLength { get; set; }
        public string ValidateGroup { get; set; }
        public EditMaskMode EditMaskMode { get; set; }
    }

    /// <summary>A date editor that is the start or end of a range: FromDateEdit / ToDateEdit name the other end.</summary>
    public class DateEditWithRange : DateEdit
    {
        public DateEditWithRange() { }
        /// <summary>
        /// Goes through DateEdit's container constructor, which itself runs the parameterless one.
        /// </summary>
        public DateEditWithRange(IContainer container) : base(container) { }
        public DateEdit FromDateEdit { get; set; }
        public DateEdit ToDateEdit { get; set; }
        public bool EnableQuickContext { get; set; }

        /// <summary>Ties two editors into one range: a start typed past the end moves the end to it, an end before the start moves the start.</summary>
        public static void SetDateRangePair(DateEdit from, DateEdit to)
        {
            // Either argument may be a plain DateEdit. Then only the DateEditWithRange side gets a
            // link, so only that side adjusts the other when it validates.
            DateEditWithRange start = from as DateEditWithRange;
            DateEditWithRange end = to as DateEditWithRange;
            if (start != null) start.ToDateEdit = to;
            if (end != null) end.FromDateEdit = from;
        }

        protected override void OnValidating(CancelEventArgs e)
        {
            // The base validation runs before the other end of the range is touched.
            base.OnValidating(e);
            // The as-cast gives null for an empty editor or a non-date value, and then neither end
            // is changed.
            DateTime? value = EditValue as DateTime?;
            if (value == null) return;
            DateTime? from = FromDateEdit == null ? null : FromDateEdit.EditValue as DateTime?;
            DateTime? to = ToDateEdit == null ? null : ToDateEdit.EditValue as DateTime?;
            // Example: this editor holds day 10 and FromDateEdit holds day 12; 10 < 12, so the
            // start becomes day 10. A start editor has ToDateEdit set instead and pushes the end
            // forward by the same rule.
            if (from != null && value < from) FromDateEdit.EditValue = value;
            // Lifted comparisons on nullable DateTimes are false when either side is null, but
            // both sides are checked first, so each line fires only with two real dates.
            if (to != null && value > to) ToDateEdit.EditValue = value;
        }
    }

    public class SpinEdit : DevExpress.XtraEditors.SpinEdit
    {
        private bool allowNullInput = true;
        public SpinEdit() { }
        public SpinEdit(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool AllowNullInput { get { return allowNullInput; } set { allowNullInput = value; EditorSettings.Apply(this, value); } }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public int MaxLength { get; set; }
        public string ValidateGroup { get; set; }
    }

    public class CheckEdit : DevExpress.XtraEditors.CheckEdit
    {
        private bool allowNullInput = true;
        public CheckEdit() { }
        public CheckEdit(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool AllowNullInput { get { return allowNullInput; } set { allowNullInput = value; EditorSettings.Apply(this, value); } }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public int MaxLength { get; set; }
        public string ValidateGroup { get; set; }
    }

    public class RadioBox : RadioGroup
    {
        private bool allowNullInput = true;
        public RadioBox() { }
        public RadioBox(IContainer container) : this() { if (container != null) container.Add(this); }
        public bool AllowNullInput { get { return allowNullInput; } set { allowNullInput = value; EditorSettings.Apply(this, value); } }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public int MaxLength { get; set; }
        public string ValidateGroup { get; set; }
    }
}
