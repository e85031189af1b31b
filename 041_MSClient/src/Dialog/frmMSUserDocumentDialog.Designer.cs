namespace MS.Client.Dialog
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using System;
    using MS.Entity;
    using ALLATRO.Persistence;

    partial class frmMSUserDocumentDialog
    {
        /// <summary>
        /// Contains the visual components in the MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grcMSUserDocument;

        /// <summary>
        /// Contains the view grid in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvMSUserDocument;

        /// <summary>
        /// Contains the selection of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;

        /// <summary>
        /// Contains the EngineNumber of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolEngineNumber;

        /// <summary>
        /// Contains the TorlalioSeries of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioSeries;

        /// <summary>
        /// Contains the TorlalioCategory of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioCategory;

        /// <summary>
        /// Contains the ModelsName of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolModelsName;

        /// <summary>
        /// Contains the ProductId of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolProductId;

        /// <summary>
        /// Contains the ProductName of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolProductName;

        /// <summary>
        /// Contains the CustomerName of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolCustomerName;

        /// <summary>
        /// Contains the Gender of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolGender;

        /// <summary>
        /// Contains the HomePhone of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolHomePhone;

        /// <summary>
        /// Contains the MobilePhone of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolMobilePhone;

        /// <summary>
        /// Contains the SmallPhone of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSmallPhone;

        /// <summary>
        /// Contains the Province of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvince;

        /// <summary>
        /// Contains the City of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolCity;

        /// <summary>
        /// Contains the Address of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolAddress;

        /// <summary>
        /// Contains the ResidenceType of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolResidenceType;

        /// <summary>
        /// Contains the PostZip of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolPostZip;

        /// <summary>
        /// Contains the Occupation of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolOccupation;

        /// <summary>
        /// Contains the SaleCompany of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSaleCompany;

        /// <summary>
        /// Contains the SaleCompanyName of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSaleCompanyName;

        /// <summary>
        /// Contains the QMSSalesCompanyName of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolQMSSalesCompanyName;

        /// <summary>
        /// Contains the MaintainCompany of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolMaintainCompany;

        /// <summary>
        /// Contains the MaintainCompanyName of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolMaintainCompanyName;

        /// <summary>
        /// Contains the QMSMaintainCompanyName of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolQMSMaintainCompanyName;

        /// <summary>
        /// Contains the WarrantyNo of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolWarrantyNo;

        /// <summary>
        /// Contains the OilCardId of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolOilCardId;

        /// <summary>
        /// Contains the LicenseNumber of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolLicenseNumber;

        /// <summary>
        /// Contains the InvoiceNumber of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolInvoiceNumber;

        /// <summary>
        /// Contains the BuyStatus of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolBuyStatus;

        /// <summary>
        /// Contains the Remark of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;

        /// <summary>
        /// Contains the DocumentStatus of column in MSUserDocument.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolDocumentStatus;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify the contents of this method 
        /// with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcMSUserDocument = new DevExpress.XtraGrid.GridControl();
            this.grvMSUserDocument = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEngineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSmallPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolResidenceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPostZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOccupation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSaleCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSaleCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolQMSSalesCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMaintainCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMaintainCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolQMSMaintainCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWarrantyNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOilCardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolLicenseNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBuyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grcMSUserDocument)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMSUserDocument)).BeginInit();
            this.SuspendLayout();
            // 
            // grcMSUserDocument
            // 
            this.grcMSUserDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMSUserDocument.Location = new System.Drawing.Point(9, 16);
            this.grcMSUserDocument.MainView = this.grvMSUserDocument;
            this.grcMSUserDocument.Name = "grcMSUserDocument";
            this.grcMSUserDocument.Size = new System.Drawing.Size(595, 370);
            this.grcMSUserDocument.TabIndex = 0;
            this.grcMSUserDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMSUserDocument});
            // 
            // grvMSUserDocument
            // 
            this.grvMSUserDocument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolEngineNumber,
            this.gcolTorlalioSeries,
            this.gcolTorlalioCategory,
            this.gcolModelsName,
            this.gcolProductId,
            this.gcolProductName,
            this.gcolCustomerName,
            this.gcolGender,
            this.gcolHomePhone,
            this.gcolMobilePhone,
            this.gcolSmallPhone,
            this.gcolProvince,
            this.gcolCity,
            this.gcolAddress,
            this.gcolResidenceType,
            this.gcolPostZip,
            this.gcolOccupation,
            this.gcolSaleCompany,
            this.gcolSaleCompanyName,
            this.gcolQMSSalesCompanyName,
            this.gcolMaintainCompany,
            this.gcolMaintainCompanyName,
            this.gcolQMSMaintainCompanyName,
            this.gcolWarrantyNo,
            this.gcolOilCardId,
            this.gcolLicenseNumber,
            this.gcolInvoiceNumber,
            this.gcolBuyStatus,
            this.gcolRemark,
            this.gcolDocumentStatus});
            this.grvMSUserDocument.GridControl = this.grcMSUserDocument;
            this.grvMSUserDocument.Name = "grvMSUserDocument";
            this.grvMSUserDocument.OptionsCustomization.AllowGroup = true;
            this.grvMSUserDocument.OptionsView.ShowAutoFilterRow = true;
            this.grvMSUserDocument.OptionsDetail.AllowZoomDetail = false;
            this.grvMSUserDocument.OptionsDetail.EnableMasterViewMode = false;
            this.grvMSUserDocument.OptionsDetail.ShowDetailTabs = false;
            this.grvMSUserDocument.OptionsView.ColumnAutoWidth = false;
            this.grvMSUserDocument.OptionsView.ShowDetailButtons = false;
            this.grvMSUserDocument.OptionsView.ShowGroupPanel = false;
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
            this.gcolEngineNumber.Name = "gcolEngineNumber";
            this.gcolEngineNumber.FieldName = "EngineNumber";
            this.gcolEngineNumber.Visible = true;
            this.gcolEngineNumber.OptionsColumn.ReadOnly = true;
            this.gcolEngineNumber.VisibleIndex = 3;
            // 
            // gcolTorlalioSeries
            // 
            this.gcolTorlalioSeries.Caption = "系列";
            this.gcolTorlalioSeries.Name = "gcolTorlalioSeries";
            this.gcolTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolTorlalioSeries.Visible = true;
            this.gcolTorlalioSeries.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioSeries.VisibleIndex = 4;
            // 
            // gcolTorlalioCategory
            // 
            this.gcolTorlalioCategory.Caption = "车型类别";
            this.gcolTorlalioCategory.Name = "gcolTorlalioCategory";
            this.gcolTorlalioCategory.FieldName = "TorlalioCategory";
            this.gcolTorlalioCategory.Visible = true;
            this.gcolTorlalioCategory.OptionsColumn.ReadOnly = true;
            this.gcolTorlalioCategory.VisibleIndex = 5;
            // 
            // gcolModelsName
            // 
            this.gcolModelsName.Caption = "车型名称";
            this.gcolModelsName.Name = "gcolModelsName";
            this.gcolModelsName.FieldName = "ModelsName";
            this.gcolModelsName.Visible = true;
            this.gcolModelsName.OptionsColumn.ReadOnly = true;
            this.gcolModelsName.VisibleIndex = 7;
            // 
            // gcolProductId
            // 
            this.gcolProductId.Caption = "产品编码";
            this.gcolProductId.Name = "gcolProductId";
            this.gcolProductId.FieldName = "ProductId";
            this.gcolProductId.Visible = true;
            this.gcolProductId.OptionsColumn.ReadOnly = true;
            this.gcolProductId.VisibleIndex = 8;
            // 
            // gcolProductName
            // 
            this.gcolProductName.Caption = "产品名称";
            this.gcolProductName.Name = "gcolProductName";
            this.gcolProductName.FieldName = "ProductName";
            this.gcolProductName.Visible = true;
            this.gcolProductName.OptionsColumn.ReadOnly = true;
            this.gcolProductName.VisibleIndex = 9;
            // 
            // gcolCustomerName
            // 
            this.gcolCustomerName.Caption = "姓名";
            this.gcolCustomerName.Name = "gcolCustomerName";
            this.gcolCustomerName.FieldName = "CustomerName";
            this.gcolCustomerName.Visible = true;
            this.gcolCustomerName.OptionsColumn.ReadOnly = true;
            this.gcolCustomerName.VisibleIndex = 12;
            // 
            // gcolGender
            // 
            this.gcolGender.Caption = "性别";
            this.gcolGender.Name = "gcolGender";
            this.gcolGender.FieldName = "Gender";
            this.gcolGender.Visible = true;
            this.gcolGender.OptionsColumn.ReadOnly = true;
            this.gcolGender.VisibleIndex = 13;
            // 
            // gcolHomePhone
            // 
            this.gcolHomePhone.Caption = "固定电话";
            this.gcolHomePhone.Name = "gcolHomePhone";
            this.gcolHomePhone.FieldName = "HomePhone";
            this.gcolHomePhone.Visible = true;
            this.gcolHomePhone.OptionsColumn.ReadOnly = true;
            this.gcolHomePhone.VisibleIndex = 16;
            // 
            // gcolMobilePhone
            // 
            this.gcolMobilePhone.Caption = "手机";
            this.gcolMobilePhone.Name = "gcolMobilePhone";
            this.gcolMobilePhone.FieldName = "MobilePhone";
            this.gcolMobilePhone.Visible = true;
            this.gcolMobilePhone.OptionsColumn.ReadOnly = true;
            this.gcolMobilePhone.VisibleIndex = 17;
            // 
            // gcolSmallPhone
            // 
            this.gcolSmallPhone.Caption = "小灵通";
            this.gcolSmallPhone.Name = "gcolSmallPhone";
            this.gcolSmallPhone.FieldName = "SmallPhone";
            this.gcolSmallPhone.Visible = true;
            this.gcolSmallPhone.OptionsColumn.ReadOnly = true;
            this.gcolSmallPhone.VisibleIndex = 18;
            // 
            // gcolProvince
            // 
            this.gcolProvince.Caption = "省市";
            this.gcolProvince.Name = "gcolProvince";
            this.gcolProvince.FieldName = "Province";
            this.gcolProvince.Visible = true;
            this.gcolProvince.OptionsColumn.ReadOnly = true;
            this.gcolProvince.VisibleIndex = 19;
            // 
            // gcolCity
            // 
            this.gcolCity.Caption = "市县";
            this.gcolCity.Name = "gcolCity";
            this.gcolCity.FieldName = "City";
            this.gcolCity.Visible = true;
            this.gcolCity.OptionsColumn.ReadOnly = true;
            this.gcolCity.VisibleIndex = 20;
            // 
            // gcolAddress
            // 
            this.gcolAddress.Caption = "联系地址";
            this.gcolAddress.Name = "gcolAddress";
            this.gcolAddress.FieldName = "Address";
            this.gcolAddress.Visible = true;
            this.gcolAddress.OptionsColumn.ReadOnly = true;
            this.gcolAddress.VisibleIndex = 21;
            // 
            // gcolResidenceType
            // 
            this.gcolResidenceType.Caption = "常住地点类型";
            this.gcolResidenceType.Name = "gcolResidenceType";
            this.gcolResidenceType.FieldName = "ResidenceType";
            this.gcolResidenceType.Visible = true;
            this.gcolResidenceType.OptionsColumn.ReadOnly = true;
            this.gcolResidenceType.VisibleIndex = 22;
            // 
            // gcolPostZip
            // 
            this.gcolPostZip.Caption = "邮编";
            this.gcolPostZip.Name = "gcolPostZip";
            this.gcolPostZip.FieldName = "PostZip";
            this.gcolPostZip.Visible = true;
            this.gcolPostZip.OptionsColumn.ReadOnly = true;
            this.gcolPostZip.VisibleIndex = 23;
            // 
            // gcolOccupation
            // 
            this.gcolOccupation.Caption = "职业";
            this.gcolOccupation.Name = "gcolOccupation";
            this.gcolOccupation.FieldName = "Occupation";
            this.gcolOccupation.Visible = true;
            this.gcolOccupation.OptionsColumn.ReadOnly = true;
            this.gcolOccupation.VisibleIndex = 25;
            // 
            // gcolSaleCompany
            // 
            this.gcolSaleCompany.Caption = "销售单位";
            this.gcolSaleCompany.Name = "gcolSaleCompany";
            this.gcolSaleCompany.FieldName = "SaleCompany";
            this.gcolSaleCompany.Visible = true;
            this.gcolSaleCompany.OptionsColumn.ReadOnly = true;
            this.gcolSaleCompany.VisibleIndex = 26;
            // 
            // gcolSaleCompanyName
            // 
            this.gcolSaleCompanyName.Caption = "销售单位名称";
            this.gcolSaleCompanyName.Name = "gcolSaleCompanyName";
            this.gcolSaleCompanyName.FieldName = "SaleCompanyName";
            this.gcolSaleCompanyName.Visible = true;
            this.gcolSaleCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolSaleCompanyName.VisibleIndex = 27;
            // 
            // gcolQMSSalesCompanyName
            // 
            this.gcolQMSSalesCompanyName.Caption = "销售单位QMS名称";
            this.gcolQMSSalesCompanyName.Name = "gcolQMSSalesCompanyName";
            this.gcolQMSSalesCompanyName.FieldName = "QMSSalesCompanyName";
            this.gcolQMSSalesCompanyName.Visible = true;
            this.gcolQMSSalesCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolQMSSalesCompanyName.VisibleIndex = 29;
            // 
            // gcolMaintainCompany
            // 
            this.gcolMaintainCompany.Caption = "保修单位";
            this.gcolMaintainCompany.Name = "gcolMaintainCompany";
            this.gcolMaintainCompany.FieldName = "MaintainCompany";
            this.gcolMaintainCompany.Visible = true;
            this.gcolMaintainCompany.OptionsColumn.ReadOnly = true;
            this.gcolMaintainCompany.VisibleIndex = 31;
            // 
            // gcolMaintainCompanyName
            // 
            this.gcolMaintainCompanyName.Caption = "保修单位名称";
            this.gcolMaintainCompanyName.Name = "gcolMaintainCompanyName";
            this.gcolMaintainCompanyName.FieldName = "MaintainCompanyName";
            this.gcolMaintainCompanyName.Visible = true;
            this.gcolMaintainCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolMaintainCompanyName.VisibleIndex = 32;
            // 
            // gcolQMSMaintainCompanyName
            // 
            this.gcolQMSMaintainCompanyName.Caption = "保修单位QMS名称";
            this.gcolQMSMaintainCompanyName.Name = "gcolQMSMaintainCompanyName";
            this.gcolQMSMaintainCompanyName.FieldName = "QMSMaintainCompanyName";
            this.gcolQMSMaintainCompanyName.Visible = true;
            this.gcolQMSMaintainCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolQMSMaintainCompanyName.VisibleIndex = 34;
            // 
            // gcolWarrantyNo
            // 
            this.gcolWarrantyNo.Caption = "保修卡号";
            this.gcolWarrantyNo.Name = "gcolWarrantyNo";
            this.gcolWarrantyNo.FieldName = "WarrantyNo";
            this.gcolWarrantyNo.Visible = true;
            this.gcolWarrantyNo.OptionsColumn.ReadOnly = true;
            this.gcolWarrantyNo.VisibleIndex = 36;
            // 
            // gcolOilCardId
            // 
            this.gcolOilCardId.Caption = "机油卡号";
            this.gcolOilCardId.Name = "gcolOilCardId";
            this.gcolOilCardId.FieldName = "OilCardId";
            this.gcolOilCardId.Visible = true;
            this.gcolOilCardId.OptionsColumn.ReadOnly = true;
            this.gcolOilCardId.VisibleIndex = 37;
            // 
            // gcolLicenseNumber
            // 
            this.gcolLicenseNumber.Caption = "牌照号";
            this.gcolLicenseNumber.Name = "gcolLicenseNumber";
            this.gcolLicenseNumber.FieldName = "LicenseNumber";
            this.gcolLicenseNumber.Visible = true;
            this.gcolLicenseNumber.OptionsColumn.ReadOnly = true;
            this.gcolLicenseNumber.VisibleIndex = 38;
            // 
            // gcolInvoiceNumber
            // 
            this.gcolInvoiceNumber.Caption = "购车发票号";
            this.gcolInvoiceNumber.Name = "gcolInvoiceNumber";
            this.gcolInvoiceNumber.FieldName = "InvoiceNumber";
            this.gcolInvoiceNumber.Visible = true;
            this.gcolInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.gcolInvoiceNumber.VisibleIndex = 41;
            // 
            // gcolBuyStatus
            // 
            this.gcolBuyStatus.Caption = "购车状态";
            this.gcolBuyStatus.Name = "gcolBuyStatus";
            this.gcolBuyStatus.FieldName = "BuyStatus";
            this.gcolBuyStatus.Visible = true;
            this.gcolBuyStatus.OptionsColumn.ReadOnly = true;
            this.gcolBuyStatus.VisibleIndex = 55;
            // 
            // gcolRemark
            // 
            this.gcolRemark.Caption = "备注";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Visible = true;
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.VisibleIndex = 59;
            // 
            // gcolDocumentStatus
            // 
            this.gcolDocumentStatus.Caption = "状态";
            this.gcolDocumentStatus.Name = "gcolDocumentStatus";
            this.gcolDocumentStatus.FieldName = "DocumentStatus";
            this.gcolDocumentStatus.Visible = true;
            this.gcolDocumentStatus.OptionsColumn.ReadOnly = true;
            this.gcolDocumentStatus.VisibleIndex = 60;
            // 
            // frmMSUserDocumentDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.Controls.Add(this.grcMSUserDocument);
            this.GridControl = this.grcMSUserDocument;
            this.Name = "frmMSUserDocumentDialog";
            this.Text = "用户档案_会员备份";
            this.Controls.SetChildIndex(this.grcMSUserDocument, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grcMSUserDocument)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMSUserDocument)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// CollectionType property represents the collection type of this form.
        /// </summary>
        protected override System.Type CollectionType
        {
            get { return typeof(PersistenceCollection<MSUserDocument>); }
        }
    }
}
