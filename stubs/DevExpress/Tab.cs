// Stand-in for the DevExpress controls (DevExpress.XtraTab): tabs over a TabControl.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs { }
    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    /// <summary>A tab page; PageVisible takes it out of its control's tabs and puts it back at its place.</summary>
    public class XtraTabPage : TabPage
    {
        bool pageVisible = true;
        internal XtraTabControl owner;
        public XtraTabPage() { UseVisualStyleBackColor = true; }
        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                (owner ?? Parent as XtraTabControl)?.UpdatePageVisibility(this);
            }
        }
    }

    /// <summary>Tabs of XtraTabPage, raising SelectedPageChanged; ShowTabHeader False hides the tab headers.</summary>
    public class XtraTabControl : TabControl, ISupportInitialize
    {
        DefaultBoolean showTabHeader = DefaultBoolean.Default;
        readonly System.Collections.Generic.List<XtraTabPage> allPages = new System.Collections.Generic.List<XtraTabPage>();
        public event TabPageChangedEventHandler SelectedPageChanged;
        public void BeginInit() { }
        public void EndInit() { }

        XtraTabPage pendingSelection;

        /// <summary>The selected page; a page set before it is added is selected when it comes.</summary>
        public XtraTabPage SelectedTabPage
        {
            get => SelectedTab as XtraTabPage;
            set { if (value != null && TabPages.Contains(value)) SelectedTab = value; else pendingSelection = value; }
        }
        public int SelectedTabPageIndex { get => SelectedIndex; set => SelectedIndex = value; }

        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set
            {
                showTabHeader = value;
                bool hide = value == DefaultBoolean.False;
                Appearance = hide ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = hide ? TabSizeMode.Fixed : TabSizeMode.Normal;
                ItemSize = hide ? new Size(0, 1) : new Size(0, 18);
            }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is XtraTabPage p)
            {
                p.owner = this;
                if (!allPages.Contains(p)) allPages.Add(p);
                if (p == pendingSelection) { pendingSelection = null; SelectedTab = p; }
            }
        }

        internal void UpdatePageVisibility(XtraTabPage page)
        {
            // In this stub a page with PageVisible false is taken out of TabPages and put back
            // later at the place that allPages gives it, whereas in DevExpress the page stays in
            // TabPages and only its tab is hidden.
            if (!page.PageVisible) { if (TabPages.Contains(page)) TabPages.Remove(page); return; }
            if (TabPages.Contains(page)) return;
            int index = 0;
            foreach (var p in allPages) { if (p == page) break; if (TabPages.Contains(p)) index++; }
            TabPages.Insert(Math.Min(index, TabPages.Count), page);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs());
        }
    }
}
