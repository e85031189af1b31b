/*
 * A checked drop-down editor and an attachment list, built on WinForms and DevExpress controls.
 * PopupCheckListEdit keeps three lists: values and names, filled together from DataSource, and
 * ticked, holding the chosen values as strings. Every change to DataSource or EditValueEx rebuilds
 * the shown text, and closing the pop-up writes the ticks back through EditValueEx. MediaEdit
 * lists the items of its DataSource only when RefreshMediaSource is called, and its Can properties
 * say whether new, open and delete are permitted.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI.Authorize;

namespace ALLATRO.UI.Controls
{
    /// <summary>
    /// Drop-down list with tick boxes: SetDataSource (or DataSource with DisplayMember/ValueMember)
    /// gives the items; EditValueEx is the ticked values joined by commas, the box shows their names.
    /// The Delete button clears it, the Combo button opens the list (SizeEx).
    /// </summary>
    public class PopupCheckListEdit : DevExpress.XtraEditors.PopupBaseEdit
    {
        /// <summary>
        /// values and names are always cleared and filled together, so index i in one matches index
        /// i in the other.
        /// </summary>
        private readonly List<object> values = new List<object>();
        private readonly List<string> names = new List<string>();
        /// <summary>
        /// Ticks are stored as strings, not as the original objects, so every match against values
        /// goes through Convert.ToString.
        /// </summary>
        private readonly List<string> ticked = new List<string>();
        private object dataSource;
        private bool allowNullInput = true;

        /// <summary>Raised when the ticked values change.</summary>
        public event EventHandler EditValueExChanged;

        public PopupCheckListEdit()
        {
            // The text box cannot be typed into, so the displayed EditValue changes only through
            // ShowText.
            Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ButtonClick += (s, e) =>
            {
                // The Delete button clears the ticks even while ReadOnly is set; any other button
                // opens the list only when the editor is not read-only.
                if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) EditValueEx = null;
                else if (!Properties.ReadOnly) ShowList();
            };
        }

        public bool AllowNullInput { get { return allowNullInput; } set { allowNullInput = value; EditorSettings.Apply(this, value); } }
        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }
        public int MaxLength { get; set; }
        public string ValidateGroup { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        /// <summary>Size of the drop-down list.</summary>
        public Size SizeEx { get; set; } = new Size(160, 100);

        public object DataSource
        {
            get { return dataSource; }
            set
            {
                // ValueMember and DisplayMember are read while filling, so they must be set before
                // DataSource; SetDataSource keeps that order.
                dataSource = value;
                values.Clear();
                names.Clear();
                IEnumerable items = value as IEnumerable;
                // A null or non-enumerable value leaves both lists empty. Existing ticks remain
                // and are then shown as their raw values.
                if (items != null)
                    foreach (object item in items)
                    {
                        values.Add(Member(item, ValueMember));
                        names.Add(Convert.ToString(Member(item, DisplayMember)));
                    }
                ShowText();
            }
        }

        public void SetDataSource(string displayMember, string valueMember, IEnumerable dataSource)
        {
            DisplayMember = displayMember;
            ValueMember = valueMember;
            DataSource = dataSource;
        }

        private static object Member(object item, string member)
        {
            // With no member name the item itself is used. A member the item's type lacks also
            // falls back to the item, so a wrong DisplayMember shows each item's string form.
            if (string.IsNullOrEmpty(member)) return item;
            System.Reflection.PropertyInfo p = item.GetType().GetProperty(member);
            return p == null ? item : p.GetValue(item, null);
        }

        /// <summary>The ticked values joined by commas (null when none).</summary>
        public string EditValueEx
        {
            // Ticks keep the order they were added in, so "3,1" reads back as "3,1" rather than
            // sorted.
            get { return ticked.Count == 0 ? null : string.Join(",", ticked.ToArray()); }
            set
            {
                // The old text is taken before clearing, so the event fires only when the joined
                // string actually changes.
                string old = EditValueEx;
                ticked.Clear();
                // RemoveEmptyEntries drops blanks: ",a,,b" becomes a and b and reads back as
                // "a,b". Spaces are not trimmed, so " b" does not match "b".
                if (!string.IsNullOrEmpty(value)) ticked.AddRange(value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                ShowText();
                if (old != EditValueEx && EditValueExChanged != null) EditValueExChanged(this, EventArgs.Empty);
            }
        }

        private void ShowText()
        {
            List<string> shown = new List<string>();
            foreach (string value in ticked)
            {
                // Matching is on the string form. With values {1,2} and names {"One","Two"}, ticks
                // "2,9" show "Two,9", because 9 has no match and falls back to itself.
                int i = values.FindIndex(v => Convert.ToString(v) == value);
                shown.Add(i < 0 ? value : names[i]);
            }
            EditValue = shown.Count == 0 ? null : string.Join(",", shown.ToArray());
        }

        private void ShowList()
        {
            CheckedListBox list = new CheckedListBox();
            list.CheckOnClick = true;
            list.BorderStyle = BorderStyle.None;
            // Each row is ticked when its value's string form is in ticked, so rows follow the
            // order of values, not the order of ticks.
            for (int i = 0; i < values.Count; i++) list.Items.Add(names[i], ticked.Contains(Convert.ToString(values[i])));
            list.Size = SizeEx;
            ToolStripControlHost host = new ToolStripControlHost(list);
            // With AutoSize off, the host takes SizeEx as given instead of the list's preferred
            // size.
            host.AutoSize = false;
            host.Size = SizeEx;
            ToolStripDropDown popup = new ToolStripDropDown();
            popup.Items.Add(host);
            // A new list and pop-up are built on every open. The ticks are read back only when the
            // pop-up closes, in list order, and they replace the previous ticks entirely.
            popup.Closed += (s, e) =>
            {
                List<string> chosen = new List<string>();
                foreach (int i in list.CheckedIndices) chosen.Add(Convert.ToString(values[i]));
                EditValueEx = chosen.Count == 0 ? null : string.Join(",", chosen.ToArray());
            };
            // Shown at the editor's left edge, just below its bottom.
            popup.Show(this, 0, Height);
        }
    }

    /// <summary>
    /// The attachments of a business object: lists DataSource's items (their DescriptionValue or
    /// text); New/Open/Delete are allowed as AuthorizeEnable4*/AuthorizeID4* and the rights say.
    /// </summary>
    public class MediaEdit : System.Windows.Forms.UserControl
    {
        private readonly ListBox files = new ListBox();
        private bool readOnly;
        private bool rightEnable = true;

        public MediaEdit()
        {
            files.Dock = DockStyle.Fill;
            Controls.Add(files);
        }

        public object BusinessObject { get; set; }
        public string BusinessFieldName { get; set; }
        public object DataSource { get; set; }
        public bool AuthorizeEnable4New { get; set; }
        public bool AuthorizeEnable4Open { get; set; }
        public bool AuthorizeEnable4Delete { get; set; }
        public string AuthorizeID4New { get; set; }
        public string AuthorizeID4Open { get; set; }
        public string AuthorizeID4Delete { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; } }
        public bool RightEnable { get { return rightEnable; } set { rightEnable = value; } }

        /// <summary>
        /// New and Delete need the control not read-only, rightEnable true, and, when the matching
        /// AuthorizeEnable4 flag is set, AuthorizProvider.HasRight for its ID. With the flag false,
        /// no right is asked for at all.
        /// </summary>
        public bool CanNew { get { return !readOnly && rightEnable && (!AuthorizeEnable4New || ALLATRO.UI.Authorize.AuthorizProvider.HasRight(AuthorizeID4New)); } }
        /// <summary>
        /// Open does not look at ReadOnly, so a read-only control still allows opening when the
        /// right permits.
        /// </summary>
        public bool CanOpen { get { return rightEnable && (!AuthorizeEnable4Open || ALLATRO.UI.Authorize.AuthorizProvider.HasRight(AuthorizeID4Open)); } }
        public bool CanDelete { get { return !readOnly && rightEnable && (!AuthorizeEnable4Delete || ALLATRO.UI.Authorize.AuthorizProvider.HasRight(AuthorizeID4Delete)); } }

        /// <summary>Shows the items of DataSource again.</summary>
        public void RefreshMediaSource()
        {
            // The list is cleared first, so a null or non-enumerable DataSource leaves it empty.
            files.Items.Clear();
            IEnumerable items = DataSource as IEnumerable;
            if (items == null) return;
            foreach (object item in items)
            {
                ALLATRO.Persistence.PersistenceEntity entity = item as ALLATRO.Persistence.PersistenceEntity;
                // PersistenceEntity items show their DescriptionValue when it is not null;
                // anything else shows Convert.ToString of the item.
                files.Items.Add(entity != null && entity.DescriptionValue != null ? entity.DescriptionValue : Convert.ToString(item));
            }
        }
    }
}
