/*
 * Edits a four-level tree of custom vehicle groupings (组别, 分组, 类别, 产品) shown in trvGroup, and
 * fills classes with products checked in a second product tree on a hidden-header tab page. Check
 * marks live in each entity's IsSelected flag and are drawn as state images, with mouse and Space
 * toggles pushing the state down to children and up to parents. Focus changes in trvGroup set the
 * current-node fields and button enablement, and each button handler tests those fields before
 * calling ProductController. Adds and renames patch the in-memory collection and refresh the tree,
 * while deletes of group types, groups and classes reload the whole tree.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.Persistence;
using SYSATIX.Entity;
using SYSATIX.Client.Controller;
using ALLATRO.UI;

namespace SYSATIX.Client
{
    /// <summary>
    /// 车型分组自定义窗体;
    /// </summary>
    public partial class frmTorlalioGroupExplore : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// 车型分组树数据集合;
        /// </summary>
        private PersistenceCollection<VWGroupTree> _DateSource = new PersistenceCollection<VWGroupTree>();

        /// <summary>
        /// Backs the product tree on the second tab page; its checked 产品 rows supply the codes that
        /// cmdAddProd_Click sends to ProductController.AddProds.
        /// </summary>
        private PersistenceCollection<VWProdTree> _ProdTreeList = new PersistenceCollection<VWProdTree>();
        /// <summary>
        /// 查询条件;
        /// </summary>
        private QLCondition[] conditions = null;
     
        /// <summary>
        /// 构造函数;
        /// </summary>
        public frmTorlalioGroupExplore()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads every group tree row; trvGroup rebuilds the hierarchy by matching each row's
        /// Parent to another row's Code, per the designer's KeyFieldName and ParentFieldName.
        /// conditions is never assigned in this class, so null is passed.
        /// </summary>
        private void LoadData()
        {
          
            _DateSource.Retrieve(conditions, true, new string[] { "Level", "Code" });
       
            trvGroup.DataSource = _DateSource;
            // RefreshDataSource makes the tree re-read the collection after it has been refilled.
            trvGroup.RefreshDataSource();
        }

        /// <summary>
        /// Same load pattern for the product tree, then focuses its first root so Space toggles
        /// work at once.
        /// </summary>
        private void RefreshProdTreeList() {
            _ProdTreeList.Retrieve(conditions, true, new string[] { "Level", "Code" });
            trvProductList.DataSource = _ProdTreeList;
            trvProductList.RefreshDataSource();
            //默认选择第一个;
            if (trvProductList.Nodes.Count > 0) {
                trvProductList.FocusedNode = trvProductList.Nodes[0];
            }

        }

        private void UnCheckProdTree() {
        }

        /// <summary>
        /// 加载事件;
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // 设置标签页头部是否可见;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // The group tree must be loaded before a node can be focused on the next line.
            LoadData();
            // Setting focus raises treeGroup_FocusedNodeChanged, which fills the current-node
            // fields and button states; with an empty tree FirstNode is null, and that handler
            // ignores a null node.
            trvGroup.FocusedNode = trvGroup.Nodes.FirstNode;
            RefreshProdTreeList();
        }

        #region 树

        /// <summary>
        /// 获得节点check状态
        /// </summary>
        /// <param name="node"></param>
        /// <returns></returns>
        private CheckState GetCheckedByNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // The check state is read from the bound entity's IsSelected flag, so this returns
            // only Checked or Unchecked; the cast requires every bound row to be a
            // PersistenceEntity.
            PersistenceEntity entity = (PersistenceEntity)node.TreeList.GetDataRecordByNode(node);
            if (entity.IsSelected)
                return CheckState.Checked;
            return CheckState.Unchecked;
        }
        /// <summary>
        /// 点击节点check状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedByNode(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            // The incoming state is the node's current one and is flipped: Unchecked or
            // Indeterminate becomes Checked, Checked becomes Unchecked.
            if (check == CheckState.Indeterminate || check == CheckState.Unchecked)
                check = CheckState.Checked;
            else
                check = CheckState.Unchecked;
            PersistenceEntity entity = (PersistenceEntity)node.TreeList.GetDataRecordByNode(node);
            // CheckState.Unchecked is 0 and Checked is 1, so any nonzero state marks the entity
            // selected.
            entity.IsSelected = (uint)check != 0 ? true : false;
            // BeginUpdate and EndUpdate wrap the recursive changes so the tree redraws once
            // instead of per node.
            node.TreeList.BeginUpdate();
            SetCheckedChildNodes(node, check);
            SetCheckedParentNodes(node, check);
            node.TreeList.EndUpdate();
        }

        /// <summary>
        /// 重置节点check状态
        /// </summary>
        /// <param name="node"></param>
        private void SetCheckedByNode(DevExpress.XtraTreeList.Nodes.TreeListNode node)
        {
            // Reads the node's state itself, then toggles and propagates exactly like the
            // two-argument overload.
            CheckState check = GetCheckedByNode(node);
            if (check == CheckState.Indeterminate || check == CheckState.Unchecked)
                check = CheckState.Checked;
            else
                check = CheckState.Unchecked;
            PersistenceEntity entity = (PersistenceEntity)node.TreeList.GetDataRecordByNode(node);
            entity.IsSelected = (uint)check != 0 ? true : false;
            node.TreeList.BeginUpdate();
            SetCheckedChildNodes(node, check);
            SetCheckedParentNodes(node, check);
            node.TreeList.EndUpdate();
        }

        /// <summary>
        /// 设置子节点check状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedChildNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            // Depth-first over every descendant, giving each the same state; e.g. checking a 类别
            // node checks all 产品 rows beneath it.
            for (int i = 0; i < node.Nodes.Count; i++)
            {
                PersistenceEntity entity = (PersistenceEntity)node.TreeList.GetDataRecordByNode(node.Nodes[i]);
                entity.IsSelected = (uint)check != 0 ? true : false;
                SetCheckedChildNodes(node.Nodes[i], check);
            }
        }

        /// <summary>
        /// 设置父节点check状态
        /// </summary>
        /// <param name="node"></param>
        /// <param name="check"></param>
        private void SetCheckedParentNodes(DevExpress.XtraTreeList.Nodes.TreeListNode node, CheckState check)
        {
            if (node.ParentNode != null)
            {
                // Only an unselected parent is changed, so checking a node selects every ancestor,
                // but unchecking it leaves ancestors selected; e.g. unchecking one product keeps
                // its class, group and group type checked.
                PersistenceEntity entity = (PersistenceEntity)node.TreeList.GetDataRecordByNode(node.ParentNode);
                if (!entity.IsSelected)
                    entity.IsSelected = (uint)check != 0 ? true : false;
                SetCheckedParentNodes(node.ParentNode, check);
            }
        }

        #endregion

        /// <summary>
        /// 当前选择节点
        /// </summary>
        private VWGroupTree _GroupType = null;
        /// <summary>
        /// Together with _GroupType, at most one of these four fields is non-null after
        /// SetCurrentNode, matching the focused node's Category; handlers test their field to know
        /// whether the right level is focused.
        /// </summary>
        private VWGroupTree _Group = null;
        private VWGroupTree _Class = null;
        private VWGroupTree _Prod = null;
        private PersistenceEntity _Current = null;

        /// <summary>
        /// 设置当前节点;
        /// </summary>
        /// <param name="t"></param>
        private void SetCurrentNode(VWGroupTree t)
        {
            // Clearing all fields first means a node focused earlier cannot satisfy a handler
            // meant for another level.
            _GroupType = null;
            _Group = null;
            _Class = null;
            _Prod = null;
            _Current = null;
            
            if (t != null)
            {
                // A Category outside the four cases leaves every current-node field null.
                switch (t.Category)
                {
                    //组别
                    case "组别":
                        _GroupType = t;
                        _Current = new MTGroupType(t.ID);
                        break;
                    //分组
                    case "分组":
                        _Group = t;
                        _Current = new MTGroup(t.ID);
                        break;
                    //产品类别;
                    case "类别":
                        _Class = t;
                        _Current = new MTClass(t.ID);
                        break;
                    //车型
                    case "产品":
                        _Prod = t;
                        _Current = new MTClassProd(t.ID);
                        break;
                }
            }
          
        }

        /// <summary>
        /// 设置选项;
        /// </summary>
        /// <param name="nodeType"></param>
        private void SetOption(string nodeType)
        {
           
            // Enables only the actions valid at the focused level; a category outside these cases
            // leaves the buttons as they were. For example, a 类别 node enables remove, rename and
            // the product page, and nothing else.
            switch (nodeType)
            {
                //组别
                case "组别":
                    this.cmdAddGroupType.Enabled = true;
                    this.cmdRemoveGroupType.Enabled = true;
                    this.cmdRenameGroupType.Enabled = true;
                    this.cmdAddGroup.Enabled = true;
                    this.cmdRemoveGroup.Enabled = false;
                    this.cmdRenameGroup.Enabled = false;
                    this.cmdAddClass.Enabled = false;
                    this.cmdRemoveClass.Enabled = false;
                    this.cmdRenameClass.Enabled = false;
                    this.cmdOptionProd.Enabled = false;
                    break;
                //分组;
                case "分组":
                    this.cmdAddGroupType.Enabled = false;
                    this.cmdRemoveGroupType.Enabled = false;
                    this.cmdRenameGroupType.Enabled = false;
                    this.cmdAddGroup.Enabled = true;
                    this.cmdRemoveGroup.Enabled = true;
                    this.cmdRenameGroup.Enabled = true;
                    this.cmdAddClass.Enabled = true;
                    this.cmdRemoveClass.Enabled = false;
                    this.cmdRenameClass.Enabled = false;
                    this.cmdOptionProd.Enabled = false;
                    break;
                //类别;
                case "类别":
                    this.cmdAddGroupType.Enabled = false;
                    this.cmdRemoveGroupType.Enabled = false;
                    this.cmdRenameGroupType.Enabled = false;
                    this.cmdAddGroup.Enabled = false;
                    this.cmdRemoveGroup.Enabled = false;
                    this.cmdRenameGroup.Enabled = false;
                    this.cmdAddClass.Enabled = false;
                    this.cmdRemoveClass.Enabled = true;
                    this.cmdRenameClass.Enabled = true;
                    this.cmdOptionProd.Enabled = true;
                    break;
                //车型;
                case "产品":
                    this.cmdAddGroupType.Enabled = false;
                    this.cmdRemoveGroupType.Enabled = false;
                    this.cmdRenameGroupType.Enabled = false;
                    this.cmdAddGroup.Enabled = false;
                    this.cmdRemoveGroup.Enabled = false;
                    this.cmdRenameGroup.Enabled = false;
                    this.cmdAddClass.Enabled = false;
                    this.cmdRemoveClass.Enabled = false;
                    this.cmdRenameClass.Enabled = false;
                    this.cmdOptionProd.Enabled = true;
                    break;
            }
        }

        /// <summary>
        /// 获取当前选择节点中所有车型的ID;
        /// </summary>
        /// <returns></returns>
        private List<int> GetSelectClassProdIDList() {
            List<int> result = new List<int>();
            // Scans every loaded row, not only those under the focused class, and keeps checked 产品
            // rows; ancestors selected by propagation are skipped by the Category test.
            if ((object)_DateSource != null)
            {
                //遍历所有复选的车型ID;
                foreach (VWGroupTree g in _DateSource)
                {
                    if (g.IsSelected && g.Category == "产品")
                    {
                        result.Add(g.ID);
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// 获取选中的摩托车产品编码;
        /// </summary>
        /// <returns></returns>
        private List<string> GetTorlalioProdNoList() {
            List<string> result = new List<string>();
            // Returns the Code, not the ID, of each checked product row, since AddProds takes
            // product codes.
            if ((object)_ProdTreeList != null) 
            {
                //遍历所有复选的车型编码;
                foreach (VWProdTree p in _ProdTreeList)
                {
                    if (p.IsSelected && p.Category == "产品")
                    {
                        result.Add(p.Code);
                    }
                }
            }
            return result;
        }


        #region 树事件
        /// <summary>
        /// Maps the entity's check state to imageList1: index 0 for unchecked, 1 for checked.
        /// </summary>
        private void tree_GetStateImage(object sender, DevExpress.XtraTreeList.GetStateImageEventArgs e)
        {
            CheckState check = GetCheckedByNode(e.Node);
            if (check == CheckState.Unchecked)
                e.NodeImageIndex = 0;
            else if (check == CheckState.Checked)
                e.NodeImageIndex = 1;
            else
                e.NodeImageIndex = 2;
        }

        private void tree_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Both trees share this handler, so Space toggles the focused node of whichever tree
            // raised the event.
            if (e.KeyData == Keys.Space)
            {
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)sender;
                // Space with no focused node (an empty tree) does nothing.
                DevExpress.XtraTreeList.Nodes.TreeListNode node = tree.FocusedNode;
                if (node == null) return;
                CheckState check = GetCheckedByNode(node);
                SetCheckedByNode(node, check);
                // Focus is set again on the toggled node after the batched update.
                node.TreeList.FocusedNode = node;
            }
        }

        private void tree_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only a left click that lands on the state image toggles; clicks elsewhere just move
            // focus normally.
            if (e.Button == MouseButtons.Left)
            {
                DevExpress.XtraTreeList.TreeList tree = (DevExpress.XtraTreeList.TreeList)sender;
                DevExpress.XtraTreeList.TreeListHitInfo hitInfo = tree.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
                if (hitInfo.HitInfoType == DevExpress.XtraTreeList.HitInfoType.StateImage)
                {
                    DevExpress.XtraTreeList.Nodes.TreeListNode node = hitInfo.Node;
                    // The current state is passed and SetCheckedByNode flips it.
                    CheckState check = GetCheckedByNode(node);
                    SetCheckedByNode(node, check);
                    node.TreeList.FocusedNode = node;
                }
            }
        }
        #endregion

      
        private void cmdAddProd_Click(object sender, EventArgs e)
        {
            // Needs a focused 类别 node and at least one checked product on the right; after
            // confirmation, each record AddProds returns is turned into a tree row under _Class
            // and appended, then the operation page is shown again.
            string msg = null;
            //选择了任何分类才可添加;
            if (_Class == null)
            {
                msg = "请先在左侧选择相应的类别项后，再执行此操作！";
            }
            else {
                List<string> prodList = GetTorlalioProdNoList();
                //选择任何产品才进行添加
                if (prodList.Count == 0)
                {
                    msg = "请在右侧选择需要添加的产品后，再执行此操作！";
                }
                else {
                    msg = "此操作将右侧选择的产品从添加到左侧所选择的类别项中，是否确认此操作？";
                    if (MessageBox.Show(msg, "新增数据提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        msg = null;
                        //执行添加操作;
                        List<MTClassProd> addCpList = ProductController.AddProds(_Class.ID, prodList, ref msg);
                        // A null or empty result adds nothing; the tree is still refreshed and any
                        // controller message set through msg is shown below.
                        if (addCpList != null && addCpList.Count > 0)
                        {
                            foreach (MTClassProd cp in addCpList)
                            {
                                _DateSource.Add(cp.ToTreeView(_Class));
                            }
                        }
                        trvGroup.RefreshDataSource();
                        xtraTabControl1.SelectedTabPageIndex = 0;
                    }
                }

            }

            if (!string.IsNullOrEmpty(msg))
            {
                MessageShow.ShowDialog(msg);
            }
        }
        /// <summary>
        /// 删除产品;
        /// </summary>
        private void cmdRemoveProd_Click(object sender, EventArgs e)
        {
            string msg = null;
            //在选择的分类中获取所有复选的车型;
            List<int> prodIDList = GetSelectClassProdIDList();
            if (prodIDList.Count == 0)
            {
                msg = "请在左侧选择需要移除的产品后，再执行此操作！";
            }
            else {
                msg = "此操作将把左侧选择的产品从定义中移除，是否确认此操作？";
                if (MessageBox.Show(msg, "数据删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    msg = null;
                    // Local rows are removed only when the controller reports success; the tree is
                    // not reloaded.
                    if (ProductController.RemovePord(prodIDList, ref msg))
                    {
                        List<VWGroupTree> removeTreeList = new List<VWGroupTree>();
                        foreach (int prdoID in prodIDList)
                        {
                            //遍历所有需要删除的产品ID,步上节点从原列表中删除;
                            VWGroupTree  t = _DateSource.Find(delegate(VWGroupTree i) { return i.ID == prdoID && i.Category == "产品"; });
                            if (t != null)
                            {
                                removeTreeList.Add(t);
                            }
                        }
                        // Rows are removed in a second loop after all lookups finish.
                        foreach (VWGroupTree  t in removeTreeList)
                        {
                            _DateSource.Remove(t);
                        }
                        //刷新窗口数据;
                        trvGroup.RefreshDataSource();
                        
                    }
                    
                    // The operation page is shown again whether or not the removal succeeded.
                    xtraTabControl1.SelectedTabPageIndex = 0;
                }
            }
            
            if (!string.IsNullOrEmpty(msg))
            {
                MessageBox.Show(msg);
            }
        }

        /// <summary>
        /// 打开车型视图;
        /// </summary>
        private void cmdOptionProd_Click(object sender, EventArgs e)
        {
            //遍历所有节点，设置状态为未选中;
            DevExpress.XtraTreeList.Nodes.TreeListNode node = trvProductList.Nodes.FirstNode;
            // Passing Checked makes SetCheckedByNode flip it to Unchecked, so each root and its
            // whole subtree are cleared; parent propagation has no effect on roots.
            if (node != null) {
                SetCheckedByNode(node, System.Windows.Forms.CheckState.Checked);
            }
            // Walks only top-level siblings via NextNode; deeper nodes are cleared through
            // SetCheckedChildNodes. With roots A and B, A is cleared above and B here.
            while (node != null && node.NextNode != null)
            {
                node = node.NextNode;
                SetCheckedByNode(node, System.Windows.Forms.CheckState.Checked);
            }
            // Tab headers are hidden, so this index change is the only way to reach the product
            // page.
            xtraTabControl1.SelectedTabPageIndex = 1;
        }

        /// <summary>
        /// 当前选择节点变更事件;
        /// </summary>
        private void treeGroup_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
            // The focused row's Category drives both the current-node fields and the enabled
            // buttons.
            if (e.Node != null)
            {
                VWGroupTree t = (VWGroupTree)trvGroup.GetDataRecordByNode(e.Node);
                SetCurrentNode(t);
                //设置选项
                SetOption(t.Category);

            }
        }



        /// <summary>
        /// Shows the name dialog prefilled with str; returns null unless OK is pressed, and callers
        /// treat null or empty as a cancel.
        /// </summary>
        private string GetInput(string lable, string str)
        {
            string input = null;
            frmNameInput f = new frmNameInput(lable, str);
            if (f.ShowDialog() == DialogResult.OK)
            {
                input = f.Input;
            }
            return input;
        }

        /// <summary>
        /// 新增分组;
        /// </summary>
        private void cmdAddGroup_Click(object sender, EventArgs e)
        {
            string msg = null;

            //新增分组时，必须选中组别;
            if (_GroupType == null)
            {
                msg = "请选择组别项后，再执行此操作。";
            }
            else {
                //输入新的分组名称;
                string input = GetInput("请输入车型分组名称", null);

                if (!string.IsNullOrEmpty(input))
                {

                    // AddGroup returns null on failure and may set msg; on success the new row is
                    // built under _GroupType and appended without reloading.
                    MTGroup group = ProductController.AddGroup(_GroupType.ID, input, ref msg);
                    if (group != null && _DateSource != null)
                    {
                        VWGroupTree node = group.ToTreeView(_GroupType);
                        _DateSource.Add(node);
                        trvGroup.RefreshDataSource();
                        // Focusing the new row by its Code raises FocusedNodeChanged, making the
                        // new group current and updating the buttons.
                        trvGroup.FocusedNode = trvGroup.FindNodeByKeyID(node.Code);
                    }
                }
            }


            if (!string.IsNullOrEmpty(msg)) MessageBox.Show(msg);
        }
        /// <summary>
        /// 删除分组;
        /// </summary>
        private void cmdRemoveGroup_Click(object sender, EventArgs e)
        {
            string msg = null;

            //删除分组时分组也必须是选中分组;
            if (_Group == null)
            {
                msg = "请选择分组项后，再执行此操作。";
            }
            else {
                msg = "系统删除所选择分组以及此分组下所有定义的类别数据和产品数据，是否继续操作？";
                if (MessageBox.Show(msg, "数据删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    msg = null;
                    // The tree is reloaded after the call whatever it returns, and any controller
                    // message is shown afterwards.
                    ProductController.RemoveGroup(_Group.ID, ref msg);
                    LoadData();
                }
            }

            if (!string.IsNullOrEmpty(msg)) MessageBox.Show(msg);
        }
        /// <summary>
        /// 重命名分组名字;
        /// </summary>
        private void cmdRenameGroup_Click(object sender, EventArgs e)
        {
            string msg = null;

            //重命名分组的时候必须是选中分组的才可以;
            if (_Group == null)
            {
                msg = "请选择分组项后，再执行此操作。";
            }
            else {
                string input = GetInput("请输入车型分组名称", _Group.Name);

                if (!string.IsNullOrEmpty(input))
                {
                    // The in-memory Name changes only when the controller returns true, keeping
                    // the tree in step with stored data.
                    if (ProductController.RenameGroup(_Group.ID, input, ref msg))
                    {
                        _Group.Name = input;
                        trvGroup.RefreshDataSource();
                        // Focus is restored by Code after the refresh.
                        trvGroup.FocusedNode = trvGroup.FindNodeByKeyID(_Group.Code);
                    }
                }
            }

            if (!string.IsNullOrEmpty(msg)) MessageBox.Show(msg);
        }


        /// <summary>
        /// 新增类别;
        /// </summary>
        private void cmdAddClass_Click(object sender, EventArgs e)
        {
            string msg = null;

            //新增类别时，必须选中分组;
            if (_Group == null)
            {
                msg = "请选择分组项后，再执行此操作。";
            }
            else {
                //输入新的类别名称;
                string input = GetInput("请输入车型类别名称", null);

                if (!string.IsNullOrEmpty(input))
                {

                    // Same flow as adding a group, one level down: the new class row is built
                    // under _Group and focused.
                    MTClass _class = ProductController.AddClass(_Group.ID, input, ref msg);
                    if (_class != null && _DateSource != null)
                    {
                        VWGroupTree node = _class.ToTreeView(_Group);
                        _DateSource.Add(node);
                        trvGroup.RefreshDataSource();
                        trvGroup.FocusedNode = trvGroup.FindNodeByKeyID(node.Code);
                    }
                }
            }


            if (!string.IsNullOrEmpty(msg)) MessageBox.Show(msg);
        }
        /// <summary>
        /// 删除类别;
        /// </summary>
        private void cmdRemoveClass_Click(object sender, EventArgs e)
        {
            string msg = null;

            //删除类别时必须选中类别;
            if (_Class == null)
            {
                msg = "请选择类别项后，再执行此操作。";
            }
            else {
                msg = "系统删除所选择类别以及此类别下所有定义的产品数据，是否继续操作？";
                if (MessageBox.Show(msg, "数据删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    msg = null;
                    // As with groups, the whole tree is reloaded afterwards so rows under the
                    // deleted class disappear too.
                    ProductController.RemoveClass(_Class.ID, ref msg);
                    LoadData();
                }
            }

            if (!string.IsNullOrEmpty(msg)) MessageBox.Show(msg);
        }
        /// <summary>
        /// 重命名类别名字;
        /// </summary>
        private void cmdRenameClass_Click(object sender, EventArgs e)
        {
            string msg = null;

            //重命名类别的时候必须是选中类别的才可以;
            if (_Class == null)
            {
                msg = "请选择类别项后，再执行此操作。";
            }
            else {
                string input = GetInput("请输入车型类别名称", _Class.Name);
                if (!string.IsNullOrEmpty(input))
                {
                    // Local rename follows only a successful controller rename.
                    if (ProductController.RenameClass(_Class.ID, input, ref msg))
                    {
                        _Class.Name = input;
                        trvGroup.RefreshDataSource();
                        trvGroup.FocusedNode = trvGroup.FindNodeByKeyID(_Class.Code);
                    }
                }
            }
            if (!string.IsNullOrEmpty(msg)) MessageBox.Show(msg);
        }

        /// <summary>
        /// 返回按钮;
        /// </summary>
        private void cmdReturn_Click(object sender, EventArgs e)
        {
            // Leaves the product tree's check marks as they are; cmdOptionProd_Click clears them
            // on the next visit.
            xtraTabControl1.SelectedTabPageIndex = 0;
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Closes the form without further checks.
            this.Close();
        }
      

        /// <summary>
        /// 增加组别节点;
        /// </summary>
        private void cmdAddGroupType_Click(object sender, EventArgs e)
        {
            //输入新的组别名称;
            string input = GetInput("请输入车型组别名称", null);
            // A group type is top level, so no node needs to be focused; its row is built by
            // ToTreeView without a parent argument.
            if (!string.IsNullOrEmpty(input))
            {
                string msg = null;
                MTGroupType gt = ProductController.AddGroupType(input, ref msg);
                if (gt != null) {
                    if (_DateSource != null)
                    {
                        VWGroupTree node = gt.ToTreeView();

                        _DateSource.Add(node);
                        trvGroup.RefreshDataSource();
                        trvGroup.FocusedNode = trvGroup.FindNodeByKeyID(node.Code);
                    }
                }
                // The controller message is shown whenever one was set, even when a group type was
                // returned.
                if (!string.IsNullOrEmpty(msg)) {
                    MessageBox.Show(msg);
                }
            }
        }

        /// <summary>
        /// 移除组别节点;
        /// </summary>
        private void cmdRemoveGroupType_Click(object sender, EventArgs e)
        {
            string msg = null;

            //删除组别时必须选中组别;
            if (_GroupType == null)
            {
                msg = "请选择组别项后，再执行此操作。";
            }
            else {
                msg = "系统删除所选择组别以及此组别下所有定义的分组数据和车型数据，是否继续操作？";
                if (MessageBox.Show(msg, "数据删除提示", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    msg = null;
                    // Reload follows the delete so all groups, classes and products under the
                    // group type leave the tree.
                    ProductController.RemoveGroupType(_GroupType.ID, ref msg);
                    LoadData();
                }
            }

            if (!string.IsNullOrEmpty(msg)) MessageBox.Show(msg);
        
        }
        /// <summary>
        /// 重命名组别;
        /// </summary>
        private void cmdRenameGroupType_Click(object sender, EventArgs e)
        {
            string msg = null;

            //重命名组别的时候必须是选中组别的才可以;
            if (_GroupType == null)
            {
                msg = "请选择组别项后，再执行此操作。";
            }
            else {
                string input = GetInput("请输入组别名称", _GroupType.Name);

                if (!string.IsNullOrEmpty(input))
                {
                    // Local rename and refocus follow only a successful controller rename.
                    if (ProductController.RenameGroupType(_GroupType.ID, input, ref msg))
                    {
                        _GroupType.Name = input;
                        trvGroup.RefreshDataSource();
                        trvGroup.FocusedNode = trvGroup.FindNodeByKeyID(_GroupType.Code);
                    }
                }
            }

            if (!string.IsNullOrEmpty(msg)) MessageBox.Show(msg);
        }
    }
}
