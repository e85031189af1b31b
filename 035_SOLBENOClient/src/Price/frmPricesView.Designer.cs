namespace SOLBENO.Client.Price
{
    partial class frmPricesView
    {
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.cmdDo = new ALLATRO.UI.Controls.Button();
            this.chkSelectedAll4AdjustPrice = new System.Windows.Forms.CheckBox();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolPartNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSOLBENOProductProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductProductId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolSOLBENOProductProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductProductName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolCostPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductCostPrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolListPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductStandardList = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolRetailPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemSOLBENOProductStandardRetail = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gcolBizPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.authorizableListPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableBizPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableCostPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.authorizableRetailPrice = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCostPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardRetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdCancel);
            this.panel1.Controls.Add(this.cmdDo);
            this.panel1.Controls.Add(this.chkSelectedAll4AdjustPrice);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 477);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1021, 34);
            this.panel1.TabIndex = 0;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.AuthorizProvider.SetID(this.cmdCancel, "6896D71A-3BEF-4CE0-B824-8E4B096E6C03");
            this.cmdCancel.Location = new System.Drawing.Point(423, 7);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(76, 24);
            this.cmdCancel.TabIndex = 7;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdDo
            // 
            this.cmdDo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdDo, false);
            this.AuthorizProvider.SetDescription(this.cmdDo, "");
            this.AuthorizProvider.SetID(this.cmdDo, "87577EFF-C926-4CCF-AC3F-DBFA72CEE32D");
            this.cmdDo.Location = new System.Drawing.Point(286, 6);
            this.cmdDo.Name = "cmdDo";
            this.AuthorizProvider.SetParent(this.cmdDo, "");
            this.cmdDo.ReadOnly = false;
            this.cmdDo.RightEnable = true;
            this.cmdDo.Size = new System.Drawing.Size(76, 24);
            this.cmdDo.TabIndex = 7;
            this.cmdDo.Text = "执行";
            this.cmdDo.Click += new System.EventHandler(this.cmdDo_Click);
            // 
            // chkSelectedAll4AdjustPrice
            // 
            this.chkSelectedAll4AdjustPrice.AutoSize = true;
            this.chkSelectedAll4AdjustPrice.Location = new System.Drawing.Point(12, 8);
            this.chkSelectedAll4AdjustPrice.Name = "chkSelectedAll4AdjustPrice";
            this.chkSelectedAll4AdjustPrice.Size = new System.Drawing.Size(158, 18);
            this.chkSelectedAll4AdjustPrice.TabIndex = 6;
            this.chkSelectedAll4AdjustPrice.Text = "对库存执行当前列表价格";
            this.chkSelectedAll4AdjustPrice.UseVisualStyleBackColor = true;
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
            this.AuthorizProvider.SetID(this.gridControl, "D751BFCE-304D-4214-BC55-F12FA686F6D8");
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
            this.gridControl.Size = new System.Drawing.Size(1021, 477);
            this.gridControl.TabIndex = 3;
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
            this.gcolListPrice,
            this.gcolRetailPrice,
            this.gcolBizPrice});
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
            this.gcolPartNo.VisibleIndex = 1;
            this.gcolPartNo.Width = 175;
            // 
            // gcolSOLBENOProductProductId
            // 
            this.gcolSOLBENOProductProductId.Caption = "系统代码";
            this.gcolSOLBENOProductProductId.ColumnEdit = this.repositoryitemSOLBENOProductProductId;
            this.gcolSOLBENOProductProductId.FieldName = "ProductId";
            this.gcolSOLBENOProductProductId.Name = "gcolSOLBENOProductProductId";
            this.gcolSOLBENOProductProductId.Visible = true;
            this.gcolSOLBENOProductProductId.VisibleIndex = 0;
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
            this.gcolSOLBENOProductProductName.VisibleIndex = 2;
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
            this.gcolCostPrice.VisibleIndex = 3;
            this.gcolCostPrice.Width = 114;
            // 
            // repositoryitemSOLBENOProductCostPrice
            // 
            this.repositoryitemSOLBENOProductCostPrice.AutoHeight = false;
            this.repositoryitemSOLBENOProductCostPrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductCostPrice.Name = "repositoryitemSOLBENOProductCostPrice";
            // 
            // gcolListPrice
            // 
            this.gcolListPrice.Caption = "批发价";
            this.gcolListPrice.ColumnEdit = this.repositoryitemSOLBENOProductStandardList;
            this.gcolListPrice.FieldName = "ListPrice";
            this.gcolListPrice.Name = "gcolListPrice";
            this.gcolListPrice.Visible = true;
            this.gcolListPrice.VisibleIndex = 5;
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
            this.gcolRetailPrice.VisibleIndex = 6;
            this.gcolRetailPrice.Width = 182;
            // 
            // repositoryitemSOLBENOProductStandardRetail
            // 
            this.repositoryitemSOLBENOProductStandardRetail.AutoHeight = false;
            this.repositoryitemSOLBENOProductStandardRetail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemSOLBENOProductStandardRetail.Name = "repositoryitemSOLBENOProductStandardRetail";
            // 
            // gcolBizPrice
            // 
            this.gcolBizPrice.Caption = "商务价";
            this.gcolBizPrice.FieldName = "BizPrice";
            this.gcolBizPrice.Name = "gcolBizPrice";
            this.gcolBizPrice.Visible = true;
            this.gcolBizPrice.VisibleIndex = 4;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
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
            // frmPricesView
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1021, 511);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panel1);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmPricesView";
            this.AuthorizProvider.SetParent(this, "");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "价格信息预览";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductCostPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemSOLBENOProductStandardRetail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPartNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductProductId;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemSOLBENOProductProductId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSOLBENOProductProductName;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemSOLBENOProductProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCostPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductCostPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gcolListPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductStandardList;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRetailPrice;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemSOLBENOProductStandardRetail;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.CheckBox chkSelectedAll4AdjustPrice;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private ALLATRO.UI.Controls.Button cmdDo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBizPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableListPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableBizPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableCostPrice;
        private ALLATRO.UI.Authorize.AuthorizableControl authorizableRetailPrice;
    }
}
