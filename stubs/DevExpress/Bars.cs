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

    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
        public BarItem Item { get; }
        public BarItemLink Link { get; }
    }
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
        public Image LargeGlyph { get; set; }
        public int ImageIndex { get; set; } = -1;
        public int LargeImageIndex { get; set; } = -1;
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public object Tag { get; set; }
        public BarManager Manager { get; internal set; }
        public BarShortcut ItemShortcut { get; set; }
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick as a click on the item would.</summary>
        public void PerformClick() => OnClick(null);
        internal void OnClick(BarItemLink link)
        {
            if (!enabled) return;
            var e = new ItemClickEventArgs(this, link);
            ItemClick?.Invoke(this, e);
            Manager?.RaiseItemClick(e);
        }

        internal virtual ToolStripItem CreateStripItem(BarItemLink link)
        {
            var b = new ToolStripButton { DisplayStyle = ToolStripItemDisplayStyle.ImageAndText };
            b.Click += (s, e) => OnClick(link);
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

    public class BarShortcut
    {
        public BarShortcut(Keys key) { Key = key; }
        public Keys Key { get; }
    }

    public class BarButtonItem : BarItem
    {
        public BarButtonItem() { }
        public BarButtonItem(BarManager manager, string caption) { Caption = caption; manager?.Items.Add(this); }
        public BarButtonStyle ButtonStyle { get; set; }
        public bool Down { get; set; }
    }
    public enum BarButtonStyle { Default, Check, DropDown, CheckDropDown }

    public class BarLargeButtonItem : BarButtonItem { }

    public class BarStaticItem : BarItem
    {
        internal override ToolStripItem CreateStripItem(BarItemLink link) => new ToolStripLabel();
        public bool AutoSize { get; set; } = true;
        public int Width { get; set; }
    }

    /// <summary>An item that opens a menu of its own links.</summary>
    public class BarSubItem : BarItem
    {
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            var dd = new ToolStripDropDownButton();
            foreach (var info in LinksPersistInfo)
            {
                var l = new BarItemLink(info.Item, info.BeginGroup);
                if (l.BeginGroup) dd.DropDownItems.Add(new ToolStripSeparator());
                var si = info.Item.CreateStripItem(l);
                info.Item.stripItems.Add(si);
                info.Item.ApplyTo(si);
                dd.DropDownItems.Add(si);
            }
            return dd;
        }
    }

    /// <summary>An item that holds an editor of a repository item.</summary>
    public class BarEditItem : BarItem
    {
        object editValue;
        public RepositoryItem Edit { get; set; }
        public int Width { get; set; } = 100;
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
        internal override ToolStripItem CreateStripItem(BarItemLink link)
        {
            if (Edit == null) return new ToolStripLabel();
            var editor = Edit.CreateEditor();
            editor.Width = Width;
            editor.EditValue = editValue;
            editor.EditValueChanged += (s, e) => { if (s == editor && !Equals(editValue, editor.EditValue)) EditValue = editor.EditValue; };
            return new ToolStripControlHost(editor) { AutoSize = false, Width = Width };
        }
    }

    /// <summary>A place of an item on a bar.</summary>
    public class BarItemLink
    {
        public BarItemLink(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public BarItem Item { get; }
        public bool BeginGroup { get; set; }
        public bool Visible { get; set; } = true;
        public string Caption => Item.Caption;
    }

    /// <summary>How an item is linked on a bar (as the designer writes it).</summary>
    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; Visible = true; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item) { UserDefine = userDefine; PaintStyle = paintStyle; }
        public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, string caption, bool beginGroup, bool visible, bool mostRecentlyUsed, int width, Image glyph, BarItemPaintStyle paintStyle)
            : this(item, beginGroup) { UserDefine = userDefine; Caption = caption; Visible = visible; Width = width; Glyph = glyph; PaintStyle = paintStyle; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public bool Visible { get; }
        public BarLinkUserDefines UserDefine { get; }
        public string Caption { get; }
        public int Width { get; }
        public Image Glyph { get; }
        public BarItemPaintStyle PaintStyle { get; }
    }

    public class LinkPersistInfoCollection : Collection<LinkPersistInfo>
    {
        public void AddRange(LinkPersistInfo[] links) { foreach (var l in links) Add(l); }
    }

    public class BarOptions
    {
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool DrawSizeGrip { get; set; }
        public bool AllowRename { get; set; }
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
    }

    /// <summary>A tool bar: its links are shown by a ToolStrip in the dock control of its side.</summary>
    public class Bar
    {
        public Bar() { }
        public Bar(BarManager manager, string name) { BarName = name; Text = name; manager?.Bars.Add(this); }
        public string BarName { get; set; }
        public string Text { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public bool Visible { get; set; } = true;
        public LinkPersistInfoCollection LinksPersistInfo { get; } = new LinkPersistInfoCollection();
        public List<BarItemLink> ItemLinks { get; } = new List<BarItemLink>();
        public BarOptions OptionsBar { get; } = new BarOptions();
        public BarManager Manager { get; internal set; }
        internal ToolStrip strip;

        public BarItemLink AddItem(BarItem item) { var l = new BarItemLink(item, false); ItemLinks.Add(l); Manager?.Build(); return l; }

        internal ToolStrip BuildStrip()
        {
            if (strip != null) { strip.Parent?.Controls.Remove(strip); strip.Dispose(); strip = null; }
            var ts = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = System.Windows.Forms.DockStyle.Top, Stretch = OptionsBar.UseWholeRow, ImageScalingSize = new Size(16, 16) };
            var links = LinksPersistInfo.Select(i => new BarItemLink(i.Item, i.BeginGroup) { Visible = i.Visible }).Concat(ItemLinks);
            foreach (var link in links)
            {
                if (link.Item == null) continue;
                if (link.BeginGroup && ts.Items.Count > 0) ts.Items.Add(new ToolStripSeparator());
                var si = link.Item.CreateStripItem(link);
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
        public Bar this[string barName] => this.FirstOrDefault(b => b.BarName == barName);
        protected override void InsertItem(int index, Bar item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    public class BarItems : Collection<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public void AddRange(BarItem[] items) { foreach (var i in items) Add(i); }
        public BarItem this[string name] => this.FirstOrDefault(i => i.Name == name);
        protected override void InsertItem(int index, BarItem item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    /// <summary>The strip of a form's side that holds the bars docked there.</summary>
    public class BarDockControl : Panel
    {
        public BarDockControl() { Height = 0; Width = 0; }
        public BarManager Manager { get; internal set; }
        public BarDockStyle DockStyle { get; internal set; }
    }

    public class BarDockControls : Collection<BarDockControl>
    {
        readonly BarManager manager;
        internal BarDockControls(BarManager manager) { this.manager = manager; }
        protected override void InsertItem(int index, BarDockControl item) { item.Manager = manager; base.InsertItem(index, item); }
    }

    /// <summary>Keeps the bars and items of a form and shows the bars in its dock controls (top, bottom, left, right in the order added).</summary>
    public class BarManager : Component, ISupportInitialize
    {
        bool initializing;
        Control form;
        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); DockControls = new BarDockControls(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }
        public Bars Bars { get; }
        public BarItems Items { get; }
        public BarDockControls DockControls { get; }
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public DevExpress.XtraBars.Docking.DockManager DockManager { get; set; }
        public Control Form { get => form; set { form = value; if (!initializing) Build(); } }
        public int MaxItemId { get; set; }
        public BarMdiMenuMergeStyle MdiMenuMergeStyle { get; set; }
        public object Images { get; set; }
        public object LargeImages { get; set; }
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public event ItemClickEventHandler ItemClick;
        internal void RaiseItemClick(ItemClickEventArgs e) => ItemClick?.Invoke(this, e);

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Build(); }
        public void BeginUpdate() { initializing = true; }
        public void EndUpdate() { EndInit(); }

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
                if (!bar.Visible) continue;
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
    public enum DockVisibility { Visible, Hidden, AutoHide }

    public class DockPanelOptions
    {
        public bool AllowDockFill { get; set; } = true;
        public bool AllowDockTop { get; set; } = true;
        public bool AllowDockBottom { get; set; } = true;
        public bool AllowDockLeft { get; set; } = true;
        public bool AllowDockRight { get; set; } = true;
        public bool AllowFloating { get; set; } = true;
        public bool FloatOnDblClick { get; set; } = true;
        public bool ShowCloseButton { get; set; } = true;
        public bool ShowAutoHideButton { get; set; } = true;
        public bool ShowMaximizeButton { get; set; } = true;
    }

    /// <summary>The area of a dock panel that holds its controls.</summary>
    public class ControlContainer : Panel { }

    /// <summary>A captioned panel docked at a side of its form.</summary>
    public class DockPanel : Panel
    {
        readonly Label header = new Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleLeft, BackColor = SystemColors.ActiveCaption, ForeColor = SystemColors.ActiveCaptionText };
        readonly Splitter splitter = new Splitter();
        DockingStyle dock;
        DockVisibility visibility;

        public DockPanel() { Controls.Add(header); }
        public Guid ID { get; set; }
        public DockPanelOptions Options { get; } = new DockPanelOptions();
        public Size FloatSize { get; set; }
        public Point FloatLocation { get; set; }
        public Size OriginalSize { get; set; }
        public DockingStyle SavedDock { get; set; }
        public int Index { get; set; }
        public DockManager DockManager { get; internal set; }
        public ControlContainer ControlContainer => Controls.OfType<ControlContainer>().FirstOrDefault();

        public override string Text { get => base.Text; set { base.Text = value; if (header != null) header.Text = value; } }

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

        public DockVisibility Visibility { get => visibility; set { visibility = value; Visible = value != DockVisibility.Hidden; } }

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

        public void Close() => Visibility = DockVisibility.Hidden;
        public void HideImmediately() => Visibility = DockVisibility.Hidden;
        public void Show() => Visibility = DockVisibility.Visible;
    }

    public class DockPanelCollection : Collection<DockPanel>
    {
        public void AddRange(DockPanel[] panels) { foreach (var p in panels) Add(p); }
    }

    /// <summary>Keeps the dock panels of a form.</summary>
    public class DockManager : Component, ISupportInitialize
    {
        public DockManager() { }
        public DockManager(IContainer container) { container?.Add(this); }
        public ContainerControl Form { get; set; }
        public DockPanelCollection RootPanels { get; } = new DockPanelCollection();
        public List<string> TopZIndexControls { get; } = new List<string>();
        public DockPanel this[string text] => RootPanels.FirstOrDefault(p => p.Text == text);
        public void BeginInit() { }
        public void EndInit() { foreach (var p in RootPanels) p.DockManager = this; }
    }
}
