/*
 * A dialog that collects from/to ranges for five location parts and turns them into a list of
 * location codes. The "from" combos are filled from LocationConfig.Numbers (area, column, cell) or
 * LocationConfig.Chars (row, layer). Picking a "from" value refills the matching "to" combo
 * through ResetRanges. The group box's controls and the shared _Config are passed to the base
 * Binding call. Preview and OK both call _Config.Build(). Preview shows the result in the grid,
 * while OK stores it in Locations and closes with DialogResult.OK only when the list is non-empty.
 */
namespace SOLBENO.Client.Basice
{
    using ALLATRO.UI;
    using ALLATRO.UI.Controls;
    using SOLBENO.Entity;
    using SOLBENO.Entity.Partial;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using GroupBox = System.Windows.Forms.GroupBox;
    using Panel = System.Windows.Forms.Panel;

    public class frmLocationWizzard : FormEx
    {
        /// <summary>
        /// Shared state: edited through the bound controls and read by Build when Preview or OK is
        /// clicked. The parameterless constructor creates a new one, and a null passed to the other
        /// constructor is replaced in OnLoadEx.
        /// </summary>
        private SOLBENO.Entity.Partial.LocationConfig _Config;
        private string _WarehouseCode;
        private ALLATRO.UI.Controls.CheckEdit chkArea;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.CheckEdit chkRow;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.CheckEdit chkCol;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.CheckEdit chkLayer;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.ComboBox cboAreaF;
        private ALLATRO.UI.Controls.ComboBox cboAreaT;
        private ALLATRO.UI.Controls.ComboBox cboRowF;
        private ALLATRO.UI.Controls.ComboBox cboRowT;
        private ALLATRO.UI.Controls.ComboBox cboColF;
        private ALLATRO.UI.Controls.ComboBox cboColT;
        private ALLATRO.UI.Controls.ComboBox cboLayerF;
        private ALLATRO.UI.Controls.ComboBox cboLayerT;
        private ALLATRO.UI.Controls.CheckEdit chkCell;
        private ALLATRO.UI.Controls.Label label5;
        private ALLATRO.UI.Controls.ComboBox cboCellF;
        private ALLATRO.UI.Controls.ComboBox cboCellT;
        private DevExpress.XtraGrid.GridControl gridContactList;
        private DevExpress.XtraGrid.Views.Grid.GridView viewContactList;
        private DevExpress.XtraGrid.Columns.GridColumn goclLoc;
        private GroupBox groupbox1;
        private Panel panel5;
        private Panel panel4;
        private Panel panel3;
        private Panel panel2;
        private Panel panel1;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Button cmdPreview;
        /// <summary>
        /// Holds the result of the last Build, from either Preview or OK. A caller should read it
        /// only after the dialog returns DialogResult.OK, because Preview also overwrites it.
        /// </summary>
        public List<string> Locations;
        private IContainer components = null;

        public frmLocationWizzard()
        {
            this.InitializeComponent();
            this._Config = new SOLBENO.Entity.Partial.LocationConfig();
        }

        public frmLocationWizzard(string _w, SOLBENO.Entity.Partial.LocationConfig _c)
        {
            this.InitializeComponent();
            this._WarehouseCode = _w;
            this._Config = _c;
        }

        /// <summary>
        /// An empty or null selection is allowed (AllowNullInput), and in that case the "to" list
        /// is left as it was.
        /// </summary>
        private void cboAreaF_SelectedIndexChanged(object sender, EventArgs e)
        {
            string editValue = (string) this.cboAreaF.EditValue;
            if (!string.IsNullOrEmpty(editValue))
            {
                this.ResetRanges(editValue, SOLBENO.Entity.Partial.LocationConfig.Numbers, this.cboAreaT);
            }
        }

        private void cboCellF_SelectedIndexChanged(object sender, EventArgs e)
        {
            string editValue = (string) this.cboCellF.EditValue;
            if (!string.IsNullOrEmpty(editValue))
            {
                this.ResetRanges(editValue, SOLBENO.Entity.Partial.LocationConfig.Numbers, this.cboCellT);
            }
        }

        private void cboColF_SelectedIndexChanged(object sender, EventArgs e)
        {
            string editValue = (string) this.cboColF.EditValue;
            if (!string.IsNullOrEmpty(editValue))
            {
                this.ResetRanges(editValue, SOLBENO.Entity.Partial.LocationConfig.Numbers, this.cboColT);
            }
        }

