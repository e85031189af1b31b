namespace SOLBENO.Client.Basice
{
    partial class frmSelected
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
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolPartNo = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolProductName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolCategory = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolModels = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolFeature = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rtxtOrderQty = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolProductId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolTradeQty = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolPrice = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolAmount = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolOption1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gcolOption2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemHyperLinkEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolPhoto = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.chkShowColumnHeader = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.cmdSubmit = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdReturn = new ALLATRO.UI.Controls.Button();
            this.linkLabel1 = new ALLATRO.UI.Controls.LinkLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtOrderQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowColumnHeader.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.gridControl, false);
            AuthorizProvider.SetDescription(this.gridControl, "");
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
            AuthorizProvider.SetID(this.gridControl, "0B4F3492-A6C0-489B-BE85-56BE643DA9BF");
            this.gridControl.Location = new System.Drawing.Point(12, 0);
            this.gridControl.MainView = this.advBandedGridView1;
            this.gridControl.Name = "gridControl";
            AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoExEdit1,
            this.repositoryItemHyperLinkEdit1,
            this.repositoryItemHyperLinkEdit2,
            this.repositoryItemPictureEdit1,
            this.rtxtOrderQty});
            this.gridControl.Size = new System.Drawing.Size(863, 411);
            this.gridControl.TabIndex = 3;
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
            this.gcolFeature,
            this.gcolPrice,
            this.gcolOption1,
            this.gcolOption2,
            this.gcolQty,
            this.gcolAmount,
            this.gcolPartNo,
            this.gcolTradeQty});
            this.advBandedGridView1.GridControl = this.gridControl;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsView.ShowDetailButtons = false;
            this.advBandedGridView1.OptionsView.ShowFooter = true;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.advBandedGridView1_CellValueChanged);
            this.advBandedGridView1.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.advBandedGridView1_RowCellStyle);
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
            this.gridBand1.Columns.Add(this.gcolFeature);
            this.gridBand1.MinWidth = 20;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 400;
            // 
            // gcolPartNo
            // 
            this.gcolPartNo.Caption = "物品条码";
            this.gcolPartNo.FieldName = "PartNo";
            this.gcolPartNo.Name = "gcolPartNo";
            this.gcolPartNo.Visible = true;
            this.gcolPartNo.Width = 120;
            // 
            // gcolProductName
            // 
            this.gcolProductName.AutoFillDown = true;
            this.gcolProductName.Caption = "名称";
            this.gcolProductName.FieldName = "ProductName";
            this.gcolProductName.Name = "gcolProductName";
            this.gcolProductName.OptionsColumn.ReadOnly = true;
            this.gcolProductName.SummaryItem.DisplayFormat = "订购品种数:{0}";
            this.gcolProductName.SummaryItem.FieldName = "Product";
            this.gcolProductName.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Count;
            this.gcolProductName.Visible = true;
            this.gcolProductName.Width = 280;
            // 
            // gcolCategory
            // 
            this.gcolCategory.Caption = "类别";
            this.gcolCategory.FieldName = "CategoryName";
            this.gcolCategory.Name = "gcolCategory";
            this.gcolCategory.OptionsColumn.ReadOnly = true;
            this.gcolCategory.RowIndex = 1;
            this.gcolCategory.Visible = true;
            this.gcolCategory.Width = 200;
            // 
            // gcolModels
            // 
            this.gcolModels.Caption = "规格";
            this.gcolModels.FieldName = "ModelCode";
            this.gcolModels.Name = "gcolModels";
            this.gcolModels.OptionsColumn.ReadOnly = true;
            this.gcolModels.RowIndex = 1;
            this.gcolModels.Visible = true;
            this.gcolModels.Width = 200;
            // 
            // gcolFeature
            // 
            this.gcolFeature.Caption = "特征";
            this.gcolFeature.ColumnEdit = this.repositoryItemMemoExEdit1;
            this.gcolFeature.FieldName = "Feature";
            this.gcolFeature.Name = "gcolFeature";
            this.gcolFeature.OptionsColumn.ReadOnly = true;
            this.gcolFeature.RowIndex = 2;
            this.gcolFeature.Width = 400;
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
            this.gridBand2.Caption = "数量&金额";
            this.gridBand2.Columns.Add(this.gcolQty);
            this.gridBand2.Columns.Add(this.gcolProductId);
            this.gridBand2.Columns.Add(this.gcolTradeQty);
            this.gridBand2.Columns.Add(this.gcolPrice);
            this.gridBand2.Columns.Add(this.gcolAmount);
            this.gridBand2.MinWidth = 20;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 298;
            // 
            // gcolQty
            // 
            this.gcolQty.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcolQty.AppearanceCell.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcolQty.AppearanceCell.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.gcolQty.AppearanceCell.ForeColor = System.Drawing.Color.Red;
            this.gcolQty.AppearanceCell.Options.UseBackColor = true;
            this.gcolQty.AppearanceCell.Options.UseBorderColor = true;
            this.gcolQty.AppearanceCell.Options.UseForeColor = true;
            this.gcolQty.AppearanceHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gcolQty.AppearanceHeader.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gcolQty.AppearanceHeader.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.gcolQty.AppearanceHeader.Options.UseBackColor = true;
            this.gcolQty.AppearanceHeader.Options.UseBorderColor = true;
            this.gcolQty.AutoFillDown = true;
            this.gcolQty.Caption = "数量";
            this.gcolQty.ColumnEdit = this.rtxtOrderQty;
            this.gcolQty.FieldName = "Qty";
            this.gcolQty.Name = "gcolQty";
            this.gcolQty.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolQty.Visible = true;
            this.gcolQty.Width = 80;
            // 
            // rtxtOrderQty
            // 
            this.rtxtOrderQty.AutoHeight = false;
            this.rtxtOrderQty.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rtxtOrderQty.Name = "rtxtOrderQty";
            // 
            // gcolProductId
            // 
            this.gcolProductId.AutoFillDown = true;
            this.gcolProductId.Caption = "系统代码";
            this.gcolProductId.Name = "gcolProductId";
            this.gcolProductId.OptionsColumn.ReadOnly = true;
            // 
            // gcolTradeQty
            // 
            this.gcolTradeQty.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolTradeQty.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolTradeQty.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolTradeQty.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolTradeQty.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcolTradeQty.AutoFillDown = true;
            this.gcolTradeQty.Caption = "最大订购数";
            this.gcolTradeQty.FieldName = "TradeQty";
            this.gcolTradeQty.Name = "gcolTradeQty";
            this.gcolTradeQty.OptionsColumn.AllowEdit = false;
            this.gcolTradeQty.Visible = true;
            this.gcolTradeQty.Width = 61;
            // 
            // gcolPrice
            // 
            this.gcolPrice.AutoFillDown = true;
            this.gcolPrice.Caption = "价格";
            this.gcolPrice.FieldName = "Price";
            this.gcolPrice.Name = "gcolPrice";
            this.gcolPrice.OptionsColumn.AllowEdit = false;
            this.gcolPrice.Visible = true;
            this.gcolPrice.Width = 74;
            // 
            // gcolAmount
            // 
            this.gcolAmount.AutoFillDown = true;
            this.gcolAmount.Caption = "金额";
            this.gcolAmount.FieldName = "Amount";
            this.gcolAmount.Name = "gcolAmount";
            this.gcolAmount.OptionsColumn.AllowEdit = false;
            this.gcolAmount.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
            this.gcolAmount.Visible = true;
            this.gcolAmount.Width = 83;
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
            this.gridBand4.Width = 254;
            // 
            // gcolOption1
            // 
            this.gcolOption1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gcolOption1.AppearanceCell.Options.UseFont = true;
            this.gcolOption1.AppearanceCell.Options.UseTextOptions = true;
            this.gcolOption1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolOption1.AppearanceCell.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolOption1.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolOption1.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcolOption1.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolOption1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolOption1.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolOption1.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolOption1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcolOption1.AutoFillDown = true;
            this.gcolOption1.Caption = "操作1";
            this.gcolOption1.ColumnEdit = this.repositoryItemHyperLinkEdit1;
            this.gcolOption1.FieldName = "Option1";
            this.gcolOption1.Name = "gcolOption1";
            this.gcolOption1.Visible = true;
            this.gcolOption1.Width = 127;
            // 
            // repositoryItemHyperLinkEdit1
            // 
            this.repositoryItemHyperLinkEdit1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit1.Name = "repositoryItemHyperLinkEdit1";
            this.repositoryItemHyperLinkEdit1.DoubleClick += new System.EventHandler(this.repositoryItemHyperLinkEdit1_DoubleClick);
            // 
            // gcolOption2
            // 
            this.gcolOption2.AppearanceCell.Options.UseTextOptions = true;
            this.gcolOption2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolOption2.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolOption2.AppearanceHeader.Options.UseTextOptions = true;
            this.gcolOption2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gcolOption2.AppearanceHeader.TextOptions.Trimming = DevExpress.Utils.Trimming.Word;
            this.gcolOption2.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.gcolOption2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.gcolOption2.AutoFillDown = true;
            this.gcolOption2.Caption = "操作2";
            this.gcolOption2.ColumnEdit = this.repositoryItemHyperLinkEdit2;
            this.gcolOption2.FieldName = "Option2";
            this.gcolOption2.Name = "gcolOption2";
            this.gcolOption2.Visible = true;
            this.gcolOption2.Width = 127;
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
            this.gridBand3.Width = 149;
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
            this.gcolPhoto.Width = 149;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.repositoryItemPictureEdit1.DoubleClick += new System.EventHandler(this.repositoryItemPictureEdit1_DoubleClick);
            // 
            // chkShowColumnHeader
            // 
            this.chkShowColumnHeader.AllowNullInput = false;
            this.chkShowColumnHeader.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chkShowColumnHeader.EditValue = true;
            this.chkShowColumnHeader.Location = new System.Drawing.Point(12, 426);
            this.chkShowColumnHeader.MaxLength = 0;
            this.chkShowColumnHeader.Name = "chkShowColumnHeader";
            this.chkShowColumnHeader.Properties.Caption = "显示列标题";
            this.chkShowColumnHeader.ReadOnly = false;
            this.chkShowColumnHeader.Size = new System.Drawing.Size(95, 19);
            this.chkShowColumnHeader.TabIndex = 4;
            this.chkShowColumnHeader.ValidateGroup = null;
            this.chkShowColumnHeader.CheckedChanged += new System.EventHandler(this.chkShowColumnHeader_CheckedChanged);
            // 
            // cmdSubmit
            // 
            this.cmdSubmit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdSubmit, false);
            AuthorizProvider.SetDescription(this.cmdSubmit, "");
            AuthorizProvider.SetID(this.cmdSubmit, "3A7DB1E7-7F29-4A22-A4EC-9E51DECFA15D");
            this.cmdSubmit.Location = new System.Drawing.Point(682, 417);
            this.cmdSubmit.Name = "cmdSubmit";
            AuthorizProvider.SetParent(this.cmdSubmit, "");
            this.cmdSubmit.ReadOnly = false;
            this.cmdSubmit.RightEnable = true;
            this.cmdSubmit.Size = new System.Drawing.Size(87, 34);
            this.cmdSubmit.TabIndex = 5;
            this.cmdSubmit.Text = "提交";
            this.cmdSubmit.Click += new System.EventHandler(this.cmdSubmit_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            AuthorizProvider.SetDescription(this.cmdCancel, "");
            AuthorizProvider.SetID(this.cmdCancel, "349B45D0-0B85-482E-9257-193B95865DB8");
            this.cmdCancel.Location = new System.Drawing.Point(788, 417);
            this.cmdCancel.Name = "cmdCancel";
            AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(87, 34);
            this.cmdCancel.TabIndex = 5;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.ToolTip = "取消本次选购的物资品";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(102, 409);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(207, 49);
            this.label1.TabIndex = 6;
            this.label1.Text = "在【提交】之前，请在『数量』一栏修改实际需要的订购量.若需特别说明，请点击右侧的【备注】";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmdReturn
            // 
            this.cmdReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdReturn, false);
            AuthorizProvider.SetDescription(this.cmdReturn, "");
            AuthorizProvider.SetID(this.cmdReturn, "EB367382-F6C6-4028-A1BB-39889CCEC866");
            this.cmdReturn.Location = new System.Drawing.Point(562, 417);
            this.cmdReturn.Name = "cmdReturn";
            AuthorizProvider.SetParent(this.cmdReturn, "");
            this.cmdReturn.ReadOnly = false;
            this.cmdReturn.RightEnable = true;
            this.cmdReturn.Size = new System.Drawing.Size(87, 34);
            this.cmdReturn.TabIndex = 5;
            this.cmdReturn.Text = "返回";
            this.cmdReturn.ToolTip = "返回到服务物资品搜索界面，并重新选择所需物资品";
            this.cmdReturn.Click += new System.EventHandler(this.cmdReturn_Click);
            // 
            // linkLabel1
            // 
            this.linkLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.linkLabel1.AutoSize = true;
            AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.linkLabel1.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            AuthorizProvider.SetID(this.linkLabel1, "6E244900-B826-4608-AA48-2C1741DF0C74");
            this.linkLabel1.Location = new System.Drawing.Point(393, 424);
            this.linkLabel1.Name = "linkLabel1";
            AuthorizProvider.SetParent(this.linkLabel1, "");
            this.linkLabel1.ReadOnly = false;
            this.linkLabel1.RightEnable = true;
            this.linkLabel1.Size = new System.Drawing.Size(43, 19);
            this.linkLabel1.TabIndex = 7;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "备注";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // frmSelected
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(887, 457);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.cmdReturn);
            this.Controls.Add(this.cmdSubmit);
            this.Controls.Add(this.chkShowColumnHeader);
            this.Controls.Add(this.gridControl);
            AuthorizProvider.SetDescription(this, "");
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmSelected";
            AuthorizProvider.SetParent(this, "");
            this.Text = "已订购物品";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtOrderQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowColumnHeader.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolProductName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolFeature;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolCategory;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolModels;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolPrice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOption1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOption2;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolPhoto;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolProductId;
        private ALLATRO.UI.Controls.CheckEdit chkShowColumnHeader;
        private ALLATRO.UI.Controls.Button cmdSubmit;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolAmount;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.Button cmdReturn;
        private ALLATRO.UI.Controls.LinkLabel linkLabel1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolPartNo;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rtxtOrderQty;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolTradeQty;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
    }
}
