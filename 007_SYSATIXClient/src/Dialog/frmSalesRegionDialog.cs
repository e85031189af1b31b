using System;
using ALLATRO.Persistence;
using ALLATRO.UI;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// 销售大区选择（OGRegion），可勾选多个
    /// </summary>
    public class frmSalesRegionDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcOGRegion;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOGRegion;

        public frmSalesRegionDialog()
        {
            grcOGRegion = new DevExpress.XtraGrid.GridControl();
            grvOGRegion = new DevExpress.XtraGrid.Views.Grid.GridView(grcOGRegion);
            grcOGRegion.MainView = grvOGRegion;
            grcOGRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            grvOGRegion.OptionsView.ShowGroupPanel = false;
            DevExpress.XtraGrid.Columns.GridColumn gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolSelection.Caption = "选择";
            gcolSelection.ColumnEdit = repositoryItemSelected;
            gcolSelection.FieldName = "IsSelected";
            gcolSelection.Visible = true;
            gcolSelection.VisibleIndex = 0;
            DevExpress.XtraGrid.Columns.GridColumn gcolSalesRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolSalesRegion.Caption = "销售大区";
            gcolSalesRegion.FieldName = "SalesRegion";
            gcolSalesRegion.OptionsColumn.ReadOnly = true;
            gcolSalesRegion.Visible = true;
            gcolSalesRegion.VisibleIndex = 1;
            grvOGRegion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcolSelection, gcolSalesRegion });
            panelControl2.Controls.Add(grcOGRegion);
            GridControl = grcOGRegion;
            MainView = grvOGRegion;
            ClientSize = new System.Drawing.Size(400, 413);
            Text = "销售大区";
        }

        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<SYSATIX.Entity.OGRegion>); }
        }
    }
}
