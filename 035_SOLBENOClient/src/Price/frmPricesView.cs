/*
 * Shows a caller-supplied product list in a grid for price preview and applies it through
 * BusinessControll.DoAdjustPrice when the user executes. Each price column is visible only if its
 * authorizable control grants the right, and cost and business prices also require the session
 * company to equal the global company code. On success the form closes with OK; Cancel just closes
 * it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ALLATRO.Persistence;
using ALLATRO.UI;
using SOLBENO.Entity;
using DevExpress.XtraGrid.Columns;
using G2.Session;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using SOLBENO.Entity.Enum;
using G2.MsgBox;
using SOLBENO.Client.Basice;
using G2.Glob;

namespace SOLBENO.Client.Price
{
    public partial class frmPricesView : FormEx
    {

        private IContainer components = null;

        private PersistenceCollection<SOLBENOProduct> _PriceList = null;

        public frmPricesView(PersistenceCollection<SOLBENOProduct> _list)
        {
            InitializeComponent();
            _PriceList = _list;
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            gridControl.DataSource = _PriceList;
            // Visibility is set on load, after the grid has been bound.
            gcolCostPrice.Visible = authorizableCostPrice.RightEnable&& G2UserSession.Current.CompanyCode == GlobParamers.CompanyCode;
            gcolBizPrice.Visible = authorizableBizPrice.RightEnable && G2UserSession.Current.CompanyCode == GlobParamers.CompanyCode;
            gcolListPrice.Visible = authorizableListPrice.RightEnable;
            gcolRetailPrice.Visible = authorizableRetailPrice.RightEnable;
        }

        private void cmdDo_Click(object sender, EventArgs e)
        {
            // The check box state goes through as the second argument; on failure the form stays
            // open and shows a tip instead.
            if (SOLBENO.Controll.BusinessControll.DoAdjustPrice(_PriceList, chkSelectedAll4AdjustPrice.Checked))
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            else
            {
                ShowAutoHideTips("无法执行价格变更,请联系管理员！");
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
