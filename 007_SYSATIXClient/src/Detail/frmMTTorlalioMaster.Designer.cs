namespace SYSATIX.Client.Detail
{
    partial class frmMTTorlalioMaster
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMTTorlalioMaster));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelChassisNumber = new ALLATRO.UI.Controls.Label();
            this.labelCardID = new ALLATRO.UI.Controls.Label();
            this.labelEngineNumber = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioBrand = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioCategory = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioModels = new ALLATRO.UI.Controls.Label();
            this.labelModelsName = new ALLATRO.UI.Controls.Label();
            this.labelProductId = new ALLATRO.UI.Controls.Label();
            this.labelProductName = new ALLATRO.UI.Controls.Label();
            this.labelGradesType = new ALLATRO.UI.Controls.Label();
            this.labelConfiguration = new ALLATRO.UI.Controls.Label();
            this.labelColorCode = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioColor = new ALLATRO.UI.Controls.Label();
            this.labelPackageNumber = new ALLATRO.UI.Controls.Label();
            this.labelCertificationNumber = new ALLATRO.UI.Controls.Label();
            this.labelProcurementPrices = new ALLATRO.UI.Controls.Label();
            this.labelSalesPrices = new ALLATRO.UI.Controls.Label();
            this.labelRetailPrices = new ALLATRO.UI.Controls.Label();
            this.labelControlCompany = new ALLATRO.UI.Controls.Label();
            this.labelControlWarehouse = new ALLATRO.UI.Controls.Label();
            this.labelPurchaseOrderNo = new ALLATRO.UI.Controls.Label();
            this.labelSaleBookingNo = new ALLATRO.UI.Controls.Label();
            this.labelRetailBookingNo = new ALLATRO.UI.Controls.Label();
            this.labelOutgoingDate = new ALLATRO.UI.Controls.Label();
            this.labelProcurementDate = new ALLATRO.UI.Controls.Label();
            this.labelStorageDate = new ALLATRO.UI.Controls.Label();
            this.labelSalesDate = new ALLATRO.UI.Controls.Label();
            this.labelRetailDate = new ALLATRO.UI.Controls.Label();
            this.labelEquipmentStatus = new ALLATRO.UI.Controls.Label();
            this.labelInBookingNo = new ALLATRO.UI.Controls.Label();
            this.labelOutBookingNo = new ALLATRO.UI.Controls.Label();
            this.labelBuyersCode = new ALLATRO.UI.Controls.Label();
            this.labelBuyersName = new ALLATRO.UI.Controls.Label();
            this.labelInventoryStatus = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
            this.txtChassisNumber = new ALLATRO.UI.Controls.TextEdit();
            this.txtCardID = new ALLATRO.UI.Controls.TextEdit();
            this.txtEngineNumber = new ALLATRO.UI.Controls.TextEdit();
            this.lkpTorlalioBrand = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpTorlalioSeries = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpTorlalioCategory = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpTorlalioModels = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtModelsName = new ALLATRO.UI.Controls.TextEdit();
            this.lkpProductId = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtProductName = new ALLATRO.UI.Controls.TextEdit();
            this.lkpGradesType = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtConfiguration = new ALLATRO.UI.Controls.TextEdit();
            this.lkpColorCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtTorlalioColor = new ALLATRO.UI.Controls.TextEdit();
            this.txtPackageNumber = new ALLATRO.UI.Controls.TextEdit();
            this.txtCertificationNumber = new ALLATRO.UI.Controls.TextEdit();
            this.spiProcurementPrices = new ALLATRO.UI.Controls.SpinEdit();
            this.spiSalesPrices = new ALLATRO.UI.Controls.SpinEdit();
            this.spiRetailPrices = new ALLATRO.UI.Controls.SpinEdit();
            this.txtControlCompany = new ALLATRO.UI.Controls.TextEdit();
            this.txtControlWarehouse = new ALLATRO.UI.Controls.TextEdit();
            this.txtPurchaseOrderNo = new ALLATRO.UI.Controls.TextEdit();
            this.txtSaleBookingNo = new ALLATRO.UI.Controls.TextEdit();
            this.txtRetailBookingNo = new ALLATRO.UI.Controls.TextEdit();
            this.dteOutgoingDate = new ALLATRO.UI.Controls.DateEdit();
            this.dteProcurementDate = new ALLATRO.UI.Controls.DateEdit();
            this.dteStorageDate = new ALLATRO.UI.Controls.DateEdit();
            this.dteSalesDate = new ALLATRO.UI.Controls.DateEdit();
            this.dteRetailDate = new ALLATRO.UI.Controls.DateEdit();
            this.txtEquipmentStatus = new ALLATRO.UI.Controls.TextEdit();
            this.txtInBookingNo = new ALLATRO.UI.Controls.TextEdit();
            this.txtOutBookingNo = new ALLATRO.UI.Controls.TextEdit();
            this.txtBuyersCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtBuyersName = new ALLATRO.UI.Controls.TextEdit();
            this.txtInventoryStatus = new ALLATRO.UI.Controls.TextEdit();
            this.chkIsOwner = new ALLATRO.UI.Controls.CheckEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChassisNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGradesType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfiguration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpColorCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificationNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiProcurementPrices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiSalesPrices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiRetailPrices.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseOrderNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleBookingNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailBookingNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOutgoingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteProcurementDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStorageDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSalesDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteRetailDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInBookingNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutBookingNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyersCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyersName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInventoryStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOwner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelChassisNumber
            // 
            this.labelChassisNumber.AutoSize = false;
            this.labelChassisNumber.Location = new System.Drawing.Point(10, 17);
            this.labelChassisNumber.Name = "labelChassisNumber";
            this.labelChassisNumber.Size = new System.Drawing.Size(96, 16);
            this.labelChassisNumber.TabIndex = 1;
            this.labelChassisNumber.Text = "车架号";
            this.labelChassisNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelChassisNumber);
            // 
            // labelCardID
            // 
            this.labelCardID.AutoSize = false;
            this.labelCardID.Location = new System.Drawing.Point(276, 17);
            this.labelCardID.Name = "labelCardID";
            this.labelCardID.Size = new System.Drawing.Size(96, 16);
            this.labelCardID.TabIndex = 3;
            this.labelCardID.Text = "E卡号";
            this.labelCardID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCardID);
            // 
            // labelEngineNumber
            // 
            this.labelEngineNumber.AutoSize = false;
            this.labelEngineNumber.Location = new System.Drawing.Point(10, 39);
            this.labelEngineNumber.Name = "labelEngineNumber";
            this.labelEngineNumber.Size = new System.Drawing.Size(96, 16);
            this.labelEngineNumber.TabIndex = 5;
            this.labelEngineNumber.Text = "发动机号";
            this.labelEngineNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelEngineNumber);
            // 
            // labelTorlalioBrand
            // 
            this.labelTorlalioBrand.AutoSize = false;
            this.labelTorlalioBrand.Location = new System.Drawing.Point(276, 39);
            this.labelTorlalioBrand.Name = "labelTorlalioBrand";
            this.labelTorlalioBrand.Size = new System.Drawing.Size(96, 16);
            this.labelTorlalioBrand.TabIndex = 7;
            this.labelTorlalioBrand.Text = "品牌";
            this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioBrand);
            // 
            // labelTorlalioSeries
            // 
            this.labelTorlalioSeries.AutoSize = false;
            this.labelTorlalioSeries.Location = new System.Drawing.Point(10, 61);
            this.labelTorlalioSeries.Name = "labelTorlalioSeries";
            this.labelTorlalioSeries.Size = new System.Drawing.Size(96, 16);
            this.labelTorlalioSeries.TabIndex = 9;
            this.labelTorlalioSeries.Text = "系列";
            this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioSeries);
            // 
            // labelTorlalioCategory
            // 
            this.labelTorlalioCategory.AutoSize = false;
            this.labelTorlalioCategory.Location = new System.Drawing.Point(276, 61);
            this.labelTorlalioCategory.Name = "labelTorlalioCategory";
            this.labelTorlalioCategory.Size = new System.Drawing.Size(96, 16);
            this.labelTorlalioCategory.TabIndex = 11;
            this.labelTorlalioCategory.Text = "车型类别";
            this.labelTorlalioCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioCategory);
            // 
            // labelTorlalioModels
            // 
            this.labelTorlalioModels.AutoSize = false;
            this.labelTorlalioModels.Location = new System.Drawing.Point(10, 83);
            this.labelTorlalioModels.Name = "labelTorlalioModels";
            this.labelTorlalioModels.Size = new System.Drawing.Size(96, 16);
            this.labelTorlalioModels.TabIndex = 13;
            this.labelTorlalioModels.Text = "车型代码";
            this.labelTorlalioModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioModels);
            // 
            // labelModelsName
            // 
            this.labelModelsName.AutoSize = false;
            this.labelModelsName.Location = new System.Drawing.Point(276, 83);
            this.labelModelsName.Name = "labelModelsName";
            this.labelModelsName.Size = new System.Drawing.Size(96, 16);
            this.labelModelsName.TabIndex = 15;
            this.labelModelsName.Text = "车型名称";
            this.labelModelsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelModelsName);
            // 
            // labelProductId
            // 
            this.labelProductId.AutoSize = false;
            this.labelProductId.Location = new System.Drawing.Point(10, 105);
            this.labelProductId.Name = "labelProductId";
            this.labelProductId.Size = new System.Drawing.Size(96, 16);
            this.labelProductId.TabIndex = 17;
            this.labelProductId.Text = "产品编码";
            this.labelProductId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProductId);
            // 
            // labelProductName
            // 
            this.labelProductName.AutoSize = false;
            this.labelProductName.Location = new System.Drawing.Point(10, 127);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(96, 16);
            this.labelProductName.TabIndex = 19;
            this.labelProductName.Text = "产品名称";
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProductName);
            // 
            // labelGradesType
            // 
            this.labelGradesType.AutoSize = false;
            this.labelGradesType.Location = new System.Drawing.Point(10, 149);
            this.labelGradesType.Name = "labelGradesType";
            this.labelGradesType.Size = new System.Drawing.Size(96, 16);
            this.labelGradesType.TabIndex = 21;
            this.labelGradesType.Text = "档次";
            this.labelGradesType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelGradesType);
            // 
            // labelConfiguration
            // 
            this.labelConfiguration.AutoSize = false;
            this.labelConfiguration.Location = new System.Drawing.Point(10, 171);
            this.labelConfiguration.Name = "labelConfiguration";
            this.labelConfiguration.Size = new System.Drawing.Size(96, 16);
            this.labelConfiguration.TabIndex = 23;
            this.labelConfiguration.Text = "配置";
            this.labelConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelConfiguration);
            // 
            // labelColorCode
            // 
            this.labelColorCode.AutoSize = false;
            this.labelColorCode.Location = new System.Drawing.Point(10, 193);
            this.labelColorCode.Name = "labelColorCode";
            this.labelColorCode.Size = new System.Drawing.Size(96, 16);
            this.labelColorCode.TabIndex = 25;
            this.labelColorCode.Text = "颜色代码";
            this.labelColorCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelColorCode);
            // 
            // labelTorlalioColor
            // 
            this.labelTorlalioColor.AutoSize = false;
            this.labelTorlalioColor.Location = new System.Drawing.Point(10, 215);
            this.labelTorlalioColor.Name = "labelTorlalioColor";
            this.labelTorlalioColor.Size = new System.Drawing.Size(96, 16);
            this.labelTorlalioColor.TabIndex = 27;
            this.labelTorlalioColor.Text = "颜色";
            this.labelTorlalioColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioColor);
            // 
            // labelPackageNumber
            // 
            this.labelPackageNumber.AutoSize = false;
            this.labelPackageNumber.Location = new System.Drawing.Point(10, 237);
            this.labelPackageNumber.Name = "labelPackageNumber";
            this.labelPackageNumber.Size = new System.Drawing.Size(96, 16);
            this.labelPackageNumber.TabIndex = 29;
            this.labelPackageNumber.Text = "包装箱号";
            this.labelPackageNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPackageNumber);
            // 
            // labelCertificationNumber
            // 
            this.labelCertificationNumber.AutoSize = false;
            this.labelCertificationNumber.Location = new System.Drawing.Point(276, 237);
            this.labelCertificationNumber.Name = "labelCertificationNumber";
            this.labelCertificationNumber.Size = new System.Drawing.Size(96, 16);
            this.labelCertificationNumber.TabIndex = 31;
            this.labelCertificationNumber.Text = "合格证号";
            this.labelCertificationNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCertificationNumber);
            // 
            // labelProcurementPrices
            // 
            this.labelProcurementPrices.AutoSize = false;
            this.labelProcurementPrices.Location = new System.Drawing.Point(10, 259);
            this.labelProcurementPrices.Name = "labelProcurementPrices";
            this.labelProcurementPrices.Size = new System.Drawing.Size(96, 16);
            this.labelProcurementPrices.TabIndex = 33;
            this.labelProcurementPrices.Text = "采购价";
            this.labelProcurementPrices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProcurementPrices);
            // 
            // labelSalesPrices
            // 
            this.labelSalesPrices.AutoSize = false;
            this.labelSalesPrices.Location = new System.Drawing.Point(276, 259);
            this.labelSalesPrices.Name = "labelSalesPrices";
            this.labelSalesPrices.Size = new System.Drawing.Size(96, 16);
            this.labelSalesPrices.TabIndex = 35;
            this.labelSalesPrices.Text = "销售价";
            this.labelSalesPrices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSalesPrices);
            // 
            // labelRetailPrices
            // 
            this.labelRetailPrices.AutoSize = false;
            this.labelRetailPrices.Location = new System.Drawing.Point(10, 281);
            this.labelRetailPrices.Name = "labelRetailPrices";
            this.labelRetailPrices.Size = new System.Drawing.Size(96, 16);
            this.labelRetailPrices.TabIndex = 37;
            this.labelRetailPrices.Text = "零售价";
            this.labelRetailPrices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRetailPrices);
            // 
            // labelControlCompany
            // 
            this.labelControlCompany.AutoSize = false;
            this.labelControlCompany.Location = new System.Drawing.Point(276, 281);
            this.labelControlCompany.Name = "labelControlCompany";
            this.labelControlCompany.Size = new System.Drawing.Size(96, 16);
            this.labelControlCompany.TabIndex = 39;
            this.labelControlCompany.Text = "责任公司";
            this.labelControlCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelControlCompany);
            // 
            // labelControlWarehouse
            // 
            this.labelControlWarehouse.AutoSize = false;
            this.labelControlWarehouse.Location = new System.Drawing.Point(10, 303);
            this.labelControlWarehouse.Name = "labelControlWarehouse";
            this.labelControlWarehouse.Size = new System.Drawing.Size(96, 16);
            this.labelControlWarehouse.TabIndex = 41;
            this.labelControlWarehouse.Text = "责任仓库";
            this.labelControlWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelControlWarehouse);
            // 
            // labelPurchaseOrderNo
            // 
            this.labelPurchaseOrderNo.AutoSize = false;
            this.labelPurchaseOrderNo.Location = new System.Drawing.Point(276, 303);
            this.labelPurchaseOrderNo.Name = "labelPurchaseOrderNo";
            this.labelPurchaseOrderNo.Size = new System.Drawing.Size(96, 16);
            this.labelPurchaseOrderNo.TabIndex = 43;
            this.labelPurchaseOrderNo.Text = "采购单号";
            this.labelPurchaseOrderNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPurchaseOrderNo);
            // 
            // labelSaleBookingNo
            // 
            this.labelSaleBookingNo.AutoSize = false;
            this.labelSaleBookingNo.Location = new System.Drawing.Point(10, 325);
            this.labelSaleBookingNo.Name = "labelSaleBookingNo";
            this.labelSaleBookingNo.Size = new System.Drawing.Size(96, 16);
            this.labelSaleBookingNo.TabIndex = 45;
            this.labelSaleBookingNo.Text = "销售单号";
            this.labelSaleBookingNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSaleBookingNo);
            // 
            // labelRetailBookingNo
            // 
            this.labelRetailBookingNo.AutoSize = false;
            this.labelRetailBookingNo.Location = new System.Drawing.Point(276, 325);
            this.labelRetailBookingNo.Name = "labelRetailBookingNo";
            this.labelRetailBookingNo.Size = new System.Drawing.Size(96, 16);
            this.labelRetailBookingNo.TabIndex = 47;
            this.labelRetailBookingNo.Text = "零售单号";
            this.labelRetailBookingNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRetailBookingNo);
            // 
            // labelOutgoingDate
            // 
            this.labelOutgoingDate.AutoSize = false;
            this.labelOutgoingDate.Location = new System.Drawing.Point(10, 347);
            this.labelOutgoingDate.Name = "labelOutgoingDate";
            this.labelOutgoingDate.Size = new System.Drawing.Size(96, 16);
            this.labelOutgoingDate.TabIndex = 49;
            this.labelOutgoingDate.Text = "生产日期";
            this.labelOutgoingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOutgoingDate);
            // 
            // labelProcurementDate
            // 
            this.labelProcurementDate.AutoSize = false;
            this.labelProcurementDate.Location = new System.Drawing.Point(276, 347);
            this.labelProcurementDate.Name = "labelProcurementDate";
            this.labelProcurementDate.Size = new System.Drawing.Size(96, 16);
            this.labelProcurementDate.TabIndex = 51;
            this.labelProcurementDate.Text = "采购日期";
            this.labelProcurementDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProcurementDate);
            // 
            // labelStorageDate
            // 
            this.labelStorageDate.AutoSize = false;
            this.labelStorageDate.Location = new System.Drawing.Point(10, 369);
            this.labelStorageDate.Name = "labelStorageDate";
            this.labelStorageDate.Size = new System.Drawing.Size(96, 16);
            this.labelStorageDate.TabIndex = 53;
            this.labelStorageDate.Text = "入库日期";
            this.labelStorageDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelStorageDate);
            // 
            // labelSalesDate
            // 
            this.labelSalesDate.AutoSize = false;
            this.labelSalesDate.Location = new System.Drawing.Point(276, 369);
            this.labelSalesDate.Name = "labelSalesDate";
            this.labelSalesDate.Size = new System.Drawing.Size(96, 16);
            this.labelSalesDate.TabIndex = 55;
            this.labelSalesDate.Text = "销售日期";
            this.labelSalesDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSalesDate);
            // 
            // labelRetailDate
            // 
            this.labelRetailDate.AutoSize = false;
            this.labelRetailDate.Location = new System.Drawing.Point(10, 391);
            this.labelRetailDate.Name = "labelRetailDate";
            this.labelRetailDate.Size = new System.Drawing.Size(96, 16);
            this.labelRetailDate.TabIndex = 57;
            this.labelRetailDate.Text = "零售日期";
            this.labelRetailDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRetailDate);
            // 
            // labelEquipmentStatus
            // 
            this.labelEquipmentStatus.AutoSize = false;
            this.labelEquipmentStatus.Location = new System.Drawing.Point(276, 391);
            this.labelEquipmentStatus.Name = "labelEquipmentStatus";
            this.labelEquipmentStatus.Size = new System.Drawing.Size(96, 16);
            this.labelEquipmentStatus.TabIndex = 59;
            this.labelEquipmentStatus.Text = "机车状态";
            this.labelEquipmentStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelEquipmentStatus);
            // 
            // labelInBookingNo
            // 
            this.labelInBookingNo.AutoSize = false;
            this.labelInBookingNo.Location = new System.Drawing.Point(10, 413);
            this.labelInBookingNo.Name = "labelInBookingNo";
            this.labelInBookingNo.Size = new System.Drawing.Size(96, 16);
            this.labelInBookingNo.TabIndex = 61;
            this.labelInBookingNo.Text = "入库单号";
            this.labelInBookingNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelInBookingNo);
            // 
            // labelOutBookingNo
            // 
            this.labelOutBookingNo.AutoSize = false;
            this.labelOutBookingNo.Location = new System.Drawing.Point(276, 413);
            this.labelOutBookingNo.Name = "labelOutBookingNo";
            this.labelOutBookingNo.Size = new System.Drawing.Size(96, 16);
            this.labelOutBookingNo.TabIndex = 63;
            this.labelOutBookingNo.Text = "出库单号";
            this.labelOutBookingNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOutBookingNo);
            // 
            // labelBuyersCode
            // 
            this.labelBuyersCode.AutoSize = false;
            this.labelBuyersCode.Location = new System.Drawing.Point(10, 435);
            this.labelBuyersCode.Name = "labelBuyersCode";
            this.labelBuyersCode.Size = new System.Drawing.Size(96, 16);
            this.labelBuyersCode.TabIndex = 65;
            this.labelBuyersCode.Text = "买家代码";
            this.labelBuyersCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelBuyersCode);
            // 
            // labelBuyersName
            // 
            this.labelBuyersName.AutoSize = false;
            this.labelBuyersName.Location = new System.Drawing.Point(276, 435);
            this.labelBuyersName.Name = "labelBuyersName";
            this.labelBuyersName.Size = new System.Drawing.Size(96, 16);
            this.labelBuyersName.TabIndex = 67;
            this.labelBuyersName.Text = "买家名称";
            this.labelBuyersName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelBuyersName);
            // 
            // labelInventoryStatus
            // 
            this.labelInventoryStatus.AutoSize = false;
            this.labelInventoryStatus.Location = new System.Drawing.Point(10, 457);
            this.labelInventoryStatus.Name = "labelInventoryStatus";
            this.labelInventoryStatus.Size = new System.Drawing.Size(96, 16);
            this.labelInventoryStatus.TabIndex = 69;
            this.labelInventoryStatus.Text = "库存状态";
            this.labelInventoryStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelInventoryStatus);
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.AutoSize = false;
            this.labelCreateUser.Location = new System.Drawing.Point(10, 479);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(96, 16);
            this.labelCreateUser.TabIndex = 73;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateUser);
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.AutoSize = false;
            this.labelCreateDatetime.Location = new System.Drawing.Point(276, 479);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(96, 16);
            this.labelCreateDatetime.TabIndex = 75;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateDatetime);
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.AutoSize = false;
            this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 501);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(96, 16);
            this.labelLastUpdateUser.TabIndex = 77;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateUser);
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.AutoSize = false;
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(276, 501);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(96, 16);
            this.labelLastUpdateDatetime.TabIndex = 79;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateDatetime);
            // 
            // txtChassisNumber
            // 
            this.txtChassisNumber.Location = new System.Drawing.Point(116, 12);
            this.txtChassisNumber.Name = "txtChassisNumber";
            this.txtChassisNumber.ReadOnly = false;
            this.txtChassisNumber.Size = new System.Drawing.Size(160, 160);
            this.txtChassisNumber.TabIndex = 2;
            this.Controls.Add(this.txtChassisNumber);
            // 
            // txtCardID
            // 
            this.txtCardID.Location = new System.Drawing.Point(382, 12);
            this.txtCardID.Name = "txtCardID";
            this.txtCardID.ReadOnly = false;
            this.txtCardID.Size = new System.Drawing.Size(160, 160);
            this.txtCardID.TabIndex = 4;
            this.Controls.Add(this.txtCardID);
            // 
            // txtEngineNumber
            // 
            this.txtEngineNumber.Location = new System.Drawing.Point(116, 34);
            this.txtEngineNumber.Name = "txtEngineNumber";
            this.txtEngineNumber.ReadOnly = false;
            this.txtEngineNumber.Size = new System.Drawing.Size(160, 160);
            this.txtEngineNumber.TabIndex = 6;
            this.Controls.Add(this.txtEngineNumber);
            // 
            // lkpTorlalioBrand
            // 
            this.lkpTorlalioBrand.Location = new System.Drawing.Point(382, 34);
            this.lkpTorlalioBrand.Name = "lkpTorlalioBrand";
            this.lkpTorlalioBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioBrand.ReadOnly = false;
            this.lkpTorlalioBrand.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioBrand.TabIndex = 8;
            this.Controls.Add(this.lkpTorlalioBrand);
            // 
            // lkpTorlalioSeries
            // 
            this.lkpTorlalioSeries.Location = new System.Drawing.Point(116, 56);
            this.lkpTorlalioSeries.Name = "lkpTorlalioSeries";
            this.lkpTorlalioSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioSeries.ReadOnly = false;
            this.lkpTorlalioSeries.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioSeries.TabIndex = 10;
            this.Controls.Add(this.lkpTorlalioSeries);
            // 
            // lkpTorlalioCategory
            // 
            this.lkpTorlalioCategory.Location = new System.Drawing.Point(382, 56);
            this.lkpTorlalioCategory.Name = "lkpTorlalioCategory";
            this.lkpTorlalioCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioCategory.ReadOnly = false;
            this.lkpTorlalioCategory.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioCategory.TabIndex = 12;
            this.Controls.Add(this.lkpTorlalioCategory);
            // 
            // lkpTorlalioModels
            // 
            this.lkpTorlalioModels.Location = new System.Drawing.Point(116, 78);
            this.lkpTorlalioModels.Name = "lkpTorlalioModels";
            this.lkpTorlalioModels.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioModels.ReadOnly = false;
            this.lkpTorlalioModels.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioModels.TabIndex = 14;
            this.Controls.Add(this.lkpTorlalioModels);
            // 
            // txtModelsName
            // 
            this.txtModelsName.Location = new System.Drawing.Point(382, 78);
            this.txtModelsName.Name = "txtModelsName";
            this.txtModelsName.ReadOnly = false;
            this.txtModelsName.Size = new System.Drawing.Size(160, 160);
            this.txtModelsName.TabIndex = 16;
            this.Controls.Add(this.txtModelsName);
            // 
            // lkpProductId
            // 
            this.lkpProductId.Location = new System.Drawing.Point(116, 100);
            this.lkpProductId.Name = "lkpProductId";
            this.lkpProductId.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpProductId.ReadOnly = false;
            this.lkpProductId.Size = new System.Drawing.Size(160, 160);
            this.lkpProductId.TabIndex = 18;
            this.Controls.Add(this.lkpProductId);
            // 
            // txtProductName
            // 
            this.txtProductName.Location = new System.Drawing.Point(116, 122);
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.ReadOnly = false;
            this.txtProductName.Size = new System.Drawing.Size(426, 426);
            this.txtProductName.TabIndex = 20;
            this.Controls.Add(this.txtProductName);
            // 
            // lkpGradesType
            // 
            this.lkpGradesType.Location = new System.Drawing.Point(116, 144);
            this.lkpGradesType.Name = "lkpGradesType";
            this.lkpGradesType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpGradesType.ReadOnly = false;
            this.lkpGradesType.Size = new System.Drawing.Size(160, 160);
            this.lkpGradesType.TabIndex = 22;
            this.Controls.Add(this.lkpGradesType);
            // 
            // txtConfiguration
            // 
            this.txtConfiguration.Location = new System.Drawing.Point(116, 166);
            this.txtConfiguration.Name = "txtConfiguration";
            this.txtConfiguration.ReadOnly = false;
            this.txtConfiguration.Size = new System.Drawing.Size(426, 426);
            this.txtConfiguration.TabIndex = 24;
            this.Controls.Add(this.txtConfiguration);
            // 
            // lkpColorCode
            // 
            this.lkpColorCode.Location = new System.Drawing.Point(116, 188);
            this.lkpColorCode.Name = "lkpColorCode";
            this.lkpColorCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpColorCode.ReadOnly = false;
            this.lkpColorCode.Size = new System.Drawing.Size(160, 160);
            this.lkpColorCode.TabIndex = 26;
            this.Controls.Add(this.lkpColorCode);
            // 
            // txtTorlalioColor
            // 
            this.txtTorlalioColor.Location = new System.Drawing.Point(116, 210);
            this.txtTorlalioColor.Name = "txtTorlalioColor";
            this.txtTorlalioColor.ReadOnly = false;
            this.txtTorlalioColor.Size = new System.Drawing.Size(426, 426);
            this.txtTorlalioColor.TabIndex = 28;
            this.Controls.Add(this.txtTorlalioColor);
            // 
            // txtPackageNumber
            // 
            this.txtPackageNumber.Location = new System.Drawing.Point(116, 232);
            this.txtPackageNumber.Name = "txtPackageNumber";
            this.txtPackageNumber.ReadOnly = false;
            this.txtPackageNumber.Size = new System.Drawing.Size(160, 160);
            this.txtPackageNumber.TabIndex = 30;
            this.Controls.Add(this.txtPackageNumber);
            // 
            // txtCertificationNumber
            // 
            this.txtCertificationNumber.Location = new System.Drawing.Point(382, 232);
            this.txtCertificationNumber.Name = "txtCertificationNumber";
            this.txtCertificationNumber.ReadOnly = false;
            this.txtCertificationNumber.Size = new System.Drawing.Size(160, 160);
            this.txtCertificationNumber.TabIndex = 32;
            this.Controls.Add(this.txtCertificationNumber);
            // 
            // spiProcurementPrices
            // 
            this.spiProcurementPrices.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiProcurementPrices.Location = new System.Drawing.Point(116, 254);
            this.spiProcurementPrices.Name = "spiProcurementPrices";
            this.spiProcurementPrices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiProcurementPrices.ReadOnly = false;
            this.spiProcurementPrices.Size = new System.Drawing.Size(160, 160);
            this.spiProcurementPrices.TabIndex = 34;
            this.Controls.Add(this.spiProcurementPrices);
            // 
            // spiSalesPrices
            // 
            this.spiSalesPrices.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiSalesPrices.Location = new System.Drawing.Point(382, 254);
            this.spiSalesPrices.Name = "spiSalesPrices";
            this.spiSalesPrices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiSalesPrices.ReadOnly = false;
            this.spiSalesPrices.Size = new System.Drawing.Size(160, 160);
            this.spiSalesPrices.TabIndex = 36;
            this.Controls.Add(this.spiSalesPrices);
            // 
            // spiRetailPrices
            // 
            this.spiRetailPrices.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiRetailPrices.Location = new System.Drawing.Point(116, 276);
            this.spiRetailPrices.Name = "spiRetailPrices";
            this.spiRetailPrices.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiRetailPrices.ReadOnly = false;
            this.spiRetailPrices.Size = new System.Drawing.Size(160, 160);
            this.spiRetailPrices.TabIndex = 38;
            this.Controls.Add(this.spiRetailPrices);
            // 
            // txtControlCompany
            // 
            this.txtControlCompany.Location = new System.Drawing.Point(382, 276);
            this.txtControlCompany.Name = "txtControlCompany";
            this.txtControlCompany.ReadOnly = false;
            this.txtControlCompany.Size = new System.Drawing.Size(160, 160);
            this.txtControlCompany.TabIndex = 40;
            this.Controls.Add(this.txtControlCompany);
            // 
            // txtControlWarehouse
            // 
            this.txtControlWarehouse.Location = new System.Drawing.Point(116, 298);
            this.txtControlWarehouse.Name = "txtControlWarehouse";
            this.txtControlWarehouse.ReadOnly = false;
            this.txtControlWarehouse.Size = new System.Drawing.Size(160, 160);
            this.txtControlWarehouse.TabIndex = 42;
            this.Controls.Add(this.txtControlWarehouse);
            // 
            // txtPurchaseOrderNo
            // 
            this.txtPurchaseOrderNo.Location = new System.Drawing.Point(382, 298);
            this.txtPurchaseOrderNo.Name = "txtPurchaseOrderNo";
            this.txtPurchaseOrderNo.ReadOnly = false;
            this.txtPurchaseOrderNo.Size = new System.Drawing.Size(160, 160);
            this.txtPurchaseOrderNo.TabIndex = 44;
            this.Controls.Add(this.txtPurchaseOrderNo);
            // 
            // txtSaleBookingNo
            // 
            this.txtSaleBookingNo.Location = new System.Drawing.Point(116, 320);
            this.txtSaleBookingNo.Name = "txtSaleBookingNo";
            this.txtSaleBookingNo.ReadOnly = false;
            this.txtSaleBookingNo.Size = new System.Drawing.Size(160, 160);
            this.txtSaleBookingNo.TabIndex = 46;
            this.Controls.Add(this.txtSaleBookingNo);
            // 
            // txtRetailBookingNo
            // 
            this.txtRetailBookingNo.Location = new System.Drawing.Point(382, 320);
            this.txtRetailBookingNo.Name = "txtRetailBookingNo";
            this.txtRetailBookingNo.ReadOnly = false;
            this.txtRetailBookingNo.Size = new System.Drawing.Size(160, 160);
            this.txtRetailBookingNo.TabIndex = 48;
            this.Controls.Add(this.txtRetailBookingNo);
            // 
            // dteOutgoingDate
            // 
            this.dteOutgoingDate.EditValue = null;
            this.dteOutgoingDate.Location = new System.Drawing.Point(116, 342);
            this.dteOutgoingDate.Name = "dteOutgoingDate";
            this.dteOutgoingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteOutgoingDate.ReadOnly = false;
            this.dteOutgoingDate.Size = new System.Drawing.Size(160, 160);
            this.dteOutgoingDate.TabIndex = 50;
            this.Controls.Add(this.dteOutgoingDate);
            // 
            // dteProcurementDate
            // 
            this.dteProcurementDate.EditValue = null;
            this.dteProcurementDate.Location = new System.Drawing.Point(382, 342);
            this.dteProcurementDate.Name = "dteProcurementDate";
            this.dteProcurementDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteProcurementDate.ReadOnly = false;
            this.dteProcurementDate.Size = new System.Drawing.Size(160, 160);
            this.dteProcurementDate.TabIndex = 52;
            this.Controls.Add(this.dteProcurementDate);
            // 
            // dteStorageDate
            // 
            this.dteStorageDate.EditValue = null;
            this.dteStorageDate.Location = new System.Drawing.Point(116, 364);
            this.dteStorageDate.Name = "dteStorageDate";
            this.dteStorageDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteStorageDate.ReadOnly = false;
            this.dteStorageDate.Size = new System.Drawing.Size(160, 160);
            this.dteStorageDate.TabIndex = 54;
            this.Controls.Add(this.dteStorageDate);
            // 
            // dteSalesDate
            // 
            this.dteSalesDate.EditValue = null;
            this.dteSalesDate.Location = new System.Drawing.Point(382, 364);
            this.dteSalesDate.Name = "dteSalesDate";
            this.dteSalesDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteSalesDate.ReadOnly = false;
            this.dteSalesDate.Size = new System.Drawing.Size(160, 160);
            this.dteSalesDate.TabIndex = 56;
            this.Controls.Add(this.dteSalesDate);
            // 
            // dteRetailDate
            // 
            this.dteRetailDate.EditValue = null;
            this.dteRetailDate.Location = new System.Drawing.Point(116, 386);
            this.dteRetailDate.Name = "dteRetailDate";
            this.dteRetailDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteRetailDate.ReadOnly = false;
            this.dteRetailDate.Size = new System.Drawing.Size(160, 160);
            this.dteRetailDate.TabIndex = 58;
            this.Controls.Add(this.dteRetailDate);
            // 
            // txtEquipmentStatus
            // 
            this.txtEquipmentStatus.Location = new System.Drawing.Point(382, 386);
            this.txtEquipmentStatus.Name = "txtEquipmentStatus";
            this.txtEquipmentStatus.ReadOnly = false;
            this.txtEquipmentStatus.Size = new System.Drawing.Size(160, 160);
            this.txtEquipmentStatus.TabIndex = 60;
            this.Controls.Add(this.txtEquipmentStatus);
            // 
            // txtInBookingNo
            // 
            this.txtInBookingNo.Location = new System.Drawing.Point(116, 408);
            this.txtInBookingNo.Name = "txtInBookingNo";
            this.txtInBookingNo.ReadOnly = false;
            this.txtInBookingNo.Size = new System.Drawing.Size(160, 160);
            this.txtInBookingNo.TabIndex = 62;
            this.Controls.Add(this.txtInBookingNo);
            // 
            // txtOutBookingNo
            // 
            this.txtOutBookingNo.Location = new System.Drawing.Point(382, 408);
            this.txtOutBookingNo.Name = "txtOutBookingNo";
            this.txtOutBookingNo.ReadOnly = false;
            this.txtOutBookingNo.Size = new System.Drawing.Size(160, 160);
            this.txtOutBookingNo.TabIndex = 64;
            this.Controls.Add(this.txtOutBookingNo);
            // 
            // txtBuyersCode
            // 
            this.txtBuyersCode.Location = new System.Drawing.Point(116, 430);
            this.txtBuyersCode.Name = "txtBuyersCode";
            this.txtBuyersCode.ReadOnly = false;
            this.txtBuyersCode.Size = new System.Drawing.Size(160, 160);
            this.txtBuyersCode.TabIndex = 66;
            this.Controls.Add(this.txtBuyersCode);
            // 
            // txtBuyersName
            // 
            this.txtBuyersName.Location = new System.Drawing.Point(382, 430);
            this.txtBuyersName.Name = "txtBuyersName";
            this.txtBuyersName.ReadOnly = false;
            this.txtBuyersName.Size = new System.Drawing.Size(160, 160);
            this.txtBuyersName.TabIndex = 68;
            this.Controls.Add(this.txtBuyersName);
            // 
            // txtInventoryStatus
            // 
            this.txtInventoryStatus.Location = new System.Drawing.Point(116, 452);
            this.txtInventoryStatus.Name = "txtInventoryStatus";
            this.txtInventoryStatus.ReadOnly = false;
            this.txtInventoryStatus.Size = new System.Drawing.Size(160, 160);
            this.txtInventoryStatus.TabIndex = 70;
            this.Controls.Add(this.txtInventoryStatus);
            // 
            // chkIsOwner
            // 
            this.chkIsOwner.Location = new System.Drawing.Point(382, 452);
            this.chkIsOwner.Name = "chkIsOwner";
            this.chkIsOwner.Properties.Caption = "自有销售车辆";
            this.chkIsOwner.ReadOnly = false;
            this.chkIsOwner.Size = new System.Drawing.Size(160, 160);
            this.chkIsOwner.TabIndex = 72;
            this.chkIsOwner.Text = "自有销售车辆";
            this.Controls.Add(this.chkIsOwner);
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Location = new System.Drawing.Point(116, 474);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
            this.txtCreateUser.TabIndex = 74;
            this.Controls.Add(this.txtCreateUser);
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.EditValue = null;
            this.dteCreateDatetime.Location = new System.Drawing.Point(382, 474);
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteCreateDatetime.TabIndex = 76;
            this.Controls.Add(this.dteCreateDatetime);
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.Location = new System.Drawing.Point(116, 496);
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
            this.txtLastUpdateUser.TabIndex = 78;
            this.Controls.Add(this.txtLastUpdateUser);
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.EditValue = null;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(382, 496);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteLastUpdateDatetime.TabIndex = 80;
            this.Controls.Add(this.dteLastUpdateDatetime);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(417, 522);
            this.cmdOk.Name = "cmdOk";
            AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.Controls.Add(this.cmdOk);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(482, 522);
            this.cmdClose.Name = "cmdClose";
            AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            // 
            // frmMTTorlalioMaster
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(562, 557);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            this.Name = "frmMTTorlalioMaster";
            AuthorizProvider.SetParent(this, "");
            this.Text = "查看摩托车档案";
            ((System.ComponentModel.ISupportInitialize)(this.txtChassisNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCardID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpGradesType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfiguration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpColorCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPackageNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCertificationNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiProcurementPrices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiSalesPrices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiRetailPrices.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtControlWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPurchaseOrderNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleBookingNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetailBookingNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteOutgoingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteProcurementDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStorageDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteSalesDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteRetailDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEquipmentStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInBookingNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOutBookingNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyersCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyersName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInventoryStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsOwner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region 控件定义
        ALLATRO.UI.Controls.Button cmdOk;
        ALLATRO.UI.Controls.Button cmdClose;
        ALLATRO.UI.Controls.Label labelChassisNumber;
        ALLATRO.UI.Controls.Label labelCardID;
        ALLATRO.UI.Controls.Label labelEngineNumber;
        ALLATRO.UI.Controls.Label labelTorlalioBrand;
        ALLATRO.UI.Controls.Label labelTorlalioSeries;
        ALLATRO.UI.Controls.Label labelTorlalioCategory;
        ALLATRO.UI.Controls.Label labelTorlalioModels;
        ALLATRO.UI.Controls.Label labelModelsName;
        ALLATRO.UI.Controls.Label labelProductId;
        ALLATRO.UI.Controls.Label labelProductName;
        ALLATRO.UI.Controls.Label labelGradesType;
        ALLATRO.UI.Controls.Label labelConfiguration;
        ALLATRO.UI.Controls.Label labelColorCode;
        ALLATRO.UI.Controls.Label labelTorlalioColor;
        ALLATRO.UI.Controls.Label labelPackageNumber;
        ALLATRO.UI.Controls.Label labelCertificationNumber;
        ALLATRO.UI.Controls.Label labelProcurementPrices;
        ALLATRO.UI.Controls.Label labelSalesPrices;
        ALLATRO.UI.Controls.Label labelRetailPrices;
        ALLATRO.UI.Controls.Label labelControlCompany;
        ALLATRO.UI.Controls.Label labelControlWarehouse;
        ALLATRO.UI.Controls.Label labelPurchaseOrderNo;
        ALLATRO.UI.Controls.Label labelSaleBookingNo;
        ALLATRO.UI.Controls.Label labelRetailBookingNo;
        ALLATRO.UI.Controls.Label labelOutgoingDate;
        ALLATRO.UI.Controls.Label labelProcurementDate;
        ALLATRO.UI.Controls.Label labelStorageDate;
        ALLATRO.UI.Controls.Label labelSalesDate;
        ALLATRO.UI.Controls.Label labelRetailDate;
        ALLATRO.UI.Controls.Label labelEquipmentStatus;
        ALLATRO.UI.Controls.Label labelInBookingNo;
        ALLATRO.UI.Controls.Label labelOutBookingNo;
        ALLATRO.UI.Controls.Label labelBuyersCode;
        ALLATRO.UI.Controls.Label labelBuyersName;
        ALLATRO.UI.Controls.Label labelInventoryStatus;
        ALLATRO.UI.Controls.Label labelCreateUser;
        ALLATRO.UI.Controls.Label labelCreateDatetime;
        ALLATRO.UI.Controls.Label labelLastUpdateUser;
        ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        ALLATRO.UI.Controls.TextEdit txtChassisNumber;
        ALLATRO.UI.Controls.TextEdit txtCardID;
        ALLATRO.UI.Controls.TextEdit txtEngineNumber;
        ALLATRO.UI.Controls.LookUpEdit lkpTorlalioBrand;
        ALLATRO.UI.Controls.LookUpEdit lkpTorlalioSeries;
        ALLATRO.UI.Controls.LookUpEdit lkpTorlalioCategory;
        ALLATRO.UI.Controls.LookUpEdit lkpTorlalioModels;
        ALLATRO.UI.Controls.TextEdit txtModelsName;
        ALLATRO.UI.Controls.LookUpEdit lkpProductId;
        ALLATRO.UI.Controls.TextEdit txtProductName;
        ALLATRO.UI.Controls.LookUpEdit lkpGradesType;
        ALLATRO.UI.Controls.TextEdit txtConfiguration;
        ALLATRO.UI.Controls.LookUpEdit lkpColorCode;
        ALLATRO.UI.Controls.TextEdit txtTorlalioColor;
        ALLATRO.UI.Controls.TextEdit txtPackageNumber;
        ALLATRO.UI.Controls.TextEdit txtCertificationNumber;
        ALLATRO.UI.Controls.SpinEdit spiProcurementPrices;
        ALLATRO.UI.Controls.SpinEdit spiSalesPrices;
        ALLATRO.UI.Controls.SpinEdit spiRetailPrices;
        ALLATRO.UI.Controls.TextEdit txtControlCompany;
        ALLATRO.UI.Controls.TextEdit txtControlWarehouse;
        ALLATRO.UI.Controls.TextEdit txtPurchaseOrderNo;
        ALLATRO.UI.Controls.TextEdit txtSaleBookingNo;
        ALLATRO.UI.Controls.TextEdit txtRetailBookingNo;
        ALLATRO.UI.Controls.DateEdit dteOutgoingDate;
        ALLATRO.UI.Controls.DateEdit dteProcurementDate;
        ALLATRO.UI.Controls.DateEdit dteStorageDate;
        ALLATRO.UI.Controls.DateEdit dteSalesDate;
        ALLATRO.UI.Controls.DateEdit dteRetailDate;
        ALLATRO.UI.Controls.TextEdit txtEquipmentStatus;
        ALLATRO.UI.Controls.TextEdit txtInBookingNo;
        ALLATRO.UI.Controls.TextEdit txtOutBookingNo;
        ALLATRO.UI.Controls.TextEdit txtBuyersCode;
        ALLATRO.UI.Controls.TextEdit txtBuyersName;
        ALLATRO.UI.Controls.TextEdit txtInventoryStatus;
        ALLATRO.UI.Controls.CheckEdit chkIsOwner;
        ALLATRO.UI.Controls.TextEdit txtCreateUser;
        ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        #endregion
    }
}
