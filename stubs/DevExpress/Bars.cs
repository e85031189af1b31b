// Stand-in for the DevExpress controls (DevExpress.XtraBars, .Docking): bars are tool strips whose items raise ItemClick; dock panels are captioned panels.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
    public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
    public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
    public enum BarLinkUserDefines { None = 0, Caption = 1, Glyph = 2, PaintStyle = 4, Width = 8 }
    public enum BarMdiMenuMergeStyle { Always, WhenChildActivated, OnlyWhenChildMaximized, Never }
    public enum BarItemLinkAlignment { Default, Left, Right }

    /// <summary>
    /// Empty in this stub, whereas the DevExpress class gives the clicked Item and Link to the
    /// handler.
    /// </summary>
    public class ItemClickEventArgs : EventArgs { }
    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>A command of a bar; each of its links is a tool strip item.</summary>
    public class BarItem : Component
    {
        string caption = "";
        bool enabled = true;
        BarItemVisibility visibility;
        Image glyph;
        internal readonly List<ToolStripItem> stripItems = new List<ToolStripItem>();

        public string Name { get; set; }
        public int Id { get; set; }
        public string Caption { get => caption; set { caption = value ?? ""; Update(); } }
        public string Hint { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }
        public Image Glyph { get => glyph; set { glyph = value; Update(); } }
        public BarItemLinkAlignment Alignment { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item does.</summary>
        internal void PerformClick() { if (enabled) ItemClick?.Invoke(this, new ItemClickEventArgs()); }

        internal virtual ToolStripItem CreateStripItem()
        {
            var b = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            b.Click += (s, e) => PerformClick();
            return b;
        }

        internal void Update()
        {
            foreach (var si in stripItems) ApplyTo(si);
        }

        internal virtual void ApplyTo(ToolStripItem si)
        {
            if (!(si is ToolStripControlHost)) si.Text = caption;
            si.Enabled = enabled;
            si.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            si.Image = glyph;
            si.ToolTipText = Hint ?? SuperTip?.ToString();
            si.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            if (this is BarLargeButtonItem) si.TextImageRelation = TextImageRelation.ImageAboveText;
        }
    }

    public class BarButtonItem : BarItem { }

    public class BarLargeButtonItem : BarButtonItem { }

    /// <summary>An item that holds an editor of a repository item.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
        /// <summary>
        /// Never read here: the editor keeps Width, while DevExpress stretches it over the bar's
        /// free space.
        /// </summary>
        public bool AutoFillWidth { get; set; }
        public object EditValue
        {
            get => editValue;
            set
            {
                editValue = value;
                foreach (var si in stripItems) if (si is ToolStripControlHost h && h.Control is DevExpress.XtraEditors.BaseEdit be && !Equals(be.EditValue, value)) be.EditValue = value;
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public event EventHandler EditValueChanged;
        internal override ToolStripItem CreateStripItem()
        {
            if (Edit == null) return new ToolStripLabel();
            var editor = Edit.CreateEditor();
            editor.Width = Width;
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => { if (s == editor && !Equals(editValue, editor.EditValue)) EditValue = editor.EditValue; };
            return new ToolStripControlHost(editor) { AutoSize = false, Width = Width };
        }
    }

    /// <summary>How an item is linked on a bar (as the designer writes it).</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        /// <summary>
        /// This stub drops the user-define flags and paint style, which DevExpress applies to the
        /// link.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }
        /// <summary>
        /// Only item, beginGroup and visible are kept; DevExpress also applies the caption, width,
        /// glyph and paint style that the user-define flags select.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { Visible = visible; }
        internal BarItem Item { get; }
        internal bool BeginGroup { get; }
        internal bool Visible { get; }
    }

    public class LinkPersistInfoCollection : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public class BarOptions
    {
        /// <summary>
        /// Never read in this stub; in DevExpress, MultiLine wraps links that don't fit onto
        /// further lines.
        /// </summary>
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }

    /// <summary>A tool bar: its links are shown by a ToolStrip in the dock control of its side.</summary>
    public class Bar
    {
        public Bar() { }
        public Bar(BarManager manager, string name) { BarName = name; Text = name; manager.Bars.Add(this); }
        public string BarName { get; set; }
        public string Text { get; set; }
        /// <summary>
        /// DockCol is never read: Build orders bars by DockRow alone and gives each its own row,
        /// while DevExpress places bars of one DockRow side by side in DockCol order.
        /// </summary>
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();
        public BarOptions OptionsBar { get; } = new BarOptions();
        internal BarManager Manager { get; set; }
        internal ToolStrip strip;

        public void AddItem(BarItem item) { LinksPersistInfo.Add(new LinkPersistInfo(item)); Manager?.Build(); }

        internal ToolStrip BuildStrip()
        {
            if (strip != null) { strip.Parent?.Controls.Remove(strip); strip.Dispose(); strip = null; }
            var ts = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top, Stretch = OptionsBar.UseWholeRow, ImageScalingSize = new Size(16, 16) };
            foreach (var link in LinksPersistInfo)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && ts.Items.Count > 0) ts.Items.Add(new ToolStripSeparator());
                var si = link.Item.CreateStripItem();
                link.Item.stripItems.Add(si);
                link.Item.ApplyTo(si);
                if (!link.Visible) si.Visible = false;
                ts.Items.Add(si);
            }
            strip = ts;
            return ts;
        }
    }

    public class Bars : Collection<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public void AddRange(Bar[] bars) { foreach (var b in bars) Add(b); }
        protected override void InsertItem(int index, Bar item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarItems : Collection<BarItem>
    {
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
    }

    /// <summary>The strip of a form's side that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; Width = 0; }
        internal BarDockStyle DockStyle { get; set; }
    }

    /// <summary>Keeps the bars and items of a form and shows the bars in its dock controls (top, bottom, left, right in the order added).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        bool initializing;
        Control form;
        public BarManager() { Bars = new Bars(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; }
        public BarItems Items { get; } = new BarItems();
        public Collection<BarDockControl> DockControls { get; } = new Collection<BarDockControl>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public Control Form { get => form; set { form = value; if (!initializing) Build(); } }
        public int MaxItemId { get; set; }
        /// <summary>
        /// Never read here; DevExpress uses it to merge an MDI child's bars into the parent's.
        /// </summary>
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }

        /// <summary>Puts a ToolStrip for each visible bar into the dock control of its side.</summary>
        internal void Build()
        {
            if (form == null) return;
            var sides = new[] { BarDockStyle.Top, BarDockStyle.Bottom, BarDockStyle.Left, BarDockStyle.Right };
            for (int i = 0; i < DockControls.Count; i++)
            {
                var dc = DockControls[i];
                dc.DockStyle = i < sides.Length ? sides[i] : BarDockStyle.Top;
                dc.Controls.Clear();
                dc.Dock = dc.DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : dc.DockStyle == BarDockStyle.Left ? System.Windows.Forms.DockStyle.Left
                    : dc.DockStyle == BarDockStyle.Right ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Top;
                dc.Size = Size.Empty;
            }
            foreach (var item in Items) item.stripItems.Clear();
            foreach (var bar in Bars.OrderByDescending(b => b.DockRow))
            {
                var dc = DockControls.FirstOrDefault(d => d.DockStyle == bar.DockStyle) ?? DockControls.FirstOrDefault();
                var ts = bar.BuildStrip();
                if (dc == null) { form.Controls.Add(ts); continue; }
                bool vertical = dc.DockStyle == BarDockStyle.Left || dc.DockStyle == BarDockStyle.Right;
                if (vertical) { ts.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow; ts.Dock = System.Windows.Forms.DockStyle.Left; }
                dc.Controls.Add(ts);
                if (vertical) dc.Width += ts.PreferredSize.Width; else dc.Height += ts.PreferredSize.Height;
            }
        }
    }
}