        private void cboLayerF_SelectedIndexChanged(object sender, EventArgs e)
        {
            string editValue = (string) this.cboLayerF.EditValue;
            if (!string.IsNullOrEmpty(editValue))
            {
                // Layer uses the Chars sequence, like row; area, column and cell use Numbers.
                this.ResetRanges(editValue, SOLBENO.Entity.Partial.LocationConfig.Chars, this.cboLayerT);
            }
        }

        private void cboRowF_SelectedIndexChanged(object sender, EventArgs e)
        {
            string editValue = (string) this.cboRowF.EditValue;
            if (!string.IsNullOrEmpty(editValue))
            {
                this.ResetRanges(editValue, SOLBENO.Entity.Partial.LocationConfig.Chars, this.cboRowT);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        /// <summary>
        /// When Build returns null or an empty list, the dialog simply stays open with no message.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.Locations = this._Config.Build();
            if ((this.Locations != null) && (this.Locations.Count > 0))
            {
                base.DialogResult = DialogResult.OK;
                base.Close();
            }
        }

        /// <summary>
        /// The data source is reset on every click, even to an empty list, so an empty or null
        /// build clears the previous preview instead of leaving stale rows.
        /// </summary>
        private void cmdPreview_Click(object sender, EventArgs e)
        {
            List<LEntity> list = new List<LEntity>();
            this.Locations = this._Config.Build();
            if ((this.Locations != null) && (this.Locations.Count > 0))
            {
                foreach (string str in this.Locations)
                {
                    // Each code is wrapped in LEntity so the grid can find a Loc property, which
                    // matches goclLoc's FieldName.
                    list.Add(new LEntity(str));
                }
            }
            this.gridContactList.DataSource = list;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            this.chkArea = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.chkRow = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.chkCol = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.chkLayer = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.cboAreaF = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboAreaT = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboRowF = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboRowT = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboColF = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboColT = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboLayerF = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboLayerT = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.chkCell = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.label5 = new ALLATRO.UI.Controls.Label(this.components);
            this.cboCellF = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboCellT = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.gridContactList = new DevExpress.XtraGrid.GridControl();
            this.viewContactList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.goclLoc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupbox1 = new GroupBox();
            this.panel5 = new Panel();
            this.panel4 = new Panel();
            this.panel3 = new Panel();
            this.panel2 = new Panel();
            this.panel1 = new Panel();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.cmdPreview = new ALLATRO.UI.Controls.Button();
            ((ISupportInitialize) this.errorProvider).BeginInit();
            this.chkArea.Properties.BeginInit();
            this.chkRow.Properties.BeginInit();
            this.chkCol.Properties.BeginInit();
            this.chkLayer.Properties.BeginInit();
            this.cboAreaF.Properties.BeginInit();
            this.cboAreaT.Properties.BeginInit();
            this.cboRowF.Properties.BeginInit();
            this.cboRowT.Properties.BeginInit();
            this.cboColF.Properties.BeginInit();
            this.cboColT.Properties.BeginInit();
            this.cboLayerF.Properties.BeginInit();
            this.cboLayerT.Properties.BeginInit();
            this.chkCell.Properties.BeginInit();
            this.cboCellF.Properties.BeginInit();
            this.cboCellT.Properties.BeginInit();
            this.gridContactList.BeginInit();
            this.viewContactList.BeginInit();
            this.groupbox1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            base.SuspendLayout();
            this.chkArea.AllowNullInput = false;
            this.chkArea.Location = new Point(0x1a, 7);
            this.chkArea.MaxLength = 0;
            this.chkArea.Name = "chkArea";
            this.chkArea.Properties.Caption = "区";
            this.chkArea.ReadOnly = false;
            this.chkArea.Size = new Size(0x2c, 0x13);
            this.chkArea.TabIndex = 0;
            this.chkArea.ValidateGroup = null;
            this.label1.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.Location = new Point(0x8f, 10);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x19, 0x12);
            this.label1.TabIndex = 3;
            this.label1.Text = "至";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            this.chkRow.AllowNullInput = false;
            this.chkRow.Location = new Point(0x1a, 6);
            this.chkRow.MaxLength = 0;
            this.chkRow.Name = "chkRow";
            this.chkRow.Properties.Caption = "排";
            this.chkRow.ReadOnly = false;
            this.chkRow.Size = new Size(0x2c, 0x13);
            this.chkRow.TabIndex = 0;
            this.chkRow.ValidateGroup = null;
            this.label2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label2.Location = new Point(0x8f, 9);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x19, 0x12);
            this.label2.TabIndex = 3;
            this.label2.Text = "至";
            this.label2.TextAlign = ContentAlignment.MiddleLeft;
            this.chkCol.AllowNullInput = false;
            this.chkCol.Location = new Point(0x1a, 5);
            this.chkCol.MaxLength = 0;
            this.chkCol.Name = "chkCol";
            this.chkCol.Properties.Caption = "列";
            this.chkCol.ReadOnly = false;
            this.chkCol.Size = new Size(0x2c, 0x13);
            this.chkCol.TabIndex = 0;
            this.chkCol.ValidateGroup = null;
            this.label3.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label3.Location = new Point(0x8f, 8);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x19, 0x12);
            this.label3.TabIndex = 3;
            this.label3.Text = "至";
            this.label3.TextAlign = ContentAlignment.MiddleLeft;
            this.chkLayer.AllowNullInput = false;
            this.chkLayer.Location = new Point(0x1a, 2);
            this.chkLayer.MaxLength = 0;
            this.chkLayer.Name = "chkLayer";
            this.chkLayer.Properties.Caption = "层";
            this.chkLayer.ReadOnly = false;
            this.chkLayer.Size = new Size(0x2c, 0x13);
            this.chkLayer.TabIndex = 0;
            this.chkLayer.ValidateGroup = null;
            this.label4.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label4.Location = new Point(0x8f, 5);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x19, 0x12);
            this.label4.TabIndex = 3;
            this.label4.Text = "至";
            this.label4.TextAlign = ContentAlignment.MiddleLeft;
            this.cboAreaF.AllowNullInput = true;
            this.cboAreaF.EnterMoveNextControl = true;
            this.cboAreaF.Location = new Point(0x4c, 7);
            this.cboAreaF.MaxLength = 0;
            this.cboAreaF.Name = "cboAreaF";
            this.cboAreaF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboAreaF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboAreaF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAreaF.ReadOnly = false;
            this.cboAreaF.Size = new Size(0x3d, 0x15);
            this.cboAreaF.TabIndex = 1;
            this.cboAreaF.ValidateGroup = null;
            this.cboAreaF.SelectedIndexChanged += new EventHandler(this.cboAreaF_SelectedIndexChanged);
            this.cboAreaT.AllowNullInput = true;
            this.cboAreaT.EnterMoveNextControl = true;
            this.cboAreaT.Location = new Point(0xac, 7);
            this.cboAreaT.MaxLength = 0;
            this.cboAreaT.Name = "cboAreaT";
            this.cboAreaT.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboAreaT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboAreaT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboAreaT.ReadOnly = false;
            this.cboAreaT.Size = new Size(0x43, 0x15);
            this.cboAreaT.TabIndex = 2;
            this.cboAreaT.ValidateGroup = null;
            this.cboRowF.AllowNullInput = true;
            this.cboRowF.EnterMoveNextControl = true;
            this.cboRowF.Location = new Point(0x4c, 6);
            this.cboRowF.MaxLength = 0;
            this.cboRowF.Name = "cboRowF";
            this.cboRowF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboRowF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboRowF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRowF.ReadOnly = false;
            this.cboRowF.Size = new Size(0x3d, 0x15);
            this.cboRowF.TabIndex = 1;
            this.cboRowF.ValidateGroup = null;
            this.cboRowF.SelectedIndexChanged += new EventHandler(this.cboRowF_SelectedIndexChanged);
            this.cboRowT.AllowNullInput = true;
            this.cboRowT.EnterMoveNextControl = true;
            this.cboRowT.Location = new Point(0xac, 6);
            this.cboRowT.MaxLength = 0;
            this.cboRowT.Name = "cboRowT";
            this.cboRowT.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboRowT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboRowT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboRowT.ReadOnly = false;
            this.cboRowT.Size = new Size(0x43, 0x15);
            this.cboRowT.TabIndex = 2;
            this.cboRowT.ValidateGroup = null;
            this.cboColF.AllowNullInput = true;
            this.cboColF.EnterMoveNextControl = true;
            this.cboColF.Location = new Point(0x4c, 6);
            this.cboColF.MaxLength = 0;
            this.cboColF.Name = "cboColF";
            this.cboColF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboColF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboColF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColF.ReadOnly = false;
            this.cboColF.Size = new Size(0x3d, 0x15);
            this.cboColF.TabIndex = 1;
            this.cboColF.ValidateGroup = null;
            this.cboColF.SelectedIndexChanged += new EventHandler(this.cboColF_SelectedIndexChanged);
            this.cboColT.AllowNullInput = true;
            this.cboColT.EnterMoveNextControl = true;
            this.cboColT.Location = new Point(0xac, 6);
            this.cboColT.MaxLength = 0;
            this.cboColT.Name = "cboColT";
            this.cboColT.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboColT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboColT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboColT.ReadOnly = false;
            this.cboColT.Size = new Size(0x43, 0x15);
            this.cboColT.TabIndex = 2;
            this.cboColT.ValidateGroup = null;
            this.cboLayerF.AllowNullInput = true;
            this.cboLayerF.EnterMoveNextControl = true;
            this.cboLayerF.Location = new Point(0x4c, 3);
            this.cboLayerF.MaxLength = 0;
            this.cboLayerF.Name = "cboLayerF";
            this.cboLayerF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboLayerF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboLayerF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLayerF.ReadOnly = false;
            this.cboLayerF.Size = new Size(0x3d, 0x15);
            this.cboLayerF.TabIndex = 1;
            this.cboLayerF.ValidateGroup = null;
            this.cboLayerF.SelectedIndexChanged += new EventHandler(this.cboLayerF_SelectedIndexChanged);
            this.cboLayerT.AllowNullInput = true;
            this.cboLayerT.EnterMoveNextControl = true;
            this.cboLayerT.Location = new Point(0xac, 3);
            this.cboLayerT.MaxLength = 0;
            this.cboLayerT.Name = "cboLayerT";
            this.cboLayerT.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboLayerT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboLayerT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboLayerT.ReadOnly = false;
            this.cboLayerT.Size = new Size(0x43, 0x15);
            this.cboLayerT.TabIndex = 2;
            this.cboLayerT.ValidateGroup = null;
            this.chkCell.AllowNullInput = false;
            this.chkCell.Location = new Point(0x1a, 3);
            this.chkCell.MaxLength = 0;
            this.chkCell.Name = "chkCell";
            this.chkCell.Properties.Caption = "格";
            this.chkCell.ReadOnly = false;
            this.chkCell.Size = new Size(0x2c, 0x13);
            this.chkCell.TabIndex = 0;
            this.chkCell.ValidateGroup = null;
            this.label5.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label5.Location = new Point(0x8f, 6);
            this.label5.Name = "label5";
            this.label5.Size = new Size(0x19, 0x12);
            this.label5.TabIndex = 3;
            this.label5.Text = "至";
            this.label5.TextAlign = ContentAlignment.MiddleLeft;
            this.cboCellF.AllowNullInput = true;
            this.cboCellF.EnterMoveNextControl = true;
            this.cboCellF.Location = new Point(0x4c, 4);
            this.cboCellF.MaxLength = 0;
            this.cboCellF.Name = "cboCellF";
            this.cboCellF.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboCellF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboCellF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCellF.ReadOnly = false;
            this.cboCellF.Size = new Size(0x3d, 0x15);
            this.cboCellF.TabIndex = 1;
            this.cboCellF.ValidateGroup = null;
            this.cboCellF.SelectedIndexChanged += new EventHandler(this.cboCellF_SelectedIndexChanged);
            this.cboCellT.AllowNullInput = true;
            this.cboCellT.EnterMoveNextControl = true;
            this.cboCellT.Location = new Point(0xac, 4);
            this.cboCellT.MaxLength = 0;
            this.cboCellT.Name = "cboCellT";
            this.cboCellT.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboCellT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.cboCellT.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboCellT.ReadOnly = false;
            this.cboCellT.Size = new Size(0x43, 0x15);
            this.cboCellT.TabIndex = 2;
            this.cboCellT.ValidateGroup = null;
            this.gridContactList.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.AuthorizProvider.SetAuthorizable(this.gridContactList, false);
            this.AuthorizProvider.SetDescription(this.gridContactList, "");
            this.gridContactList.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.gridContactList, "A14DB510-F04F-4CA4-98DB-8652BC4A0331");
            this.gridContactList.Location = new Point(0x138, 1);
            this.gridContactList.MainView = this.viewContactList;
            this.gridContactList.Name = "gridContactList";
            this.AuthorizProvider.SetParent(this.gridContactList, "");
            this.gridContactList.Size = new Size(0x106, 390);
            this.gridContactList.TabIndex = 4;
            this.gridContactList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.viewContactList });
            this.viewContactList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.goclLoc });
            this.viewContactList.GridControl = this.gridContactList;
            this.viewContactList.Name = "viewContactList";
            this.viewContactList.OptionsDetail.AllowZoomDetail = false;
            this.viewContactList.OptionsDetail.EnableMasterViewMode = false;
            this.viewContactList.OptionsDetail.ShowDetailTabs = false;
            this.viewContactList.OptionsView.ColumnAutoWidth = false;
            this.viewContactList.OptionsView.ShowDetailButtons = false;
            this.viewContactList.OptionsView.ShowGroupPanel = false;
            this.viewContactList.SynchronizeClones = false;
            this.goclLoc.Caption = "库位";
            this.goclLoc.FieldName = "Loc";
            this.goclLoc.Name = "goclLoc";
            this.goclLoc.OptionsColumn.AllowEdit = false;
            this.goclLoc.Visible = true;
            this.goclLoc.VisibleIndex = 0;
            this.goclLoc.Width = 0xb0;
            this.groupbox1.Controls.Add(this.panel5);
            this.groupbox1.Controls.Add(this.panel4);
            this.groupbox1.Controls.Add(this.panel3);
            this.groupbox1.Controls.Add(this.panel2);
            this.groupbox1.Controls.Add(this.panel1);
            this.groupbox1.Location = new Point(12, 12);
            this.groupbox1.Name = "groupbox1";
            this.groupbox1.Size = new Size(0x123, 0xcc);
            this.groupbox1.TabIndex = 0;
            this.groupbox1.TabStop = false;
            this.groupbox1.Text = "配置参数";
            this.panel5.Controls.Add(this.cboCellF);
            this.panel5.Controls.Add(this.chkCell);
            this.panel5.Controls.Add(this.cboCellT);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(3, 150);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(0x11d, 0x21);
            this.panel5.TabIndex = 4;
            this.panel4.Controls.Add(this.cboLayerT);
            this.panel4.Controls.Add(this.chkLayer);
            this.panel4.Controls.Add(this.label4);
            this.panel4.Controls.Add(this.cboLayerF);
            this.panel4.Dock = DockStyle.Top;
            this.panel4.Location = new Point(3, 0x75);
            this.panel4.Name = "panel4";
            this.panel4.Size = new Size(0x11d, 0x21);
            this.panel4.TabIndex = 3;
            this.panel3.Controls.Add(this.cboColF);
            this.panel3.Controls.Add(this.chkCol);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.cboColT);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(3, 0x54);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(0x11d, 0x21);
            this.panel3.TabIndex = 2;
            this.panel2.Controls.Add(this.cboRowF);
            this.panel2.Controls.Add(this.chkRow);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.cboRowT);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(3, 0x33);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(0x11d, 0x21);
            this.panel2.TabIndex = 1;
            this.panel1.Controls.Add(this.cboAreaT);
            this.panel1.Controls.Add(this.chkArea);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cboAreaF);
            this.panel1.Dock = DockStyle.Top;
            this.panel1.Location = new Point(3, 0x12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x11d, 0x21);
            this.panel1.TabIndex = 0;
            this.cmdOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "5B63CA5C-4B30-4C14-81DA-71748D842DEF");
            this.cmdOk.Location = new Point(0x74, 0x154);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new Size(0x3b, 30);
            this.cmdOk.TabIndex = 2;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new EventHandler(this.cmdOk_Click);
            this.cmdClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "2152561D-C64C-4963-908E-B3BD0B571221");
            this.cmdClose.Location = new Point(0xb7, 0x154);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new Size(0x3b, 30);
            this.cmdClose.TabIndex = 3;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new EventHandler(this.cmdClose_Click);
            this.cmdPreview.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.AuthorizProvider.SetAuthorizable(this.cmdPreview, false);
            this.AuthorizProvider.SetDescription(this.cmdPreview, "");
            this.AuthorizProvider.SetID(this.cmdPreview, "9EDA55F5-2CA1-4CE5-9C98-0660015E1088");
            this.cmdPreview.Location = new Point(0x1a, 0x154);
            this.cmdPreview.Name = "cmdPreview";
            this.AuthorizProvider.SetParent(this.cmdPreview, "");
            this.cmdPreview.ReadOnly = false;
            this.cmdPreview.RightEnable = true;
            this.cmdPreview.Size = new Size(0x3b, 30);
            this.cmdPreview.TabIndex = 1;
            this.cmdPreview.Text = "预览";
            this.cmdPreview.Click += new EventHandler(this.cmdPreview_Click);
            this.AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x241, 0x193);
            base.Controls.Add(this.cmdClose);
            base.Controls.Add(this.cmdPreview);
            base.Controls.Add(this.cmdOk);
            base.Controls.Add(this.groupbox1);
            base.Controls.Add(this.gridContactList);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            base.Name = "frmLocationWizzard";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "库位生成向导";
            ((ISupportInitialize) this.errorProvider).EndInit();
            this.chkArea.Properties.EndInit();
            this.chkRow.Properties.EndInit();
            this.chkCol.Properties.EndInit();
            this.chkLayer.Properties.EndInit();
            this.cboAreaF.Properties.EndInit();
            this.cboAreaT.Properties.EndInit();
            this.cboRowF.Properties.EndInit();
            this.cboRowT.Properties.EndInit();
            this.cboColF.Properties.EndInit();
            this.cboColT.Properties.EndInit();
            this.cboLayerF.Properties.EndInit();
            this.cboLayerT.Properties.EndInit();
            this.chkCell.Properties.EndInit();
            this.cboCellF.Properties.EndInit();
            this.cboCellT.Properties.EndInit();
            this.gridContactList.EndInit();
            this.viewContactList.EndInit();
            this.groupbox1.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Only the "from" combos get items here; each "to" combo stays empty until its "from"
        /// selection changes. A null _Config is replaced before Binding, so Binding is never handed
        /// null.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            this.cboAreaF.Properties.Items.AddRange(SOLBENO.Entity.Partial.LocationConfig.Numbers);
            this.cboRowF.Properties.Items.AddRange(SOLBENO.Entity.Partial.LocationConfig.Chars);
            this.cboColF.Properties.Items.AddRange(SOLBENO.Entity.Partial.LocationConfig.Numbers);
            this.cboLayerF.Properties.Items.AddRange(SOLBENO.Entity.Partial.LocationConfig.Chars);
            this.cboCellF.Properties.Items.AddRange(SOLBENO.Entity.Partial.LocationConfig.Numbers);
            if (this._Config == null)
            {
                this._Config = new SOLBENO.Entity.Partial.LocationConfig();
            }
            base.Binding(this.groupbox1.Controls, typeof(SOLBENO.Entity.Partial.LocationConfig), this._Config, true);
        }

        /// <summary>
        /// Replaces cbo's items with the entries of source that come after the first match of v, so
        /// the "to" list excludes the chosen "from" value and everything before it. For example,
        /// with source {"1","2","3","4"} and v "2", the match is at i=1 and the list becomes
        /// {"3","4"}. If v is the last entry the list ends up empty, and if v is not found it stays
        /// cleared.
        /// </summary>
        private void ResetRanges(string v, string[] source, ALLATRO.UI.Controls.ComboBox cbo)
        {
            cbo.Properties.Items.Clear();
            for (int i = 0; i < source.Length; i++)
            {
                if (source[i] == v)
                {
                    // Length is the count of entries after index i: 4 - 1 - 1 = 2 in the example
                    // above.
                    string[] items = new string[(source.Length - i) - 1];
                    for (int j = 0; j < items.Length; j++)
                    {
                        items[j] = source[(i + j) + 1];
                    }
                    cbo.Properties.Items.AddRange(items);
                    // Stops at the first match, so a repeated value in source uses its earliest
                    // position.
                    break;
                }
            }
        }

        /// <summary>
        /// A row object for the preview grid, exposing the code as Loc for the goclLoc column.
        /// </summary>
        private class LEntity
        {
            private string _LocationCode;

            public LEntity(string code)
            {
                this._LocationCode = code;
            }

            public string Loc
            {
                get
                {
                    return this._LocationCode;
                }
                set
                {
                    this._LocationCode = value;
                }
            }
        }
    }
}
