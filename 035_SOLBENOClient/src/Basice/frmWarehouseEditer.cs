/*
 * Edits one warehouse and its storage locations. On load the header panel is bound to the
 * warehouse entity and the grid to its LocationList, so edits go straight into that entity. The
 * location wizard adds locations that are not yet in the list, and deleting removes the focused
 * one. Saving first runs BasiceDataControll.WarehouseVerify, then WarehouseSave; after a
 * successful save the form closes in dialog mode or rebinds otherwise.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ALLATRO.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using G2.MsgBox;
using SOLBENO.Controll;
using SOLBENO.Entity;
using SOLBENO.Entity.Partial;

namespace SOLBENO.Client.Basice
{
    /// <summary>
    /// 仓库资料编辑：仓库名称、类型及库位（库位向导生成）。
    /// </summary>
    public class frmWarehouseEditer : FormEx
    {
        /// <summary>
        /// Never null: the constructor puts a new entity here when none is passed.
        /// </summary>
        private SOLBENOWarehouse _Warehouse;
        private bool _IsDialogWindows = false;

        private ALLATRO.UI.Controls.Label labelCode;
        private ALLATRO.UI.Controls.TextEdit txtWarehouseCode;
        private ALLATRO.UI.Controls.Label labelName;
        private ALLATRO.UI.Controls.TextEdit txtWarehouseName;
        private ALLATRO.UI.Controls.Label labelType;
        private ALLATRO.UI.Controls.TextEdit txtWarehouseType;
        private ALLATRO.UI.Controls.CheckEdit chkIsDefault;
        private Panel panelHeader;
        private GridControl gridLocation;
        private GridView viewLocation;
        private Panel panelCommand;
        private ALLATRO.UI.Controls.Button cmdLocationWizzard;
        private ALLATRO.UI.Controls.Button cmdDeleteLocation;
        private ALLATRO.UI.Controls.Button cmdSave;
        private ALLATRO.UI.Controls.Button cmdClose;

        public frmWarehouseEditer(SOLBENOWarehouse warehouse, bool enable)
        {
            InitializeComponent();
            // Passing false disables the whole form, so it can only be viewed.
            this.Enabled = enable;
            _Warehouse = warehouse ?? new SOLBENOWarehouse();
        }

        /// <summary>
        /// 以对话框显示时，按钮为“确认”“取消”，保存成功即关闭
        /// </summary>
        public bool IsDialogWindows
        {
            get { return _IsDialogWindows; }
            set { _IsDialogWindows = value; }
        }

        public SOLBENOWarehouse Warehouse
        {
            get { return _Warehouse; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            if (IsDialogWindows)
            {
                cmdSave.Text = "确认";
                cmdClose.Text = "取消";
            }
            // Captions are set before binding, and binding runs on load rather than in the
            // constructor.
            BindingWarehouse();
        }

        private void BindingWarehouse()
        {
            base.Binding(panelHeader.Controls, typeof(SOLBENOWarehouse), _Warehouse, true);
            // The warehouse code can never be typed in, even for a new warehouse.
            txtWarehouseCode.ReadOnly = true;
            // The grid shows the entity's own list, so AddNew and Remove show up after
            // RefreshDataSource.
            gridLocation.DataSource = _Warehouse.LocationList;
            gridLocation.RefreshDataSource();
        }

        /// <summary>
        /// 库位向导：生成的库位中本仓库还没有的加入库位列表
        /// </summary>
        private void cmdLocationWizzard_Click(object sender, EventArgs e)
        {
            frmLocationWizzard wizzard = new frmLocationWizzard(_Warehouse.WarehouseCode, new LocationConfig());
            if (wizzard.ShowDialog() == DialogResult.OK)
            {
                foreach (string loc in wizzard.Locations)
                {
                    // Skips duplicates. If the list holds A-01 and the wizard returns A-01 and
                    // A-02, only A-02 is added.
                    if (_Warehouse.LocationList.Find(t => t.Loc == loc) == null)
                    {
                        SOLBENOLocation location = _Warehouse.LocationList.AddNew();
                        location.Loc = loc;
                    }
                }
                gridLocation.RefreshDataSource();
            }
        }

        private void cmdDeleteLocation_Click(object sender, EventArgs e)
        {
            SOLBENOLocation location = viewLocation.GetFocusedRow() as SOLBENOLocation;
            // Nothing happens when no row is focused or the row is not in the list.
            if (location != null && _Warehouse.LocationList.Remove(location))
            {
                // Only already-stored locations get Delete; a location added in this session is
                // just dropped from the list.
                if (location.IsPersistent) location.Delete();
                gridLocation.RefreshDataSource();
            }
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            // Any message blocks the save; the reasons are shown one per line.
            List<string> msg = BasiceDataControll.WarehouseVerify(_Warehouse);
            if (msg.Count > 0)
            {
                MsgShow.Show(string.Format("由下列原因无法保存数据：\r{0}", string.Join("\r", msg.ToArray())));
            }
            else if (BasiceDataControll.WarehouseSave(_Warehouse))
            {
                // Set even when not a dialog, so the caller can tell that a save happened;
                // rebinding then shows the saved state.
                this.DialogResult = DialogResult.OK;
                if (IsDialogWindows)
                    this.Close();
                else
                    BindingWarehouse();
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.panelHeader = new Panel();
            this.labelCode = new ALLATRO.UI.Controls.Label();
            this.txtWarehouseCode = new ALLATRO.UI.Controls.TextEdit();
            this.labelName = new ALLATRO.UI.Controls.Label();
            this.txtWarehouseName = new ALLATRO.UI.Controls.TextEdit();
            this.labelType = new ALLATRO.UI.Controls.Label();
            this.txtWarehouseType = new ALLATRO.UI.Controls.TextEdit();
            this.chkIsDefault = new ALLATRO.UI.Controls.CheckEdit();
            this.gridLocation = new GridControl();
            this.viewLocation = new GridView();
            this.panelCommand = new Panel();
            this.cmdLocationWizzard = new ALLATRO.UI.Controls.Button();
            this.cmdDeleteLocation = new ALLATRO.UI.Controls.Button();
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.SuspendLayout();
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Height = 70;
            this.labelCode.Location = new System.Drawing.Point(12, 12);
            this.labelCode.Size = new System.Drawing.Size(60, 14);
            this.labelCode.Text = "仓库代码";
            this.txtWarehouseCode.Location = new System.Drawing.Point(78, 9);
            this.txtWarehouseCode.Name = "txtWarehouseCode";
            this.txtWarehouseCode.Size = new System.Drawing.Size(120, 21);
            this.labelName.Location = new System.Drawing.Point(212, 12);
            this.labelName.Size = new System.Drawing.Size(60, 14);
            this.labelName.Text = "仓库名称";
            this.txtWarehouseName.Location = new System.Drawing.Point(278, 9);
            this.txtWarehouseName.Name = "txtWarehouseName";
            this.txtWarehouseName.Size = new System.Drawing.Size(200, 21);
            this.labelType.Location = new System.Drawing.Point(12, 42);
            this.labelType.Size = new System.Drawing.Size(60, 14);
            this.labelType.Text = "仓库类型";
            this.txtWarehouseType.Location = new System.Drawing.Point(78, 39);
            this.txtWarehouseType.Name = "txtWarehouseType";
            this.txtWarehouseType.Size = new System.Drawing.Size(120, 21);
            this.chkIsDefault.Location = new System.Drawing.Point(278, 40);
            this.chkIsDefault.Name = "chkIsDefault";
            this.chkIsDefault.Text = "默认仓库";
            this.panelHeader.Controls.AddRange(new Control[] { labelCode, txtWarehouseCode, labelName, txtWarehouseName, labelType, txtWarehouseType, chkIsDefault });
            this.gridLocation.Dock = DockStyle.Fill;
            this.gridLocation.MainView = this.viewLocation;
            this.viewLocation.GridControl = this.gridLocation;
            this.viewLocation.OptionsBehavior.Editable = false;
            GridColumn gcolLoc = new GridColumn();
            gcolLoc.FieldName = "Loc";
            gcolLoc.Caption = "库位";
            gcolLoc.Visible = true;
            this.viewLocation.Columns.Add(gcolLoc);
            this.panelCommand.Dock = DockStyle.Bottom;
            this.panelCommand.Height = 40;
            this.cmdLocationWizzard.Location = new System.Drawing.Point(12, 7);
            this.cmdLocationWizzard.Size = new System.Drawing.Size(80, 27);
            this.cmdLocationWizzard.Text = "库位向导";
            this.cmdLocationWizzard.Click += new EventHandler(this.cmdLocationWizzard_Click);
            this.cmdDeleteLocation.Location = new System.Drawing.Point(98, 7);
            this.cmdDeleteLocation.Size = new System.Drawing.Size(80, 27);
            this.cmdDeleteLocation.Text = "删除库位";
            this.cmdDeleteLocation.Click += new EventHandler(this.cmdDeleteLocation_Click);
            this.cmdSave.Location = new System.Drawing.Point(322, 7);
            this.cmdSave.Size = new System.Drawing.Size(75, 27);
            this.cmdSave.Text = "保存";
            this.cmdSave.Click += new EventHandler(this.cmdSave_Click);
            this.cmdClose.Location = new System.Drawing.Point(403, 7);
            this.cmdClose.Size = new System.Drawing.Size(75, 27);
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            this.panelCommand.Controls.AddRange(new Control[] { cmdLocationWizzard, cmdDeleteLocation, cmdSave, cmdClose });
            this.ClientSize = new System.Drawing.Size(490, 420);
            this.Controls.Add(this.gridLocation);
            this.Controls.Add(this.panelCommand);
            this.Controls.Add(this.panelHeader);
            this.Name = "frmWarehouseEditer";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "仓库资料";
            this.ResumeLayout(false);
        }
    }
}
