/*
 * Shows the organisation as a tree of companies, departments and employees and lets the user add,
 * edit, delete and move its entries. Loading starts from OnLoadEx or the refresh button: the view
 * rows are fetched on a thread-pool thread, and the completion callback marshals FillTree back to
 * the UI thread. Focusing a node loads its business object on demand; for a department this also
 * pulls its employees into the tree as child rows. OperationControll then sets the button captions
 * and enabled states from the node's level and the authorisation controls. Dragging an employee
 * onto a department reassigns it in memory and queues it in the changes list until Save writes the
 * queued changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using SYSATIX.Entity;

using BRAMENEX.Entity;
using ALLATRO.Persistence;


using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using G2.Serial;
using ALLATRO.UI;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars;
using ALLATRO.UI.Authorize;
using SYSATIX.Client.Controller;
namespace SYSATIX.Client
{
    public partial class frmOrgView : FormEx
    {

        /// <summary>
        /// Rows bound to the tree. FactorizedResults replaces this collection on each reload, on
        /// the worker thread. Employee rows and new department rows are appended to it later.
        /// </summary>
        private PersistenceCollection<VWOrganize2> OrgViews;
        /// <summary>
        /// Row of the focused node. It stays null until a node is first focused, and the add, edit
        /// and delete handlers do nothing while it is null.
        /// </summary>
        VWOrganize2 CurrentOrg;
        /// <summary>
        /// Row of the focused node's parent, set together with CurrentOrg in the focus handler.
        /// </summary>
        VWOrganize2 ParentOrg;

        /// <summary>
        /// Employees moved by drag-drop that are waiting for Save. The Contains check keeps each
        /// one in the list at most once. Both a reload and Save clear the list.
        /// </summary>
        List<OGEmployees> changes = new List<OGEmployees>();

        public frmOrgView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Signature of GetData, so that it can be run with BeginInvoke and recovered in the
        /// callback.
        /// </summary>
        private delegate PersistenceCollection<VWOrganize2> GetDataHandle();
        /// <summary>
        /// Signature of FillTree, used to marshal the loaded collection onto the UI thread through
        /// Invoke.
        /// </summary>
        private delegate void SetData(PersistenceCollection<VWOrganize2> table);
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Only starts the load; the tree is filled later, once the background call completes.
            RefreshTreeView();
        }
        private void RefreshTreeView()
        {
            try
            {
             
                // Pending drag-drop moves are dropped here because the reload replaces the rows
                // those employees appear under.
                bbiSave.Enabled = false;
                changes.Clear();
           
                // Returns at once, so the finally block runs before any data arrives.
                BeginGetData();
            }
            finally
            {
                WaitHandler.Hourglass(false);
            }
        }

        /// <summary>
        /// Must run on the UI thread, because it rebinds the tree control; FactorizedResults
        /// reaches it through Invoke.
        /// </summary>
        private void FillTree(PersistenceCollection<VWOrganize2> table)
        {
            treeList1.DataSource = table;
            treeList1.RefreshDataSource();
        }

        bool enableEdit = false;
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        /// <summary>
        /// Runs on a thread-pool thread and must not touch any control.
        /// </summary>
        private PersistenceCollection<VWOrganize2> GetData()
        {
            return OrganizationController.GetOrgView();
        }
        private void BeginGetData()
        {
            GetDataHandle handle = new GetDataHandle(GetData);
            // Made visible here and hidden again in the finally block of FactorizedResults,
            // whether the load succeeded or failed.
            progressBar1.Visible = true;
            AsyncCallback callback = new AsyncCallback(FactorizedResults);
            // No state object is passed; the callback recovers the delegate from the AsyncResult
            // instead.
            handle.BeginInvoke(callback, null);
        }

        /// <summary>
        /// Runs on a thread-pool thread, not the UI thread. Only FillTree and the panel and
        /// progress bar calls in finally are marshalled through Invoke; the message box is shown
        /// from the worker thread.
        /// </summary>
        private void FactorizedResults(IAsyncResult result)
        {
            // The delegate is recovered so that EndInvoke can be called. EndInvoke also rethrows
            // any exception from GetData into the catch below.
            GetDataHandle retrieve = (GetDataHandle)(((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate);
            try
            {
                this.OrgViews = retrieve.EndInvoke(result);
                // OrgViews is assigned on the worker thread before Invoke hands the same
                // collection to FillTree.
                this.Invoke(new SetData(FillTree), new object[] { OrgViews });
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
            finally
            {
                // The IsDisposed check skips Invoke if the form was closed during the load. Hiding
                // and re-showing the dock panel forces it to redisplay with the loaded tree.
                if (!IsDisposed) this.Invoke((MethodInvoker)delegate
                {
                    progressBar1.Visible = false;
                    dockPanel1.HideImmediately();
                    dockPanel1.Show();
                });
            }
        }
        /// <summary>
        /// Resets all three buttons to their default captions and to disabled, then enables some of
        /// them by level. Each enabled state copies the Enabled flag of an authorisation control.
        /// For example, a department with EmployeeAddControl enabled and OfficeAuthorizControl
        /// disabled gives an enabled "新增员工" button and disabled edit and delete buttons. Levels
        /// that no branch handles leave all three disabled. cmdAdd_Click compares the captions set
        /// here.
        /// </summary>
        private void OperationControll(SYSATIX.Entity.VWOrganize2 org)
        {
            cmdAdd.Text = "新增";
            cmdEdite.Text = "编辑";
            cmdDelete.Text = "删除";
            cmdDelete.Enabled = false;
            cmdAdd.Enabled = false;
            cmdEdite.Enabled = false;

            if (org.OrgType == OrganizationLevel.Company || org.OrgType == OrganizationLevel.SubCompany)
            {
               cmdAdd.Enabled = OfficeAuthorizControl.Enabled;
               cmdAdd.Text = "新增部门";
            }
            else if (org.OrgType == OrganizationLevel.Office)
            {
                cmdAdd.Text = "新增员工";
                cmdAdd.Enabled = EmployeeAddControl.Enabled;
                cmdEdite.Enabled = OfficeAuthorizControl.Enabled;
                cmdDelete.Enabled = OfficeAuthorizControl.Enabled;
            }
            else if (org.OrgType == OrganizationLevel.Employee)
            {
                cmdAdd.Enabled = false;
                cmdEdite.Enabled = false;
                cmdDelete.Enabled = EmployeeDeleteControl.Enabled;
            }
        }
        
        /// <summary>
        /// Expects the row to be a department; the cast fails for any other object.
        /// RetrieveByParent fills the department's EmployeesList.
        /// </summary>
        private void GetEmployeeList(VWOrganize2 org)
        {
            OGOffice office = (OGOffice)org.OrgObject;
            try
            {
                WaitHandler.Hourglass(true);
              office.EmployeesList.RetrieveByParent();
            }
            finally
            {
                WaitHandler.Hourglass(false);
 
            }
            
          
        }
        /// <summary>
        /// Pre-fills a new department from its company. The tree row is added only when the dialog
        /// returns OK. Its key is company code, a backslash, then office code, for example
        /// "C01\D02", and its parent is the company code "C01", so the row appears under the
        /// company node.
        /// </summary>
        private void AddOffice(OGCompany company)
        {
            OGOffice o = new OGOffice();
            o.CompanyCode = company.CompanyCode;
            o.CompanyName = company.CompanyName;
            o.UnitType = OfficeTypes.Department;
            o.Address = company.Address;


            frmOGOffice f = new frmOGOffice(o, true);

            if (f.ShowDialog() == DialogResult.OK)
            {
                VWOrganize2 v = this.OrgViews.AddNew();

                v.Unit = o.CompanyCode + "\\" + o.OfficeCode;
                v.UnitName = string.Format("[{0}]{1}", o.OUID, o.OfficeName);
                v.Parent = o.CompanyCode;
                v.UnitType = "Office";
                v.OrgObject = o;
                treeList1.RefreshDataSource();
                // Focusing the new row raises FocusedNodeChanged, which sets the buttons for a
                // department.
                SetFocuseNode(v);
            }
        }

        /// <summary>
        /// Looks the row up by the tree's key field Unit. If no node matches, nothing happens.
        /// </summary>
        private void SetFocuseNode(VWOrganize2 item)
        {

            TreeListNode node = treeList1.FindNodeByKeyID(item.Unit);
            if (node != null)
            {
                if (!node.Expanded)
                {
                    node.ExpandAll();
                }
                treeList1.SetFocusedNode(node);
            }
        }

        /// <summary>
        /// Requires both the company code and the office code. The new employee goes into the
        /// department's list unsaved, with a generated ID and a placeholder name. The focus handler
        /// offers to save it when focus leaves its row.
        /// </summary>
        private void AddEmployee(OGOffice office)
        {
            if (office != null && !string.IsNullOrEmpty(office.CompanyCode) && !string.IsNullOrEmpty(office.OfficeCode))
            {
                OGEmployees e = office.EmployeesList.AddNew();
                e.OUID = office.OUID;
                e.CompanyCode = office.CompanyCode;
                e.OfficeCode = office.OfficeCode;
                e.Status = "新增";
                // The serial is generated per company code.
                e.EmployeeID = SerialFactory.GenerateSerial(office.CompanyCode, G2.Serial.SerialType.Employee);
                e.Name = "新员工";
                VWOrganize2 v = ConvertByEmployee(e);
                this.OrgViews.Add(v);
                treeList1.RefreshDataSource();
                SetFocuseNode(v);
            }
        }

        /// <summary>
        /// The dialog edits the passed department object directly; the tree is refreshed only when
        /// the dialog returns OK.
        /// </summary>
        private void ModifyOffice(OGOffice office)
        {
            frmOGOffice f = new frmOGOffice(office, true);


            if (f.ShowDialog() == DialogResult.OK)
            {
                treeList1.RefreshDataSource();
            }

        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            if (CurrentOrg == null) return;
            // Both the caption set by OperationControll and the node level must match before
            // anything is added.
            if ((cmdAdd.Text == "新增部门") && (CurrentOrg.OrgType == OrganizationLevel.Company || CurrentOrg.OrgType == OrganizationLevel.SubCompany))
                AddOffice(CurrentOrg.OrgObject as OGCompany);
            else if ((cmdAdd.Text == "新增员工") && (CurrentOrg.OrgType == OrganizationLevel.Office))
            {
                AddEmployee((OGOffice)CurrentOrg.OrgObject);

            }


        }

        /// <summary>
        /// The image index is the numeric OrgType value, so the order of images in imageList1 must
        /// follow the enum values. Rows without a record get -1.
        /// </summary>
        private void treeList1_GetSelectImage(object sender, GetSelectImageEventArgs e)
        {
            if (e.Node == null) return;
            VWOrganize2 v = (VWOrganize2)this.treeList1.GetDataRecordByNode(e.Node);
            if (v != null)
            {
                e.NodeImageIndex = (int)v.OrgType;
            }
            else
                e.NodeImageIndex = -1;
        }

        private void treeList1_GetStateImage(object sender, GetStateImageEventArgs e)
        {
            if (e.Node == null) return;
            VWOrganize2 v = (VWOrganize2)this.treeList1.GetDataRecordByNode(e.Node);
            if (v != null)
            {
                e.NodeImageIndex = (int)v.OrgType;
            }
            else
                e.NodeImageIndex = -1;
        }

        private void barLargeButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// First settles the row being left, then loads and shows the new one.
        /// </summary>
        private void treeList1_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (e.Node == null) return;
            if (e.OldNode != null)
            {
                VWOrganize2 v = treeList1.GetDataRecordByNode(e.OldNode) as VWOrganize2;
                if (v != null && v.OrgType == OrganizationLevel.Employee && userControl1.CanUpdate)
                {
                    // Only an employee that has not been saved yet prompts. Answering No leaves it
                    // unsaved in the department's list.
                    if (!v.OrgObject.IsPersistent)
                    {
                        if (MessageBox.Show("当前新增员工资料尚未保存，是否需要保存数据?", "数据保存提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            v.OrgObject.SaveAll();
                        }
                    }
                    // Rebuilds the caption from the current ID and name, whether or not the
                    // employee was saved.
                    v.UnitName = string.Format("({0}){1}", ((OGEmployees)v.OrgObject).EmployeeID, ((OGEmployees)v.OrgObject).Name);
                }
            }
            CurrentOrg = (VWOrganize2)treeList1.GetDataRecordByNode(e.Node);
            ParentOrg = (VWOrganize2)treeList1.GetDataRecordByNode(e.Node.ParentNode);
            if (CurrentOrg != null)
            {
                // A null OrgObject means the row was not loaded yet. Rows made by
                // ConvertByEmployee already carry their object, so a department's employees are
                // appended only on its first focus.
                if (CurrentOrg.OrgObject == null)
                {
                    CurrentOrg.GetOrgObject();
                    if (CurrentOrg.OrgType == OrganizationLevel.Office)
                    {
                        GetEmployeeList(CurrentOrg);

                        if (((OGOffice)CurrentOrg.OrgObject).EmployeesList.Count > 0)
                        {
                            ((OGOffice)CurrentOrg.OrgObject).EmployeesList.ForEach(t => { this.OrgViews.Add(ConvertByEmployee(t)); });
                            treeList1.RefreshDataSource();
                        }
                    }
                }
                OperationControll(CurrentOrg);

                // Employees are shown on the first tab and departments on the second; other levels
                // hide the employee control.
                if (CurrentOrg.OrgType == OrganizationLevel.Employee)
                {
                    userControl1.Visible = true;
                    tabControl1.SelectedIndex = 0;
                    tabPage1.Focus();

                    userControl1.Employees = (((VWOrganize2)treeList1.GetDataRecordByNode(e.Node)).OrgObject as OGEmployees);
                }
                else if (CurrentOrg.OrgType == OrganizationLevel.Office)
                {
                    userControl1.Visible = true;
                    tabControl1.SelectedIndex = 1;
                    tabPage2.Focus();
                    uctlOffice.Office = (((VWOrganize2)treeList1.GetDataRecordByNode(e.Node)).OrgObject as OGOffice);
                }
                else
                {
                    userControl1.Visible = false;
        
                }
            }
        }

        /// <summary>
        /// The employee ID serves as the tree key and the department's key (company\office, as
        /// AddOffice and the drop handler build it) as the parent, so the row is placed under its department.
        /// </summary>
        private VWOrganize2 ConvertByEmployee(OGEmployees e)
        {
            VWOrganize2 v = new VWOrganize2();
            v.Unit = e.EmployeeID;
            v.UnitName = string.Format("({0}){1}", e.EmployeeID, e.Name);
            // The Employee level gives the row its image and its button rules.
            v.OrgType = OrganizationLevel.Employee;
            v.Parent = e.CompanyCode + "\\" + e.OfficeCode;
            v.OrgObject = e;
            return v;
        }
        /// <summary>
        /// A department that was never saved returns true, so only its node is removed. A saved
        /// department is refused if EmployeesList holds any employees; that list is filled when the
        /// department is first focused. A department of type "整车库" is also refused if its warehouse
        /// already has business data.
        /// </summary>
        private bool DeleteOffice(OGOffice office)
        {
            bool result = false;
            if (office.IsPersistent)
            {
                if (office.EmployeesList.Count > 0)
                {
                    MessageBox.Show("当前选择的部门有员工信息定义，不能删除。");
                    return result;
                }
                else if (office.OfficeType == "整车库")
                {
                    WHWarehouse w = new WHWarehouse(office.CompanyCode, office.OfficeCode);
                    if (w.HavingBizData())
                    {
                        MessageBox.Show("当前选择的仓库已有业务数据，不能删除。");
                        return result;
                    }
                    else
                        result = office.Delete();
                }
                else
                    result = office.Delete();
            }
            else
                result = true;
            return result;
        }

        /// <summary>
        /// An employee whose status is "确认" is refused. Otherwise a saved employee is deleted from
        /// storage, and an unsaved one only leaves the tree.
        /// </summary>
        private bool DeleteEmployee(OGEmployees em)
        {
            bool result = false;
            if (em.Status == "确认")
            {
                MessageBox.Show("当前员工资料已经审核，不能删除。");
                return result;
            }
            else
            {
                if (em.IsPersistent) em.DeleteAll();
                result = true;
            }
            return result;
        }
        private void cmdDelete_Click(object sender, EventArgs e)
        {
            if (CurrentOrg != null)
            {

                // The node is looked up before the business delete, so it can be removed once that
                // delete succeeds. Levels other than department and employee are ignored.
                TreeListNode node = treeList1.FindNodeByKeyID(CurrentOrg.Unit);

                if (CurrentOrg.OrgType == OrganizationLevel.Office)
                {
                    if (DeleteOffice((OGOffice)CurrentOrg.OrgObject))
                        treeList1.DeleteNode(node);
                }
                else if (CurrentOrg.OrgType == OrganizationLevel.Employee)
                {
                    if (DeleteEmployee((OGEmployees)CurrentOrg.OrgObject))
                        treeList1.DeleteNode(node);
                }
            }

        }

        private void barLargeButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefreshTreeView();
        }

        private void cmdEdite_Click(object sender, EventArgs e)
        {
            if (CurrentOrg == null) return;
            if (CurrentOrg.OrgType == OrganizationLevel.Office)
                ModifyOffice((OGOffice)CurrentOrg.OrgObject);
        }

        /// <summary>
        /// The target's key is split on the backslash into a company code and an office code.
        /// DragOver allows a drop only onto department nodes, whose keys have that form. The
        /// employee is reassigned in memory and takes the department's OUID only if that department
        /// can be retrieved. It is then queued for Save.
        /// </summary>
        private void treeList1_DragDrop(object sender, DragEventArgs e)
        {
            TreeListNode draggedNode, hitNode;

            TreeList treeList = sender as TreeList;
            System.Drawing.Point clientPoint = treeList.PointToClient(new System.Drawing.Point(e.X, e.Y));
            draggedNode = GetDragNode(e.Data);
            hitNode = treeList.CalcHitInfo(clientPoint).Node;


            // Moves the dragged node to the target's position in the tree.
            treeList.SetNodeIndex(draggedNode, treeList.GetNodeIndex(hitNode));
            e.Effect = DragDropEffects.Move;

            string[] s = hitNode["Unit"].ToString().Split(new char[] { '\\' });
            OGEmployees em = (OGEmployees)draggedNode["OrgObject"];
            em.CompanyCode = s[0];
            em.OfficeCode = s[1];
            OGOffice office = new OGOffice();
            office.CompanyCode = s[0];
            office.OfficeCode = s[1];
            if (office.Retrieve()) em.OUID = office.OUID;

            if (!changes.Contains(em)) changes.Add(em);
              bbiSave.Enabled = true;

        }

        private void treeList1_DragEnter(object sender, DragEventArgs e)
        {
 
        }

        /// <summary>
        /// Recomputes the allowed effect at the current mouse position on every drag movement.
        /// </summary>
        private void treeList1_DragOver(object sender, DragEventArgs e)
        {
             e.Effect = GetDragDropEffect((TreeList)sender, GetDragNode(e.Data));
        }
 
        /// <summary>
        /// Returns null when the dragged data is not a tree node.
        /// </summary>
        private TreeListNode GetDragNode(IDataObject data)
        {
            return data.GetData(typeof(TreeListNode)) as TreeListNode;
        }

        private void treeList1_DragObjectStart(object sender, DragObjectStartEventArgs e)
        {
            // check if we're processing an employee node
            e.Allow =( (VWOrganize2)(e.DragObject)).OrgType == OrganizationLevel.Employee;
  
        }
        /// <summary>
        /// Node types are compared as strings: the UnitType cell against enum names.
        /// </summary>
        string treeListColumnNodeType = "UnitType";
        string groupNode = OrganizationLevel.Office.ToString();
        string subGroupNode = OrganizationLevel.Employee.ToString();
        List<string> observationNode = new List<string>(new string[] { OrganizationLevel.Company.ToString(),OrganizationLevel.SubCompany.ToString(),OrganizationLevel.Group.ToString()});
        
        /// <summary>
        /// Allows Move only when an employee is dragged onto a department other than itself. A drop
        /// onto the next sibling under the same parent is refused, because it would not change the
        /// order. For example, with the dragged node at index 3 and the target at index 4 under the
        /// same parent, 4 - 3 == 1 gives None.
        /// </summary>
        DragDropEffects GetDragDropEffect(TreeList treeList, TreeListNode draggedNode)
        {
            TreeListNode hitNode = treeList.CalcHitInfo(treeList.PointToClient(Control.MousePosition)).Node;
            if (draggedNode == null || hitNode == null) return DragDropEffects.None;
            int draggedNodeIndex = treeList.GetNodeIndex(draggedNode);
            int hitNodeIndex = treeList.GetNodeIndex(hitNode);
            bool bAllowed = true;

            string draggedNodeType = draggedNode[treeListColumnNodeType].ToString();
            string hitNodeType = hitNode[treeListColumnNodeType].ToString();

            bAllowed = string.Compare(draggedNodeType, subGroupNode) == 0 && string.Compare(hitNodeType, groupNode) == 0;

            if (draggedNode != null && draggedNode != hitNode && bAllowed)
            {
                if (draggedNode.ParentNode == hitNode.ParentNode && hitNodeIndex > draggedNodeIndex &&
                    hitNodeIndex - draggedNodeIndex == 1)
                {
                    return DragDropEffects.None;
                }
                else
                    return DragDropEffects.Move;

            }
            else
            {
                return DragDropEffects.None;

            }
        }

        /// <summary>
        /// Marks unit names that contain "已停用" in white on red, except on the focused node. Because
        /// the test is IndexOf &gt; 0, a name that starts with the marker is not coloured.
        /// </summary>
        private void treeList1_NodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
        {
            if (e.Node == treeList1.FocusedNode) return;
            if (e.Column.FieldName != "UnitName") return;
     
            if (e.Node["UnitName"] == null) return;
            if (e.Node["UnitName"].ToString().IndexOf("已停用") > 0)
            {
                e.Appearance.BackColor = Color.FromArgb(255, 128, 128);
                e.Appearance.ForeColor = Color.White;
            
            }
        }

        /// <summary>
        /// Saves each queued employee in order, then clears the queue and disables the button until
        /// the next drop.
        /// </summary>
        private void bbiSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            changes.ForEach(SaveEmployee);
            changes.Clear();
            bbiSave.Enabled = false;

        }

        private void SaveEmployee(OGEmployees t)
        {
            t.Save();
        }
    }
}
