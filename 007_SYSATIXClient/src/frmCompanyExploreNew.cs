/*
 * Loads the distributor organization tree in the background and shows it in treeList1, with the
 * selected company's details in an info control on the right. BeginGetData runs GetData on a pool
 * thread, and FactorizedResults passes the result back to the UI thread through FillTree;
 * OnBackground blocks a second load while one is running. Focusing a Company or Home node loads
 * that company into the info control. Dragging a company onto another company or a region
 * re-parents it after the user confirms. New child units are saved through a dialog and added to
 * the local list without reloading.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ALLATRO.UI.Controls;
using G2.Session;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.UI;
using DevExpress.XtraTreeList.Nodes;
using ALLATRO.Persistence;
using DevExpress.XtraTreeList;
using SYSATIX.Client.Controller;
using G2.Glob;

namespace SYSATIX.Client
{
    /// <summary>
    /// 分销商资料管理
    /// </summary>
    public partial class frmCompanyExploreNew : FormEx
    {
        public frmCompanyExploreNew()
        {
            InitializeComponent();
        }

        private ctlCompanyInfo companyCtrl;

        /// <summary>
        /// The info control is added before the first load, so it already exists when the filled
        /// tree raises FocusedNodeChanged and a company gets bound to it.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            AddCompanyCtrl();
            RefreshTreeView();
        }

        /// <summary>
        /// 业务类型（销售、备件等）
        /// </summary>
        private BizScope BizScopeType
        {
            get
            {
                // Reads the form parameter "BizScope" and defaults to "销售". An unparsable value
                // falls back to the same member in the catch, so a bad parameter still loads the
                // sales tree.
                string defaultValue = GetParams<string>("BizScope", "销售");
                try
                {
                    return (BizScope)Enum.Parse(typeof(BizScope), defaultValue);
                }
                catch
                {
                    return BizScope.销售;
                }
            }
        }

        /// <summary>
        /// Holds the list last returned by the server, and the same instance is bound to treeList1.
        /// GetData replaces it on the pool thread, and cmdNew_Click appends to it directly.
        /// </summary>
        private PersistenceCollection<VWOrganize3> CompanyList = new PersistenceCollection<VWOrganize3>();
        /// <summary>
        /// Set on the UI thread in BeginGetData and cleared in FactorizedResults on the callback
        /// thread.
        /// </summary>
        private bool OnBackground = false;

        /// <summary>
        /// 使工作区域的TreeView控件内容刷新
        /// </summary>
        private void RefreshTreeView()
        {
            try
            {
                // A click while a load is still running only shows a one-second tip and starts
                // nothing.
                if (OnBackground)
                {
                    ShowAutoHideTips("正在查询中，请稍候", 1);
                    return;
                }

                BeginGetData();
            }
            finally
            {
                // Runs on both paths, so the wait cursor is turned off even though the data is
                // still arriving in the background.
                WaitHandler.Hourglass(false);
            }
        }

        /// <summary>
        /// Delegate signatures used to run GetData asynchronously and to marshal FillTree back to
        /// the UI thread through Invoke.
        /// </summary>
        private delegate PersistenceCollection<VWOrganize3> GetDataHandle();
        private delegate void SetData(PersistenceCollection<VWOrganize3> table);

        private PersistenceCollection<VWOrganize3> GetData()
        {
            // Runs on a thread-pool thread and queries the tree for the current user's code and
            // business scope.
            CompanyList = OrganizationController.Service.GetCompanyTreeView3(G2UserSession.Current.UserCode, BizScopeType);
            return CompanyList;
        }

        private void FillTree(PersistenceCollection<VWOrganize3> source)
        {
            // When the source is null the marquee bar stays visible, because it is hidden only on
            // the success path below.
            if (source == null) return;
            this.searchProcess.Visible = false;
            this.treeList1.DataSource = source;
            this.treeList1.RefreshDataSource();
        }

        /// <summary>
        /// 后台异步到数据库中检索数据
        /// </summary>
        private void BeginGetData()
        {
            // OnBackground is set before BeginInvoke, so a refresh requested during the call is
            // rejected by RefreshTreeView.
            GetDataHandle getData = new GetDataHandle(GetData);
            OnBackground = true;
            this.searchProcess.Visible = true;
            AsyncCallback backMethod = new AsyncCallback(FactorizedResults);
            getData.BeginInvoke(backMethod, null);
        }

        private void FactorizedResults(IAsyncResult result)
        {
            // Gets back the delegate that started the call, because EndInvoke has to be called on
            // that same instance.
            GetDataHandle fun = (GetDataHandle)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
            try
            {
                PersistenceCollection<VWOrganize3> data = fun.EndInvoke(result);
                // The callback runs off the UI thread, so FillTree is sent through Invoke before
                // it touches treeList1.
                this.Invoke(new SetData(FillTree), new object[] { data });
            }
            catch (Exception exx)
            {

                MessageBox.Show(exx.Message);
            }
            finally
            {
                // Cleared in finally, so a failed query still allows the next refresh.
                OnBackground = false;
            }
        }

        /// <summary>
        /// 添加用户信息控件
        /// </summary>
        private void AddCompanyCtrl()
        {
            // Built in code and docked to fill the right panel of the splitter. It starts with no
            // company until a node gets focus.
            this.companyCtrl = new ctlCompanyInfo();
            this.companyCtrl.AutoScroll = true;
            this.companyCtrl.Company = null;
            this.companyCtrl.DataSource = null;
            this.companyCtrl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.companyCtrl.EnableEdit = true;
            this.companyCtrl.Location = new System.Drawing.Point(0, 0);
            this.companyCtrl.Name = "companyCtrl";
            this.companyCtrl.Size = new System.Drawing.Size(705, 581);
            this.companyCtrl.TabIndex = 0;
            this.companyCtrl.TabStop = false;
            this.splitContainerControl1.Panel2.Controls.Add(this.companyCtrl);
        }

        private bool enableEdit = false;

        /// <summary>
        /// 设置是否可编辑（默认为false，即只读）
        /// </summary>
        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set
            {
                this.enableEdit = value;
            }
        }

        /// <summary>
        /// 设置TreeView上指定项为focuse状态，同时确保被选中项处于展开状态
        /// </summary>
        /// <param name="item"></param>
        private void SetFocuseNode(VWOrganize3 item)
        {
            // Looks the node up by the "Unit" key, which is the KeyFieldName set on treeList1. An
            // item that is not in the bound list focuses nothing.
            TreeListNode root = this.treeList1.FindNodeByKeyID(item.Unit);
            if (root != null)
            {
                // ExpandAll opens every descendant of the found node, not only its direct
                // children.
                if (!root.Expanded) root.ExpandAll();
                this.treeList1.SetFocusedNode(root);
            }
        }


        #region 拖放处理

        private TreeListNode GetDragNode(IDataObject data)
        {
            // Returns null when the drag data holds no TreeListNode, and the caller then reports
            // no effect.
            return data.GetData(typeof(TreeListNode)) as TreeListNode;
        }

        /// <summary>
        /// 获取TreeList可用的拖放类型
        /// </summary>
        /// <param name="treeList"></param>
        /// <param name="draggedNode"></param>
        /// <returns></returns>
        private DragDropEffects GetDragDropEffect(TreeList treeList, TreeListNode draggedNode)
        {
            // Hit-tests the live mouse position instead of coordinates from the event, so the
            // target is the node under the cursor right now.
            TreeListHitInfo hitInfo = treeList.CalcHitInfo(treeList.PointToClient(Control.MousePosition));
            TreeListNode dropNode = hitInfo.Node;
            int draggedNodeIndex = treeList.GetNodeIndex(draggedNode);
            int dropNodeIndex = treeList.GetNodeIndex(dropNode);
            bool enableMove = true;

            if (draggedNode == null || dropNode == null)
                return DragDropEffects.None;

            string drag = draggedNode[treeListColumnNodeType].ToString();
            string drop = dropNode[treeListColumnNodeType].ToString();

            // Only a Company node may move, and only onto a Company or Region node. For example,
            // Company onto Region gives Move, while Company onto Home, or Region onto anything,
            // gives None.
            enableMove = observationNode.Contains(drop) && (string.Compare(drag, this.subGroupNode) == 0);
            if ((draggedNode != null) && (draggedNode != dropNode) && enableMove)
            {
                return DragDropEffects.Move;
            }
            return DragDropEffects.None;
        }

        #endregion

        /// <summary>
        /// Name of the node column whose value ("Home", "Region", "Company" and so on) decides drag
        /// rules and actions.
        /// </summary>
        private string treeListColumnNodeType = "UnitType";
        private string groupNode = OrganizationLevel.Company.ToString();
        private string subGroupNode = OrganizationLevel.Company.ToString();

        /// <summary>
        /// Node types that are valid drop targets in GetDragDropEffect.
        /// </summary>
        private List<string> observationNode = new List<string>(new string[]{
            OrganizationLevel.Company.ToString(),
            OrganizationLevel.Region.ToString()
        });

        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null) return;
            // New Unit is enabled only when the focused node has a non-empty key.
            this.cmdNew.Enabled = !string.IsNullOrEmpty((e.Node["Unit"]).ToString());
            // Before moving on, a company whose data has not been saved yet prompts the user, and
            // its tables are saved on Yes. On No, the unsaved object stays on the old node.
            if (e.OldNode != null)
            {
                VWOrganize3 item = this.treeList1.GetDataRecordByNode(e.OldNode) as VWOrganize3;
                if (item != null && item.UnitType == "Company" && item.OrgObject != null)
                {
                    if (!item.OrgObject.IsPersistent)
                    {
                        if (MessageBox.Show("当前新增分销商资料尚未保存，是否需要保存数据?", "数据保存提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            item.OrgObject.SaveAll(OGCompany.TABLE_NAMES);
                        }
                    }
                }
            }
            if (this.companyCtrl != null)
            {
                try
                {
                    WaitHandler.Hourglass(true);
                    VWOrganize3 item = (VWOrganize3)this.treeList1.GetDataRecordByNode(e.Node);
                    if (item != null && (item.UnitType == "Company" || item.UnitType == "Home"))
                    {
                        // Reloads the company from storage on every focus, replacing any object
                        // already cached on the item. Other node types leave the info control
                        // showing the previous company.
                        item.OrgObject = OGCompany.LoadCompany(item.Unit);
                        this.companyCtrl.Company = (OGCompany)item.OrgObject;
                    }
                }
                finally
                {
                    WaitHandler.Hourglass(false);
                }


            }
        }


        /// <summary>
        /// 节点拖动准备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_DragObjectStart(object sender, DragObjectStartEventArgs e)
        {
            VWOrganize3 dragItem = treeList1.GetDataRecordByNode(e.DragObject as TreeListNode) as VWOrganize3;
            // Only company-level rows can be dragged. The company object is loaded here because
            // DragDrop reads it from the node's "OrgObject" cell.
            e.Allow = dragItem != null && dragItem.OrgType == OrganizationLevel.Company;
            if (e.Allow && dragItem.OrgObject == null)
            {
                try
                {
                    WaitHandler.Hourglass(true);
                    dragItem.OrgObject = OGCompany.LoadCompany(dragItem.Unit);
                }
                finally
                {
                    WaitHandler.Hourglass(false);
                }

            }
        }

        private void treeList1_DragDrop(object sender, DragEventArgs e)
        {
            TreeList treeList = sender as TreeList;

            Point pt = treeList.PointToClient(new Point(e.X, e.Y));
            TreeListNode dragedNode = GetDragNode(e.Data);
            TreeListNode dropNode = treeList.CalcHitInfo(pt).Node;
            // The effect is set to Move on every drop. Whether anything changes is decided below.
            e.Effect = DragDropEffects.Move;

            OGCompany item = (OGCompany)(dragedNode["OrgObject"]);

            if (item != null)
            {
                string parent = null;
                string type = dropNode["UnitType"].ToString();

                // Dropping on a region attaches the company to the unit above that region. A
                // region with no parent leaves parent null, so nothing changes.
                if (type.Equals("Region"))
                {
                    if (dropNode.ParentNode != null)
                    {
                        dropNode = dropNode.ParentNode;
                        parent = dropNode["Unit"].ToString();
                    }
                }
                else if (type.Equals("Company"))
                {
                    parent = dropNode["Unit"].ToString();
                }
                else
                {
                    dropNode = null;
                }

                if (dropNode != null && parent != null)
                {
                    // Skips a drop that would make the company its own parent, which happens when
                    // its code equals the target unit's code.
                    if (!parent.Equals(item.CompanyCode))
                    {
                        string message = string.Format("将公司【{0}】的上级单位更改为【{1}】，是否确认？",
                            item.CompanyName, dropNode["UnitName"].ToString());

                        // The default button is No (Button2), so pressing Enter cancels the
                        // change.
                        if (DialogResult.Yes == MessageBox.Show(message, "组织结构变更提示",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2))
                        {
                            // Changes the parent through ChangeParentCompany for the current
                            // business scope, copies it to the local object, and then reloads the
                            // whole tree from the server.
                            item.ChangeParentCompany(parent, BizScopeType);
                            item.ParentCompany = parent;
                            this.RefreshTreeView();
                        }
                    }
                }
            }

            return;
        }

        private void treeList1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = this.GetDragDropEffect((TreeList)sender, this.GetDragNode(e.Data));
        }

        /// <summary>
        /// 用于为树节点指定特定的图标；
        /// 完成图标与树节点类型的对应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            if (e.Node == null) return;
            VWOrganize3 item = (VWOrganize3)this.treeList1.GetDataRecordByNode(e.Node);
            if (item != null)
            {
                // The OrgType value is used directly as the position in imageList1, whose keys 0
                // to 4 are Home, Region, Company, Office and Employees.
                e.NodeImageIndex = (int)item.OrgType;
            }
            else e.NodeImageIndex = -1;
            return;
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 新建一个公司，并指定该公司的上级
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdNew_Click(object sender, EventArgs e)
        {
            if (this.treeList1.FocusedNode == null)
            {
                MessageBox.Show("必须选择上级单位后，在新增下属单位");
                return;
            }
            VWOrganize3 item = (VWOrganize3)this.treeList1.GetDataRecordByNode(this.treeList1.FocusedNode);

            // A unit cannot be added directly under a Home node; a region has to be selected
            // first.
            if (item.OrgType == OrganizationLevel.Home)
            {
                MessageBox.Show("在省级单位下新增分销商时，需选择地区后再新增数据。");
                return;
            }

            OGCompany c = new OGCompany();
            // Under a region, the new company takes that region as its sales region and
            // GlobParamers.CompanyCode as its parent. Under a company, it takes the region, parent
            // code and both managers from that company's loaded object, which FocusedNodeChanged
            // set when the node gained focus.
            if (item.OrgType == OrganizationLevel.Region)
            {
                c.SalesRegion = item.Unit;
                c.ParentCompany = GlobParamers.CompanyCode;
            }
            else if (item.OrgType == OrganizationLevel.Company)
            {
                c.SalesRegion = ((OGCompany)item.OrgObject).SalesRegion;
                c.ParentCompany = ((OGCompany)item.OrgObject).CompanyCode;
                c.ServiceManager = ((OGCompany)item.OrgObject).ServiceManager;
                c.SalesManager = ((OGCompany)item.OrgObject).SalesManager;
            }

            if (string.IsNullOrEmpty(c.ParentCompany))
            {
                MessageBox.Show("无法明确新增单位的上级公司。");
                return;
            }

            frmCompanyInfo dig = new frmCompanyInfo(c, true);
            if (dig.ShowDialog() == DialogResult.OK)
            {
                // The dialog may already have saved the company, so it is saved here only when it
                // is not yet persistent.
                if (!c.IsPersistent)
                    c.SaveAll(OGCompany.TABLE_NAMES);

                if (CompanyList != null)
                {
                    VWOrganize3 node = CompanyList.AddNew();
                    node.Unit = c.CompanyCode;
                    // Builds the label in the form "[code]name", with 【已停用】 between them for an
                    // inactive unit. For example, code A01, inactive, name X gives "[A01]【已停用】X".
                    node.UnitName = string.Format("[{0}]{1}{2}",
                        c.CompanyCode,
                        c.IsActivity ? "" : "【已停用】",
                        c.CompanyName
                    );
                    node.UnitType = "Company";
                    // The new node hangs under the selected node, whether that is a region or a
                    // company, and no server reload is done.
                    node.Parent = item.Unit;

                    node.OrgObject = c;
                    this.treeList1.RefreshDataSource();
                    SetFocuseNode(node);

                }
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            this.RefreshTreeView();
        }
        /// <summary>
        /// 按新经销商资料调整显示格式
        /// 2014-9-18 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void treeList1_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // The focused row is left unstyled so the selection highlight stays visible.
            if (e.Node == this.treeList1.FocusedNode)
                return;
            if (e.Column.FieldName != "UnitName")
                return;
            // Labels built as in cmdNew_Click start with "[code]", so the marker is found at an
            // index above zero. Such rows get a red background with white text.
            if (e.Node["UnitName"].ToString().IndexOf("已停用") > 0)
            {
                e.Appearance.BackColor = Color.FromArgb(255, 128, 128);
                e.Appearance.ForeColor = Color.White;
            }

        }

        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.FillTree(CompanyList);
        }

        /// <summary>
        /// 重置专营属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdRestFranchise_Click(object sender, EventArgs e)
        {
            // The tree is reloaded only when the controller reports success.
            if (OrganizationController.RestFranchise())
            {
                this.ShowAutoHideTips("已重置专营属性，正在刷新数据...", 2);
                this.RefreshTreeView();
            }
        }

        /// <summary>
        /// 锁定专营属性
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdLockFranchise_Click(object sender, EventArgs e)
        {
            // Locking shows a tip only, and the tree is not refreshed.
            if (OrganizationController.LockFranchise())
            {
                this.ShowAutoHideTips("已成功锁定专营属性！", 1);
            }
        }
    }
}