namespace DevExpress.XtraBars.Docking
{
    public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }

    /// <summary>
    /// No option here is read: these panels have no close button and never float, unlike DevExpress
    /// panels.
    /// </summary>
    public class DockPanelOptions
    {
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
    }

    /// <summary>The area of a dock panel that holds its controls.</summary>
    public class ControlContainer : Panel { }

    /// <summary>A captioned panel docked at a side of its form.</summary>
    public class DockPanel : Panel
    {
        readonly Label header = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        readonly Splitter splitter = new Splitter();
        DockingStyle dock;

        public DockPanel() { Controls.Add(header); }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();

        public override string Text { get => base.Text; set { base.Text = value; if (header != null) header.Text = value; } }

        /// <summary>
        /// Float gives DockStyle.None, leaving the panel inside its parent, whereas DevExpress
        /// shows a floating panel in a window of its own.
        /// </summary>
        public new DockingStyle Dock
        {
            get => dock;
            set
            {
                dock = value;
                base.Dock = value == DockingStyle.Top ? System.Windows.Forms.DockStyle.Top : value == DockingStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom
                    : value == DockingStyle.Left ? System.Windows.Forms.DockStyle.Left : value == DockingStyle.Right ? System.Windows.Forms.DockStyle.Right
                    : value == DockingStyle.Fill ? System.Windows.Forms.DockStyle.Fill : System.Windows.Forms.DockStyle.None;
            }
        }


        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is ControlContainer cc) { cc.Dock = System.Windows.Forms.DockStyle.Fill; cc.BringToFront(); }
        }

        /// <summary>Puts a splitter beside the panel so that it can be resized.</summary>
        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent == null || splitter.Parent == Parent || base.Dock == System.Windows.Forms.DockStyle.Fill || base.Dock == System.Windows.Forms.DockStyle.None) return;
            splitter.Dock = base.Dock;
            Parent.Controls.Add(splitter);
            Parent.Controls.SetChildIndex(splitter, Parent.Controls.GetChildIndex(this));
        }

        /// <summary>Hides a slid-out auto-hide panel; these panels stay docked, so there is none to hide.</summary>
        public void HideImmediately() { }
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
    }

    /// <summary>Keeps the dock panels of a form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        /// <summary>
        /// Both are empty and this stub never reads Form or RootPanels, so panels are placed only
        /// by their own Dock; the DevExpress manager docks its root panels on the form.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
    }
}
