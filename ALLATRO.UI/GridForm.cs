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
        protected ALLATRO.UI.Controls.Pager Pager;
        private GridControl gridControl;
        private ColumnView mainView;
        private QLCondition[] necessaryConditions;
        private IPersistenceCollection dataSource;
        private IList allRows;

        public GridForm()
        {
            InitializeGridForm();
        }

        private void InitializeGridForm()
        {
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
            Controls.Add(panelControl2);
            Controls.Add(panel2);
            barManager.Form = this;
            AddBarItems(bbiRefresh, bbiClose, bbiQuickText);
            txtQuickText.EditValueChanged += (s, e) => ApplyQuickText(Convert.ToString(((BaseEdit)s).EditValue));
            bbiQuickText.EditValueChanged += (s, e) => ApplyQuickText(Convert.ToString(bbiQuickText.EditValue));
            bbiRefresh.ItemClick += (s, e) => RefreshData();
            bbiClose.ItemClick += (s, e) => Close();
            Pager.PageChanged += (s, e) => RefreshData();
        }

        /// <summary>Puts items on the screen's tool bar.</summary>
        protected void AddBarItems(params BarItem[] items)
        {
            foreach (BarItem item in items)
            {
                if (!barManager.Items.Contains(item)) barManager.Items.Add(item);
                toolBar.AddItem(item);
            }
        }

        /// <summary>The grid of the screen (set by the screen's designer).</summary>
        public GridControl GridControl
        {
            get { return gridControl; }
            set
            {
                if (gridControl != null) gridControl.DoubleClick -= GridControl_DoubleClick;
                gridControl = value;
                if (gridControl != null) gridControl.DoubleClick += GridControl_DoubleClick;
            }
        }

        public ColumnView MainView
        {
            get { return mainView ?? (gridControl == null ? null : gridControl.MainView as ColumnView); }
            set { mainView = value; }
        }

        /// <summary>The collection type whose entities the screen lists (each screen kind has its CollectionType).</summary>
        protected virtual Type ListCollectionType
        {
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
                dataSource = value;
                allRows = value;
                if (gridControl == null && MainView != null) gridControl = MainView.GridControl;
                if (gridControl != null) gridControl.DataSource = value;
                OnDatasourceChanged(value);
            }
        }

        protected virtual void OnDatasourceChanged(IPersistenceCollection collection)
        {
        }

        /// <summary>The type of the listed entities (the element type of CollectionType).</summary>
        protected Type EntityType
        {
            get
            {
                Type type = ListCollectionType;
                while (type != null && !(type.IsGenericType && type.GetGenericArguments().Length == 1)) type = type.BaseType;
                return type == null ? null : type.GetGenericArguments()[0];
            }
        }

        /// <summary>Reads the page of entities to show (all of them unless a screen pages).</summary>
        protected virtual IPersistenceCollection GetData(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            if (ListCollectionType == null) return null;
            DateTime start = DateTime.Now;
            IPersistenceCollection collection = ProviderHelper.Retrieve(ListCollectionType, NecessaryConditions);
            records = collection.Count;
            pages = 1;
            useingTime = (int)(DateTime.Now - start).TotalMilliseconds;
            return collection;
        }

        /// <summary>Reads and shows the rows again.</summary>
        public virtual void RefreshData()
        {
            int pages = 1, records = 0, time = 0;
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
            if (gridControl != null && gridControl.Parent == null) panelControl2.Controls.Add(gridControl);
            RefreshData();
        }

        private void ApplyQuickText(string text)
        {
            if (gridControl == null || allRows == null) return;
            if (string.IsNullOrEmpty(text))
            {
                gridControl.DataSource = allRows;
                return;
            }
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
            gridControl.DataSource = rows;
        }

        /// <summary>The entity of the focused row.</summary>
        public PersistenceEntity SeletectedEntity
        {
            get { return MainView == null ? null : MainView.GetFocusedRow() as PersistenceEntity; }
        }

        public PersistenceEntity SelectedEntity
        {
            get { return SeletectedEntity; }
        }

        /// <summary>The entities of the selected rows (the focused one when none is selected).</summary>
        public List<PersistenceEntity> SelectedEntities
        {
            get
            {
                List<PersistenceEntity> list = new List<PersistenceEntity>();
                GridView view = MainView as GridView;
                if (view != null)
                    foreach (int handle in view.GetSelectedRows())
                    {
                        PersistenceEntity entity = view.GetRow(handle) as PersistenceEntity;
                        if (entity != null && !list.Contains(entity)) list.Add(entity);
                    }
                if (list.Count == 0 && SeletectedEntity != null) list.Add(SeletectedEntity);
                return list;
            }
        }

        public bool IsSingleSelected
        {
            get { return SelectedEntities.Count == 1; }
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            OnRowDoubleClick();
        }

        /// <summary>A row was double-clicked.</summary>
        protected virtual void OnRowDoubleClick()
        {
        }
    }
}
