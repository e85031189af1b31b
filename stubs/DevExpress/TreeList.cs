// Stand-in for the DevExpress controls (DevExpress.XtraTreeList): a tree of the rows of DataSource, linked by KeyFieldName/ParentFieldName, over a TreeView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListOptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
        /// <summary>
        /// FixedWidth here and MinWidth below are only stored, since columns in this stub have no
        /// widths, whereas in DevExpress they limit how a column can be resized.
        /// </summary>
        public bool FixedWidth { get; set; }
    }

    /// <summary>A column of a tree list: the field shown for each node.</summary>
    public class TreeListColumn : Component
    {
        bool visible;
        int visibleIndex = -1;
        public string Name { get; set; }
        public string FieldName { get; set; } = "";
        public string Caption { get; set; }
        public bool Visible { get => visible; set { visible = value; if (value && visibleIndex < 0) visibleIndex = 0; if (!value) visibleIndex = -1; } }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; visible = value >= 0; } }
        public int MinWidth { get; set; }
        public TreeListOptionsColumn OptionsColumn { get; } = new TreeListOptionsColumn();
    }

    public class TreeListColumnCollection : Collection<TreeListColumn>
    {
        public void AddRange(TreeListColumn[] columns) { foreach (var c in columns) Add(c); }
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node of a tree list: one row of the data source.</summary>
    public class TreeListNode
    {
        internal readonly TreeNode treeNode;
        internal object record;
        internal TreeListNode(TreeList tree, object record, TreeListNode parent)
        {
            TreeList = tree; this.record = record; ParentNode = parent;
            Nodes = new TreeListNodes();
            treeNode = new TreeNode { Tag = this };
        }
        public TreeList TreeList { get; }
        public TreeListNode ParentNode { get; internal set; }
        public TreeListNodes Nodes { get; }
        internal TreeListNode PrevNode { get { var s = Siblings; int i = s.IndexOf(this); return i > 0 ? s[i - 1] : null; } }
        public TreeListNode NextNode { get { var s = Siblings; int i = s.IndexOf(this); return i >= 0 && i + 1 < s.Count ? s[i + 1] : null; } }
        TreeListNodes Siblings => ParentNode?.Nodes ?? TreeList.Nodes;
        public bool Expanded { get => treeNode.IsExpanded; set { if (value) treeNode.Expand(); else treeNode.Collapse(); } }
        public void ExpandAll() => treeNode.ExpandAll();
        internal bool HasAsParent(TreeListNode node) { for (var p = ParentNode; p != null; p = p.ParentNode) if (p == node) return true; return false; }

        /// <summary>The node's value in a field (by field name or column).</summary>
        public object this[object columnOrFieldName]
        {
            get => GetValue(columnOrFieldName);
            set => SetValue(columnOrFieldName, value);
        }
        internal object GetValue(object columnOrFieldName) => DataHelper.GetValue(record, FieldOf(columnOrFieldName));
        internal void SetValue(object columnOrFieldName, object value) { DataHelper.SetValue(record, FieldOf(columnOrFieldName), value); TreeList.UpdateText(this); }
        string FieldOf(object c) => c is TreeListColumn col ? col.FieldName : c is int i ? TreeList.Columns[i].FieldName : Convert.ToString(c);
    }

    public class TreeListNodes : IEnumerable<TreeListNode>
    {
        readonly List<TreeListNode> nodes = new List<TreeListNode>();
        public int Count => nodes.Count;
        public TreeListNode this[int index] => nodes[index];
        public TreeListNode FirstNode => nodes.Count > 0 ? nodes[0] : null;
        public int IndexOf(TreeListNode node) => nodes.IndexOf(node);
        internal void Add(TreeListNode node) => nodes.Add(node);
        internal void Insert(int index, TreeListNode node) => nodes.Insert(index, node);
        internal void Remove(TreeListNode node) => nodes.Remove(node);
        internal void Clear() => nodes.Clear();
        public IEnumerator<TreeListNode> GetEnumerator() => nodes.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => nodes.GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList
{
    public enum HitInfoType { None, Cell, Button, StateImage, SelectImage, Column, Row, Empty }

    public class TreeListHitInfo
    {
        public TreeListNode Node { get; internal set; }
        public HitInfoType HitInfoType { get; internal set; }
    }

    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class GetSelectImageEventArgs : EventArgs
    {
        public GetSelectImageEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetSelectImageEventHandler(object sender, GetSelectImageEventArgs e);

    public class GetStateImageEventArgs : EventArgs
    {
        public GetStateImageEventArgs(TreeListNode node) { Node = node; }
        public TreeListNode Node { get; }
        public int NodeImageIndex { get; set; } = -1;
    }
    public delegate void GetStateImageEventHandler(object sender, GetStateImageEventArgs e);

    public class GetCustomNodeCellStyleEventArgs : EventArgs
    {
        public GetCustomNodeCellStyleEventArgs(TreeListNode node, TreeListColumn column, AppearanceObject appearance) { Node = node; Column = column; Appearance = appearance; }
        public TreeListNode Node { get; }
        public TreeListColumn Column { get; }
        public AppearanceObject Appearance { get; }
    }
    public delegate void GetCustomNodeCellStyleEventHandler(object sender, GetCustomNodeCellStyleEventArgs e);

    public class DragObjectStartEventArgs : EventArgs
    {
        public DragObjectStartEventArgs(object dragObject) { DragObject = dragObject; }
        public object DragObject { get; }
        public bool Allow { get; set; } = true;
    }
    public delegate void DragObjectStartEventHandler(object sender, DragObjectStartEventArgs e);

    public class TreeListOptionsBehavior
    {
        public bool AutoChangeParent { get; set; } = true;
        public bool DragNodes { get; set; }
    }

    public class TreeListOptionsView
    {
        /// <summary>
        /// ShowColumns is only stored in this stub and changes nothing on screen, whereas in
        /// DevExpress setting it to false hides the column header panel.
        /// </summary>
        public bool ShowColumns { get; set; } = true;
        public bool ShowIndentAsRowStyle { get; set; }
    }

    /// <summary>A tree of the rows of DataSource: a row is the child of the row whose KeyFieldName equals its ParentFieldName.</summary>
    public class TreeList : Control, ISupportInitialize
    {
        readonly TreeView view;
        IList records = new object[0];
        TreeListNode focusedNode;
        bool building;
        object dataSource;

        public TreeList()
        {
            Columns = new TreeListColumnCollection();
            Nodes = new TreeListNodes();
            view = new TreeView { Dock = DockStyle.Fill, HideSelection = false, FullRowSelect = true };
            view.AfterSelect += (s, e) => { if (!building) SetFocused(e.Node?.Tag as TreeListNode); };
            view.Click += (s, e) => OnClick(e);
            view.DoubleClick += (s, e) => OnDoubleClick(e);
            view.MouseDown += (s, e) =>
            {
                var n = view.GetNodeAt(e.Location);
                if (n != null && e.Button == MouseButtons.Right) view.SelectedNode = n;
                OnMouseDown(e);
            };
            view.MouseUp += (s, e) => OnMouseUp(e);
            view.KeyDown += (s, e) => OnKeyDown(e);
            view.KeyPress += (s, e) => OnKeyPress(e);
            view.DragDrop += (s, e) => OnDragDrop(e);
            view.DragOver += (s, e) => OnDragOver(e);
            view.DragEnter += (s, e) => OnDragEnter(e);
            view.DragLeave += (s, e) => OnDragLeave(e);
            view.ItemDrag += OnItemDrag;
            Controls.Add(view);
            Size = new Size(200, 200);
        }

        public TreeListColumnCollection Columns { get; }
        public TreeListNodes Nodes { get; }
        public string KeyFieldName { get; set; } = "ID";
        public string ParentFieldName { get; set; } = "ParentID";
        public TreeListOptionsBehavior OptionsBehavior { get; } = new TreeListOptionsBehavior();
        public TreeListOptionsView OptionsView { get; } = new TreeListOptionsView();
        public object SelectImageList { get => view.ImageList; set => view.ImageList = value as ImageList; }
        public object StateImageList { get => view.StateImageList; set => view.StateImageList = value as ImageList; }

        public event FocusedNodeChangedEventHandler FocusedNodeChanged;
        public event GetSelectImageEventHandler GetSelectImage;
        public event GetStateImageEventHandler GetStateImage;
        public event GetCustomNodeCellStyleEventHandler NodeCellStyle;
        public event DragObjectStartEventHandler DragObjectStart;

        public object DataSource
        {
            get => dataSource;
            set { dataSource = value; if (!initializing) RefreshDataSource(); }
        }

        bool initializing;
        public void BeginUpdate() => view.BeginUpdate();
        public void EndUpdate() => view.EndUpdate();
        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; if (dataSource != null) RefreshDataSource(); }

        /// <summary>Builds the nodes from the data source again, keeping the focus on the same key where it can.</summary>
        public void RefreshDataSource()
        {
            object focusedKey = focusedNode == null ? null : focusedNode.GetValue(KeyFieldName);
            var expanded = new HashSet<string>();
            foreach (var n in AllNodes()) if (n.Expanded) expanded.Add(Convert.ToString(n.GetValue(KeyFieldName)));
            records = DataHelper.GetList(dataSource);
            building = true;
            view.BeginUpdate();
            try
            {
                view.Nodes.Clear();
                Nodes.Clear();
                var byKey = new Dictionary<string, TreeListNode>();
                var all = new List<TreeListNode>();
                foreach (var r in records)
                {
                    var n = new TreeListNode(this, r, null);
                    all.Add(n);
                    var key = Convert.ToString(DataHelper.GetValue(r, KeyFieldName));
                    if (!byKey.ContainsKey(key)) byKey[key] = n;
                }
                foreach (var n in all)
                {
                    var parentKey = Convert.ToString(DataHelper.GetValue(n.record, ParentFieldName));
                    if (byKey.TryGetValue(parentKey, out var parent) && parent != n && !parent.HasAsParent(n))
                    {
                        n.ParentNode = parent;
                        parent.Nodes.Add(n);
                        parent.treeNode.Nodes.Add(n.treeNode);
                    }
                    else
                    {
                        Nodes.Add(n);
                        view.Nodes.Add(n.treeNode);
                    }
                }
                foreach (var n in all)
                {
                    UpdateText(n);
                    if (expanded.Contains(Convert.ToString(n.GetValue(KeyFieldName)))) n.treeNode.Expand();
                }
            }
            finally { view.EndUpdate(); building = false; }
            var target = focusedKey == null ? null : FindNodeByKeyID(focusedKey);
            SetFocusedNode(target ?? Nodes.FirstNode);
        }

        /// <summary>The node's text (its visible columns' values), images and colours.</summary>
        internal void UpdateText(TreeListNode n)
        {
            var cols = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            // In this stub every visible column's value is joined into the single label of the
            // TreeView node, whereas the DevExpress TreeList shows each column in a cell of its
            // own. With no visible column, the key value is shown instead.
            n.treeNode.Text = cols.Count == 0 ? Convert.ToString(n.GetValue(KeyFieldName)) : string.Join("  ", cols.Select(c => Convert.ToString(n.GetValue(c))));
            var sel = new GetSelectImageEventArgs(n);
            GetSelectImage?.Invoke(this, sel);
            if (sel.NodeImageIndex >= 0) { n.treeNode.ImageIndex = sel.NodeImageIndex; n.treeNode.SelectedImageIndex = sel.NodeImageIndex; }
            var state = new GetStateImageEventArgs(n);
            GetStateImage?.Invoke(this, state);
            if (state.NodeImageIndex >= 0) n.treeNode.StateImageIndex = state.NodeImageIndex;
            // NodeCellStyle is raised once per node here, with only the first visible column (or
            // null), and its colours and font apply to the whole row, unlike DevExpress, which
            // raises it for each cell.
            if (NodeCellStyle != null)
            {
                var a = new AppearanceObject();
                NodeCellStyle(this, new GetCustomNodeCellStyleEventArgs(n, cols.FirstOrDefault(), a));
                n.treeNode.BackColor = a.Options.UseBackColor ? a.BackColor : Color.Empty;
                n.treeNode.ForeColor = a.Options.UseForeColor ? a.ForeColor : Color.Empty;
                if (a.Options.UseFont) n.treeNode.NodeFont = a.Font;
            }
        }

        IEnumerable<TreeListNode> AllNodes()
        {
            var stack = new Stack<TreeListNode>(Nodes.Reverse());
            while (stack.Count > 0)
            {
                var n = stack.Pop();
                yield return n;
                foreach (var c in n.Nodes.Reverse()) stack.Push(c);
            }
        }

        public TreeListNode FocusedNode { get => focusedNode; set => SetFocusedNode(value); }

        public void SetFocusedNode(TreeListNode node)
        {
            building = true;
            try { view.SelectedNode = node?.treeNode; } finally { building = false; }
            SetFocused(node);
        }

        void SetFocused(TreeListNode node)
        {
            if (node == focusedNode) return;
            var old = focusedNode;
            focusedNode = node;
            if (old != null) UpdateText(old);
            if (node != null) UpdateText(node);
            FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, node));
        }

        public TreeListNode FindNodeByKeyID(object keyID) => AllNodes().FirstOrDefault(n => DataHelper.ValuesEqual(n.GetValue(KeyFieldName), keyID));
        public object GetDataRecordByNode(TreeListNode node) => node?.record;
        public int GetNodeIndex(TreeListNode node) => node == null ? -1 : (node.ParentNode?.Nodes ?? Nodes).IndexOf(node);
        /// <summary>Removes the node and its record from the data source's list.</summary>
        public void DeleteNode(TreeListNode node)
        {
            if (node == null) return;
            if (focusedNode == node || (focusedNode != null && focusedNode.HasAsParent(node))) SetFocusedNode(node.PrevNode ?? node.NextNode ?? node.ParentNode);
            (node.ParentNode?.Nodes ?? Nodes).Remove(node);
            node.treeNode.Remove();
            if (records is IList l && !l.IsReadOnly && !l.IsFixedSize) l.Remove(node.record);
        }

        /// <summary>Moves a node to a place among its siblings.</summary>
        public void SetNodeIndex(TreeListNode node, int index)
        {
            if (node == null) return;
            var siblings = node.ParentNode?.Nodes ?? Nodes;
            var treeNodes = node.ParentNode?.treeNode.Nodes ?? view.Nodes;
            siblings.Remove(node);
            node.treeNode.Remove();
            index = Math.Max(0, Math.Min(index < 0 ? siblings.Count : index, siblings.Count));
            siblings.Insert(index, node);
            treeNodes.Insert(index, node.treeNode);
            if (focusedNode == node) SetFocusedNode(node);
        }

        /// <summary>After a drop of a node of this tree on another, makes it a child of the target (AutoChangeParent).</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            if (!OptionsBehavior.AutoChangeParent || e.Effect == DragDropEffects.None || !(e.Data.GetData(typeof(TreeListNode)) is TreeListNode node) || node.TreeList != this) return;
            var target = CalcHitInfo(PointToClient(new Point(e.X, e.Y))).Node;
            if (target == null || target == node || target.HasAsParent(node) || node.ParentNode == target) return;
            (node.ParentNode?.Nodes ?? Nodes).Remove(node);
            node.treeNode.Remove();
            node.ParentNode = target;
            target.Nodes.Add(node);
            target.treeNode.Nodes.Add(node.treeNode);
            DataHelper.SetValue(node.record, ParentFieldName, target.GetValue(KeyFieldName));
            if (focusedNode == node) SetFocusedNode(node);
        }

        /// <summary>The node and part under a point of this control.</summary>
        public TreeListHitInfo CalcHitInfo(Point pt)
        {
            var info = new TreeListHitInfo();
            var ht = view.HitTest(pt);
            info.Node = ht.Node?.Tag as TreeListNode;
            switch (ht.Location)
            {
                case TreeViewHitTestLocations.StateImage: info.HitInfoType = HitInfoType.StateImage; break;
                case TreeViewHitTestLocations.Image: info.HitInfoType = HitInfoType.SelectImage; break;
                case TreeViewHitTestLocations.PlusMinus: info.HitInfoType = HitInfoType.Button; break;
                case TreeViewHitTestLocations.Label: info.HitInfoType = HitInfoType.Cell; break;
                default: info.HitInfoType = info.Node != null ? HitInfoType.Row : HitInfoType.Empty; break;
            }
            return info;
        }

        void OnItemDrag(object sender, ItemDragEventArgs e)
        {
            if (!OptionsBehavior.DragNodes || !(((TreeNode)e.Item).Tag is TreeListNode node)) return;
            var args = new DragObjectStartEventArgs(node);
            DragObjectStart?.Invoke(this, args);
            if (!args.Allow) return;
            view.AllowDrop = true;
            var data = new DataObject();
            data.SetData(typeof(TreeListNode), node);
            view.DoDragDrop(data, DragDropEffects.Move | DragDropEffects.Copy);
        }
    }
}
