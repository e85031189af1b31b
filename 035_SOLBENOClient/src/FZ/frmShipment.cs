/*
 * Read-only shipping document viewer. A header panel of labelled read-only text boxes, built from
 * Fields, is bound to the shipment on load, and a grid below it lists the cargo lines.
 */
using System;
using System.Windows.Forms;
using ALLATRO.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using SOLBENO.Entity;

namespace SOLBENO.Client.FZ
{
    /// <summary>
    /// 海运单（只读）：提单信息和货物明细。
    /// </summary>
    public class frmShipment : FormEx
    {
        private static readonly string[,] Fields = {
            { "BillNo", "提单号" }, { "Vessel", "船名" }, { "VoyageNnumber", "航次" }, { "SailingDate", "开航日期" },
            { "POL", "装货港" }, { "POD", "卸货港" }, { "POE", "交货地" }, { "IssuePlace", "签发地" },
            { "IssueDate", "签发日期" }, { "PaymentType", "付款方式" }, { "Freight", "运费" }, { "Charge", "杂费" },
            { "Shipper", "发货人" }, { "Consignee", "收货人" }, { "Forwarder", "货代" }, { "Notify1", "通知人" } };

        private SOLBENOOrderShipment _Shipment;
        private Panel panelHeader;
        private GridControl gridCargo;

        public frmShipment(SOLBENOOrderShipment shipment)
        {
            _Shipment = shipment;
            InitializeComponent();
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            base.Binding(panelHeader.Controls, typeof(SOLBENOOrderShipment), _Shipment, false);
            // Cargo lines are fetched only while the list is empty, so a list that is already
            // filled is shown as it is.
            if (_Shipment.CaroList.Count == 0)
                _Shipment.CaroList.RetrieveByParent();
            gridCargo.DataSource = _Shipment.CaroList;
        }

        /// <summary>
        /// Fields are laid out two per row, 330 pixels apart and 28 pixels high. For example, 16
        /// fields give 8 rows and a header height of 8 + 8 × 28 = 232, and field 5 lands at x 330,
        /// y 64.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelHeader = new Panel();
            this.panelHeader.Dock = DockStyle.Top;
            this.panelHeader.Height = 8 + (Fields.GetLength(0) + 1) / 2 * 28;
            for (int i = 0; i < Fields.GetLength(0); i++)
            {
                int x = (i % 2) * 330, y = 8 + (i / 2) * 28;
                ALLATRO.UI.Controls.Label label = new ALLATRO.UI.Controls.Label();
                label.Location = new System.Drawing.Point(x + 12, y + 3);
                label.Size = new System.Drawing.Size(60, 14);
                label.Text = Fields[i, 1];
                ALLATRO.UI.Controls.TextEdit text = new ALLATRO.UI.Controls.TextEdit();
                text.Name = "txt" + Fields[i, 0];
                text.Location = new System.Drawing.Point(x + 76, y);
                text.Size = new System.Drawing.Size(240, 21);
                text.ReadOnly = true;
                this.panelHeader.Controls.Add(label);
                this.panelHeader.Controls.Add(text);
            }
            this.gridCargo = new GridControl();
            GridView view = new GridView();
            this.gridCargo.Dock = DockStyle.Fill;
            this.gridCargo.MainView = view;
            view.GridControl = this.gridCargo;
            view.OptionsBehavior.Editable = false;
            string[,] columns = { { "CargoItem", "序号" }, { "MARKS", "唛头" }, { "CargoDescirption", "货物描述" }, { "PackageNumber", "件数" },
                                  { "PackageType", "包装" }, { "GrossWeight", "毛重" }, { "NetWeight", "净重" }, { "GrossCube", "体积" } };
            for (int i = 0; i < columns.GetLength(0); i++)
            {
                GridColumn column = new GridColumn();
                column.FieldName = columns[i, 0];
                column.Caption = columns[i, 1];
                column.Visible = true;
                view.Columns.Add(column);
            }
            this.ClientSize = new System.Drawing.Size(670, 520);
            this.Controls.Add(this.gridCargo);
            this.Controls.Add(this.panelHeader);
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "海运单";
        }
    }
}
