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
    /// Drop-down list with tick boxes: SetDataSource gives the items (value and display members);
    /// EditValueEx is the ticked values joined by commas.
    /// </summary>
    public class PopupCheckListEdit : System.Windows.Forms.UserControl
    {
        private readonly TextBox text = new TextBox();
        private readonly System.Windows.Forms.Button drop = new System.Windows.Forms.Button();
        private readonly CheckedListBox list = new CheckedListBox();
        private readonly ToolStripDropDown popup = new ToolStripDropDown();
        private readonly List<object> values = new List<object>();

        public PopupCheckListEdit()
        {
            Height = 21;
            text.ReadOnly = true;
            text.Dock = DockStyle.Fill;
            drop.Text = "▼";
            drop.Width = 21;
            drop.Dock = DockStyle.Right;
            Controls.Add(text);
            Controls.Add(drop);
            list.CheckOnClick = true;
            list.BorderStyle = BorderStyle.None;
            ToolStripControlHost host = new ToolStripControlHost(list);
            host.AutoSize = false;
            host.Size = new Size(220, 160);
            popup.Items.Add(host);
            drop.Click += (s, e) => { host.Width = Math.Max(Width, 160); popup.Show(this, 0, Height); };
            list.ItemCheck += (s, e) => BeginInvoke((MethodInvoker)(() => text.Text = string.Join(",", Checked(true).ToArray())));
        }

        public void SetDataSource(string valueMember, string displayMember, IEnumerable dataSource)
        {
            list.Items.Clear();
            values.Clear();
            if (dataSource == null) return;
            foreach (object item in dataSource)
            {
                values.Add(Member(item, valueMember));
                list.Items.Add(Convert.ToString(Member(item, displayMember)));
            }
        }

        private static object Member(object item, string member)
        {
            if (string.IsNullOrEmpty(member)) return item;
            System.Reflection.PropertyInfo p = item.GetType().GetProperty(member);
            return p == null ? item : p.GetValue(item, null);
        }

        private List<string> Checked(bool display)
        {
            List<string> result = new List<string>();
            foreach (int i in list.CheckedIndices) result.Add(display ? Convert.ToString(list.Items[i]) : Convert.ToString(values[i]));
            return result;
        }

        /// <summary>The ticked values joined by commas (null when none).</summary>
        public string EditValueEx
        {
            get
            {
                List<string> ticked = Checked(false);
                return ticked.Count == 0 ? null : string.Join(",", ticked.ToArray());
            }
            set
            {
                List<string> wanted = new List<string>((value ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
                for (int i = 0; i < values.Count; i++) list.SetItemChecked(i, wanted.Contains(Convert.ToString(values[i])));
                text.Text = string.Join(",", Checked(true).ToArray());
            }
        }

        public override string Text
        {
            get { return text.Text; }
            set { text.Text = value; }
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

        public bool CanNew { get { return !readOnly && rightEnable && (!AuthorizeEnable4New || ALLATRO.UI.Authorize.AuthorizProvider.HasRight(AuthorizeID4New)); } }
        public bool CanOpen { get { return rightEnable && (!AuthorizeEnable4Open || ALLATRO.UI.Authorize.AuthorizProvider.HasRight(AuthorizeID4Open)); } }
        public bool CanDelete { get { return !readOnly && rightEnable && (!AuthorizeEnable4Delete || ALLATRO.UI.Authorize.AuthorizProvider.HasRight(AuthorizeID4Delete)); } }

        /// <summary>Shows the items of DataSource again.</summary>
        public void RefreshMediaSource()
        {
            files.Items.Clear();
            IEnumerable items = DataSource as IEnumerable;
            if (items == null) return;
            foreach (object item in items)
            {
                ALLATRO.Persistence.PersistenceEntity entity = item as ALLATRO.Persistence.PersistenceEntity;
                files.Items.Add(entity != null && entity.DescriptionValue != null ? entity.DescriptionValue : Convert.ToString(item));
            }
        }
    }
}
