// Stand-in for the DevExpress controls (DevExpress.XtraEditors plain controls and containers): written from the project's callers, on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>
    /// A plain Form with no skin painting, unlike the DevExpress XtraForm, which draws its title
    /// bar and border in the current skin.
    /// </summary>
    public class XtraForm : Form { }

    public class XtraUserControl : UserControl { }

    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Changed += (s, e) => ApplyAppearance(); }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        /// <summary>
        /// The tooltip text is only stored and nothing shows it on hover, whereas the DevExpress
        /// SimpleButton shows ToolTip and ToolTipTitle in a hint.
        /// </summary>
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        void ApplyAppearance()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }
    }

    /// <summary>A panel that lays out its children.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        BorderStyles borderStyle;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A panel with a caption around its children.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Two panels side by side (Horizontal) or one above the other, with a splitter between; Panel1 keeps SplitterPosition.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = FixedPanel.Panel1 };
        readonly Panel panel1 = new Panel { Dock = DockStyle.Fill }, panel2 = new Panel { Dock = DockStyle.Fill };
        int splitterPosition = 100;
        bool horizontal = true;

        public SplitContainerControl()
        {
            split.Panel1.Controls.Add(panel1);
            split.Panel2.Controls.Add(panel2);
            Controls.Add(split);
            split.SplitterMoved += (s, e) => splitterPosition = split.SplitterDistance;
        }

        public Panel Panel1 => panel1;
        public Panel Panel2 => panel2;
        public bool Horizontal { get => horizontal; set { horizontal = value; split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; Apply(); } }
        public int SplitterPosition { get => splitterPosition; set { splitterPosition = value; Apply(); } }
        public void BeginInit() { }
        public void EndInit() { }

        void Apply()
        {
            int size = horizontal ? Width : Height;
            if (splitterPosition > 0 && splitterPosition < size - split.SplitterWidth)
                try { split.SplitterDistance = splitterPosition; } catch (InvalidOperationException) { } catch (ArgumentException) { }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Apply(); }
    }

    /// <summary>A list of items with check boxes; a CheckedListBoxItem in it follows its box.</summary>
    public class CheckedListBoxControl : CheckedListBox
    {
        protected override void OnItemCheck(ItemCheckEventArgs e)
        {
            base.OnItemCheck(e);
            if (e.Index >= 0 && e.Index < Items.Count && Items[e.Index] is CheckedListBoxItem item) item.CheckState = e.NewValue;
        }
    }

    public static class XtraMessageBox
    {
        /// <summary>
        /// These show the standard Windows Forms message box, not the skinned dialog that the
        /// DevExpress XtraMessageBox draws.
        /// </summary>
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Shows an error mark beside a control.</summary>
    public class DXErrorProvider : ErrorProvider, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }
}
