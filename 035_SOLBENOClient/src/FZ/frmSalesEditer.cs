/*
 * Provides the sales-order view/edit form on top of frmEditer, which receives the order, edit flag
 * and optional status list. Each constructor runs the base constructor first, so the inherited
 * buttons and panels exist before InitializeComponent registers their AuthorizProvider IDs and
 * sets the caption.
 */
using System;
using System.Windows.Forms;
using G2.Glob;
using G2.MsgBox;
using SOLBENO.Common;
using SOLBENO.Entity;
using DevExpress.XtraGrid.Columns;
using System.Drawing.Imaging;
using SOLBENO.Client.Basice;


namespace SOLBENO.Client.FZ
{
    public partial class frmSalesEditer : frmEditer
    {
        /// <summary>
        /// 设计器的默认构造函数
        /// </summary>
        public frmSalesEditer()
        {
            InitializeComponent();
        }

        /// <summary>
        ///  新创建构单的构造函数
        /// </summary>
        /// <param name="order">订单</param>
        /// <param name="enable">是否可编辑，true表示可以编辑</param>
        public frmSalesEditer(SOLBENOOrder order, Boolean enable)
            : base(order, enable)
        {
            InitializeComponent();
            // A new order starts with no next-status control, whatever the base constructor set.
            this.ControlNextStatus = null;
        }

        /// <summary>
        /// 打开已存在的订单的构造函数
        /// </summary>
        /// <param name="order">订单</param>
        /// <param name="controlStatus">控制按钮状态，以逗号分隔的多个状态</param>
        /// <param name="enable">是否可编辑，true表示可以编辑</param>
        public frmSalesEditer(SOLBENOOrder order, String controlStatus, Boolean enable)
            : base(order, controlStatus, enable)
        {
            // Unlike the new-order overload, this keeps the ControlNextStatus that the base
            // constructor sets.
            InitializeComponent();
        }
    }
}
