/*
 * Shows a tree of persistence entities beside an editor for the selected one. EntityTreeView
 * builds a node for each entity by walking, through reflection, its generic IPersistenceCollection
 * properties, and its context menu enables its commands from the Authorizable4* rights each time
 * it opens. ExplorerEx fills that tree from GetDataSource at its load step and on refresh, and
 * creates the selected entity's editor in panelControl1. Subclasses supply the data, the New
 * entries, the lazily read tables and the saving. The tree's New item is the same object
 * ExplorerEx rebuilds, so both menus show one set of entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI.Authorize;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace ALLATRO.UI.Explorer
{
    /// <summary>
    /// Tree of entities: each node an entity, its children the entities of its child lists whose
    /// type names are in the explorer's NodeTypeList (all child lists when it names none). The context menu adds, deletes, saves and
    /// moves nodes as its Authorizable4* rights allow.
    /// </summary>
    public class EntityTreeView : TreeView
    {
        public readonly ContextMenuStrip ContextMenu2 = new ContextMenuStrip();
        public ToolStripMenuItem cmiNew = new ToolStripMenuItem("新增");
        public ToolStripMenuItem cmiDelete = new ToolStripMenuItem("删除");
        public ToolStripMenuItem cmiSave = new ToolStripMenuItem("保存");
        public ToolStripMenuItem cmiMoveUp = new ToolStripMenuItem("上移");
        public ToolStripMenuItem cmiMoveDown = new ToolStripMenuItem("下移");
        public ToolStripMenuItem cmiExpandAll = new ToolStripMenuItem("展开");
        public ToolStripMenuItem cmiCollapseAll = new ToolStripMenuItem("收起");

        public EntityTreeView()
        {
            // Keeps the selected node highlighted while focus is in the editor panel, so the user
            // can still see which entity the editor shows.
            HideSelection = false;
            ContextMenu2.Items.AddRange(new ToolStripItem[] { cmiNew, cmiDelete, cmiSave, new ToolStripSeparator(), cmiMoveUp, cmiMoveDown, new ToolStripSeparator(), cmiExpandAll, cmiCollapseAll });
            ContextMenuStrip = ContextMenu2;
            cmiExpandAll.Click += (s, e) => ExpandAll();
            cmiCollapseAll.Click += (s, e) => CollapseAll();
            cmiMoveUp.Click += (s, e) => Move(-1);
            cmiMoveDown.Click += (s, e) => Move(1);
            // Runs on every opening, so rights changed after construction take effect. This
            // handler is attached before ExplorerEx's, so it runs first and ExplorerEx's
            // RebuildNewMenu can still hide or change New afterwards.
            ContextMenu2.Opening += (s, e) =>
            {
                cmiNew.Enabled = Allowed(Authorizable4New);
                cmiDelete.Enabled = Allowed(Authorizable4Delete) && SelectedNode != null;
                cmiSave.Enabled = Allowed(Authorizable4Save);
                cmiMoveUp.Enabled = cmiMoveDown.Enabled = Allowed(Authorizable4Move) && SelectedNode != null;
            };
        }

        public AuthorizableControl Authorizable4New { get; set; }
        public AuthorizableControl Authorizable4Delete { get; set; }
        public AuthorizableControl Authorizable4Edit { get; set; }
        public AuthorizableControl Authorizable4Save { get; set; }
        public AuthorizableControl Authorizable4Move { get; set; }
        public bool ShowFolder { get; set; }

        /// <summary>
        /// A right that is not set counts as allowed, so a tree with no Authorizable4* controls
        /// enables every command.
        /// </summary>
        private static bool Allowed(AuthorizableControl right)
        {
            return right == null || right.Enabled;
        }

        /// <summary>The entity of the selected node.</summary>
        public PersistenceEntity SelectedEnttiy
        {
            // Null both when nothing is selected and when the selected node's Tag is not a
            // PersistenceEntity.
            get { return SelectedNode == null ? null : SelectedNode.Tag as PersistenceEntity; }
        }

        /// <summary>The child-list types shown under a node.</summary>
        public string[] NodeTypeList { get; set; }

        /// <summary>Adds the entity (with its children) under the parent node (at the top for null) and selects it.</summary>
        public TreeNode FillTreeAndSelected(TreeNode parent, PersistenceEntity entity)
        {
            // CreateNode builds the entity's whole subtree first, so the node arrives with its
            // children already in place.
            TreeNode node = CreateNode(entity);
            if (parent == null) Nodes.Add(node); else parent.Nodes.Add(node);
            SelectedNode = node;
            return node;
        }

        /// <summary>Shows the entity or the entities of the list as the tree's top nodes.</summary>
        public void Fill(object dataSource)
        {
            // BeginUpdate and EndUpdate bracket the rebuild so the tree repaints once. The finally
            // block ends the update even if a node fails to build.
            BeginUpdate();
            try
            {
                Nodes.Clear();
                // A single entity becomes one top node and a list gives one node per entity,
                // skipping other items. Null, or any other object, leaves the tree empty.
                if (dataSource is PersistenceEntity) Nodes.Add(CreateNode((PersistenceEntity)dataSource));
                else if (dataSource is IEnumerable)
                    foreach (object item in (IEnumerable)dataSource)
                        if (item is PersistenceEntity) Nodes.Add(CreateNode((PersistenceEntity)item));
            }
            finally
            {
                EndUpdate();
            }
        }

        internal TreeNode CreateNode(PersistenceEntity entity)
        {
            // A node is labelled with DescriptionValue, or with ToString when that is null;
            // RefreshTexts puts in the description once it exists.
            TreeNode node = new TreeNode(entity.DescriptionValue ?? entity.ToString());
            node.Tag = entity;
            // Recursive: each child entity gets its own subtree through its own child lists, so
            // the depth of the tree follows the depth of the data.
            foreach (IEnumerable children in ChildLists(entity))
                foreach (object child in children)
                    if (child is PersistenceEntity) node.Nodes.Add(CreateNode((PersistenceEntity)child));
            return node;
        }

        internal IEnumerable<IEnumerable> ChildLists(PersistenceEntity entity)
        {
            foreach (PropertyInfo property in entity.GetType().GetProperties())
            {
                Type type = property.PropertyType;
                // Only generic properties whose type implements IPersistenceCollection count; all
                // other properties are skipped.
                if (!type.IsGenericType || !typeof(IPersistenceCollection).IsAssignableFrom(type)) continue;
                // The match is on the short type name of the first generic argument, compared
                // exactly, case included, against NodeTypeList; a null NodeTypeList allows every
                // child list.
                string itemType = type.GetGenericArguments()[0].Name;
                if (NodeTypeList != null && Array.IndexOf(NodeTypeList, itemType) < 0) continue;
                // A collection property that returns null adds no children and is not an error.
                IEnumerable list = property.GetValue(entity, null) as IEnumerable;
                if (list != null) yield return list;
            }
        }

        /// <summary>
        /// The new modifier hides the inherited member named Move. The node moves only among its
        /// siblings, which are the top nodes when it has no parent.
        /// </summary>
        private new void Move(int step)
        {
            TreeNode node = SelectedNode;
            if (node == null) return;
            TreeNodeCollection nodes = node.Parent == null ? Nodes : node.Parent.Nodes;
            int index = node.Index + step;
            // Moves past either end are ignored. For example, with 4 siblings, moving down the
            // node at index 3 gives 4, which is out of range, so nothing changes; moving down the
            // node at index 2 gives 3, so it is removed and inserted at 3.
            if (index < 0 || index >= nodes.Count) return;
            nodes.Remove(node);
            nodes.Insert(index, node);
            // Reselects the node, since removing it from the collection clears the selection.
            SelectedNode = node;
        }
    }

    /// <summary>
    /// Explorer screen: the tree of GetDataSource's entities on the left, the editor of the selected
    /// entity (its EditorTypeName, made with (entity, enableEdit)) in panelControl1 on the right.
    /// New (RebuildNewMenu fills its drop-down), Delete, Save and Property act on the selected node.
    /// In lazy mode a node's children are read (GetRetrieveTables) when it is selected.
    /// </summary>
    public class ExplorerEx : FormEx
    {
        protected BarManager barManager;
        protected Bar toolBar;
        protected BarButtonItem bbiNew;
        protected BarButtonItem bbiDelete;
        protected BarButtonItem bbiSave;
        protected BarButtonItem bbiProperty;
        protected BarButtonItem bbiRefresh;
        protected PanelControl panelControl1;
        private readonly EntityTreeView treeView;
        private readonly ToolStripMenuItem newMenu;
        private object dataSource;

        public ExplorerEx()
        {
            // The panel is added before the tree. WinForms docks controls in reverse order of
            // adding, so the left-docked tree takes its 320 pixels first and the panel fills what
            // is left.
            treeView = new EntityTreeView();
            treeView.Dock = DockStyle.Left;
            treeView.Width = 320;
            panelControl1 = new PanelControl();
            panelControl1.Dock = DockStyle.Fill;
            Controls.Add(panelControl1);
            Controls.Add(treeView);
            barManager = new BarManager();
            toolBar = new Bar(barManager, "Tools");
            bbiNew = new BarButtonItem(); bbiNew.Caption = "新增";
            bbiDelete = new BarButtonItem(); bbiDelete.Caption = "删除";
            bbiSave = new BarButtonItem(); bbiSave.Caption = "保存";
            bbiProperty = new BarButtonItem(); bbiProperty.Caption = "属性";
            bbiRefresh = new BarButtonItem(); bbiRefresh.Caption = "刷新";
            foreach (BarItem item in new BarItem[] { bbiNew, bbiDelete, bbiSave, bbiProperty, bbiRefresh })
            {
                barManager.Items.Add(item);
                toolBar.AddItem(item);
            }
            // Attaching the manager to the form is what places the tool bar and its five buttons
            // on this screen.
            barManager.Form = this;
            newMenu = treeView.cmiNew;
            treeView.AfterSelect += (s, e) => ShowEntity(e.Node);
            treeView.ContextMenu2.Opening += (s, e) =>
            {
                PersistenceEntity selected = treeView.SelectedEnttiy;
                // The New drop-down is rebuilt for the entity selected when the menu opens. With
                // nothing selected it keeps its earlier entries.
                if (selected != null) RebuildNewMenu(treeView.SelectedNode, newMenu, selected);
            };
            treeView.cmiDelete.Click += (s, e) => DeleteSelected();
            treeView.cmiSave.Click += (s, e) => RunWrapper(SaveData);
            bbiNew.ItemClick += (s, e) => NewUnderSelected();
            bbiDelete.ItemClick += (s, e) => DeleteSelected();
            bbiSave.ItemClick += (s, e) => RunWrapper(SaveData);
            bbiRefresh.ItemClick += (s, e) => LoadTree();
            bbiProperty.ItemClick += (s, e) => ShowEntity(treeView.SelectedNode);
        }

        public EntityTreeView TreeView
        {
            get { return treeView; }
        }

        public bool IsLazyMode { get; set; }

        /// <summary>The entity or list of entities at the top of the tree (GetDataSource's result).</summary>
        public object DataSource
        {
            get { return dataSource; }
        }

        /// <summary>The entity of the selected node.</summary>
        public PersistenceEntity SelectedEntity
        {
            get { return treeView.SelectedEnttiy; }
        }

        public bool ShowFolder
        {
            get { return treeView.ShowFolder; }
            set { treeView.ShowFolder = value; }
        }

        public string[] NodeTypeList
        {
            get { return treeView.NodeTypeList; }
            set { treeView.NodeTypeList = value; }
        }

        /// <summary>The entity or list of entities at the top of the tree.</summary>
        protected virtual object GetDataSource()
        {
            return null;
        }

        /// <summary>The tables read with an entity when its node is opened in lazy mode.</summary>
        protected virtual List<string> GetRetrieveTables(PersistenceEntity entity)
        {
            return null;
        }

        /// <summary>Fills the New drop-down for the selected entity; here an entity has nothing to add, so New is hidden.</summary>
        protected virtual void RebuildNewMenu(TreeNode node, ToolStripMenuItem newMenu, PersistenceEntity source)
        {
            newMenu.Visible = false;
        }

        /// <summary>Saves the explorer's entities.</summary>
        public virtual void Save(IPersistenceCollection recordset)
        {
            // A null collection saves nothing. Each entity in the collection saves its own tree
            // through SaveAll, and other items are skipped.
            if (recordset == null) return;
            foreach (object item in recordset)
                if (item is PersistenceEntity) ((PersistenceEntity)item).SaveAll();
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // The tree is read once at the form's load step. Refresh repeats the same read and
            // replaces all nodes.
            LoadTree();
        }

        private void LoadTree()
        {
            // The result is kept in dataSource so that SaveData later saves the same entity or
            // collection that the tree shows.
            dataSource = GetDataSource();
            treeView.Fill(dataSource);
        }

        private void SaveData()
        {
            IPersistenceCollection recordset = dataSource as IPersistenceCollection;
            // A single top entity saves itself. Anything else goes to the overridable Save, which
            // gets null when the data source is not an IPersistenceCollection.
            if (recordset == null && dataSource is PersistenceEntity)
                ((PersistenceEntity)dataSource).SaveAll();
            else
                Save(recordset);
            RefreshTexts(treeView.Nodes);
        }

        /// <summary>Names the nodes after their entities again (a node added empty is named by its type until saved).</summary>
        private static void RefreshTexts(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                PersistenceEntity entity = node.Tag as PersistenceEntity;
                // Nodes whose entity still has no description keep their current text.
                if (entity != null && entity.DescriptionValue != null) node.Text = entity.DescriptionValue;
                RefreshTexts(node.Nodes);
            }
        }

        /// <summary>The tool bar's New: the entry that the tree's New offers for the selected node.</summary>
        private void NewUnderSelected()
        {
            PersistenceEntity selected = treeView.SelectedEnttiy;
            if (selected == null) return;
            RebuildNewMenu(treeView.SelectedNode, newMenu, selected);
            // The entry is clicked only when the drop-down holds exactly one. With none or
            // several, the tool bar's New does nothing, because it cannot pick between entries.
            if (newMenu.DropDownItems.Count == 1) newMenu.DropDownItems[0].PerformClick();
        }

        private void DeleteSelected()
        {
            PersistenceEntity entity = treeView.SelectedEnttiy;
            if (entity == null) return;
            if (MessageShow.Show("是否确认删除选中的数据?", Text, MessageBoxButtons.YesNo) != DialogResult.Yes) return;
            // An entity that was never stored only leaves the tree. A stored one leaves only when
            // Delete returns true, so a failed delete keeps its node.
            if (!entity.IsPersistent || entity.Delete()) treeView.SelectedNode.Remove();
        }

        private void ShowEntity(TreeNode node)
        {
            PersistenceEntity entity = node == null ? null : node.Tag as PersistenceEntity;
            if (entity == null) return;
            // Lazy loading only happens for a node with no children yet. A null table list from
            // GetRetrieveTables means nothing is read, and the node stays a leaf.
            if (IsLazyMode && node.Nodes.Count == 0)
            {
                List<string> tables = GetRetrieveTables(entity);
                if (tables != null)
                {
                    entity.RetrieveAll(tables);
                    // The children read by RetrieveAll are added with the same NodeTypeList filter
                    // and recursion as the first fill.
                    foreach (IEnumerable children in treeView.ChildLists(entity))
                        foreach (object child in children)
                            if (child is PersistenceEntity) node.Nodes.Add(treeView.CreateNode((PersistenceEntity)child));
                }
            }
            // The previous editor is removed first, so an entity with no or an unknown
            // EditorTypeName leaves the panel empty.
            panelControl1.Controls.Clear();
            if (string.IsNullOrEmpty(entity.EditorTypeName)) return;
            Type editorType = Type.GetType(entity.EditorTypeName, false);
            if (editorType == null) return;
            bool enable = treeView.Authorizable4Edit == null || treeView.Authorizable4Edit.Enabled;
            // The editor type needs a public constructor taking the entity and the edit flag. The
            // flag is false only when Authorizable4Edit is set and disabled.
            Control editor = (Control)Activator.CreateInstance(editorType, new object[] { entity, enable });
            if (editor is Form)
            {
                Form form = (Form)editor;
                // A Form can only sit inside another control when it is not top-level. Its border
                // is removed and it is shown so that it looks like a panel.
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Visible = true;
            }
            editor.Dock = DockStyle.Fill;
            panelControl1.Controls.Add(editor);
        }
    }
}
