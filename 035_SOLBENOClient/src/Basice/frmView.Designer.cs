namespace SOLBENO.Client.Basice
{
    partial class frmView
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Designer 产生的方法,请用代码编辑器修改此方法
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolPartNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolCategory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolModels = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolSizeDesc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolWeightDesc = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolFeature = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolStockQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolTradeQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolCostPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolBizPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolListPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolRetailPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolOption1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcolOption2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolPhoto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gcolProductId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpCategory = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpVender = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtProductName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.CostPriceAuthorizable = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.ListPriceAuthorizable = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.textEdit1 = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.panel2 = new ALLATRO.UI.Controls.Panel(this.components);
            this.chkShowColumnHeader = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.cmdSubmit = new ALLATRO.UI.Controls.Button();
            this.OrderCountTips = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpPickupWarehouse = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label6 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtPartNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpClass = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label9 = new ALLATRO.UI.Controls.Label(this.components);
            this.labelVender = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCustomer = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpCustomer = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.lkpDeliveryWarehouse = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            this.ListGridPanel.SuspendLayout();
            this.SearchConditionPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVender.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowColumnHeader.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPickupWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCustomer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDeliveryWarehouse.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Split
            // 
            this.Split.Location = new System.Drawing.Point(0, 28);
            this.Split.Size = new System.Drawing.Size(1005, 554);
            this.Split.SplitterPosition = 67;
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(997, 26);
            // 
            // ListGridPanel
            // 
            this.ListGridPanel.Controls.Add(this.gridControl);
            this.ListGridPanel.Controls.Add(this.panel2);
            this.ListGridPanel.Size = new System.Drawing.Size(1001, 447);
            // 
            // SearchConditionPanel
            // 
            this.SearchConditionPanel.Controls.Add(this.lkpClass);
            this.SearchConditionPanel.Controls.Add(this.label9);
            this.SearchConditionPanel.Controls.Add(this.label6);
            this.SearchConditionPanel.Controls.Add(this.lkpDeliveryWarehouse);
            this.SearchConditionPanel.Controls.Add(this.lkpCustomer);
            this.SearchConditionPanel.Controls.Add(this.lkpPickupWarehouse);
            this.SearchConditionPanel.Controls.Add(this.lkpVender);
            this.SearchConditionPanel.Controls.Add(this.lkpCategory);
            this.SearchConditionPanel.Controls.Add(this.txtPartNo);
            this.SearchConditionPanel.Controls.Add(this.txtProductName);
            this.SearchConditionPanel.Controls.Add(this.textEdit1);
            this.SearchConditionPanel.Controls.Add(this.label4);
            this.SearchConditionPanel.Controls.Add(this.label3);
            this.SearchConditionPanel.Controls.Add(this.labelCustomer);
            this.SearchConditionPanel.Controls.Add(this.labelVender);
            this.SearchConditionPanel.Controls.Add(this.label2);
            this.SearchConditionPanel.Size = new System.Drawing.Size(1001, 63);
            // 
            // gridControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridControl, false);
            this.AuthorizProvider.SetDescription(this.gridControl, "");
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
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
            this.gridControl.MainView = this.advBandedGridView1;
            this.gridControl.Name = "gridControl";
            this.AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemPictureEdit1});
            this.gridControl.Size = new System.Drawing.Size(1001, 407);
            this.gridControl.TabIndex = 2;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand4,
            this.gridBand3});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gcolProductId,
            this.gcolProductName,
            this.gcolCategory,
            this.gcolModels,
            this.gcolPhoto,
            this.gcolSizeDesc,
            this.gcolWeightDesc,
            this.gcolFeature,
            this.gcolListPrice,
            this.gcolRetailPrice,
            this.gcolOption1,
            this.gcolOption2,
            this.gcolCostPrice,
            this.gcolPartNo,
            this.gcolStockQty,
            this.gcolTradeQty,
            this.gcolBizPrice});
            this.advBandedGridView1.GridControl = this.gridControl;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsView.ShowAutoFilterRow = true;
            this.advBandedGridView1.OptionsView.ShowDetailButtons = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "物品信息";
            this.gridBand1.Columns.Add(this.gcolPartNo);
            this.gridBand1.Columns.Add(this.gcolProductName);
            this.gridBand1.Columns.Add(this.gcolCategory);
            this.gridBand1.Columns.Add(this.gcolModels);
            this.gridBand1.Columns.Add(this.gcolSizeDesc);
            this.gridBand1.Columns.Add(this.gcolWeightDesc);
            this.gridBand1.Columns.Add(this.gcolFeature);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 423;
            // 
            // gcolPartNo
            // 
            this.gcolPartNo.Caption = "物品条码";
            this.gcolPartNo.FieldName = "PartNo";
            this.gcolPartNo.Name = "gcolPartNo";
            this.gcolPartNo.Visible = true;
            this.gcolPartNo.Width = 123;
            // 
            // gcolProductName
            // 
            this.gcolProductName.Caption = "名称";
            this.gcolProductName.FieldName = "ProductName";
            this.gcolProductName.Name = "gcolProductName";
            this.gcolProductName.Visible = true;
            this.gcolProductName.Width = 300;
            // 
            // gcolCategory
            // 
            this.gcolCategory.Caption = "类别";
            this.gcolCategory.FieldName = "CategoryName";
            this.gcolCategory.Name = "gcolCategory";
            this.gcolCategory.RowIndex = 1;
            this.gcolCategory.Visible = true;
            this.gcolCategory.Width = 123;
            // 
            // gcolModels
            // 
            this.gcolModels.Caption = "规格";
            this.gcolModels.FieldName = "ModelCode";
            this.gcolModels.Name = "gcolModels";
            this.gcolModels.RowIndex = 1;
            this.gcolModels.Visible = true;
            this.gcolModels.Width = 100;
            // 
            // gcolSizeDesc
            // 
            this.gcolSizeDesc.Caption = "大小";
            this.gcolSizeDesc.FieldName = "SizeDesc";
            this.gcolSizeDesc.Name = "gcolSizeDesc";
            this.gcolSizeDesc.RowIndex = 1;
            this.gcolSizeDesc.Width = 100;
            // 
            // gcolWeightDesc
            // 
            this.gcolWeightDesc.Caption = "重量";
            this.gcolWeightDesc.FieldName = "WeightDesc";
            this.gcolWeightDesc.Name = "gcolWeightDesc";
            this.gcolWeightDesc.RowIndex = 1;
            this.gcolWeightDesc.Width = 100;
            // 
            // gcolFeature
            // 
            this.gcolFeature.Caption = "特征";
            this.gcolFeature.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gcolFeature.FieldName = "Feature";
            this.gcolFeature.Name = "gcolFeature";
            this.gcolFeature.RowIndex = 2;
            this.gcolFeature.Width = 200;
            // 
            // repositoryItemMemoExEdit1
            // 
            this.repositoryItemMemoExEdit1.AutoHeight = false;
            this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "价格";
            this.gridBand2.Columns.Add(this.gcolStockQty);
            this.gridBand2.Columns.Add(this.gcolTradeQty);
            this.gridBand2.Columns.Add(this.gcolCostPrice);
            this.gridBand2.Columns.Add(this.gcolBizPrice);
            this.gridBand2.Columns.Add(this.gcolListPrice);
            this.gridBand2.Columns.Add(this.gcolRetailPrice);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 367;
            // 
            // gcolStockQty
            // 
            this.gcolStockQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolStockQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolStockQty.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolStockQty.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolStockQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolStockQty.AutoFillDown = true;
            this.gcolStockQty.Caption = "库存";
            this.gcolStockQty.FieldName = "StockQty";
            this.gcolStockQty.Name = "gcolStockQty";
            this.gcolStockQty.Visible = true;
            this.gcolStockQty.Width = 39;
            // 
            // gcolTradeQty
            // 
            this.gcolTradeQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolTradeQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolTradeQty.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolTradeQty.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolTradeQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolTradeQty.AutoFillDown = true;
            this.gcolTradeQty.Caption = "可用库存";
            this.gcolTradeQty.FieldName = "TradeQty";
            this.gcolTradeQty.Name = "gcolTradeQty";
            this.gcolTradeQty.Visible = true;
            this.gcolTradeQty.Width = 35;
            // 
            // gcolCostPrice
            // 
            this.gcolCostPrice.AutoFillDown = true;
            this.gcolCostPrice.Caption = "底价";
            this.gcolCostPrice.FieldName = "CostPrice";
            this.gcolCostPrice.Name = "gcolCostPrice";
            this.gcolCostPrice.Visible = true;
            // 
            // gcolBizPrice
            // 
            this.gcolBizPrice.AutoFillDown = true;
            this.gcolBizPrice.Caption = "商务价";
            this.gcolBizPrice.FieldName = "BizPrice";
            this.gcolBizPrice.Name = "gcolBizPrice";
            this.gcolBizPrice.Visible = true;
            // 
            // gcolListPrice
            // 
            this.gcolListPrice.AutoFillDown = true;
            this.gcolListPrice.Caption = "批发价";
            this.gcolListPrice.FieldName = "ListPrice";
            this.gcolListPrice.Name = "gcolListPrice";
            this.gcolListPrice.Visible = true;
            this.gcolListPrice.Width = 76;
            // 
            // gcolRetailPrice
            // 
            this.gcolRetailPrice.AutoFillDown = true;
            this.gcolRetailPrice.Caption = "零售价";
            this.gcolRetailPrice.FieldName = "RetailPrice";
            this.gcolRetailPrice.Name = "gcolRetailPrice";
            this.gcolRetailPrice.Visible = true;
            this.gcolRetailPrice.Width = 67;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "操作";
            this.gridBand4.Columns.Add(this.gcolOption1);
            this.gridBand4.Columns.Add(this.gcolOption2);
            this.gridBand4.MinWidth = 20;
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 200;
            // 
            // gcolOption1
            // 
            this.gcolOption1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gcolOption1.AppearanceCell.Options.UseFont = true;
            this.gcolOption1.AppearanceCell.Options.UseTextOptions = true;
            this.gcolOption1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolOption1.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolOption1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolOption1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolOption1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolOption1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolOption1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolOption1.AutoFillDown = true;
            this.gcolOption1.Caption = "操作1";
            this.gcolOption1.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gcolOption1.FieldName = "Option1";
            this.gcolOption1.Name = "gcolOption1";
            this.gcolOption1.Visible = true;
            this.gcolOption1.Width = 100;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.Click += new System.EventHandler(this.repositoryItemHyperLinkEdit1_Click);
            // 
            // gcolOption2
            // 
            this.gcolOption2.AppearanceCell.Options.UseTextOptions = true;
            this.gcolOption2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolOption2.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolOption2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolOption2.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolOption2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolOption2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolOption2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolOption2.AutoFillDown = true;
            this.gcolOption2.Caption = "操作2";
            this.gcolOption2.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.gcolOption2.FieldName = "Option2";
            this.gcolOption2.Name = "gcolOption2";
            this.gcolOption2.Visible = true;
            this.gcolOption2.Width = 100;
            // 
            // repositoryItemHyperLinkEdit2
            // 
            this.repositoryItemHyperLinkEdit2.AutoHeight = false;
            this.repositoryItemHyperLinkEdit2.Name = "repositoryItemHyperLinkEdit2";
            this.repositoryItemHyperLinkEdit2.DoubleClick += new System.EventHandler(this.repositoryItemHyperLinkEdit2_DoubleClick);
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "照片";
            this.gridBand3.Columns.Add(this.gcolPhoto);
            this.gridBand3.MinWidth = 20;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 164;
            // 
            // gcolPhoto
            // 
            this.gcolPhoto.AutoFillDown = true;
            this.gcolPhoto.Caption = "照片";
            this.gcolPhoto.ColumnEdit = this.repositoryItemPictureEdit1;
            this.gcolPhoto.FieldName = "Photo";
            this.gcolPhoto.Name = "gcolPhoto";
            this.gcolPhoto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gcolPhoto.ToolTip = "双击图片,可以大窗口显示.";
            this.gcolPhoto.Visible = true;
            this.gcolPhoto.Width = 164;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureEdit1.DoubleClick += new System.EventHandler(this.repositoryItemPictureEdit1_DoubleClick);
            // 
            // gcolProductId
            // 
            this.gcolProductId.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolProductId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolProductId.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolProductId.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            this.gcolProductId.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.gcolProductId.Caption = "物品代码";
            this.gcolProductId.Name = "gcolProductId";
            this.gcolProductId.Width = 100;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(580, 3);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(42, 23);
            this.label2.TabIndex = 0;
            this.label2.Text = "类别";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(755, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(71, 23);
            this.label3.TabIndex = 0;
            this.label3.Text = "规格/型号";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(204, 4);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 23);
            this.label4.TabIndex = 0;
            this.label4.Text = "物资品";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpCategory
            // 
            this.lkpCategory.AllowNullInput = true;
            this.lkpCategory.CodeField = null;
            this.lkpCategory.EnterMoveNextControl = true;
            this.lkpCategory.Location = new System.Drawing.Point(628, 4);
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
            this.lkpVender.Location = new System.Drawing.Point(66, 31);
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
            this.lkpVender.Size = new System.Drawing.Size(123, 21);
            this.lkpVender.TabIndex = 2;
            this.lkpVender.ValidateGroup = null;
            // 
            // txtProductName
            // 
            this.txtProductName.AllowNullInput = true;
            this.txtProductName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Common;
            this.txtProductName.EnterMoveNextControl = true;
            this.txtProductName.Location = new System.Drawing.Point(377, 6);
            this.txtProductName.MaxLength = 0;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductName.Properties.NullText = "请输入名称或助记码";
            this.txtProductName.ReadOnly = false;
            this.txtProductName.Size = new System.Drawing.Size(197, 21);
            this.txtProductName.TabIndex = 1;
            this.txtProductName.ValidateGroup = null;
            // 
            // CostPriceAuthorizable
            // 
            this.AuthorizProvider.SetAuthorizable(this.CostPriceAuthorizable, true);
            this.AuthorizProvider.SetDescription(this.CostPriceAuthorizable, "");
            this.CostPriceAuthorizable.Enabled = true;
            this.AuthorizProvider.SetID(this.CostPriceAuthorizable, "781DA60B-6511-4075-96E6-070EAF646B88");
            this.AuthorizProvider.SetParent(this.CostPriceAuthorizable, "");
            this.CostPriceAuthorizable.ReadOnly = false;
            this.CostPriceAuthorizable.RightEnable = true;
            // 
            // ListPriceAuthorizable
            // 
            this.AuthorizProvider.SetAuthorizable(this.ListPriceAuthorizable, true);
            this.AuthorizProvider.SetDescription(this.ListPriceAuthorizable, "");
            this.ListPriceAuthorizable.Enabled = true;
            this.AuthorizProvider.SetID(this.ListPriceAuthorizable, "5E76FEC3-E69B-4C68-937C-25B3E45D3B90");
            this.AuthorizProvider.SetParent(this.ListPriceAuthorizable, "");
            this.ListPriceAuthorizable.ReadOnly = false;
            this.ListPriceAuthorizable.RightEnable = true;
            // 
            // textEdit1
            // 
            this.textEdit1.AllowNullInput = true;
            this.textEdit1.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Common;
            this.textEdit1.EnterMoveNextControl = true;
            this.textEdit1.Location = new System.Drawing.Point(821, 4);
            this.textEdit1.MaxLength = 0;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit1.ReadOnly = false;
            this.textEdit1.Size = new System.Drawing.Size(119, 21);
            this.textEdit1.TabIndex = 1;
            this.textEdit1.ValidateGroup = null;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.chkShowColumnHeader);
            this.panel2.Controls.Add(this.cmdClose);
            this.panel2.Controls.Add(this.cmdSubmit);
            this.panel2.Controls.Add(this.OrderCountTips);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 407);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1001, 40);
            this.panel2.TabIndex = 3;
            this.panel2.Text = "panel2";
            // 
            // chkShowColumnHeader
            // 
            this.chkShowColumnHeader.AllowNullInput = false;
            this.chkShowColumnHeader.EditValue = true;
            this.chkShowColumnHeader.Location = new System.Drawing.Point(16, 12);
            this.chkShowColumnHeader.MaxLength = 0;
            this.chkShowColumnHeader.Name = "chkShowColumnHeader";
            this.chkShowColumnHeader.Properties.Caption = "显示列标题";
            this.chkShowColumnHeader.ReadOnly = false;
            this.chkShowColumnHeader.Size = new System.Drawing.Size(95, 19);
            this.chkShowColumnHeader.TabIndex = 2;
            this.chkShowColumnHeader.ValidateGroup = null;
            this.chkShowColumnHeader.CheckedChanged += new System.EventHandler(this.chkShowColumnHeader_CheckedChanged);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "4B67DCF2-D32A-4E26-8A09-C666EEE2A27E");
            this.cmdClose.Location = new System.Drawing.Point(926, 5);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(72, 34);
            this.cmdClose.TabIndex = 1;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdSubmit
            // 
            this.cmdSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdSubmit, false);
            this.AuthorizProvider.SetDescription(this.cmdSubmit, "");
            this.AuthorizProvider.SetID(this.cmdSubmit, "3A7DB1E7-7F29-4A22-A4EC-9E51DECFA15D");
            this.cmdSubmit.Location = new System.Drawing.Point(802, 5);
            this.cmdSubmit.Name = "cmdSubmit";
            this.AuthorizProvider.SetParent(this.cmdSubmit, "");
            this.cmdSubmit.ReadOnly = false;
            this.cmdSubmit.RightEnable = true;
            this.cmdSubmit.Size = new System.Drawing.Size(118, 34);
            this.cmdSubmit.TabIndex = 1;
            this.cmdSubmit.Text = "查看已选定的物品";
            this.cmdSubmit.Click += new System.EventHandler(this.cmdSubmit_Click);
            // 
            // OrderCountTips
            // 
            this.OrderCountTips.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.OrderCountTips.ForeColor = System.Drawing.Color.Red;
            this.OrderCountTips.Location = new System.Drawing.Point(117, 5);
            this.OrderCountTips.Name = "OrderCountTips";
            this.OrderCountTips.Size = new System.Drawing.Size(457, 32);
            this.OrderCountTips.TabIndex = 0;
            this.OrderCountTips.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lkpPickupWarehouse
            // 
            this.lkpPickupWarehouse.AllowNullInput = true;
            this.lkpPickupWarehouse.CodeField = null;
            this.lkpPickupWarehouse.EnterMoveNextControl = true;
            this.lkpPickupWarehouse.Location = new System.Drawing.Point(195, 30);
            this.lkpPickupWarehouse.MaxLength = 0;
            this.lkpPickupWarehouse.Name = "lkpPickupWarehouse";
            this.lkpPickupWarehouse.NameControl = null;
            this.lkpPickupWarehouse.NameField = null;
            this.lkpPickupWarehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPickupWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPickupWarehouse.Properties.NullText = "销售订单必须输入提货仓库";
            this.lkpPickupWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPickupWarehouse.ReadOnly = false;
            this.lkpPickupWarehouse.Size = new System.Drawing.Size(119, 21);
            this.lkpPickupWarehouse.TabIndex = 2;
            this.lkpPickupWarehouse.ValidateGroup = null;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(1839, 1);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(314, 61);
            this.label6.TabIndex = 3;
            this.label6.Text = "操作提示：\r\n 1.列表中的库存，须在选择仓库的条件下才能正常显示。\r\n 2.双击【查看详细资料】可查看当前物资品的详细信息。";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtPartNo
            // 
            this.txtPartNo.AllowNullInput = true;
            this.txtPartNo.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Common;
            this.txtPartNo.EnterMoveNextControl = true;
            this.txtPartNo.Location = new System.Drawing.Point(255, 5);
            this.txtPartNo.MaxLength = 0;
            this.txtPartNo.Name = "txtPartNo";
            this.txtPartNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPartNo.Properties.NullText = "请输入商品编码";
            this.txtPartNo.ReadOnly = false;
            this.txtPartNo.Size = new System.Drawing.Size(119, 21);
            this.txtPartNo.TabIndex = 1;
            this.txtPartNo.ValidateGroup = null;
            // 
            // lkpClass
            // 
            this.lkpClass.AllowNullInput = true;
            this.lkpClass.CodeField = null;
            this.lkpClass.EnterMoveNextControl = true;
            this.lkpClass.Location = new System.Drawing.Point(66, 4);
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
            this.lkpClass.TabIndex = 21;
            this.lkpClass.ValidateGroup = null;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(15, 6);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(45, 16);
            this.label9.TabIndex = 20;
            this.label9.Text = "种类";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVender
            // 
            this.labelVender.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelVender.ForeColor = System.Drawing.Color.Red;
            this.labelVender.Location = new System.Drawing.Point(3, 32);
            this.labelVender.Name = "labelVender";
            this.labelVender.Size = new System.Drawing.Size(63, 23);
            this.labelVender.TabIndex = 0;
            this.labelVender.Text = "供应商";
            this.labelVender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCustomer
            // 
            this.labelCustomer.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCustomer.ForeColor = System.Drawing.Color.Red;
            this.labelCustomer.Location = new System.Drawing.Point(320, 29);
            this.labelCustomer.Name = "labelCustomer";
            this.labelCustomer.Size = new System.Drawing.Size(54, 23);
            this.labelCustomer.TabIndex = 0;
            this.labelCustomer.Text = "客户";
            this.labelCustomer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpCustomer
            // 
            this.lkpCustomer.AllowNullInput = true;
            this.lkpCustomer.CodeField = null;
            this.lkpCustomer.EnterMoveNextControl = true;
            this.lkpCustomer.Location = new System.Drawing.Point(377, 30);
            this.lkpCustomer.MaxLength = 0;
            this.lkpCustomer.Name = "lkpCustomer";
            this.lkpCustomer.NameControl = null;
            this.lkpCustomer.NameField = null;
            this.lkpCustomer.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpCustomer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCustomer.Properties.NullText = "销售订单必须输入提货仓库";
            this.lkpCustomer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpCustomer.ReadOnly = false;
            this.lkpCustomer.Size = new System.Drawing.Size(123, 21);
            this.lkpCustomer.TabIndex = 2;
            this.lkpCustomer.ValidateGroup = null;
            // 
            // lkpDeliveryWarehouse
            // 
            this.lkpDeliveryWarehouse.AllowNullInput = true;
            this.lkpDeliveryWarehouse.CodeField = null;
            this.lkpDeliveryWarehouse.EnterMoveNextControl = true;
            this.lkpDeliveryWarehouse.Location = new System.Drawing.Point(506, 30);
            this.lkpDeliveryWarehouse.MaxLength = 0;
            this.lkpDeliveryWarehouse.Name = "lkpDeliveryWarehouse";
            this.lkpDeliveryWarehouse.NameControl = null;
            this.lkpDeliveryWarehouse.NameField = null;
            this.lkpDeliveryWarehouse.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpDeliveryWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpDeliveryWarehouse.Properties.NullText = "";
            this.lkpDeliveryWarehouse.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpDeliveryWarehouse.ReadOnly = false;
            this.lkpDeliveryWarehouse.Size = new System.Drawing.Size(119, 21);
            this.lkpDeliveryWarehouse.TabIndex = 2;
            this.lkpDeliveryWarehouse.ValidateGroup = null;
            // 
            // frmView
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizeEnable4New = true;
            this.AuthorizeID4Delete = "80633C46-5368-4E00-ACBF-AA4F8D4A2963";
            this.AuthorizeID4New = "80633C46-5368-4E00-ACBF-AA4F8D4A2963";
            this.AuthorizeID4Save = "80633C46-5368-4E00-ACBF-AA4F8D4A2963";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BaritemCopyVisibility = false;
            this.BaritemDeleteVisibility = false;
            this.BaritemOpenVisibility = false;
            this.BaritemSaveVisibility = false;
            this.ClientSize = new System.Drawing.Size(1005, 582);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.gridControl;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.advBandedGridView1;
            this.MaximizeBox = true;
            this.Name = "frmView";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "服务物资查看&选择";
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            this.ListGridPanel.ResumeLayout(false);
            this.SearchConditionPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpVender.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkShowColumnHeader.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPickupWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCustomer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDeliveryWarehouse.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControl;
        private ALLATRO.UI.Controls.LookUpEdit lkpVender;
        private ALLATRO.UI.Controls.LookUpEdit lkpCategory;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.TextEdit txtProductName;
        private ALLATRO.UI.Authorize.AuthorizableControl CostPriceAuthorizable;
        private ALLATRO.UI.Authorize.AuthorizableControl ListPriceAuthorizable;
        private ALLATRO.UI.Controls.TextEdit textEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolFeature;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolCategory;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolModels;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSizeDesc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolWeightDesc;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolListPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolRetailPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOption1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOption2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolPhoto;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolProductId;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private ALLATRO.UI.Controls.Panel panel2;
        private ALLATRO.UI.Controls.Label OrderCountTips;
        private ALLATRO.UI.Controls.Button cmdSubmit;
        private ALLATRO.UI.Controls.CheckEdit chkShowColumnHeader;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolCostPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolPartNo;
        private ALLATRO.UI.Controls.LookUpEdit lkpPickupWarehouse;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolStockQty;
        private ALLATRO.UI.Controls.Label label6;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.TextEdit txtPartNo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolTradeQty;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private ALLATRO.UI.Controls.LookUpEdit lkpClass;
        private ALLATRO.UI.Controls.Label label9;
        private ALLATRO.UI.Controls.LookUpEdit lkpCustomer;
        private ALLATRO.UI.Controls.Label labelCustomer;
        private ALLATRO.UI.Controls.Label labelVender;
        private ALLATRO.UI.Controls.LookUpEdit lkpDeliveryWarehouse;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolBizPrice;

    }
}
