namespace SOLBENO.Client.Price
{
    partial class frmPriceList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolPartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSOLBENOProductProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductProductId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOProductProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductProductName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductCostPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolBizPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductStandardList = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductStandardRetail = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtProductId = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpCategory = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpVender = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtProductName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.textEdit1 = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label5 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtPartNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpClass = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label9 = new ALLATRO.UI.Controls.Label(this.components);
            this.panel2 = new System.Windows.Forms.Panel();
            this.cmdImportPrice = new ALLATRO.UI.Controls.Button();
            this.cmdAdjustment = new ALLATRO.UI.Controls.Button();
            this.chkSelectedAll4AdjustPrice = new System.Windows.Forms.CheckBox();
            this.authorizableRetailPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableCostPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableBizPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableListPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            this.ListGridPanel.SuspendLayout();
            this.SearchConditionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCostPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClass.Properties)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Split
            // 
            this.Split.Location = new System.Drawing.Point(0, 28);
            this.Split.Size = new System.Drawing.Size(925, 367);
            this.Split.SplitterPosition = 71;
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            // 
            // ListGridPanel
            // 
            this.ListGridPanel.Controls.Add(this.gridControl);
            this.ListGridPanel.Controls.Add(this.panel2);
            this.ListGridPanel.Size = new System.Drawing.Size(921, 256);
            // 
            // SearchConditionPanel
            // 
            this.SearchConditionPanel.Controls.Add(this.lkpClass);
            this.SearchConditionPanel.Controls.Add(this.label9);
            this.SearchConditionPanel.Controls.Add(this.lkpVender);
            this.SearchConditionPanel.Controls.Add(this.lkpCategory);
            this.SearchConditionPanel.Controls.Add(this.txtProductName);
            this.SearchConditionPanel.Controls.Add(this.txtPartNo);
            this.SearchConditionPanel.Controls.Add(this.textEdit1);
            this.SearchConditionPanel.Controls.Add(this.txtProductId);
            this.SearchConditionPanel.Controls.Add(this.label5);
            this.SearchConditionPanel.Controls.Add(this.label4);
            this.SearchConditionPanel.Controls.Add(this.label3);
            this.SearchConditionPanel.Controls.Add(this.label2);
            this.SearchConditionPanel.Controls.Add(this.label1);
            this.SearchConditionPanel.Size = new System.Drawing.Size(921, 67);
            this.SearchConditionPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.SearchConditionPanel_Paint);
            // 
            // gridControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridControl, false);
            this.AuthorizProvider.SetDescription(this.gridControl, "");
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.gridControl, "0B4F3492-A6C0-489B-BE85-56BE643DA9BF");
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemSOLBENOProductProductId,
            this.repositoryitemSOLBENOProductProductName,
            this.repositoryitemSOLBENOProductCostPrice,
            this.repositoryitemSOLBENOProductStandardList,
            this.repositoryitemSOLBENOProductStandardRetail,
            this.repositoryItemCheckEdit1});
            this.gridControl.Size = new System.Drawing.Size(921, 223);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolPartNo,
            this.gcolSOLBENOProductProductId,
            this.gcolSOLBENOProductProductName,
            this.gcolCostPrice,
            this.gcolBizPrice,
            this.gcolListPrice,
            this.gcolRetailPrice,
            this.gcolIsSelected});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolPartNo
            // 
            this.gcolPartNo.Caption = "商品条码";
            this.gcolPartNo.FieldName = "PartNo";
            this.gcolPartNo.Name = "gcolPartNo";
            this.gcolPartNo.Visible = true;
            this.gcolPartNo.VisibleIndex = 2;
            this.gcolPartNo.Width = 175;
            // 
            // gcolSOLBENOProductProductId
            // 
            this.gcolSOLBENOProductProductId.Caption = "系统代码";
            this.gcolSOLBENOProductProductId.ColumnEdit = this.repositoryitemSOLBENOProductProductId;
            this.gcolSOLBENOProductProductId.FieldName = "ProductId";
            this.gcolSOLBENOProductProductId.Name = "gcolSOLBENOProductProductId";
            this.gcolSOLBENOProductProductId.Visible = true;
            this.gcolSOLBENOProductProductId.VisibleIndex = 1;
            this.gcolSOLBENOProductProductId.Width = 151;
            // 
            // repositoryitemSOLBENOProductProductId
            // 
            this.repositoryitemSOLBENOProductProductId.AutoHeight = false;
            this.repositoryitemSOLBENOProductProductId.Name = "repositoryitemSOLBENOProductProductId";
            // 
            // gcolSOLBENOProductProductName
            // 
            this.gcolSOLBENOProductProductName.Caption = "物料名称";
            this.gcolSOLBENOProductProductName.ColumnEdit = this.repositoryitemSOLBENOProductProductName;
            this.gcolSOLBENOProductProductName.FieldName = "ProductName";
            this.gcolSOLBENOProductProductName.Name = "gcolSOLBENOProductProductName";
            this.gcolSOLBENOProductProductName.Visible = true;
            this.gcolSOLBENOProductProductName.VisibleIndex = 3;
            this.gcolSOLBENOProductProductName.Width = 163;
            // 
            // repositoryitemSOLBENOProductProductName
            // 
            this.repositoryitemSOLBENOProductProductName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemSOLBENOProductProductName.Name = "repositoryitemSOLBENOProductProductName";
            // 
            // gcolCostPrice
            // 
            this.gcolCostPrice.Caption = "底价";
            this.gcolCostPrice.ColumnEdit = this.repositoryitemSOLBENOProductCostPrice;
            this.gcolCostPrice.FieldName = "CostPrice";
            this.gcolCostPrice.Name = "gcolCostPrice";
            this.gcolCostPrice.Visible = true;
            this.gcolCostPrice.VisibleIndex = 4;
            this.gcolCostPrice.Width = 114;
            // 
            // repositoryitemSOLBENOProductCostPrice
            // 
            this.repositoryitemSOLBENOProductCostPrice.AutoHeight = false;
            this.repositoryitemSOLBENOProductCostPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductCostPrice.Name = "repositoryitemSOLBENOProductCostPrice";
            // 
            // gcolBizPrice
            // 
            this.gcolBizPrice.Caption = "商务价";
            this.gcolBizPrice.FieldName = "BizPrice";
            this.gcolBizPrice.Name = "gcolBizPrice";
            this.gcolBizPrice.Visible = true;
            this.gcolBizPrice.VisibleIndex = 5;
            // 
            // gcolListPrice
            // 
            this.gcolListPrice.Caption = "批发价";
            this.gcolListPrice.ColumnEdit = this.repositoryitemSOLBENOProductStandardList;
            this.gcolListPrice.FieldName = "ListPrice";
            this.gcolListPrice.Name = "gcolListPrice";
            this.gcolListPrice.Visible = true;
            this.gcolListPrice.VisibleIndex = 6;
            this.gcolListPrice.Width = 160;
            // 
            // repositoryitemSOLBENOProductStandardList
            // 
            this.repositoryitemSOLBENOProductStandardList.AutoHeight = false;
            this.repositoryitemSOLBENOProductStandardList.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductStandardList.Name = "repositoryitemSOLBENOProductStandardList";
            // 
            // gcolRetailPrice
            // 
            this.gcolRetailPrice.Caption = "零售价";
            this.gcolRetailPrice.ColumnEdit = this.repositoryitemSOLBENOProductStandardRetail;
            this.gcolRetailPrice.FieldName = "RetailPrice";
            this.gcolRetailPrice.Name = "gcolRetailPrice";
            this.gcolRetailPrice.Visible = true;
            this.gcolRetailPrice.VisibleIndex = 7;
            this.gcolRetailPrice.Width = 182;
            // 
            // repositoryitemSOLBENOProductStandardRetail
            // 
            this.repositoryitemSOLBENOProductStandardRetail.AutoHeight = false;
            this.repositoryitemSOLBENOProductStandardRetail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductStandardRetail.Name = "repositoryitemSOLBENOProductStandardRetail";
            // 
            // gcolIsSelected
            // 
            this.gcolIsSelected.Caption = "选择";
            this.gcolIsSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcolIsSelected.FieldName = "IsSelected";
            this.gcolIsSelected.Name = "gcolIsSelected";
            this.gcolIsSelected.Visible = true;
            this.gcolIsSelected.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(567, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(45, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "供应商";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(218, 36);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(38, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "类别";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(370, 36);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "规格/型号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(233, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "物料代码/名称";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProductId
            // 
            this.txtProductId.AllowNullInput = true;
            this.txtProductId.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtProductId.EnterMoveNextControl = true;
            this.txtProductId.Location = new System.Drawing.Point(323, 10);
            this.txtProductId.MaxLength = 0;
            this.txtProductId.Name = "txtProductId";
            this.txtProductId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductId.ReadOnly = false;
            this.txtProductId.Size = new System.Drawing.Size(123, 21);
            this.txtProductId.TabIndex = 1;
            this.txtProductId.ValidateGroup = null;
            // 
            // lkpCategory
            // 
            this.lkpCategory.AllowNullInput = true;
            this.lkpCategory.CodeField = null;
            this.lkpCategory.EnterMoveNextControl = true;
            this.lkpCategory.Location = new System.Drawing.Point(253, 37);
            this.lkpCategory.MaxLength = 0;
            this.lkpCategory.Name = "lkpCategory";
            this.lkpCategory.NameControl = null;
            this.lkpCategory.NameField = null;
            this.lkpCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCategory.Properties.NullText = "";
            this.lkpCategory.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCategory.ReadOnly = false;
            this.lkpCategory.Size = new System.Drawing.Size(121, 21);
            this.lkpCategory.TabIndex = 2;
            this.lkpCategory.ValidateGroup = null;
            // 
            // lkpVender
            // 
            this.lkpVender.AllowNullInput = true;
            this.lkpVender.CodeField = null;
            this.lkpVender.EnterMoveNextControl = true;
            this.lkpVender.Location = new System.Drawing.Point(614, 36);
            this.lkpVender.MaxLength = 0;
            this.lkpVender.Name = "lkpVender";
            this.lkpVender.NameControl = null;
            this.lkpVender.NameField = null;
            this.lkpVender.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpVender.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpVender.Properties.NullText = "";
            this.lkpVender.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpVender.ReadOnly = false;
            this.lkpVender.Size = new System.Drawing.Size(110, 21);
            this.lkpVender.TabIndex = 2;
            this.lkpVender.ValidateGroup = null;
            // 
            // txtProductName
            // 
            this.txtProductName.AllowNullInput = true;
            this.txtProductName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtProductName.EnterMoveNextControl = true;
            this.txtProductName.Location = new System.Drawing.Point(452, 11);
            this.txtProductName.MaxLength = 0;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductName.ReadOnly = false;
            this.txtProductName.Size = new System.Drawing.Size(272, 21);
            this.txtProductName.TabIndex = 1;
            this.txtProductName.ValidateGroup = null;
            // 
            // textEdit1
            // 
            this.textEdit1.AllowNullInput = true;
            this.textEdit1.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new System.Drawing.Point(452, 37);
            this.textEdit1.MaxLength = 0;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit1.ReadOnly = false;
            this.textEdit1.Size = new System.Drawing.Size(111, 21);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.ValidateGroup = null;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(13, 36);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(71, 23);
            this.label5.TabIndex = 0;
            this.label5.Text = "商品编码";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPartNo
            // 
            this.txtPartNo.AllowNullInput = true;
            this.txtPartNo.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtPartNo.EnterMoveNextControl = true;
            this.txtPartNo.Location = new System.Drawing.Point(87, 37);
            this.txtPartNo.MaxLength = 0;
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPartNo.ReadOnly = false;
            this.txtPartNo.Size = new System.Drawing.Size(123, 21);
            this.txtPartNo.TabIndex = 1;
            this.txtPartNo.ValidateGroup = null;
            // 
            // lkpClass
            // 
            this.lkpClass.AllowNullInput = true;
            this.lkpClass.CodeField = null;
            this.lkpClass.EnterMoveNextControl = true;
            this.lkpClass.Location = new System.Drawing.Point(87, 10);
            this.lkpClass.MaxLength = 0;
            this.lkpClass.Name = "lkpClass";
            this.lkpClass.NameControl = null;
            this.lkpClass.NameField = null;
            this.lkpClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpClass.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassCode", "种类", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ClassName", "名称", 50)});
            this.lkpClass.Properties.DisplayMember = "ClassName";
            this.lkpClass.Properties.NullText = "必须输入";
            this.lkpClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpClass.Properties.ValueMember = "ClassCode";
            this.lkpClass.ReadOnly = false;
            this.lkpClass.Size = new System.Drawing.Size(123, 21);
            this.lkpClass.TabIndex = 19;
            this.lkpClass.ValidateGroup = null;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(36, 12);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 16);
            this.label9.TabIndex = 18;
            this.label9.Text = "种类";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdImportPrice);
            this.panel2.Controls.Add(this.cmdAdjustment);
            this.panel2.Controls.Add(this.chkSelectedAll4AdjustPrice);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 223);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(921, 33);
            this.panel2.TabIndex = 3;
            // 
            // cmdImportPrice
            // 
            this.cmdImportPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdImportPrice, false);
            this.AuthorizProvider.SetDescription(this.cmdImportPrice, "");
            this.AuthorizProvider.SetID(this.cmdImportPrice, "BC1B68A7-E2E7-4BD2-A50E-F3C85DE68A53");
            this.cmdImportPrice.Location = new System.Drawing.Point(209, 6);
            this.cmdImportPrice.Name = "cmdImportPrice";
            this.AuthorizProvider.SetParent(this.cmdImportPrice, "");
            this.cmdImportPrice.ReadOnly = false;
            this.cmdImportPrice.RightEnable = true;
            this.cmdImportPrice.Size = new System.Drawing.Size(152, 24);
            this.cmdImportPrice.TabIndex = 6;
            this.cmdImportPrice.Text = "导入价格表";
            this.cmdImportPrice.Click += new System.EventHandler(this.cmdImportPrice_Click);
            // 
            // cmdAdjustment
            // 
            this.cmdAdjustment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdAdjustment, true);
            this.AuthorizProvider.SetDescription(this.cmdAdjustment, "");
            this.AuthorizProvider.SetID(this.cmdAdjustment, "8C4F0BF7-C359-45F3-88FD-49357C7F84B6");
            this.cmdAdjustment.Location = new System.Drawing.Point(100, 6);
            this.cmdAdjustment.Name = "cmdAdjustment";
            this.AuthorizProvider.SetParent(this.cmdAdjustment, "");
            this.cmdAdjustment.ReadOnly = false;
            this.cmdAdjustment.RightEnable = true;
            this.cmdAdjustment.Size = new System.Drawing.Size(76, 24);
            this.cmdAdjustment.TabIndex = 6;
            this.cmdAdjustment.Text = "调整价格";
            this.cmdAdjustment.Click += new System.EventHandler(this.cmdAdjustment_Click);
            // 
            // chkSelectedAll4AdjustPrice
            // 
            this.chkSelectedAll4AdjustPrice.AutoSize = true;
            this.chkSelectedAll4AdjustPrice.Location = new System.Drawing.Point(10, 8);
            this.chkSelectedAll4AdjustPrice.Name = "chkSelectedAll4AdjustPrice";
            this.chkSelectedAll4AdjustPrice.Size = new System.Drawing.Size(50, 18);
            this.chkSelectedAll4AdjustPrice.TabIndex = 5;
            this.chkSelectedAll4AdjustPrice.Text = "全选";
            this.chkSelectedAll4AdjustPrice.UseVisualStyleBackColor = true;
            this.chkSelectedAll4AdjustPrice.CheckedChanged += new System.EventHandler(this.chkSelectedAll4AdjustPrice_CheckedChanged);
            // 
            // authorizableRetailPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableRetailPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableRetailPrice, "");
            this.authorizableRetailPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableRetailPrice, "8C180276-4C00-4A2A-9344-B9A90540C319");
            this.AuthorizProvider.SetParent(this.authorizableRetailPrice, "");
            this.authorizableRetailPrice.ReadOnly = false;
            this.authorizableRetailPrice.RightEnable = true;
            // 
            // authorizableCostPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableCostPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableCostPrice, "");
            this.authorizableCostPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableCostPrice, "04737DA2-E135-437B-90A0-4956F075A592");
            this.AuthorizProvider.SetParent(this.authorizableCostPrice, "");
            this.authorizableCostPrice.ReadOnly = false;
            this.authorizableCostPrice.RightEnable = true;
            // 
            // authorizableBizPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableBizPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableBizPrice, "");
            this.authorizableBizPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableBizPrice, "C6F39840-EDE1-45CE-A267-964374F74B81");
            this.AuthorizProvider.SetParent(this.authorizableBizPrice, "");
            this.authorizableBizPrice.ReadOnly = false;
            this.authorizableBizPrice.RightEnable = true;
            // 
            // authorizableListPrice
            // 
            this.AuthorizProvider.SetAuthorizable(this.authorizableListPrice, true);
            this.AuthorizProvider.SetDescription(this.authorizableListPrice, "");
            this.authorizableListPrice.Enabled = true;
            this.AuthorizProvider.SetID(this.authorizableListPrice, "345A1047-BA84-4DFB-A7BF-92BC5FCA98D1");
            this.AuthorizProvider.SetParent(this.authorizableListPrice, "");
            this.authorizableListPrice.ReadOnly = false;
            this.authorizableListPrice.RightEnable = true;
            // 
            // frmPriceList
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizeID4Delete = "80633C46-5368-4E00-ACBF-AA4F8D4A2963";
            this.AuthorizeID4New = "80633C46-5368-4E00-ACBF-AA4F8D4A2963";
            this.AuthorizeID4Save = "80633C46-5368-4E00-ACBF-AA4F8D4A2963";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaritemCopyVisibility = false;
            this.BaritemDeleteVisibility = false;
            this.BaritemNewVisibility = false;
            this.BaritemOpenVisibility = false;
            this.BaritemSaveVisibility = false;
            this.ClientSize = new System.Drawing.Size(925, 395);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.gridControl;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.gridView;
            this.Name = "frmPriceList";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "当前价格";
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            this.ListGridPanel.ResumeLayout(false);
            this.SearchConditionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCostPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClass.Properties)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductProductId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductProductId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemSOLBENOProductProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCostPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcolListPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductStandardList;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductStandardRetail;
        private ALLATRO.UI.Controls.LookUpEdit lkpVender;
        private ALLATRO.UI.Controls.LookUpEdit lkpCategory;
        private ALLATRO.UI.Controls.TextEdit txtProductId;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.TextEdit txtProductName;
        private ALLATRO.UI.Controls.TextEdit textEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPartNo;
        private ALLATRO.UI.Controls.TextEdit txtPartNo;
        private ALLATRO.UI.Controls.Label label5;
        private ALLATRO.UI.Controls.LookUpEdit lkpClass;
        private ALLATRO.UI.Controls.Label label9;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraGrid.Columns.GridColumn gcolIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.CheckBox chkSelectedAll4AdjustPrice;
        private ALLATRO.UI.Controls.Button cmdAdjustment;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBizPrice;
        private ALLATRO.UI.Controls.Button cmdImportPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableRetailPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableCostPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableBizPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableListPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRetailPrice;
    }
}
