/*
 * Builds the shared list screen: a tool bar with refresh, close and a quick-search box, a top
 * panel holding the Pager, and a fill panel that receives the grid. RefreshData asks GetData for
 * the rows (read with NecessaryConditions) and passes the page, record and time counts to the
 * Pager. It then assigns DataSource, which also binds the grid and keeps allRows for the quick
 * search. The quick search filters allRows in memory, while paging and Refresh read again.
 * Selection helpers read the focused or selected rows of MainView, and the Authorize and Baritem
 * properties gate or hide tool bar items that subclasses expose.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace ALLATRO.UI
{
    /// <summary>
    /// Common part of the list and pick screens: a tool bar (barManager) with a quick-search box
    /// (bbiQuickText), a top panel (panel2) with the page bar (Pager), and the grid panel
    /// (panelControl2) in which the screen's designer puts its GridControl/MainView. The rows are
    /// the entities of CollectionType read with NecessaryConditions; the quick search filters the
    /// rows shown by the text in any column.
    /// </summary>
    public class GridForm : FormEx
    {
        protected BarManager barManager;
        protected Bar toolBar;
        protected BarEditItem bbiQuickText;
        protected RepositoryItemTextEdit txtQuickText;
        protected BarButtonItem bbiRefresh;
        protected BarButtonItem bbiClose;
        protected PanelControl panel2;
        protected PanelControl panelControl2;
        protected PanelControl panel1;
        protected ALLATRO.UI.Controls.Pager Pager;
        private QLCondition[] necessaryConditions;
        private IPersistenceCollection dataSource;
        /// <summary>
        /// The full, unfiltered rows last assigned through DataSource. ApplyQuickText always
        /// filters from this, so clearing the search box restores every row without a new read.
        /// </summary>
        private IList allRows;

        public GridForm()
        {
            InitializeGridForm();
        }

        private void InitializeGridForm()
        {
            // Creation order matters below: the Pager goes into panel2, and panelControl2 is added
            // to the form before panel2. Under WinForms docking order, the later-added Top panel
            // then claims its strip first, and the Fill panel takes only what remains.
            barManager = new BarManager();
            toolBar = new Bar(barManager, "Tools");
            txtQuickText = new RepositoryItemTextEdit();
            bbiQuickText = new BarEditItem();
            bbiQuickText.Caption = "快速查找";
            bbiQuickText.Edit = txtQuickText;
            bbiQuickText.Width = 150;
            bbiRefresh = new BarButtonItem();
            bbiRefresh.Caption = "刷新";
            bbiClose = new BarButtonItem();
            bbiClose.Caption = "关闭";
            panel2 = new PanelControl();
            panel2.Dock = DockStyle.Top;
            panel2.Height = 32;
            Pager = new ALLATRO.UI.Controls.Pager();
            Pager.Dock = DockStyle.Fill;
            panel2.Controls.Add(Pager);
            panelControl2 = new PanelControl();
            panelControl2.Dock = DockStyle.Fill;
            panel1 = new PanelControl();
            panel1.Dock = DockStyle.Bottom;
            // panel1 starts at zero height, so it takes no room until a screen gives it a height.
            panel1.Height = 0;
            panelControl2.Controls.Add(panel1);
            Controls.Add(panelControl2);
            Controls.Add(panel2);
            barManager.Form = this;
            AddBarItems(bbiRefresh, bbiClose, bbiQuickText);
            // Both the repository editor and the bar item report text changes, and each passes the
            // current text to ApplyQuickText. That method rebuilds the filtered list from allRows
            // every time, so running it twice gives the same rows.
            txtQuickText.EditValueChanged += (s, e) => ApplyQuickText(Convert.ToString(((BaseEdit)s).EditValue));
            bbiQuickText.EditValueChanged += (s, e) => ApplyQuickText(Convert.ToString(bbiQuickText.EditValue));
            bbiRefresh.ItemClick += (s, e) => RefreshData();
            bbiClose.ItemClick += (s, e) => Close();
            // Changing the page reads again through RefreshData, so paging goes back to the data
            // source rather than slicing allRows.
            Pager.PageChanged += (s, e) => RefreshData();
        }

        /// <summary>Puts items on the screen's tool bar.</summary>
        protected void AddBarItems(params BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                // The Contains check lets an item already registered with the manager be placed on
                // the tool bar without a second registration. AddItem still runs for every item
                // passed in.
                if (!barManager.Items.Contains(item)) barManager.Items.Add(item);
                toolBar.AddItem(item);
            }
        }

        /// <summary>The collection type whose entities the screen lists (each screen kind has its CollectionType).</summary>
        protected virtual Type ListCollectionType
        {
            // Null here, which makes GetData return null and EntityType return null; list screens
            // override it.
            get { return null; }
        }

        /// <summary>Conditions every read of the list meets.</summary>
        public virtual QLCondition[] NecessaryConditions
        {
            get { return necessaryConditions; }
            set { necessaryConditions = value; }
        }

        /// <summary>The entities shown.</summary>
        public IPersistenceCollection DataSource
        {
            get { return dataSource; }
            set
            {
                // Setting keeps three things in step: dataSource, the quick-search base allRows,
                // and the grid's DataSource. Assigning shows the full set again, so a quick-search
                // filter stops applying until the text changes.
                dataSource = value;
                allRows = value;
                // When GridControl is unset but MainView exists, the grid is taken from the view
                // first, so the binding reaches it.
                if (GridControl == null && MainView != null) GridControl = MainView.GridControl;
                if (GridControl != null) GridControl.DataSource = value;
                OnDatasourceChanged(value);
            }
        }

        /// <summary>
        /// Hook run after every DataSource assignment, including null ones.
        /// </summary>
        protected virtual void OnDatasourceChanged(IPersistenceCollection collection)
        {
        }

        /// <summary>The type of the listed entities (the element type of CollectionType).</summary>
        protected Type EntityType
        {
            get
            {
                // Walks up from ListCollectionType to the first generic type with exactly one type
                // argument and returns that argument. Example: for class OrderList :
                // SomeList<Order>, OrderList is not generic but its base SomeList<Order> is, so
                // the result is Order. The result is null when ListCollectionType is null or no
                // such base exists.
                Type type = ListCollectionType;
                while (type != null && !(type.IsGenericType && type.GetGenericArguments().Length == 1)) type = type.BaseType;
                return type == null ? null : type.GetGenericArguments()[0];
            }
        }

        /// <summary>Reads the page of entities to show (all of them unless a screen pages).</summary>
        protected virtual IPersistenceCollection GetData(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            // The current and size arguments are not used: every matching entity is read in one
            // call, so records is the full count and pages is 1.
            if (ListCollectionType == null) return null;
            DateTime start = DateTime.Now;
            IPersistenceCollection collection = ProviderHelper.Retrieve(ListCollectionType, NecessaryConditions);
            records = collection.Count;
            pages = 1;
            // useingTime is the wall-clock milliseconds around the read. Example: a read ending
            // 480 ms after start gives 480.
            useingTime = (int)(DateTime.Now - start).TotalMilliseconds;
            return collection;
        }

        /// <summary>Reads and shows the rows again.</summary>
        public virtual void RefreshData()
        {
            // These defaults (1 page, 0 records, 0 ms) reach the Pager when GetData leaves the
            // refs untouched, as the base one does when ListCollectionType is null.
            int pages = 1, records = 0, time = 0;
            // The hourglass is turned off in finally, so a failing read still restores the cursor
            // while the exception propagates.
            WaitHandler.Hourglass(true);
            try
            {
                IPersistenceCollection collection = GetData(Pager.CurrentPage, Pager.PageSize, ref pages, ref records, ref time);
                Pager.PageCount = pages;
                Pager.RecordCount = records;
                Pager.UsingTime = time;
                DataSource = collection;
            }
            finally
            {
                WaitHandler.Hourglass(false);
            }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // A grid set by a screen but not yet placed on the form is put into panelControl2
            // before the first read, so the rows have somewhere to appear.
            if (GridControl != null && GridControl.Parent == null) panelControl2.Controls.Add(GridControl);
            // The first read happens on load rather than in the constructor, so properties set
            // after construction (NecessaryConditions, CollectionType) and subclass overrides take
            // effect.
            RefreshData();
        }

        private void ApplyQuickText(string text)
        {
            // Does nothing until both a grid and a first DataSource exist; empty text shows
            // allRows again.
            if (GridControl == null || allRows == null) return;
            if (string.IsNullOrEmpty(text))
            {
                GridControl.DataSource = allRows;
                return;
            }
            // Keeps a row when any non-indexed property of primitive, string or DateTime type
            // contains the text, ignoring case. The inner break adds each row at most once.
            // Example: "ab" matches a row whose string Name is "ZABC". It finds nothing in
            // decimal, enum or nullable properties, because those types are skipped.
            List<object> rows = new List<object>();
            foreach (object row in allRows)
            {
                foreach (System.Reflection.PropertyInfo property in row.GetType().GetProperties())
                {
                    if (property.GetIndexParameters().Length > 0 || !(property.PropertyType.IsPrimitive || property.PropertyType == typeof(string) || property.PropertyType == typeof(DateTime))) continue;
                    object value = property.GetValue(row, null);
                    if (value != null && value.ToString().IndexOf(text, StringComparison.OrdinalIgnoreCase) >= 0) { rows.Add(row); break; }
                }
            }
            // The grid gets a new List holding the same row objects, while DataSource and allRows
            // keep the full collection.
            GridControl.DataSource = rows;
        }

        /// <summary>The entity of the focused row.</summary>
        public PersistenceEntity SeletectedEntity
        {
            // Null when there is no view or the focused row is not a PersistenceEntity.
            get { return MainView == null ? null : MainView.GetFocusedRow() as PersistenceEntity; }
        }

        public PersistenceEntity SelectedEntity
        {
            // Same value as SeletectedEntity under the other spelling; both read the focused row.
            get { return SeletectedEntity; }
        }

        /// <summary>The entities of the selected rows (the focused one when none is selected).</summary>
        public List<PersistenceEntity> SelectedEntities
        {
            get
            {
                // Only a GridView gives selected rows. Each handle's row is added once, guarded by
                // Contains, and rows that are not entities are skipped.
                List<PersistenceEntity> list = new List<PersistenceEntity>();
                GridView view = MainView as GridView;
                if (view != null)
                    foreach (int handle in view.GetSelectedRows())
                    {
                        PersistenceEntity entity = view.GetRow(handle) as PersistenceEntity;
                        if (entity != null && !list.Contains(entity)) list.Add(entity);
                    }
                // With nothing selected, the focused entity stands in, giving a list of one. With
                // no view and no focus, the list is empty.
                if (list.Count == 0 && SeletectedEntity != null) list.Add(SeletectedEntity);
                return list;
            }
        }

        /// <summary>Ticks (IsSelected) every row shown.</summary>
        protected void DoSelectAll()
        {
            SetAllSelected(true);
        }

        protected void DoUnselectAll()
        {
            SetAllSelected(false);
        }

        private void SetAllSelected(bool selected)
        {
            // Sets the bool IsSelected, found by reflection, on each row of DataSource that has a
            // writable one, so any entity type works. Rows without it are left alone. The walk
            // covers DataSource rather than the quick-search result, so rows hidden by the filter
            // are ticked too.
            if (DataSource == null) return;
            foreach (object row in DataSource)
            {
                System.Reflection.PropertyInfo property = row.GetType().GetProperty("IsSelected");
                if (property != null && property.CanWrite && property.PropertyType == typeof(bool)) property.SetValue(row, selected, null);
            }
            // RefreshDataSource makes the grid redraw the changed values.
            if (GridControl != null) GridControl.RefreshDataSource();
        }

        /// <summary>Reads and shows the rows again.</summary>
        protected void RefreshDatasource()
        {
            // Alias of RefreshData that subclasses can call, so an override of RefreshData applies
            // through it as well.
            RefreshData();
        }

        /// <summary>Shows or hides the list's tool bar items.</summary>
        public bool BaritemNewVisibility { get { return Visible(ItemNew); } set { Show(ItemNew, value); } }
        public bool BaritemOpenVisibility { get { return Visible(ItemOpen); } set { Show(ItemOpen, value); } }
        public bool BaritemCopyVisibility { get { return Visible(ItemCopy); } set { Show(ItemCopy, value); } }
        public bool BaritemSaveVisibility { get { return Visible(ItemSave); } set { Show(ItemSave, value); } }
        public bool BaritemDeleteVisibility { get { return Visible(ItemDelete); } set { Show(ItemDelete, value); } }
        public bool BaritemAdvancedVisibility { get; set; }
        public bool BaritemToolsVisibility { get; set; }

        /// <summary>
        /// Subclasses return their tool bar buttons here so the Baritem*Visibility properties can
        /// reach them.
        /// </summary>
        protected virtual BarItem ItemNew { get { return null; } }
        protected virtual BarItem ItemOpen { get { return null; } }
        protected virtual BarItem ItemCopy { get { return null; } }
        protected virtual BarItem ItemSave { get { return null; } }
        protected virtual BarItem ItemDelete { get { return null; } }

        private static bool Visible(BarItem item)
        {
            // Anything other than Never counts as visible, so an item set to OnlyInCustomizing or
            // OnlyInRuntime reports true.
            return item != null && item.Visibility != BarItemVisibility.Never;
        }

        private static void Show(BarItem item, bool visible)
        {
            // true maps to Always and false to Never.
            if (item != null) item.Visibility = visible ? BarItemVisibility.Always : BarItemVisibility.Never;
        }

        /// <summary>The row object of the focused row.</summary>
        public object Selected
        {
            // Unlike SelectedEntity, this returns whatever object the view holds for the focused
            // row, entity or not.
            get { return MainView == null ? null : MainView.GetFocusedRow(); }
        }

        /// <summary>Rights of the list's New/Open/Save/Delete: with AuthorizeEnable4X the item needs the right AuthorizeID4X.</summary>
        public string AuthorizeID4New { get; set; }
        public string AuthorizeID4Open { get; set; }
        public string AuthorizeID4Save { get; set; }
        public string AuthorizeID4Delete { get; set; }
        public bool AuthorizeEnable4New { get; set; }
        public bool AuthorizeEnable4Open { get; set; }
        public bool AuthorizeEnable4Save { get; set; }
        public bool AuthorizeEnable4Delete { get; set; }

        /// <summary>Whether the list's action with that right switch and id is allowed.</summary>
        protected static bool ActionAllowed(bool authorizeEnable, string authorizeID)
        {
            // With the switch off, the action is allowed without a check; only with it on is the
            // id passed to AuthorizProvider.HasRight. Example: (false, any id) gives true, while
            // (true, id) gives whatever HasRight says for that id.
            return !authorizeEnable || ALLATRO.UI.Authorize.AuthorizProvider.HasRight(authorizeID);
        }

        public bool IsSingleSelected
        {
            // Counts through SelectedEntities, so a single focused row with no multi-selection
            // also counts as one.
            get { return SelectedEntities.Count == 1; }
        }

    }
}
