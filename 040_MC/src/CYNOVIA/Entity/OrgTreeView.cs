/*
 * Builds an organisation tree control from a flat list of contact records, where each record names
 * its parent unit, and answers filtered queries over that tree. Assigning the data source copies
 * the list and hands it to a delegate run on a thread-pool thread. That delegate links records to
 * their parents, stores the root in HomeRoot and posts the finished root to the UI thread.
 * OnFilling is raised before that work starts and cleared in the completion callback, and
 * GetDataSouce waits on it so each query walks a finished tree. The queries pick records by
 * walking nodes level by level and comparing each record's UnitType with the OrganizationLevel
 * names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.Persistence;
using MC.Entity;
using G2.Session;
using System.Threading;

namespace CYNOVIA.Entity
{
    /// <summary>
    /// 组织架构树
    /// </summary>
    public class OrgTreeView : System.Windows.Forms.TreeView
    {

        /// <summary>
        /// The full list last assigned; GetDataSouceWithAll returns it whole, including records the
        /// fill could not place under the root.
        /// </summary>
        private List<VWContacter> dataSouce;
        /// <summary>
        /// Root built by the last fill of a non-empty list; every query except the full one walks
        /// down from here, and while it is null they return empty collections.
        /// </summary>
        private TreeNode HomeRoot = null;

        public OrgTreeView()
            : base()
        {

        }

        /// <summary>
        /// Starts the asynchronous fill during construction, so the tree may still be empty when
        /// the constructor returns.
        /// </summary>
        public OrgTreeView(PersistenceCollection<VWContacter> list)
        {
            SetDataSouce (list);
        }

        public List<VWContacter> DataSouce
        {
            get { return dataSouce; }
            // Each assignment starts a new fill, and the setter returns before the tree is built.
            set { dataSouce = value; BeginFillView(value); }
        }

        /// <summary>
        /// True from just before a fill is queued until its completion callback ends, including
        /// when the fill throws.
        /// </summary>
        private bool onFilling = false;

        public bool OnFilling
        {
            get { return onFilling; }
            set { onFilling = value; }
        }

        public void SetDataSouce(PersistenceCollection<VWContacter> list)
        {
            // Copies the collection into a List so later changes to the caller's collection do not
            // reach DataSouce.
            this.DataSouce = new List<VWContacter>(list);
        }

        public PersistenceCollection<VWContacter> GetDataSouce(ContacterViewType viewType)
        {
            // Polls every 100 ms until the running fill completes; called on the UI thread, this
            // holds that thread for the whole wait.
            while (this.OnFilling)
            {
                Thread.Sleep(100);
            }

            switch (viewType)
            {
                case ContacterViewType.全部:
                    return GetDataSouceWithAll();

                case ContacterViewType.市县:
                    return GetDataSouceWithOnlyCity();

                case ContacterViewType.乡镇:
                    return GetDataSouceWithOnlyTower();

                case ContacterViewType.本单位:
                    // Both company-based views take the code of the signed-in user's company from
                    // the session.
                    return GetDataSouceWithOnlyCompany(G2UserSession.Current.CompanyCode, G2UserSession.Current.CompanyName);

                case ContacterViewType.下属单位:
                    return GetDataSouceWithOnlySub(G2UserSession.Current.CompanyCode, G2UserSession.Current.CompanyName);

                // Any value not listed gives null rather than an empty collection.
                default:
                    return null;
            }
        }

        private delegate void FillViewHandle(List<VWContacter> list);
        private void BeginFillView(List<VWContacter> source)
        {
            // FillView removes each record from its list as it places it, so it works on this copy
            // and leaves DataSouce whole.
            List<VWContacter> sss = new List<VWContacter>();
            sss.AddRange(source);

            FillViewHandle f = new FillViewHandle(FillView);
            AsyncCallback cb = new AsyncCallback(FactorizedResults);
            OnFilling = true;
            // Runs FillView on a thread-pool thread; FactorizedResults is called when it
            // completes.
            f.BeginInvoke(sss, cb, null);
        }

        private void FactorizedResults(IAsyncResult result)
        {
            // The IAsyncResult from a delegate's BeginInvoke is an AsyncResult, whose
            // AsyncDelegate hands back the delegate so EndInvoke can be called on it.
            FillViewHandle handle = (FillViewHandle)((System.Runtime.Remoting.Messaging.AsyncResult)result).AsyncDelegate;
            try
            {
                // EndInvoke rethrows any exception FillView raised, which is then shown in a
                // message box from this worker thread.
                handle.EndInvoke(result);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
            }
            finally
            {
                this.OnFilling = false;
            }
        }

        private void FillView(List<VWContacter> list)
        {
            TreeNode newRoot = null;
            if (list != null && list.Count > 0)
            {
                // The root is the record whose UnitType equals the Home level name; it is taken
                // out of the list before children are matched.
                VWContacter root = list.Find(t => t.UnitType == OrganizationLevel.Home.ToString());
                newRoot = BuildNode(root);
                list.Remove(root);

                // HomeRoot changes only after the whole subtree is linked.
                FillView(newRoot, list);
                HomeRoot = newRoot;
            }
            // A null or empty list leaves the control with no nodes.
            ShowRoot(newRoot);
        }

        private void ShowRoot(TreeNode root)
        {
            // FillView calls this from the worker thread, and the node collection must be changed
            // on the thread that owns the control, so the call is posted there.
            if (InvokeRequired)
            {
                BeginInvoke(new Action<TreeNode>(ShowRoot), root);
                return;
            }
            Nodes.Clear();
            if (root != null)
            {
                Nodes.Add(root);
            }
        }

        private void FillView(TreeNode parentNode, List<VWContacter> list)
        {
            VWContacter parent = (VWContacter)parentNode.Tag;
            // Children are records whose Parent equals this node's Unit code; with Home H, Region
            // R (Parent = H's Unit) and Company C (Parent = R's Unit), the pass under H attaches R
            // and the recursion into R attaches C.
            List<VWContacter> childList = list.FindAll(item => item.Parent == parent.Unit);
            foreach (VWContacter child in childList)
            {
                parentNode.Nodes.Add(BuildNode(child));
                // Removing placed records shrinks the list for later searches and attaches each
                // record at most once; records whose parent chain never reaches the root stay in
                // the list and get no node.
                list.Remove(child);
            }

            foreach (TreeNode item in parentNode.Nodes)
            {
                FillView(item, list);
            }
        }

        private TreeNode BuildNode(VWContacter v)
        {
            TreeNode tmp = new TreeNode(v.UnitName);
            // The node key is the Unit code, which FindCompanyNode searches by; Tag holds the
            // record every query reads back.
            tmp.Name = v.Unit;
            tmp.Tag = v;

            return tmp;
        }

        private TreeNode FindCompanyNode(string companyCode, string companyName)
        {
            // Searches the built tree by key, which the control shows only after ShowRoot runs on
            // the UI thread; zero matches or a duplicate Unit code both give null.
            TreeNode[] nodes = HomeRoot == null ? null
                : string.Equals(HomeRoot.Name, companyCode, StringComparison.OrdinalIgnoreCase) ? new TreeNode[] { HomeRoot }
                : HomeRoot.Nodes.Find(companyCode, true);
            if (nodes != null && nodes.Length == 1)
            {
                return nodes[0];
            }
            return null;
        }

        /// <summary>
        /// Expands a unit by its level: Home descends into its Region children; Region adds itself
        /// and each direct Company child without that company's sub-companies; Company adds only
        /// its direct sub-companies, not itself. A node of any other level adds nothing.
        /// </summary>
        private void GetNodesEmployees(TreeNode parent, ref PersistenceCollection<VWContacter> list)
        {
            if (((VWContacter)parent.Tag).UnitType == OrganizationLevel.Home.ToString())
            {
                foreach (TreeNode node in parent.Nodes)
                {
                    if (((VWContacter)node.Tag).UnitType == OrganizationLevel.Region.ToString())
                        GetNodesEmployees(node, ref list);
                }
            }
            else if (((VWContacter)parent.Tag).UnitType == OrganizationLevel.Region.ToString())
            {
                list.Add((VWContacter)parent.Tag);
                foreach (TreeNode node in parent.Nodes)
                {
                    if (((VWContacter)node.Tag).UnitType == OrganizationLevel.Company.ToString())
                        GetCompanyEmployees(node, false, ref list);
                }
            }
            else if (((VWContacter)parent.Tag).UnitType == OrganizationLevel.Company.ToString())
            {
                foreach (TreeNode node in parent.Nodes)
                {
                    if (((VWContacter)node.Tag).UnitType == OrganizationLevel.Company.ToString())
                        GetCompanyEmployees(node, false, ref list);
                }
            }
        }

        /// <summary>
        /// Adds the company, then each Office child together with that office's Employees children;
        /// sub-companies are followed only when includeSub is true, and then to any depth. Other
        /// children, such as employees placed directly under a company, are skipped.
        /// </summary>
        private void GetCompanyEmployees(TreeNode company, bool includeSub, ref PersistenceCollection<VWContacter> list)
        {
            list.Add((VWContacter)company.Tag);

            foreach (TreeNode node in company.Nodes)
            {
                if (((VWContacter)node.Tag).UnitType == OrganizationLevel.Office.ToString())
                {
                    list.Add((VWContacter)node.Tag);
                    foreach (TreeNode employee in node.Nodes)
                    {
                        if (((VWContacter)employee.Tag).UnitType == OrganizationLevel.Employees.ToString())
                        {
                            list.Add((VWContacter)employee.Tag);
                        }
                    }
                }
                else if (((VWContacter)node.Tag).UnitType == OrganizationLevel.Company.ToString() & includeSub)
                {
                    GetCompanyEmployees(node, includeSub, ref list);
                }
            }
        }

        private PersistenceCollection<VWContacter> GetDataSouceWithAll()
        {
            PersistenceCollection<VWContacter> results = new PersistenceCollection<VWContacter>();
            // Builds a fresh collection from DataSouce instead of reading the tree.
            results.AddRange(this.DataSouce);                
            return results;
        }

        /// <summary>
        /// For a chain H → R → C → O → E (Home, Region, Company, Office, Employee) this returns H,
        /// R, C, O, E; sub-companies under C and their people are left out.
        /// </summary>
        private PersistenceCollection<VWContacter> GetDataSouceWithOnlyCity()
        {
            PersistenceCollection<VWContacter> results = new PersistenceCollection<VWContacter>();
            if (HomeRoot != null)
            {
                results.Add((VWContacter)HomeRoot.Tag);
                //遍历每个市县级单位
                foreach (TreeNode node in HomeRoot.Nodes)
                {
                    if (((VWContacter)node.Tag).UnitType == OrganizationLevel.Region.ToString())
                    {
                        results.Add((VWContacter)node.Tag);
                        //遍历得到市县级单位的人员信息
                        foreach (TreeNode company in node.Nodes)
                        {
                            if (((VWContacter)company.Tag).UnitType == OrganizationLevel.Company.ToString())
                            {
                                GetCompanyEmployees(company, false, ref results);
                            }
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Regional companies are added alone, without their offices, while their sub-companies
        /// come with offices, employees and deeper sub-companies; for the chain H → R → C → O → E
        /// only H, R and C come back.
        /// </summary>
        private PersistenceCollection<VWContacter> GetDataSouceWithOnlyTower()
        {
            PersistenceCollection<VWContacter> results = new PersistenceCollection<VWContacter>();

            if (HomeRoot != null)
            {
                results.Add((VWContacter)HomeRoot.Tag);
                //遍历每个市县级单位
                foreach (TreeNode node in HomeRoot.Nodes)
                {
                    if (((VWContacter)node.Tag).UnitType == OrganizationLevel.Region.ToString())
                    {
                        results.Add((VWContacter)node.Tag);
                        //遍历得到市县级单位的人员信息
                        foreach (TreeNode company in node.Nodes)
                        {
                            if (((VWContacter)company.Tag).UnitType == OrganizationLevel.Company.ToString())
                            {
                                results.Add((VWContacter)company.Tag);
                                //遍历得到该单位的下属单位的人员
                                foreach (TreeNode subCompany in company.Nodes)
                                {
                                    if (((VWContacter)subCompany.Tag).UnitType == OrganizationLevel.Company.ToString())
                                    {
                                        GetCompanyEmployees(subCompany, true, ref results);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return results;
        }

        /// <summary>
        /// Returns the company with its offices and their employees but no sub-companies; an
        /// unknown or duplicated code gives an empty collection.
        /// </summary>
        private PersistenceCollection<VWContacter> GetDataSouceWithOnlyCompany(string companyCode, String comapnyName)
        {
            PersistenceCollection<VWContacter> results = new PersistenceCollection<VWContacter>();
            TreeNode node = FindCompanyNode(companyCode, comapnyName);
            if (node != null)
            {
                GetCompanyEmployees(node, false, ref results);
            }

            return results;
        }

        /// <summary>
        /// What comes back depends on the found node's level, as GetNodesEmployees sets out; for a
        /// Company node the company itself is not included.
        /// </summary>
        private PersistenceCollection<VWContacter> GetDataSouceWithOnlySub(string companyCode, String comapnyName)
        {
            PersistenceCollection<VWContacter> results = new PersistenceCollection<VWContacter>();
            TreeNode node = FindCompanyNode(companyCode, comapnyName);
            if (node != null)
            {
                GetNodesEmployees(node, ref results);
            }

            return results;
        }
    }
}
