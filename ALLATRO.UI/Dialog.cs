/*
 * WinForms building blocks for dialogs. TableLayout shows an object's properties in a PropertyGrid
 * and can undo edits, Dialog hosts one TableLayout filling the form, MessageBoxEx wraps
 * MessageBox, and frmPrompt4SubmitSucess is a fixed modal notice with an OK button. TableLayout is
 * used in the order Attach, user edits, then Dismiss.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace ALLATRO.UI
{
    /// <summary>A button of a TableLayout's tool bar.</summary>
    public class ToolBarButton : ToolStripButton
    {
    }

    /// <summary>
    /// The fields of an attached entity laid out as a table (one row per property), with a tool bar
    /// of ToolBarButtons. Dismiss ends the editing: with accept the edits stay in the entity,
    /// without them the entity's values from Attach are put back.
    /// </summary>
    public class TableLayout : System.Windows.Forms.UserControl
    {
        private readonly ToolStrip toolBar = new ToolStrip();
        private readonly PropertyGrid grid = new PropertyGrid();
        private object entity;
        /// <summary>
        /// Property values snapshotted by Attach, keyed by property name; Dismiss(false) writes
        /// them back.
        /// </summary>
        private readonly Dictionary<string, object> original = new Dictionary<string, object>();

        public TableLayout()
        {
            grid.Dock = DockStyle.Fill;
            grid.ToolbarVisible = false;
            toolBar.Dock = DockStyle.Bottom;
            Controls.Add(grid);
            Controls.Add(toolBar);
        }

        public object Entity
        {
            get { return entity; }
        }

        public void Attach(object entity)
        {
            this.entity = entity;
            // Clearing first keeps values saved from a previously attached object from being
            // restored onto this one.
            original.Clear();
            // Only readable, writable, non-indexed properties of a value type or string are
            // recorded. Other reference-type properties are not saved, so Dismiss(false) does not
            // undo changes to them.
            if (entity != null)
                foreach (System.Reflection.PropertyInfo p in entity.GetType().GetProperties())
                    if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0 && (p.PropertyType.IsValueType || p.PropertyType == typeof(string)))
                        original[p.Name] = p.GetValue(entity, null);
            grid.SelectedObject = entity;
        }

        public void SetToolBarButtons(List<ToolBarButton> buttons)
        {
            // Replaces rather than appends: the earlier buttons are removed first.
            toolBar.Items.Clear();
            foreach (ToolBarButton button in buttons) toolBar.Items.Add(button);
        }

        public void Dismiss(bool accept)
        {
            // Each saved value is written back by name through reflection, which runs the
            // property's setter, so an entity such as EVNORATeam raises its change notifications
            // for restored values.
            if (!accept && entity != null)
                foreach (KeyValuePair<string, object> value in original)
                    entity.GetType().GetProperty(value.Key).SetValue(entity, value.Value, null);
            // The grid is detached in both cases, but the entity and the snapshot stay until the
            // next Attach.
            grid.SelectedObject = null;
        }
    }

    /// <summary>Dialog showing an attached entity in a TableLayout.</summary>
    public class Dialog : FormEx
    {
        private readonly TableLayout tableLayout = new TableLayout();

        public Dialog()
        {
            tableLayout.Dock = DockStyle.Fill;
            Controls.Add(tableLayout);
            Size = new Size(480, 560);
            StartPosition = FormStartPosition.CenterParent;
        }

        public TableLayout TableLayout
        {
            get { return tableLayout; }
        }

        public void Attach(object entity)
        {
            // Forwards to the layout, so Dismiss must be called on TableLayout to finish.
            tableLayout.Attach(entity);
        }
    }

    /// <summary>Message boxes of the screens.</summary>
    public static class MessageBoxEx
    {
        public static DialogResult Show(string text)
        {
            // Application.ProductName is the caption, so every plain message carries the product
            // name.
            return MessageBox.Show(text, Application.ProductName);
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return MessageBox.Show(text, caption, buttons, icon);
        }

        public static DialogResult Information(string text)
        {
            return MessageBox.Show(text, Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }

    /// <summary>Tells the user that a document was submitted, with its number.</summary>
    public class frmPrompt4SubmitSucess : FormEx
    {
        public frmPrompt4SubmitSucess(string documentName, string documentNo)
        {
            Text = documentName;
            Size = new Size(360, 160);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            // The line break puts the success text and the document number on separate lines.
            label.Text = string.Format("{0}提交成功！\r\n单号：{1}", documentName, documentNo);
            label.Dock = DockStyle.Fill;
            label.TextAlign = ContentAlignment.MiddleCenter;
            System.Windows.Forms.Button ok = new System.Windows.Forms.Button();
            ok.Text = "确定";
            ok.DialogResult = DialogResult.OK;
            ok.Dock = DockStyle.Bottom;
            Controls.Add(label);
            Controls.Add(ok);
            // Enter presses OK, and its DialogResult of OK ends the modal form with that result.
            AcceptButton = ok;
        }

        public static DialogResult ShowEx(string documentName, string documentNo)
        {
            // The using block disposes the form after ShowDialog returns, because closing a
            // modally shown form does not dispose it.
            using (frmPrompt4SubmitSucess form = new frmPrompt4SubmitSucess(documentName, documentNo))
            {
                return form.ShowDialog();
            }
        }
    }
}
