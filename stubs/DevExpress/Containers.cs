// Stand-in for the DevExpress controls (DevExpress.XtraEditors plain controls and containers): written from the project's callers, on System.Windows.Forms.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public class XtraUserControl : UserControl
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    /// <summary>A push button.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton() { Appearance.Changed += (s, e) => ApplyAppearance(); }
        public new AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
        public BorderStyles ButtonStyle { get; set; }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public bool AllowFocus { get => GetStyle(ControlStyles.Selectable); set => SetStyle(ControlStyles.Selectable, value); }
        void ApplyAppearance()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }
    }

    /// <summary>A text label.</summary>
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; Appearance.Changed += (s, e) => ApplyAppearance(); }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get; set; }
        void ApplyAppearance()
        {
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
        }
    }
    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>A panel that lays out its children.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public new BorderStyles BorderStyle
        {
            get => borderStyle;
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }
        BorderStyles borderStyle;
        public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    /// <summary>A panel with a caption around its children.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();
        public BorderStyles BorderStyle { get; set; }
        public bool ShowCaption { get; set; } = true;
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public class SplitGroupPanel : Panel { }

    public enum SplitFixedPanel { None, Panel1, Panel2 }
    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>Two panels side by side (Horizontal) or one above the other, with a splitter between.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, FixedPanel = System.Windows.Forms.FixedPanel.Panel1 };
        readonly SplitGroupPanel panel1 = new SplitGroupPanel { Dock = DockStyle.Fill }, panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
        int splitterPosition = 100;
        bool horizontal = true;
        SplitFixedPanel fixedPanel = SplitFixedPanel.Panel1;
        SplitPanelVisibility visibility;

        public SplitContainerControl()
        {
            split.Panel1.Controls.Add(panel1);
            split.Panel2.Controls.Add(panel2);
            Controls.Add(split);
            split.SplitterMoved += (s, e) => { splitterPosition = fixedPanel == SplitFixedPanel.Panel2 ? SizeAlong - split.SplitterDistance - split.SplitterWidth : split.SplitterDistance; };
        }

        public SplitGroupPanel Panel1 => panel1;
        public SplitGroupPanel Panel2 => panel2;
        public bool Horizontal { get => horizontal; set { horizontal = value; split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; Apply(); } }
        public int SplitterPosition { get => splitterPosition; set { splitterPosition = value; Apply(); } }
        public SplitFixedPanel FixedPanel { get => fixedPanel; set { fixedPanel = value; split.FixedPanel = value == SplitFixedPanel.Panel1 ? System.Windows.Forms.FixedPanel.Panel1 : value == SplitFixedPanel.Panel2 ? System.Windows.Forms.FixedPanel.Panel2 : System.Windows.Forms.FixedPanel.None; Apply(); } }
        public SplitPanelVisibility PanelVisibility
        {
            get => visibility;
            set { visibility = value; split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }
        public bool Collapsed { get => split.Panel1Collapsed || split.Panel2Collapsed; set => PanelVisibility = value ? (fixedPanel == SplitFixedPanel.Panel2 ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Panel2) : SplitPanelVisibility.Both; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        int SizeAlong => horizontal ? Width : Height;

        void Apply()
        {
            int distance = fixedPanel == SplitFixedPanel.Panel2 ? SizeAlong - splitterPosition - split.SplitterWidth : splitterPosition;
            if (distance > 0 && distance < SizeAlong - split.SplitterWidth)
                try { split.SplitterDistance = distance; } catch (InvalidOperationException) { } catch (ArgumentException) { }
        }

        protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); Apply(); }
    }

    /// <summary>A list of items with check boxes.</summary>
    public class CheckedListBoxControl : CheckedListBox
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical, User1, User2, User3, User4, User5, User6, User7, User8, User9 }

    /// <summary>Shows an error mark beside a control.</summary>
    public class DXErrorProvider : ErrorProvider, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        readonly System.Collections.Generic.Dictionary<Control, string> errors = new System.Collections.Generic.Dictionary<Control, string>();
        public DXErrorProvider() { }
        public DXErrorProvider(IContainer container) : this() { container.Add(this); }
        public new void SetError(Control control, string text) => SetError(control, text, ErrorType.Default);
        public void SetError(Control control, string text, ErrorType type)
        {
            base.SetError(control, text ?? "");
            if (string.IsNullOrEmpty(text)) errors.Remove(control); else errors[control] = text;
        }
        public bool HasErrors => errors.Count > 0;
        public void ClearErrors() { foreach (var c in new System.Collections.Generic.List<Control>(errors.Keys)) base.SetError(c, ""); errors.Clear(); }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, Skin }
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public LookAndFeelStyle Style { get; set; }
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
        public string SkinName { get; set; }
        public void SetSkinStyle(string skinName) { SkinName = skinName; }
    }
    public class DefaultLookAndFeel : System.ComponentModel.Component
    {
        public DefaultLookAndFeel() { }
        public DefaultLookAndFeel(System.ComponentModel.IContainer container) { container.Add(this); }
        public UserLookAndFeel LookAndFeel => UserLookAndFeel.Default;
    }
}
