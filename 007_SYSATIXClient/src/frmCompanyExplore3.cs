/*
 * Loads the organization tree on a background delegate, then filters it by business scope and
 * binds it to treeList1, whose Unit and Parent fields build the hierarchy. Focusing a company node
 * loads its OGCompany on demand and shows it in the info control in the right panel. Dragging a
 * company onto a company or region node reassigns its parent company and saves it. New child units
 * are edited in a dialog, saved, then added to the cached CompanyList so the tree can be
 * refiltered without a reload. The combo box refilters the cached list in place.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI;
using SYSATIX.Client.Controller;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using G2.Glob;

namespace SYSATIX.Client
{
    public partial class frmCompanyExplore3 : FormEx
    {
        /// <summary>
        /// Signature of GetData, so it can be started with BeginInvoke and ended in
        /// FactorizedResults.
        /// </summary>
        private delegate PersistenceCollection<VWOrganize2> GetDataHandle();
        /// <summary>
        /// Signature of FillTree, used to marshal the loaded list back onto the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void SetData(PersistenceCollection<VWOrganize2> table);
        /// <summary>
        /// Full, unfiltered result of the last load; FillTree filters a copy of it, so changing the
        /// filter or adding a unit never requires another service call.
        /// </summary>
        private PersistenceCollection<VWOrganize2> CompanyList = new PersistenceCollection<VWOrganize2>();
        private bool enableEdit = false;
        private bool OnBackground = false;
        /// <summary>
        /// Column read from tree nodes to get the node's type label during drag checks.
        /// </summary>
        string treeListColumnNodeType = "UnitType";
        private string groupNode = OrganizationLevel.Company.ToString();
        /// <summary>
        /// Type label a dragged node must carry for a drop to be allowed.
        /// </summary>
        private string subGroupNode = OrganizationLevel.Company.ToString();
        /// <summary>
        /// Type labels of nodes that may accept a dropped company.
        /// </summary>
        private List<string> observationNode = new List<string>(new string[] { OrganizationLevel.Company.ToString(), OrganizationLevel.Region.ToString() });

        public frmCompanyExplore3()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The info control is added before the first load so that focus changes raised by the
        /// bound tree find companyCtrl already set.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            AddCompanyCtrl();
            RefreshTreeView();
        }

        private void RefreshTreeView()
        {
            // The load only starts here; the hourglass is cleared as soon as BeginGetData returns,
            // while the marquee bar stays visible until the data arrives.
            try
            {
                BeginGetData();
            }
            finally
            {
                WaitHandler.Hourglass(false);
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread and replaces the cached list with all business scopes;
        /// scope filtering is left to FillTree.
        /// </summary>
        private PersistenceCollection<VWOrganize2> GetData()
        {
            CompanyList = OrganizationController.Service.GetCompanyTreeView2(G2UserSession.Current.UserCode, BizScope.全部);
            return CompanyList;
        }


        private void FillTree(PersistenceCollection<VWOrganize2> source)
        {
            if (source == null) return;
            string bizScope = "所有";
            // Maps the combo label to the BizScope value stored on each row; any other text,
            // including an empty one, keeps the default that shows everything.
            if (this.cmbFilter.Text == "仅销售单位")
            {
                bizScope = "销售";
            }
            else if (this.cmbFilter.Text == "仅服务单位")
            {
                bizScope = "服务";
            }
            // Rows whose own scope is "所有" stay visible under every filter. For example, with
            // "仅服务单位" selected a row with scope "销售" is dropped, while rows with "服务" or "所有"
            // remain.
            List<VWOrganize2> result = source.FindAll(delegate(VWOrganize2 item)
            {
                return (bizScope == "所有") || (item.BizScope == "所有") || (item.BizScope == bizScope);
            });
            treeList1.DataSource = result;
            treeList1.RefreshDataSource();
        }

        private void BeginGetData()
        {
            // BeginInvoke queues GetData on the thread pool, and FactorizedResults is called when
            // it completes; the marquee bar signals that the load is running.
            GetDataHandle handle = new GetDataHandle(this.GetData);
            OnBackground = true;
            searchProcess.Visible = true;
            AsyncCallback callback = new AsyncCallback(this.FactorizedResults);
            handle.BeginInvoke(callback, null);
        }

        private void FactorizedResults(IAsyncResult result)
        {
            // The original delegate is recovered from the async result, because EndInvoke has to
            // be called on that same delegate.
            GetDataHandle handle = (GetDataHandle)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
            try
            {
                // EndInvoke rethrows any exception raised inside GetData, so service failures
                // reach the catch below.
                PersistenceCollection<VWOrganize2> table = handle.EndInvoke(result);
                // Invoke runs FillTree on the UI thread and blocks until it finishes, so the tree
                // is only touched from the thread that owns it.
                this.Invoke(new SetData(this.FillTree), table);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                OnBackground = false;
                // The IsDisposed check stops Invoke on a form that was closed while the load was
                // still running.
                if (!IsDisposed) this.Invoke(new MethodInvoker(delegate { searchProcess.Visible = false; }));
            }
        }

        /// <summary>
        /// Panel that shows and edits the company belonging to the focused node; its Company is
        /// swapped in treeList1_FocusedNodeChanged.
        /// </summary>
        private ctlCompanyInfo companyCtrl;
        /// <summary>
        /// 添加单位信息控件
        /// </summary>
        private void AddCompanyCtrl()
        {
            // Built in code rather than in the designer and docked to fill the right side of the
            // splitter.
            companyCtrl = new ctlCompanyInfo();
            companyCtrl.AutoScroll = true;
            companyCtrl.Company = null;
            companyCtrl.DataSource = null;
            companyCtrl.Dock = DockStyle.Fill;
            companyCtrl.EnableEdit = true;
            companyCtrl.Location = new System.Drawing.Point(0, 0);
            companyCtrl.Name = "companyCtrl";
            companyCtrl.Size = new System.Drawing.Size(705, 581);
            companyCtrl.TabIndex = 0;
            companyCtrl.TabStop = false;
            this.splitContainerControl1.Panel2.Controls.Add(companyCtrl);
        }

        //定位当前记录
        private void SetFocuseNode(VWOrganize2 item)
        {
            // Looks the node up by the tree's key field, Unit; nothing happens if the item was
            // filtered out or is not yet bound.
            TreeListNode node = treeList1.FindNodeByKeyID(item.Unit);
            if (node != null)
            {
                if (!node.Expanded) node.ExpandAll();
                treeList1.SetFocusedNode(node);
            }
        }



        private TreeListNode GetDragNode(IDataObject data)
        {
            return data.GetData(typeof(TreeListNode)) as TreeListNode;
        }
        
        private DragDropEffects GetDragDropEffect(TreeList treeList, TreeListNode draggedNode)
        {
            // The target node comes from the current mouse position, not from event coordinates.
            // Returns None when nothing is dragged or the pointer is not over a node.
            TreeListNode node = treeList.CalcHitInfo(treeList.PointToClient(Control.MousePosition)).Node;
            if (draggedNode == null || node == null) return DragDropEffects.None;
            bool dropAllow = true;
            string draggedNodeType = draggedNode[treeListColumnNodeType].ToString();
            string nodeType = node[treeListColumnNodeType].ToString();
            // A drop is allowed only when the dragged node is a 公司 and the target is a 公司 or 地区
            // node. Both are compared as the labels held in the UnitType column.
            dropAllow = observationNode.Contains(nodeType) && string.Compare(draggedNodeType,subGroupNode)==0;
            // Dropping a node onto itself is refused even when both type checks pass.
            if (draggedNode != null && draggedNode != node && dropAllow)
            {
                return DragDropEffects.Move;
            }
            else
            {
                return DragDropEffects.None;
            }
        }


        /// <summary>
        /// 当前记录更换引起的相关操作
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null) return;
            // Creating a child unit is only possible when the focused node has a non-empty Unit
            // code.
            cmdNew.Enabled = !string.IsNullOrEmpty(e.Node["Unit"].ToString());
            //感觉原记录是新建单位时，需要确认上一条数据是否需要保存。
            if (e.OldNode != null)
            {
                // When leaving a company whose loaded object was never persisted, such as one just
                // added through cmdNew, the user may save it before moving on.
                VWOrganize2 item = treeList1.GetDataRecordByNode(e.OldNode) as VWOrganize2;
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

            if (companyCtrl != null)
            {
                try
                {
                    WaitHandler.Hourglass(true);
                    VWOrganize2 item = (VWOrganize2)treeList1.GetDataRecordByNode(e.Node);
                    if (item != null && (item.UnitType == "Company" || item.UnitType == "Home"))
                    {
                        // The company object is loaded once and cached on the row, so returning to
                        // a node does not reload it; cmdNew_Click relies on this cache for focused
                        // company nodes.
                        if (item.OrgObject == null) item.OrgObject = OGCompany.LoadCompany(item.Unit);
                        companyCtrl.Company = (OGCompany)item.OrgObject;
                    }
                }
                finally
                {
                    WaitHandler.Hourglass(false);
                }
            }
        }

        #region 拖动相关逻辑

        // Initializing a drag operation.
        private void treeList1_DragObjectStart(object sender, DragObjectStartEventArgs e)
        {
            VWOrganize2 dragItem = treeList1.GetDataRecordByNode(e.DragObject as TreeListNode) as VWOrganize2;
            // Only company rows can be dragged; their company object is loaded up front because
            // treeList1_DragDrop reads it from the node's OrgObject field.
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

        // Finishing a drag-and-drop operation.
        private void treeList1_DragDrop(object sender, DragEventArgs e)
        {
            TreeList currentTree = sender as TreeList;
            Point pos = currentTree.PointToClient(new Point(e.X, e.Y));
            TreeListNode draggedNode = GetDragNode(e.Data);
            TreeListNode node = currentTree.CalcHitInfo(pos).Node;
            e.Effect = DragDropEffects.Move;
            //向指定公司添加下级公司
            OGCompany company = (OGCompany)draggedNode["OrgObject"];
            if (company != null)
            {
                string parentCompanyCode = null;
                // A region target takes the region's parent node as the new parent company, and a
                // company target becomes the parent itself. A region with no parent node, or any
                // other node type, leaves the code null, so nothing is saved.
                string nodeType = node["UnitType"].ToString();
                if (nodeType.CompareTo("Region") == 0)
                {
                    if (node.ParentNode != null)
                    {
                        parentCompanyCode = node.ParentNode["Unit"].ToString();
                    }
                }
                else if (nodeType.CompareTo("Company") == 0)
                {
                    parentCompanyCode = node["Unit"].ToString();
                }
                // A company is never made its own parent; when the codes match, nothing is saved.
                if (parentCompanyCode != null && parentCompanyCode.CompareTo(company.CompanyCode) != 0)
                {
                    company.ParentCompany = parentCompanyCode;
                    company.Save();
                }
            }
        }

        private void treeList1_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = GetDragDropEffect((TreeList)sender, GetDragNode(e.Data));
        }

        private void treeList1_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            if (e.Node == null) return;
            VWOrganize2 entity = (VWOrganize2)treeList1.GetDataRecordByNode(e.Node);
            if (entity != null)
            {
                // The image index is the numeric value of OrgType, so the order of images in
                // imageList1 must follow the values of OrganizationLevel.
                e.NodeImageIndex = (int)entity.OrgType;
            }
            else e.NodeImageIndex = -1;
        }

        #endregion


        #region 按钮事件 ---------------------------
        //关闭操作
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        //新增操作
        private void cmdNew_Click(object sender, EventArgs e)
        {
            if (treeList1.FocusedNode == null)
            {
                MessageBox.Show("必须选择上级单位后，在新增下属单位");
                return;
            }
            VWOrganize2 entity = (VWOrganize2)treeList1.GetDataRecordByNode(treeList1.FocusedNode);
            // Province-level units cannot take a child directly; a region under them has to be
            // chosen first.
            if (entity.OrgType == OrganizationLevel.Home)
            {
                MessageBox.Show("在省级单位下新增分销商时，需选择地区后再新增数据。");
                return;
            }
            OGCompany company = new OGCompany();
            // Under a region, the new company takes the region as its sales region and
            // GlobParamers.CompanyCode as its parent. Under a company, it copies that company's
            // region and managers and uses it as its parent.
            if (entity.OrgType == OrganizationLevel.Region)
            {
                company.SalesRegion = entity.Unit;
                company.ParentCompany = GlobParamers.CompanyCode;
            }
            else if (entity.OrgType == OrganizationLevel.Company)
            {
                company.SalesRegion = ((OGCompany)entity.OrgObject).SalesRegion;
                company.ParentCompany = ((OGCompany)entity.OrgObject).CompanyCode;
                company.ServiceManager = ((OGCompany)entity.OrgObject).ServiceManager;
                company.SalesManager = ((OGCompany)entity.OrgObject).SalesManager;
            }
            // If neither branch above filled in ParentCompany, the editor is not opened.
            if (string.IsNullOrEmpty(company.ParentCompany))
            {
                MessageBox.Show("无法明确新增单位的上级公司。");
                return;
            }
            frmCompanyInfo editor = new frmCompanyInfo(company, true);
            if (editor.ShowDialog() == DialogResult.OK)
            {
                if (company.IsPersistent == false)
                    company.SaveAll(OGCompany.TABLE_NAMES);
                if (CompanyList !=null)
                {
                    // Adds a matching row to the cached list so the new unit shows up without a
                    // reload. Its name follows the "[code]name" pattern, with the stopped marker
                    // placed before the name when the company is inactive.
                    VWOrganize2 item = CompanyList.AddNew();
                    item.Unit = company.CompanyCode;
                    item.UnitName = string.Format("[{0}]{1}{2}", company.CompanyCode, company.IsActivity ? "" : "【已停用】", company.CompanyName);
                    item.UnitType = "Company";
                    item.Parent = entity.Unit;
                    item.OrgObject = company;
                    FillTree(CompanyList);
                    SetFocuseNode(item);
                }            
            }
        }

        //更新并刷新原数据
        private void cmdRefresh_Click(object sender, EventArgs e)
        {
            RefreshTreeView();
        }


        private void treeList1_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            // The focused row keeps its selection colors; only the name cell of any other node is
            // recolored.
            if (e.Node == treeList1.FocusedNode) return;
            if (e.Column.FieldName != "UnitName") return;
            // The marker always comes after the bracketed code, so its index is above zero. For
            // example, in "[C01]【已停用】X" it is found at index 6.
            if (e.Node["UnitName"].ToString().IndexOf("已停用") > 0)
            {
                e.Appearance.BackColor = Color.FromArgb(255, 128, 128);
                e.Appearance.ForeColor = Color.White;
            }
        }

        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillTree(this.CompanyList);
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }       


        #endregion
    }
}
