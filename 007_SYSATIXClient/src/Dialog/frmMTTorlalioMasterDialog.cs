/*
 * A search dialog that shows MTTorlalioMaster records in a DevExpress grid, with one editable tick
 * column followed by 24 read-only columns. Controls such as panel2, Pager, panelControl2,
 * repositoryItemSelected and AuthorizProvider come from SearchDialog3 and are only resized,
 * repositioned or registered here. InitializeComponent builds the grid and hands it and its view
 * to the base through GridControl and MainView. CollectionType names the collection type whose
 * items the columns bind to.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using ALLATRO.UI;
using G2.Serial;
using ALLATRO.Persistence;
using G2.Session;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.Dialog
{
    public class frmMTTorlalioMasterDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcMTTorlalioMaster;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMTTorlalioMaster;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolEngineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioSeries;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcolModelsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProductId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProductName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGradesType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolConfiguration;
        private DevExpress.XtraGrid.Columns.GridColumn gcolColorCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioColor;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPackageNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCertificationNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolControlCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcolControlWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPurchaseOrderNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSaleBookingNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRetailBookingNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolEquipmentStatus;
        private DevExpress.XtraGrid.Columns.GridColumn gcolInBookingNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOutBookingNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBuyersCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBuyersName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolInventoryStatus;
        /// <summary>
        /// Holds designer components for disposal; nothing is added to it here, so it can stay
        /// null, which Dispose allows for.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmMTTorlalioMasterDialog()
        {
            // The base constructor has already run at this point, so the inherited controls that
            // InitializeComponent configures exist before it touches them.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Virtual, so a subclass that overrides it replaces this whole layout. Every BeginInit and
        /// SuspendLayout at the top is paired with an EndInit or ResumeLayout at the bottom, and
        /// new settings must go between them.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcMTTorlalioMaster = new DevExpress.XtraGrid.GridControl();
            this.grvMTTorlalioMaster = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEngineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGradesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolConfiguration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolColorCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioColor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPackageNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCertificationNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolControlCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolControlWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPurchaseOrderNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSaleBookingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRetailBookingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEquipmentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolInBookingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOutBookingNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBuyersCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBuyersName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolInventoryStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTTorlalioMaster)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTTorlalioMaster)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcMTTorlalioMaster);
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
            // grcMTTorlalioMaster
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcMTTorlalioMaster, false);
            this.AuthorizProvider.SetDescription(this.grcMTTorlalioMaster, "");
            this.grcMTTorlalioMaster.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // grcMTTorlalioMaster.EmbeddedNavigator
            // 
            this.grcMTTorlalioMaster.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcMTTorlalioMaster, "FC10466A-CF51-44D7-8E09-BAAA56323BE8");
            this.grcMTTorlalioMaster.Location = new System.Drawing.Point(2, 2);
            this.grcMTTorlalioMaster.MainView = this.grvMTTorlalioMaster;
            this.grcMTTorlalioMaster.Name = "grcMTTorlalioMaster";
            this.AuthorizProvider.SetParent(this.grcMTTorlalioMaster, "");
            this.grcMTTorlalioMaster.Size = new System.Drawing.Size(612, 232);
            this.grcMTTorlalioMaster.TabIndex = 0;
            this.grcMTTorlalioMaster.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMTTorlalioMaster});
            // 
            // grvMTTorlalioMaster
            // 
            this.grvMTTorlalioMaster.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolEngineNumber,
            this.gcolTorlalioBrand,
            this.gcolTorlalioSeries,
            this.gcolTorlalioCategory,
            this.gcolModelsName,
            this.gcolProductId,
            this.gcolProductName,
            this.gcolGradesType,
            this.gcolConfiguration,
            this.gcolColorCode,
            this.gcolTorlalioColor,
            this.gcolPackageNumber,
            this.gcolCertificationNumber,
            this.gcolControlCompany,
            this.gcolControlWarehouse,
            this.gcolPurchaseOrderNo,
            this.gcolSaleBookingNo,
            this.gcolRetailBookingNo,
            this.gcolEquipmentStatus,
            this.gcolInBookingNo,
            this.gcolOutBookingNo,
            this.gcolBuyersCode,
            this.gcolBuyersName,
            this.gcolInventoryStatus});
            this.grvMTTorlalioMaster.GridControl = this.grcMTTorlalioMaster;
            this.grvMTTorlalioMaster.Name = "grvMTTorlalioMaster";
            this.grvMTTorlalioMaster.OptionsDetail.AllowZoomDetail = false;
            this.grvMTTorlalioMaster.OptionsDetail.EnableMasterViewMode = false;
            this.grvMTTorlalioMaster.OptionsDetail.ShowDetailTabs = false;
            this.grvMTTorlalioMaster.OptionsView.ColumnAutoWidth = false;
            this.grvMTTorlalioMaster.OptionsView.ShowAutoFilterRow = true;
            this.grvMTTorlalioMaster.OptionsView.ShowDetailButtons = false;
            this.grvMTTorlalioMaster.OptionsView.ShowGroupPanel = false;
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
            // gcolEngineNumber
            // 
            this.gcolEngineNumber.Caption = "发动机号";
            this.gcolEngineNumber.FieldName = "EngineNumber";
            this.gcolEngineNumber.Name = "gcolEngineNumber";
            this.gcolEngineNumber.OptionsColumn.ReadOnly = true;
            this.gcolEngineNumber.Visible = true;
            this.gcolEngineNumber.VisibleIndex = 1;
            // 
            // gcolTorlalioBrand
            // 
            this.gcolTorlalioBrand.Caption = "品牌";
            this.gcolTorlalioBrand.FieldName = "TorlalioBrand";
            this.gcolTorlalioBrand.Name = "gcolTorlalioBrand";
            this.gcolTorlalioBrand.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioBrand.Visible = true;
            this.gcolTorlalioBrand.VisibleIndex = 2;
            // 
            // gcolTorlalioSeries
            // 
            this.gcolTorlalioSeries.Caption = "系列";
            this.gcolTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolTorlalioSeries.Name = "gcolTorlalioSeries";
            this.gcolTorlalioSeries.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioSeries.Visible = true;
            this.gcolTorlalioSeries.VisibleIndex = 3;
            // 
            // gcolTorlalioCategory
            // 
            this.gcolTorlalioCategory.Caption = "车型类别";
            this.gcolTorlalioCategory.FieldName = "TorlalioCategory";
            this.gcolTorlalioCategory.Name = "gcolTorlalioCategory";
            this.gcolTorlalioCategory.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioCategory.Visible = true;
            this.gcolTorlalioCategory.VisibleIndex = 4;
            // 
            // gcolModelsName
            // 
            this.gcolModelsName.Caption = "车型名称";
            this.gcolModelsName.FieldName = "ModelsName";
            this.gcolModelsName.Name = "gcolModelsName";
            this.gcolModelsName.OptionsColumn.ReadOnly = true;
            this.gcolModelsName.Visible = true;
            this.gcolModelsName.VisibleIndex = 5;
            // 
            // gcolProductId
            // 
            this.gcolProductId.Caption = "产品编码";
            this.gcolProductId.FieldName = "ProductId";
            this.gcolProductId.Name = "gcolProductId";
            this.gcolProductId.OptionsColumn.ReadOnly = true;
            this.gcolProductId.Visible = true;
            this.gcolProductId.VisibleIndex = 6;
            // 
            // gcolProductName
            // 
            this.gcolProductName.Caption = "产品名称";
            this.gcolProductName.FieldName = "ProductName";
            this.gcolProductName.Name = "gcolProductName";
            this.gcolProductName.OptionsColumn.ReadOnly = true;
            this.gcolProductName.Visible = true;
            this.gcolProductName.VisibleIndex = 7;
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
            // gcolConfiguration
            // 
            this.gcolConfiguration.Caption = "配置";
            this.gcolConfiguration.FieldName = "Configuration";
            this.gcolConfiguration.Name = "gcolConfiguration";
            this.gcolConfiguration.OptionsColumn.ReadOnly = true;
            this.gcolConfiguration.Visible = true;
            this.gcolConfiguration.VisibleIndex = 9;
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
            // gcolPackageNumber
            // 
            this.gcolPackageNumber.Caption = "包装箱号";
            this.gcolPackageNumber.FieldName = "PackageNumber";
            this.gcolPackageNumber.Name = "gcolPackageNumber";
            this.gcolPackageNumber.OptionsColumn.ReadOnly = true;
            this.gcolPackageNumber.Visible = true;
            this.gcolPackageNumber.VisibleIndex = 12;
            // 
            // gcolCertificationNumber
            // 
            this.gcolCertificationNumber.Caption = "合格证号";
            this.gcolCertificationNumber.FieldName = "CertificationNumber";
            this.gcolCertificationNumber.Name = "gcolCertificationNumber";
            this.gcolCertificationNumber.OptionsColumn.ReadOnly = true;
            this.gcolCertificationNumber.Visible = true;
            this.gcolCertificationNumber.VisibleIndex = 13;
            // 
            // gcolControlCompany
            // 
            this.gcolControlCompany.Caption = "责任公司";
            this.gcolControlCompany.FieldName = "ControlCompany";
            this.gcolControlCompany.Name = "gcolControlCompany";
            this.gcolControlCompany.OptionsColumn.ReadOnly = true;
            this.gcolControlCompany.Visible = true;
            this.gcolControlCompany.VisibleIndex = 14;
            // 
            // gcolControlWarehouse
            // 
            this.gcolControlWarehouse.Caption = "责任仓库";
            this.gcolControlWarehouse.FieldName = "ControlWarehouse";
            this.gcolControlWarehouse.Name = "gcolControlWarehouse";
            this.gcolControlWarehouse.OptionsColumn.ReadOnly = true;
            this.gcolControlWarehouse.Visible = true;
            this.gcolControlWarehouse.VisibleIndex = 15;
            // 
            // gcolPurchaseOrderNo
            // 
            this.gcolPurchaseOrderNo.Caption = "采购单号";
            this.gcolPurchaseOrderNo.FieldName = "PurchaseOrderNo";
            this.gcolPurchaseOrderNo.Name = "gcolPurchaseOrderNo";
            this.gcolPurchaseOrderNo.OptionsColumn.ReadOnly = true;
            this.gcolPurchaseOrderNo.Visible = true;
            this.gcolPurchaseOrderNo.VisibleIndex = 16;
            // 
            // gcolSaleBookingNo
            // 
            this.gcolSaleBookingNo.Caption = "销售单号";
            this.gcolSaleBookingNo.FieldName = "SaleBookingNo";
            this.gcolSaleBookingNo.Name = "gcolSaleBookingNo";
            this.gcolSaleBookingNo.OptionsColumn.ReadOnly = true;
            this.gcolSaleBookingNo.Visible = true;
            this.gcolSaleBookingNo.VisibleIndex = 17;
            // 
            // gcolRetailBookingNo
            // 
            this.gcolRetailBookingNo.Caption = "零售单号";
            this.gcolRetailBookingNo.FieldName = "RetailBookingNo";
            this.gcolRetailBookingNo.Name = "gcolRetailBookingNo";
            this.gcolRetailBookingNo.OptionsColumn.ReadOnly = true;
            this.gcolRetailBookingNo.Visible = true;
            this.gcolRetailBookingNo.VisibleIndex = 18;
            // 
            // gcolEquipmentStatus
            // 
            this.gcolEquipmentStatus.Caption = "机车状态";
            this.gcolEquipmentStatus.FieldName = "EquipmentStatus";
            this.gcolEquipmentStatus.Name = "gcolEquipmentStatus";
            this.gcolEquipmentStatus.OptionsColumn.ReadOnly = true;
            this.gcolEquipmentStatus.Visible = true;
            this.gcolEquipmentStatus.VisibleIndex = 19;
            // 
            // gcolInBookingNo
            // 
            this.gcolInBookingNo.Caption = "入库单号";
            this.gcolInBookingNo.FieldName = "InBookingNo";
            this.gcolInBookingNo.Name = "gcolInBookingNo";
            this.gcolInBookingNo.OptionsColumn.ReadOnly = true;
            this.gcolInBookingNo.Visible = true;
            this.gcolInBookingNo.VisibleIndex = 20;
            // 
            // gcolOutBookingNo
            // 
            this.gcolOutBookingNo.Caption = "出库单号";
            this.gcolOutBookingNo.FieldName = "OutBookingNo";
            this.gcolOutBookingNo.Name = "gcolOutBookingNo";
            this.gcolOutBookingNo.OptionsColumn.ReadOnly = true;
            this.gcolOutBookingNo.Visible = true;
            this.gcolOutBookingNo.VisibleIndex = 21;
            // 
            // gcolBuyersCode
            // 
            this.gcolBuyersCode.Caption = "买家代码";
            this.gcolBuyersCode.FieldName = "BuyersCode";
            this.gcolBuyersCode.Name = "gcolBuyersCode";
            this.gcolBuyersCode.OptionsColumn.ReadOnly = true;
            this.gcolBuyersCode.Visible = true;
            this.gcolBuyersCode.VisibleIndex = 22;
            // 
            // gcolBuyersName
            // 
            this.gcolBuyersName.Caption = "买家名称";
            this.gcolBuyersName.FieldName = "BuyersName";
            this.gcolBuyersName.Name = "gcolBuyersName";
            this.gcolBuyersName.OptionsColumn.ReadOnly = true;
            this.gcolBuyersName.Visible = true;
            this.gcolBuyersName.VisibleIndex = 23;
            // 
            // gcolInventoryStatus
            // 
            this.gcolInventoryStatus.Caption = "库存状态";
            this.gcolInventoryStatus.FieldName = "InventoryStatus";
            this.gcolInventoryStatus.Name = "gcolInventoryStatus";
            this.gcolInventoryStatus.OptionsColumn.ReadOnly = true;
            this.gcolInventoryStatus.Visible = true;
            this.gcolInventoryStatus.VisibleIndex = 24;
            // 
            // frmMTTorlalioMasterDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcMTTorlalioMaster;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMTTorlalioMaster;
            this.Name = "frmMTTorlalioMasterDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车档案";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTTorlalioMaster)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTTorlalioMaster)).EndInit();
            this.ResumeLayout(false);
        }

        protected override Type CollectionType
        {
            get
            {
                // Grid rows are bound by FieldName, so every column's FieldName must match a
                // property name on MTTorlalioMaster, including IsSelected for the tick column.
                return typeof(PersistenceCollection<MTTorlalioMaster>);
            }
        }
    }
}
