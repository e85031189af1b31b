/*
 * Edits the seller's list pricing strategy groups. OnLoadEx loads every group and the seller's
 * customers, then each time CurGroup is set, BindingGroup rebinds the header fields, the product
 * rule grid and both customer grids to that group. On the customer tab, customers move between
 * NoSelected (the seller's customers whose CustomerCode is not yet in the group) and the group's
 * Customers list, and every move refreshes both grids and the arrow buttons. Add, delete and save
 * always act on CurGroup, so LoadData must run before the first assignment to it.
 */
using System;
using System.Collections.Generic;
using ALLATRO.UI;
using G2.Glob;
using G2.Session;
using ALLATRO.Persistence;
using SOLBENO;
using SOLBENO.Entity;   
using DevExpress.Utils;
using DevExpress.XtraBars;
using ALLATRO.UI.Controls;
using DevExpress.XtraEditors.Controls;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;

namespace SOLBENO.Client.Price
{
    public partial class frmListPricingStrategy : FormEx
    {
        private ALLATRO.Persistence.PersistenceCollection<SOLBENOSpecialGroup> Specials = null;   //销售商所有的价格策略
        private ALLATRO.Persistence.PersistenceCollection<SOLBENOCustomer> MyCustomer = null; //销售商已经设置的客户

        /// <summary>
        /// Rebuilt for each group by ResetNoSelectedCustomer and bound to gridCustomer; the add and
        /// remove methods then keep it in step with CurGroup.Customers.
        /// </summary>
        private ALLATRO.Persistence.PersistenceCollection<SOLBENOCustomer> NoSelected = null;//没有设置过策略的客户
        /// <summary>
        /// Backing field only; assign through CurGroup so the form is rebound.
        /// </summary>
        private SOLBENO.Entity.SOLBENOSpecialGroup _CurGroup = null;
        public frmListPricingStrategy()
        {
            InitializeComponent();
        }

        protected override void OnLoadEx(EventArgs e)
        {

            base.OnLoadEx(e);

           LoadData();

           gridGroups.DataSource = Specials; 

            rbteOption.Buttons[0].Enabled = cmdAdd.Enabled; //“删除”按钮是否可用和“增加”按钮一致

            //初始化选中的客户策略
            CurGroup = Specials[0];

        }

        private void LoadData()
        {
            //取销售商所有的价格策略
            Specials = SOLBENOSpecialGroup.GetOwnerSpecials();
            //防止数据库中没有任何策略 报错

            if (Specials == null)
            {
                Specials = new PersistenceCollection<SOLBENOSpecialGroup>();
            }

            if (Specials.Count == 0) Specials.Add(SOLBENOSpecialGroup.AddListSpecialGroup());


            MyCustomer = SOLBENOCustomer.GetMyCustomer(); //销售商已经设置的客户

        }

        //查找没有设置过策略的客户
        private void ResetNoSelectedCustomer(SOLBENOSpecialGroup sg)
        {
            // A fresh collection for each group. Example: customers A, B, C with B already in the
            // group give A and C. A null group or no customers gives an empty list, which disables
            // the two get buttons.
            NoSelected = new PersistenceCollection<SOLBENOCustomer>();

            if (sg != null && MyCustomer != null && MyCustomer.Count > 0)
            {
                foreach (SOLBENOCustomer customer in MyCustomer)
                {
                    if (sg.Customers.Find(t => t.CustomerCode == customer.CustomerCode) == null) NoSelected.Add(customer);
                }
            }

            gridCustomer.DataSource = NoSelected;
        }

        public SOLBENO.Entity.SOLBENOSpecialGroup CurGroup
        {
            get { return _CurGroup; }
            // Every assignment rebinds the whole form, even when the same group is assigned again.
            set 
            { 
                _CurGroup = value ;
                BindingGroup(value);
            }
        }

        private void BindingGroup(SOLBENOSpecialGroup g)
        {
            // Binds the header text boxes to the group's properties.
            base.Binding(panelGroup.Controls, typeof(SOLBENOSpecialGroup), g, false);
            txtSpecialDesc.ReadOnly = false ; //特殊的绑定，否则会把grid控件绑定成ReadOnly
           

            gridProdSpecial.DataSource = g == null ? null : g.Specials;
            gridCustomerSpecial.DataSource = g == null ? null : g.Customers;
            ResetNoSelectedCustomer(g);

            
            //按钮可用性控制
            cmdGetAll.Enabled = cmdGetCur.Enabled = (CurGroup != null && NoSelected.Count > 0);
            cmdRemoveAll.Enabled = cmdRemoveCur.Enabled = (CurGroup != null && CurGroup.Customers.Count > 0);
            
        }

        /// <summary>
        /// Callers check that CurGroup is not null first. A null customer, such as when no row is
        /// focused, only refreshes the grids.
        /// </summary>
        private void AddCustomerSpecial(SOLBENOCustomer cs)
        {
            if (cs != null)
            {
                // The customer leaves NoSelected only when the group accepts it, so a rejected
                // customer stays on the right.
                if (CurGroup.AddCustomerSpecial(cs)) NoSelected.Remove(cs);
            }
            gridCustomerSpecial.RefreshDataSource();
            gridCustomer.RefreshDataSource();

            //按钮可用性控制
            cmdGetAll.Enabled = cmdGetCur.Enabled = (CurGroup != null && NoSelected.Count > 0);
            cmdRemoveAll.Enabled = cmdRemoveCur.Enabled = (CurGroup != null && CurGroup.Customers.Count > 0);
        }

