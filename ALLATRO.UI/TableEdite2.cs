/*
 * Two screen bases. TableEdite2 is a list screen with a condition panel above the grid and Search,
 * New, Open and Delete buttons. Search and paging read through OnPageChanged, which combines
 * NecessaryConditions with BuildCustomerConditions and calls the collection's Retrieve by
 * reflection. New and Open build an editor form for an entity and show it as an MDI child or
 * modally, reading the list again when it closes. Delete asks for confirmation, deletes the
 * focused entity and reads again. InqueryEx is a query screen whose Search fills a DataSet from a
 * condition object and shows its first table in a grid.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace ALLATRO.UI
{
    /// <summary>
    /// List screen with a query condition object (ConditionType) whose editors the screen binds;
    /// Search reads page by page (OnPageChanged), New/Open open the editor of an entity
    /// (CreateEditorInstance, shown as ItemShowMode says), Delete deletes the focused entity
    /// (DeleteEntity).
    /// </summary>
    public class TableEdite2 : GridForm
    {
        protected BarButtonItem bbiSearch;
        protected BarButtonItem bbiNew;
        protected BarButtonItem bbiOpen;
        protected BarButtonItem bbiDelete;
        private Type collectionType;
        private QueryCondition conditionObject;
        /// <summary>
        /// Starts true, so New and Delete stay enabled and Open gives editable editors until
        /// AllowEdit is set.
        /// </summary>
        private bool allowEdit = true;

        protected SplitContainerControl Split;
        protected PanelControl SearchConditionPanel;
        protected PanelControl ListGridPanel;

        /// <summary>
        /// Exposes the buttons to GridForm's Baritem*Visibility properties. There is no Copy or
        /// Save item here, so those report false.
        /// </summary>
        protected override BarItem ItemNew { get { return bbiNew; } }
        protected override BarItem ItemOpen { get { return bbiOpen; } }
        protected override BarItem ItemDelete { get { return bbiDelete; } }

        public TableEdite2()
        {
            Split = new SplitContainerControl();
            Split.Dock = DockStyle.Fill;
            Split.Horizontal = false;
            // Condition editors go in the upper panel (70 px to start) and the list panel below
            // it, both inside panelControl2.
            Split.SplitterPosition = 70;
            SearchConditionPanel = new PanelControl();
            SearchConditionPanel.Dock = DockStyle.Fill;
            ListGridPanel = new PanelControl();
            ListGridPanel.Dock = DockStyle.Fill;
            Split.Panel1.Controls.Add(SearchConditionPanel);
            Split.Panel2.Controls.Add(ListGridPanel);
            panelControl2.Controls.Add(Split);
            bbiSearch = new BarButtonItem(); bbiSearch.Caption = "查询";
            bbiNew = new BarButtonItem(); bbiNew.Caption = "新增";
            bbiOpen = new BarButtonItem(); bbiOpen.Caption = "打开";
            bbiDelete = new BarButtonItem(); bbiDelete.Caption = "删除";
            AddBarItems(bbiSearch, bbiNew, bbiOpen, bbiDelete);
            // The tool bar handlers go through the virtual OnSearch, OnNew and OnOpen, so screens
            // can replace them.
            bbiSearch.ItemClick += (s, e) => OnSearch(s, EventArgs.Empty);
            bbiNew.ItemClick += (s, e) => OnNew(s, EventArgs.Empty);
            bbiOpen.ItemClick += (s, e) => OnOpen(s, EventArgs.Empty);
            bbiDelete.ItemClick += (s, e) =>
            {
                // Only the focused entity is deleted, and only after a Yes to the prompt.
                // DeleteEntity runs before RefreshData, so the list read again no longer holds it.
                // A delete that throws skips the refresh.
                PersistenceEntity entity = SeletectedEntity;
                if (entity != null && MessageShow.Show("是否确认删除选中的数据?", Text, MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    DeleteEntity(entity);
                    RefreshData();
                }
            };
        }

        protected override void OnLoadEx(EventArgs e)
        {
            // Order: a fresh condition object first, then the editors bound to it, then
            // base.OnLoadEx, whose RefreshData does the first read with that object.
            ResetQueryCondition();
            EntityBinder.Bind(SearchConditionPanel.Controls, ConditionType, ConditionObject, true, true);
            base.OnLoadEx(e);
            // the condition editors (named prefix + property, e.g. lkpClass) edit ConditionObject
            if (ConditionObject != null) Binding(SearchConditionPanel.Controls, ConditionType, ConditionObject, true);
            // Rights are checked after the first load. A denied right disables its button, while
            // an allowed one leaves Enabled as it was, for instance as AllowEdit set it.
            if (!ActionAllowed(AuthorizeEnable4New, AuthorizeID4New)) bbiNew.Enabled = false;
            if (!ActionAllowed(AuthorizeEnable4Open, AuthorizeID4Open)) bbiOpen.Enabled = false;
            if (!ActionAllowed(AuthorizeEnable4Delete, AuthorizeID4Delete)) bbiDelete.Enabled = false;
        }

        public virtual Type CollectionType
        {
            get { return collectionType; }
            set { collectionType = value; }
        }

        protected override Type ListCollectionType
        {
            get { return CollectionType; }
        }

        /// <summary>The type of the query condition object.</summary>
        protected virtual Type ConditionType
        {
            get { return null; }
        }

        protected QueryCondition ConditionObject
        {
            get
            {
                // Created on first read from ConditionType; stays null while ConditionType is
                // null.
                if (conditionObject == null && ConditionType != null) conditionObject = (QueryCondition)Activator.CreateInstance(ConditionType);
                return conditionObject;
            }
            set { conditionObject = value; }
        }

        /// <summary>The binding of the condition editors to ConditionObject.</summary>
        protected new BindingManagerBase BindingManager
        {
            // RefreshData uses this to commit pending editor input into ConditionObject before
            // reading.
            get { return ConditionObject == null ? null : BindingContext[ConditionObject]; }
        }

        /// <summary>Whether rows may be added, opened for editing and deleted.</summary>
        public bool AllowEdit
        {
            get { return allowEdit; }
            set
            {
                allowEdit = value;
                // Open is not touched, so entities can still be opened; OnOpen passes AllowEdit as
                // the editor's enable flag.
                bbiNew.Enabled = bbiDelete.Enabled = value;
            }
        }

        /// <summary>The screen's grid (same as GridControl).</summary>
        public GridControl gdcDefaultGridControl
        {
            get { return GridControl; }
            set { GridControl = value; }
        }

        protected virtual EditorShowMode ItemShowMode
        {
            // Single makes ShowEditor open editors modally unless the editor already has an MDI
            // parent. Any other mode opens them as MDI children whenever this screen has an MDI
            // parent.
            get { return EditorShowMode.Single; }
        }

        protected virtual Form CreateEditorInstance(PersistenceEntity item, bool enable)
        {
            // With no entity or no EditorTypeName, the result is null and ShowEditor shows
            // nothing.
            if (item == null || string.IsNullOrEmpty(item.EditorTypeName)) return null;
            // The editor type comes from the entity's EditorTypeName and needs a constructor
            // taking (entity, bool). Type.GetType with true throws when the name does not resolve.
            return (Form)Activator.CreateInstance(Type.GetType(item.EditorTypeName, true), new object[] { item, enable });
        }

        /// <summary>The condition groups of the query besides NecessaryConditions.</summary>
        protected virtual List<QLConditionGroup> BuildCustomerConditions()
        {
            // Empty by default, so only NecessaryConditions limit the read.
            return new List<QLConditionGroup>();
        }

        /// <summary>A new, empty condition object.</summary>
        protected virtual void ResetQueryCondition()
        {
            // A null ConditionType leaves ConditionObject null.
            ConditionObject = ConditionType == null ? null : (QueryCondition)Activator.CreateInstance(ConditionType);
        }

        /// <summary>Reads the page into DataSource: the entities meeting NecessaryConditions and BuildCustomerConditions.</summary>
        protected virtual void OnPageChanged(int current, int size, ref int pages, ref int records, ref int usingTime)
        {
            if (CollectionType == null) return;
            DateTime start = DateTime.Now;
            // A null from BuildCustomerConditions counts as no groups. NecessaryConditions then
            // become one AND group placed first. Example: conditions a and b plus one custom group
            // g give the groups [(a AND b), g].
            List<QLConditionGroup> groups = BuildCustomerConditions() ?? new List<QLConditionGroup>();
            if (NecessaryConditions != null && NecessaryConditions.Length > 0)
                groups.Insert(0, new QLConditionGroup(NecessaryConditions, BooleanOperatorType.And));
            // A new collection of CollectionType is created, and its Retrieve(QLConditionGroup[],
            // bool, string[]) is found by reflection. CollectionType needs a parameterless
            // constructor and that exact overload.
            IPersistenceCollection collection = (IPersistenceCollection)Activator.CreateInstance(CollectionType);
            MethodInfo retrieve = CollectionType.GetMethod("Retrieve", new Type[] { typeof(QLConditionGroup[]), typeof(bool), typeof(string[]) });
            try
            {
                retrieve.Invoke(collection, new object[] { groups.ToArray(), true, new string[0] });
            }
            catch (TargetInvocationException ex)
            {
                // Unwraps the reflection wrapper, so callers see the exception Retrieve itself
                // threw.
                throw ex.InnerException;
            }
            // current and size are not passed to Retrieve, so every match is read, records is the
            // full count and pages is 1.
            records = collection.Count;
            pages = 1;
            usingTime = (int)(DateTime.Now - start).TotalMilliseconds;
            // DataSource is set here rather than in RefreshData; the setter also renews allRows
            // for the quick search.
            DataSource = collection;
        }

        public override void RefreshData()
        {
            int pages = 1, records = 0, time = 0;
            WaitHandler.Hourglass(true);
            try
            {
                // EndCurrentEdit pushes text still being typed in a condition editor into
                // ConditionObject before the read, so the search uses what is on screen.
                if (BindingManager != null) BindingManager.EndCurrentEdit();
                OnPageChanged(Pager.CurrentPage, Pager.PageSize, ref pages, ref records, ref time);
                Pager.PageCount = pages;
                Pager.RecordCount = records;
                Pager.UsingTime = time;
            }
            finally
            {
                WaitHandler.Hourglass(false);
            }
        }

        /// <summary>Search from the first page.</summary>
        protected virtual void OnSearch(object sender, EventArgs e)
        {
            // The Pager goes back to page 1 before the read, so a new search starts on the first
            // page.
            Pager.CurrentPage = 1;
            RefreshData();
        }

        protected virtual void OnNew(object sender, EventArgs e)
        {
            // Finds the entity type the same way as GridForm.EntityType, by walking to the first
            // single-argument generic base. It then creates an empty entity with its parameterless
            // constructor and opens it editable regardless of AllowEdit. Without such a base,
            // nothing opens.
            Type type = CollectionType;
            while (type != null && !(type.IsGenericType && type.GetGenericArguments().Length == 1)) type = type.BaseType;
            if (type == null) return;
            ShowEditor((PersistenceEntity)Activator.CreateInstance(type.GetGenericArguments()[0]), true);
        }

        protected virtual void OnOpen(object sender, EventArgs e)
        {
            // Does nothing without a focused entity; the editor is editable only when AllowEdit is
            // true.
            if (SeletectedEntity != null) ShowEditor(SeletectedEntity, AllowEdit);
        }

        protected override void OnRowDoubleClick()
        {
            // Double-clicking a row opens it like the Open button.
            OnOpen(this, EventArgs.Empty);
        }

        protected virtual void DeleteEntity(PersistenceEntity entity)
        {
            entity.Delete();
        }

        private void ShowEditor(PersistenceEntity entity, bool enable)
        {
            Form editor = CreateEditorInstance(entity, enable);
            if (editor == null || editor.IsDisposed) return;
            // Non-modal path: taken when the editor already has an MDI parent, or when
            // ItemShowMode is not Single and this screen has an MDI parent. The editor joins the
            // same MDI parent, reads the list again when closed, and is shown only if not yet
            // visible.
            if (editor.MdiParent != null || (ItemShowMode != EditorShowMode.Single && MdiParent != null))
            {
                if (editor.MdiParent == null) editor.MdiParent = MdiParent;
                editor.FormClosed += (s, e) => RefreshData();
                if (!editor.Visible) editor.Show();
                return;
            }
            // Modal path: an editor already visible is left alone. Otherwise it is shown modally,
            // disposed by the using block, and the list is read again after it returns.
            if (editor.Visible) return;
            using (editor) editor.ShowDialog(this);
            RefreshData();
        }
    }

    /// <summary>
    /// Query screen: the condition object (ConditionType) is filled from the screen's editors;
    /// Search reads a DataSet with it (GetData) and shows it (SetData).
    /// </summary>
    public class InqueryEx : FormEx
    {
        protected BarManager barManager;
        protected Bar toolBar;
        protected BarButtonItem bbiSearch;
        /// <summary>
        /// Created lazily from ConditionType by the Condition getter.
        /// </summary>
        private QueryCondition condition;

        protected SplitContainerControl stcList;
        protected PanelControl pnlOperation;

        public InqueryEx()
        {
            // stcList holds the condition editors in Panel1 (80 px to start) and the result grid
            // in Panel2. Because pnlOperation is added later, it is docked first, taking a 33 px
            // bottom strip, and stcList fills the rest.
            stcList = new SplitContainerControl();
            stcList.Dock = DockStyle.Fill;
            stcList.Horizontal = false;
            stcList.SplitterPosition = 80;
            pnlOperation = new PanelControl();
            pnlOperation.Dock = DockStyle.Bottom;
            pnlOperation.Height = 33;
            Controls.Add(stcList);
            Controls.Add(pnlOperation);
            barManager = new BarManager();
            toolBar = new Bar(barManager, "Tools");
            bbiSearch = new BarButtonItem();
            bbiSearch.Caption = "查询";
            barManager.Items.Add(bbiSearch);
            toolBar.AddItem(bbiSearch);
            barManager.Form = this;
            bbiSearch.ItemClick += (s, e) => OnSearch(s, e);
        }

        protected override void OnLoadEx(EventArgs e)
        {
            // Binding runs after base.OnLoadEx; in this class rows are read only on Search.
            base.OnLoadEx(e);
            // the condition editors (named prefix + property) edit Condition
            if (Condition != null) Binding(stcList.Panel1.Controls, ConditionType, Condition, true);
        }

        protected virtual Type ConditionType
        {
            get { return null; }
        }

        protected QueryCondition Condition
        {
            get
            {
                if (condition == null && ConditionType != null) condition = (QueryCondition)Activator.CreateInstance(ConditionType);
                return condition;
            }
            set { condition = value; }
        }

        protected virtual void OnSearch(object sender, ItemClickEventArgs e)
        {
            // Reads with the current Condition and hands the DataSet to SetData. The hourglass is
            // turned off in finally even when GetData throws.
            WaitHandler.Hourglass(true);
            try
            {
                SetData(GetData(Condition));
            }
            finally
            {
                WaitHandler.Hourglass(false);
            }
        }

        protected virtual System.Data.DataSet GetData(QueryCondition condition)
        {
            // Returns null here, so SetData clears the grid until a query screen overrides this.
            return null;
        }

        /// <summary>Shows the first table in the screen's grid (the first one in stcList when GridControl is not set).</summary>
        protected virtual void SetData(System.Data.DataSet data)
        {
            // A set GridControl wins; otherwise the first grid found depth-first under Panel2 is
            // used.
            DevExpress.XtraGrid.GridControl grid = GridControl ?? FindGrid(stcList.Panel2);
            // A null DataSet, or one with no tables, clears the grid; tables after the first are
            // not shown.
            if (grid != null) grid.DataSource = data == null || data.Tables.Count == 0 ? null : data.Tables[0];
        }

        private static DevExpress.XtraGrid.GridControl FindGrid(Control parent)
        {
            // Depth-first in Controls order: each child is tried, then its own children, before
            // the next sibling. The result is null when there is no grid.
            foreach (Control control in parent.Controls)
            {
                DevExpress.XtraGrid.GridControl grid = control as DevExpress.XtraGrid.GridControl ?? FindGrid(control);
                if (grid != null) return grid;
            }
            return null;
        }
    }
}
