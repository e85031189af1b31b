namespace SYSATIX.Client.Dialog
{
    public class frmMTTorlalioProductDialog : ALLATRO.UI.SearchDialog3
    {

        #region Construct

        public frmMTTorlalioProductDialog()
        {
            InitializeComponent();
                   	
        }
               
		#endregion

		#region MtthedMember
		/// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) )
            {
                components.Dispose();
            }
			base.Dispose( disposing );
        }


        /// <summary>
        /// 初始化组件
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcMTTorlalioProduct = new DevExpress.XtraGrid.GridControl();
            this.grvMTTorlalioProduct = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEngineModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGradesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolColorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolConfiguration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProperties = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSellingPoint = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSelected).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTTorlalioProduct)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTTorlalioProduct)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(616, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcMTTorlalioProduct);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // linkLabel1
            // 
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            // 
            // cmdMoveUp
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            // 
            // cmdMoveDown
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            // 
            // grcMTTorlalioProduct
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcMTTorlalioProduct, false);
            this.AuthorizProvider.SetDescription(this.grcMTTorlalioProduct, "");
            this.grcMTTorlalioProduct.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMTTorlalioProduct.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcMTTorlalioProduct, "E3B709AC-91C2-4551-9987-FAA5C75226BE");
            this.grcMTTorlalioProduct.Location = new System.Drawing.Point(2, 2);
            this.grcMTTorlalioProduct.MainView = this.grvMTTorlalioProduct;
            this.grcMTTorlalioProduct.Name = "grcMTTorlalioProduct";
            this.AuthorizProvider.SetParent(this.grcMTTorlalioProduct, "");
            this.grcMTTorlalioProduct.Size = new System.Drawing.Size(612, 232);
            this.grcMTTorlalioProduct.TabIndex = 0;
            this.grcMTTorlalioProduct.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMTTorlalioProduct});
            // 
            // grvMTTorlalioProduct
            // 
            this.grvMTTorlalioProduct.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolProductId,
            this.gcolProductName,
            this.gcolModelsName,
            this.gcolTorlalioBrand,
            this.gcolTorlalioCategory,
            this.gcolTorlalioSeries,
            this.gcolEngineModels,
            this.gcolGradesType,
            this.gcolPackageType,
            this.gcolColorCode,
            this.gcolTorlalioColor,
            this.gcolConfiguration,
            this.gcolProperties,
            this.gcolSellingPoint,
            this.gcolRemark});
            this.grvMTTorlalioProduct.GridControl = this.grcMTTorlalioProduct;
            this.grvMTTorlalioProduct.Name = "grvMTTorlalioProduct";
            this.grvMTTorlalioProduct.OptionsDetail.AllowZoomDetail = false;
            this.grvMTTorlalioProduct.OptionsDetail.EnableMasterViewMode = false;
            this.grvMTTorlalioProduct.OptionsDetail.ShowDetailTabs = false;
            this.grvMTTorlalioProduct.OptionsView.ColumnAutoWidth = false;
            this.grvMTTorlalioProduct.OptionsView.ShowAutoFilterRow = true;
            this.grvMTTorlalioProduct.OptionsView.ShowDetailButtons = false;
            this.grvMTTorlalioProduct.OptionsView.ShowGroupPanel = false;
            // 
            // gcolSelection
            // 
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            // 
            // gcolProductId
            // 
            this.gcolProductId.Caption = "产品编码";
            this.gcolProductId.FieldName = "ProductId";
            this.gcolProductId.Name = "gcolProductId";
            this.gcolProductId.OptionsColumn.ReadOnly = true;
            this.gcolProductId.Visible = true;
            this.gcolProductId.VisibleIndex = 1;
            // 
            // gcolProductName
            // 
            this.gcolProductName.Caption = "产品名称";
            this.gcolProductName.FieldName = "ProductName";
            this.gcolProductName.Name = "gcolProductName";
            this.gcolProductName.OptionsColumn.ReadOnly = true;
            this.gcolProductName.Visible = true;
            this.gcolProductName.VisibleIndex = 2;
            // 
            // gcolModelsName
            // 
            this.gcolModelsName.Caption = "车型名称";
            this.gcolModelsName.FieldName = "ModelsName";
            this.gcolModelsName.Name = "gcolModelsName";
            this.gcolModelsName.OptionsColumn.ReadOnly = true;
            this.gcolModelsName.Visible = true;
            this.gcolModelsName.VisibleIndex = 3;
            // 
            // gcolTorlalioBrand
            // 
            this.gcolTorlalioBrand.Caption = "品牌";
            this.gcolTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolTorlalioBrand.Name = "gcolTorlalioBrand";
            this.gcolTorlalioBrand.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioBrand.Visible = true;
            this.gcolTorlalioBrand.VisibleIndex = 4;
            // 
            // gcolTorlalioCategory
            // 
            this.gcolTorlalioCategory.Caption = "车型类别";
            this.gcolTorlalioCategory.FieldName = "TorlalioCategory";
            this.gcolTorlalioCategory.Name = "gcolTorlalioCategory";
            this.gcolTorlalioCategory.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioCategory.Visible = true;
            this.gcolTorlalioCategory.VisibleIndex = 5;
            // 
            // gcolTorlalioSeries
            // 
            this.gcolTorlalioSeries.Caption = "系列";
            this.gcolTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolTorlalioSeries.Name = "gcolTorlalioSeries";
            this.gcolTorlalioSeries.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioSeries.Visible = true;
            this.gcolTorlalioSeries.VisibleIndex = 6;
            // 
            // gcolEngineModels
            // 
            this.gcolEngineModels.Caption = "发动机类别";
            this.gcolEngineModels.FieldName = "EngineModels";
            this.gcolEngineModels.Name = "gcolEngineModels";
            this.gcolEngineModels.OptionsColumn.ReadOnly = true;
            this.gcolEngineModels.Visible = true;
            this.gcolEngineModels.VisibleIndex = 7;
            // 
            // gcolGradesType
            // 
            this.gcolGradesType.Caption = "档次";
            this.gcolGradesType.FieldName = "GradesType";
            this.gcolGradesType.Name = "gcolGradesType";
            this.gcolGradesType.OptionsColumn.ReadOnly = true;
            this.gcolGradesType.Visible = true;
            this.gcolGradesType.VisibleIndex = 8;
            // 
            // gcolPackageType
            // 
            this.gcolPackageType.Caption = "包装类型";
            this.gcolPackageType.FieldName = "PackageType";
            this.gcolPackageType.Name = "gcolPackageType";
            this.gcolPackageType.OptionsColumn.ReadOnly = true;
            this.gcolPackageType.Visible = true;
            this.gcolPackageType.VisibleIndex = 9;
            // 
            // gcolColorCode
            // 
            this.gcolColorCode.Caption = "颜色代码";
            this.gcolColorCode.FieldName = "ColorCode";
            this.gcolColorCode.Name = "gcolColorCode";
            this.gcolColorCode.OptionsColumn.ReadOnly = true;
            this.gcolColorCode.Visible = true;
            this.gcolColorCode.VisibleIndex = 10;
            // 
            // gcolTorlalioColor
            // 
            this.gcolTorlalioColor.Caption = "颜色";
            this.gcolTorlalioColor.FieldName = "TorlalioColor";
            this.gcolTorlalioColor.Name = "gcolTorlalioColor";
            this.gcolTorlalioColor.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioColor.Visible = true;
            this.gcolTorlalioColor.VisibleIndex = 11;
            // 
            // gcolConfiguration
            // 
            this.gcolConfiguration.Caption = "配置";
            this.gcolConfiguration.FieldName = "Configuration";
            this.gcolConfiguration.Name = "gcolConfiguration";
            this.gcolConfiguration.OptionsColumn.ReadOnly = true;
            this.gcolConfiguration.Visible = true;
            this.gcolConfiguration.VisibleIndex = 12;
            // 
            // gcolProperties
            // 
            this.gcolProperties.Caption = "产品主要特点说明";
            this.gcolProperties.FieldName = "Properties";
            this.gcolProperties.Name = "gcolProperties";
            this.gcolProperties.OptionsColumn.ReadOnly = true;
            this.gcolProperties.Visible = true;
            this.gcolProperties.VisibleIndex = 13;
            // 
            // gcolSellingPoint
            // 
            this.gcolSellingPoint.Caption = "产品主要卖点";
            this.gcolSellingPoint.FieldName = "SellingPoint";
            this.gcolSellingPoint.Name = "gcolSellingPoint";
            this.gcolSellingPoint.OptionsColumn.ReadOnly = true;
            this.gcolSellingPoint.Visible = true;
            this.gcolSellingPoint.VisibleIndex = 14;
            // 
            // gcolRemark
            // 
            this.gcolRemark.Caption = "备注";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.Visible = true;
            this.gcolRemark.VisibleIndex = 15;
            // 
            // frmMTTorlalioProductDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcMTTorlalioProduct;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMTTorlalioProduct;
            this.Name = "frmMTTorlalioProductDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车产品";
            ((System.ComponentModel.ISupportInitialize)this.repositoryItemSelected).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTTorlalioProduct)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTTorlalioProduct)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


        #region PropertyMember

        protected override System.Type CollectionType
        {
            get{return typeof(ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.MTTorlalioProduct>);}
        }

        #endregion

        #region IDisposable Members

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
		#endregion

        public override ALLATRO.Persistence.QLCondition[] NecessaryConditions
        {
            get
            {
                System.Collections.Generic.List<ALLATRO.Persistence.QLCondition> conditionList = new System.Collections.Generic.List<ALLATRO.Persistence.QLCondition>();
                conditionList.Add(new ALLATRO.Persistence.QLCondition(ALLATRO.Persistence.SelectionTypes.Equivalent, "IsActivity", true));
                return conditionList.ToArray();
            }
        }

        private DevExpress.XtraGrid.GridControl grcMTTorlalioProduct;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMTTorlalioProduct;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProductId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolModelsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioSeries;
        private DevExpress.XtraGrid.Columns.GridColumn gcolEngineModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGradesType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPackageType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolColorCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioColor;
        private DevExpress.XtraGrid.Columns.GridColumn gcolConfiguration;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProperties;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSellingPoint;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;
    }
}
