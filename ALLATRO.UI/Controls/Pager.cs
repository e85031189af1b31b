/*
 * Paging bar whose counts are set from outside. Its buttons only move CurrentPage within
 * 1..PageCount and raise PageChanged, leaving the loading of the page to the subscriber. Every
 * setter refreshes the counts text and the button states.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace ALLATRO.UI.Controls
{
    /// <summary>Page bar of the list and pick screens: first/previous/next/last page and the counts.</summary>
    public class Pager : System.Windows.Forms.UserControl
    {
        private readonly System.Windows.Forms.Button first = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Button previous = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Button next = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Button last = new System.Windows.Forms.Button();
        private readonly System.Windows.Forms.Label info = new System.Windows.Forms.Label();
        private int currentPage = 1;
        private int pageCount = 1;
        private int recordCount;

        /// <summary>Raised when the user moves to another page.</summary>
        public event EventHandler PageChanged;

        public Pager()
        {
            FlowLayoutPanel flow = new FlowLayoutPanel();
            flow.Dock = DockStyle.Fill;
            flow.WrapContents = false;
            first.Text = "|<"; previous.Text = "<"; next.Text = ">"; last.Text = ">|";
            foreach (System.Windows.Forms.Button b in new[] { first, previous, next, last }) { b.Width = 32; b.Height = 22; flow.Controls.Add(b); }
            info.AutoSize = true;
            info.Padding = new Padding(6, 5, 0, 0);
            flow.Controls.Add(info);
            Controls.Add(flow);
            Height = 28;
            first.Click += (s, e) => GoTo(1);
            // Previous and next may ask for page 0 or pageCount+1; GoTo clamps these before
            // anything changes.
            previous.Click += (s, e) => GoTo(currentPage - 1);
            next.Click += (s, e) => GoTo(currentPage + 1);
            last.Click += (s, e) => GoTo(pageCount);
            UpdateInfo();
        }

        /// <summary>
        /// PageCount is not derived from PageSize or RecordCount here; the owner sets each of them.
        /// </summary>
        public int PageSize { get; set; } = 50;
        /// <summary>
        /// Both values are kept at least 1, but CurrentPage is not limited to PageCount here.
        /// Setting 5 with PageCount 3 shows 5/3 and disables next and last.
        /// </summary>
        public int CurrentPage { get { return currentPage; } set { currentPage = Math.Max(1, value); UpdateInfo(); } }
        public int PageCount { get { return pageCount; } set { pageCount = Math.Max(1, value); UpdateInfo(); } }
        public int RecordCount { get { return recordCount; } set { recordCount = value; UpdateInfo(); } }
        public int UsingTime { get; set; }

        private void GoTo(int page)
        {
            // Clamps to 1..pageCount. On page 3 of 3, last asks for 3, which equals the current
            // page, so nothing is raised.
            page = Math.Min(Math.Max(1, page), pageCount);
            if (page == currentPage) return;
            // Set through the property so the text and buttons are updated before subscribers run.
            CurrentPage = page;
            if (PageChanged != null) PageChanged(this, EventArgs.Empty);
        }

        private void UpdateInfo()
        {
            info.Text = string.Format("第 {0}/{1} 页，共 {2} 条", currentPage, pageCount, recordCount);
            // On page 1 of 1, all four buttons are disabled.
            first.Enabled = previous.Enabled = currentPage > 1;
            next.Enabled = last.Enabled = currentPage < pageCount;
        }
    }
}
