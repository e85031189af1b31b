/*
 * Lets the user pick a PTSlots row. The constructor turns the company, the warehouse and, when
 * allowStoreOnly is set, a store-only flag into NecessaryConditions. CollectionType tells the base
 * search dialog which collection to retrieve, and the read-only grid shows slot, warehouse and
 * slot type.
 */
using System;
using System.Collections.Generic;
using ALLATRO.Persistence;
using PT.Entity;

namespace PT.Client.Dialog
{
    /// <summary>
    /// 选择库位: the slots of one warehouse of the company (with allowStoreOnly, only those that
    /// may hold stock); OK or a double-click gives the chosen PTSlots as SelectedEntity.
    /// </summary>
    public class frmPTSlotsDialog2 : ALLATRO.UI.SearchDialog
    {
        private DevExpress.XtraGrid.GridControl grdSlots;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSlots;

        public frmPTSlotsDialog2(string companyCode, string warehouseCode, bool allowStoreOnly)
        {
            InitializeComponent();
            List<QLCondition> conditions = new List<QLCondition>();
            conditions.Add(new QLCondition(SelectionTypes.Equal, "ControlCompany", companyCode));
            conditions.Add(new QLCondition(SelectionTypes.Equal, "WarehouseCode", warehouseCode));
            // Without allowStoreOnly, slots of any AllowStore value are offered.
            if (allowStoreOnly)
                conditions.Add(new QLCondition(SelectionTypes.Equal, "AllowStore", true));
            this.NecessaryConditions = conditions.ToArray();
        }

        protected override Type CollectionType
        {
            // The base dialog retrieves this collection type under NecessaryConditions.
            get { return typeof(PersistenceCollection<PTSlots>); }
        }

        private void InitializeComponent()
        {
            this.grdSlots = new DevExpress.XtraGrid.GridControl();
            this.grvSlots = new DevExpress.XtraGrid.Views.Grid.GridView();
            DevExpress.XtraGrid.Columns.GridColumn gcolSlot = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gcolWarehouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            DevExpress.XtraGrid.Columns.GridColumn gcolSlotType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdSlots.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdSlots.MainView = this.grvSlots;
            this.grvSlots.GridControl = this.grdSlots;
            gcolSlot.Caption = "库位";
            gcolSlot.FieldName = "Slot";
            gcolSlot.Visible = true;
            gcolSlot.VisibleIndex = 0;
            gcolWarehouseCode.Caption = "仓库";
            gcolWarehouseCode.FieldName = "WarehouseCode";
            gcolWarehouseCode.Visible = true;
            gcolWarehouseCode.VisibleIndex = 1;
            gcolSlotType.Caption = "库位类型";
            gcolSlotType.FieldName = "SlotType";
            gcolSlotType.Visible = true;
            gcolSlotType.VisibleIndex = 2;
            this.grvSlots.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcolSlot, gcolWarehouseCode, gcolSlotType });
            this.grvSlots.OptionsBehavior.Editable = false;
            this.GridControl = this.grdSlots;
            this.ClientSize = new System.Drawing.Size(420, 460);
            this.Text = "选择库位";
        }
    }
}