        private void RemoveCustomerSpecial(SOLBENOSpecialCustomer sc)
        {
            bool suc = true;

            if (CurGroup != null)
            {
                // A link already in the store must be deleted there first; an unsaved link is only
                // dropped from the list.
                if (sc.IsPersistent) suc = sc.Delete();

                if (suc)
                {
                    CurGroup.Customers.Remove(sc);

                    // The customer goes back to NoSelected only if it is one of the seller's
                    // customers (matched by CustomerCode) and is not listed there already.
                    SOLBENOCustomer o = MyCustomer.Find(t => t.CustomerCode == sc.CustomerCode);
                    if (o != null && !NoSelected.Contains(o)) NoSelected.Add(o);

                }
            }

            gridCustomerSpecial.RefreshDataSource();
            gridCustomer.RefreshDataSource();

            //按钮可用性控制
            cmdGetAll.Enabled = cmdGetCur.Enabled = (CurGroup != null && NoSelected.Count > 0);
            cmdRemoveAll.Enabled = cmdRemoveCur.Enabled = (CurGroup != null && CurGroup.Customers.Count > 0); 
        }

        private void cmdAdd_Click(object sender, EventArgs e)
        {
            if (Specials != null)
            {
                //新的价格策略只有在编辑保存后才能入库
                CurGroup = SOLBENOSpecialGroup.AddListSpecialGroup();
                Specials.Add(CurGroup);
            }
        }

        /// <summary>
        /// Negative handles, such as when there is no row, are skipped, so CurGroup keeps its last
        /// value.
        /// </summary>
        private void viewGroups_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (viewGroups.FocusedRowHandle > -1)
            {
                CurGroup = (SOLBENOSpecialGroup)viewGroups.GetRow(viewGroups.FocusedRowHandle);
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            //有效数据并且已经入库
            if (CurGroup != null)
            {
                bool suc = true;

     
           
                // A stored group is deleted through DeleteMax; an unsaved group is only removed
                // from the list. If the delete fails, the group stays listed.
                if (CurGroup.IsPersistent) suc = CurGroup.DeleteMax();


                if (suc) Specials.Remove(CurGroup);
                
            }

            // Runs even when nothing was removed, so the list matches Specials.
            gridGroups.RefreshDataSource();
        }


        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (CurGroup != null)
            {
                // The tip is shown only when SaveMax returns true.
                if (CurGroup.SaveMax())
                {
                    ShowAutoHideTips("数据保存成功!");
                }
            }
         }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void rbteOption_ButtonClick(object sender, ButtonPressedEventArgs e)
        {

        }

        //避免重复添加销售商所有策略到某一客户的策略中，比较客户编码
        private void cmdGetAll_Click(object sender, EventArgs e)
        {
            if (NoSelected != null && CurGroup != null)
            {
                // Works on a copy of NoSelected, so each customer is tried once; one the group
                // rejects simply stays in the list.
                foreach (SOLBENOCustomer cus in new List<SOLBENOCustomer>(NoSelected))
                {

                    AddCustomerSpecial(cus);                         
                }
            }
        }

        //避免重复添加销售商当前选中的策略到某一客户的策略中，比较客户编码
        private void cmdGetCur_Click(object sender, EventArgs e)
        {
            if (NoSelected != null && CurGroup != null)
            {
                // A focused row that cannot be read gives null, which AddCustomerSpecial treats as
                // nothing to add.
                SOLBENOCustomer cus = (SOLBENOCustomer)viewCustomer.GetRow(viewCustomer.FocusedRowHandle);

                AddCustomerSpecial(cus);

            }
        }

        //从当前客户策略中移除
        private void cmdRemoveCur_Click(object sender, EventArgs e)
        {
            if (CurGroup != null)
            {
                SOLBENOSpecialCustomer sc = (SOLBENOSpecialCustomer)viewCustomerSpecial.GetRow(viewCustomerSpecial.FocusedRowHandle);
                RemoveCustomerSpecial(sc);
         
            }
        }

        private void cmdRemoveAll_Click(object sender, EventArgs e)
        {
            if (CurGroup != null)
            {
                // Same pattern as cmdGetAll_Click: each link of a copy is tried once, so a link
                // whose Delete fails simply stays in Customers.
                foreach (SOLBENOSpecialCustomer sc in new List<SOLBENOSpecialCustomer>(CurGroup.Customers))
                {
                    RemoveCustomerSpecial(sc);
                }
            }
        }

        //为销售商当前价格策略新增一个指定，针对产品
        private void cmdAddSpecial_Click(object sender, EventArgs e)
        {
            if (CurGroup != null)
            {
                // Adds a new product rule row to the current group's Specials, and the grid
                // refresh makes it visible.
                CurGroup.AddSpecial(SOLBENO.Entity.Enum.PriceTypes.批发); //必须是批发才有效
                gridProdSpecial.RefreshDataSource();
            }


        }

        private void cmdAllSwitchOn_Click(object sender, EventArgs e)
        {
            if (CurGroup != null)
            {
                // Sets SwitchOn on every rule of the current group; the refresh below updates the
                // check boxes.
                CurGroup.Specials.ForEach(t => t.SwitchOn = true);
            }
            gridProdSpecial.RefreshDataSource();


        }

        private void cmdAllSwitchOff_Click(object sender, EventArgs e)
        {
            if (CurGroup != null)
            {
                // Clears SwitchOn on every rule of the current group, the reverse of
                // cmdAllSwitchOn_Click.
                CurGroup.Specials.ForEach(t => t.SwitchOn = false);
            }

            gridProdSpecial.RefreshDataSource();
        }
    }
}
