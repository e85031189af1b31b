/*
 * Shows MSUserDocument records in a DevExpress grid and opens a detail dialog when the grid is
 * double-clicked. InitializeComponent builds the grid, its one view, 64 columns and 64 matching
 * in-place editors, and registers the control with AuthorizProvider. Each column is bound by
 * FieldName to an entity property and edits through its paired repository item. OnLoadEx attaches
 * the double-click handler. On an empty view, the handler creates a new record and adds it to the
 * bound collection if the dialog returns OK. Otherwise it opens the dialog for the focused record.
 */
namespace MS.Client.GridControl
{ 
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using G2.Session;
    using ALLATRO.Persistence;
    using ALLATRO.UI.Controls;
    using MS.Entity;

    /// <summary>
    /// A grid page for user documents. The hosting form supplies GridControl.DataSource, and the
    /// double-click handler can append new records to it only when that source is a
    /// PersistenceCollection&lt;MSUserDocument&gt;.
    /// </summary>
    public class ctlMSUserDocumentGridControl : ALLATRO.UI.Controls.UserControl
    {
        #region Columns
        /// <summary>
        /// Public so owners can set DataSource and reach the grid directly. It docks to fill the
        /// control, and its embedded navigator is switched on with every navigation and edit button
        /// hidden.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl;
        /// <summary>
        /// The only view of GridControl, serving as both MainView and the sole entry in
        /// ViewCollection. Its RowCount and FocusedRowHandle decide which branch the double-click
        /// handler takes.
        /// </summary>
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;

        /// <summary>
        /// Each column pairs with the repository item of the same suffix through ColumnEdit. Its
        /// FieldName must match an MSUserDocument property name exactly, or the cell stays blank.
        /// VisibleIndex runs from 1 to 64 in the order these fields are declared.
        /// </summary>
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentChassisNumber;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentCardID;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentEngineNumber;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentTorlalioSeries;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentTorlalioCategory;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentTorlalioModels;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentModelsName;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentProductId;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentProductName;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentOutgoingDate;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentSalesDate;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentCustomerName;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentGender;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentBirthday;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentIDCardNumber;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentHomePhone;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentMobilePhone;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentSmallPhone;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentProvince;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentCity;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentAddress;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentResidenceType;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentPostZip;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentEMail;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentOccupation;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentSaleCompany;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentSaleCompanyName;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentQMSSalesCompanyCode;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentQMSSalesCompanyName;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentSalesTel;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentMaintainCompany;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentMaintainCompanyName;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentQMSMaintainCompanyCode;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentQMSMaintainCompanyName;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentMaintainTel;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentWarrantyNo;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentOilCardId;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentLicenseNumber;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentBuyDate;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentSalePrice;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentInvoiceNumber;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentWarrantyDate;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentHandleTime;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentIsPrinted;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentPrintedTime;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentIsBilled;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentBillTime;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentIsUpload;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentUploadTime;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentCardDate;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentIsHaltCard;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentAccount;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentPartIntegral;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentOilIntegral;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentBuyStatus;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentFirstMaintainDate;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentFirstMaintainMileage;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentIsMobileReported;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentRemark;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentDocumentStatus;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentCreateDatetime;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentCreateUser;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentLastUpdateDatetime;

        public DevExpress.XtraGrid.Columns.GridColumn gcolMSUserDocumentLastUpdateUser;
        #endregion

        #region Controls
        /// <summary>
        /// Editor kinds follow the data: TextEdit for codes and names, DateEdit for dates and
        /// times, CheckEdit for the Is* flags, SpinEdit for amounts, points and mileage, and
        /// MRUEdit for free text that benefits from recent entries. All of them are added to
        /// GridControl.RepositoryItems so ColumnEdit can reference them.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentChassisNumber;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentCardID;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentEngineNumber;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentTorlalioSeries;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentTorlalioCategory;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentTorlalioModels;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentModelsName;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentProductId;

        /// <summary>
        /// The MRUEdit items here and for Province, Address, the company names and Remark leave
        /// AutoHeight at its default, while the other editors set it to false.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSUserDocumentProductName;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentOutgoingDate;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentSalesDate;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentCustomerName;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentGender;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentBirthday;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentIDCardNumber;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentHomePhone;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentMobilePhone;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentSmallPhone;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSUserDocumentProvince;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentCity;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSUserDocumentAddress;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentResidenceType;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentPostZip;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentEMail;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentOccupation;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentSaleCompany;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSUserDocumentSaleCompanyName;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentQMSSalesCompanyCode;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSUserDocumentQMSSalesCompanyName;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentSalesTel;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentMaintainCompany;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSUserDocumentMaintainCompanyName;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentQMSMaintainCompanyCode;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSUserDocumentQMSMaintainCompanyName;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentMaintainTel;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentWarrantyNo;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentOilCardId;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentLicenseNumber;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentBuyDate;

        /// <summary>
        /// The spin editors get a default EditorButton, whereas the date and MRU editors get a
        /// Combo drop-down button.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSUserDocumentSalePrice;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentInvoiceNumber;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentWarrantyDate;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentHandleTime;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMSUserDocumentIsPrinted;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentPrintedTime;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMSUserDocumentIsBilled;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentBillTime;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMSUserDocumentIsUpload;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentUploadTime;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentCardDate;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMSUserDocumentIsHaltCard;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSUserDocumentAccount;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSUserDocumentPartIntegral;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSUserDocumentOilIntegral;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentBuyStatus;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentFirstMaintainDate;

        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMSUserDocumentFirstMaintainMileage;

        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMSUserDocumentIsMobileReported;

        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMSUserDocumentRemark;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentDocumentStatus;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentCreateDatetime;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentCreateUser;

        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMSUserDocumentLastUpdateDatetime;

        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMSUserDocumentLastUpdateUser;
        #endregion

        /// <summary>
        /// Backing store for EnableEdit. In the code shown here it is only read and written through
        /// that property.
        /// </summary>
        private bool enableEdit;

        /// <summary>
        /// Created first in InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// All layout comes from InitializeComponent. Because that method is virtual, an override
        /// in a derived class runs here before the derived constructor's own body.
        /// </summary>
        public ctlMSUserDocumentGridControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the UI in a fixed order. It first creates every grid, column and editor object,
        /// then calls BeginInit on the grid, the view and each editor and suspends layout, then
        /// sets all properties, and finally resumes layout and calls EndInit. The BeginInit and
        /// EndInit bracket lets DevExpress apply property changes as a batch instead of reacting to
        /// each assignment, so a newly added component should get its BeginInit and EndInit calls
        /// at the same points. Before sizing the control, it tells AuthorizProvider that this
        /// control is not authorizable, gives it the description "查看", and leaves its ID and parent
        /// empty.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMSUserDocumentGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMSUserDocumentChassisNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentEngineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentProductId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentProductName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentOutgoingDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentSalesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentIDCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentSmallPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentResidenceType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentPostZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentOccupation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentSaleCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentSaleCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentQMSSalesCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentQMSSalesCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentSalesTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentMaintainCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentMaintainCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentQMSMaintainCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentQMSMaintainCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentMaintainTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentWarrantyNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentOilCardId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentLicenseNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentBuyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentSalePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentInvoiceNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentWarrantyDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentHandleTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentIsPrinted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentPrintedTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentIsBilled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentBillTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentIsUpload = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentUploadTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentCardDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentIsHaltCard = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentPartIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentOilIntegral = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentBuyStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentFirstMaintainDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentFirstMaintainMileage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentIsMobileReported = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSUserDocumentLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemMSUserDocumentChassisNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentCardID = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentEngineNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentTorlalioCategory = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentTorlalioModels = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentModelsName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentProductId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentProductName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSUserDocumentOutgoingDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentSalesDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentCustomerName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentGender = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentBirthday = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentIDCardNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentHomePhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentMobilePhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentSmallPhone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentProvince = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSUserDocumentCity = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSUserDocumentResidenceType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentPostZip = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentEMail = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentOccupation = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentSaleCompany = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentSaleCompanyName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSUserDocumentQMSSalesCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentQMSSalesCompanyName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSUserDocumentSalesTel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentMaintainCompany = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentMaintainCompanyName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSUserDocumentQMSMaintainCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentQMSMaintainCompanyName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSUserDocumentMaintainTel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentWarrantyNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentOilCardId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentLicenseNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentBuyDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentSalePrice = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSUserDocumentInvoiceNumber = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentWarrantyDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentHandleTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentIsPrinted = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemMSUserDocumentPrintedTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentIsBilled = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemMSUserDocumentBillTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentIsUpload = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemMSUserDocumentUploadTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentCardDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentIsHaltCard = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemMSUserDocumentAccount = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSUserDocumentPartIntegral = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSUserDocumentOilIntegral = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSUserDocumentBuyStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentFirstMaintainDate = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentFirstMaintainMileage = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemMSUserDocumentIsMobileReported = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemMSUserDocumentRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemMSUserDocumentDocumentStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemMSUserDocumentLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemMSUserDocumentLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();

            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentChassisNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCardID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentEngineNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentTorlalioSeries)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentTorlalioCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentTorlalioModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentModelsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentProductId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentProductName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentOutgoingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSalesDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentGender)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentBirthday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIDCardNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentHomePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentMobilePhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSmallPhone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentResidenceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentPostZip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentEMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentOccupation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSaleCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSaleCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentQMSSalesCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentQMSSalesCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSalesTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentMaintainCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentMaintainCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentQMSMaintainCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentQMSMaintainCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentMaintainTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentWarrantyNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentOilCardId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentLicenseNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentBuyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSalePrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentInvoiceNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentWarrantyDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentHandleTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIsPrinted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentPrintedTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIsBilled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentBillTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIsUpload)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentUploadTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCardDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIsHaltCard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentPartIntegral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentOilIntegral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentBuyStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentFirstMaintainDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentFirstMaintainMileage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIsMobileReported)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentDocumentStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentLastUpdateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentLastUpdateUser)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                        this.repositoryitemMSUserDocumentChassisNumber,
                        this.repositoryitemMSUserDocumentCardID,
                        this.repositoryitemMSUserDocumentEngineNumber,
                        this.repositoryitemMSUserDocumentTorlalioSeries,
                        this.repositoryitemMSUserDocumentTorlalioCategory,
                        this.repositoryitemMSUserDocumentTorlalioModels,
                        this.repositoryitemMSUserDocumentModelsName,
                        this.repositoryitemMSUserDocumentProductId,
                        this.repositoryitemMSUserDocumentProductName,
                        this.repositoryitemMSUserDocumentOutgoingDate,
                        this.repositoryitemMSUserDocumentSalesDate,
                        this.repositoryitemMSUserDocumentCustomerName,
                        this.repositoryitemMSUserDocumentGender,
                        this.repositoryitemMSUserDocumentBirthday,
                        this.repositoryitemMSUserDocumentIDCardNumber,
                        this.repositoryitemMSUserDocumentHomePhone,
                        this.repositoryitemMSUserDocumentMobilePhone,
                        this.repositoryitemMSUserDocumentSmallPhone,
                        this.repositoryitemMSUserDocumentProvince,
                        this.repositoryitemMSUserDocumentCity,
                        this.repositoryitemMSUserDocumentAddress,
                        this.repositoryitemMSUserDocumentResidenceType,
                        this.repositoryitemMSUserDocumentPostZip,
                        this.repositoryitemMSUserDocumentEMail,
                        this.repositoryitemMSUserDocumentOccupation,
                        this.repositoryitemMSUserDocumentSaleCompany,
                        this.repositoryitemMSUserDocumentSaleCompanyName,
                        this.repositoryitemMSUserDocumentQMSSalesCompanyCode,
                        this.repositoryitemMSUserDocumentQMSSalesCompanyName,
                        this.repositoryitemMSUserDocumentSalesTel,
                        this.repositoryitemMSUserDocumentMaintainCompany,
                        this.repositoryitemMSUserDocumentMaintainCompanyName,
                        this.repositoryitemMSUserDocumentQMSMaintainCompanyCode,
                        this.repositoryitemMSUserDocumentQMSMaintainCompanyName,
                        this.repositoryitemMSUserDocumentMaintainTel,
                        this.repositoryitemMSUserDocumentWarrantyNo,
                        this.repositoryitemMSUserDocumentOilCardId,
                        this.repositoryitemMSUserDocumentLicenseNumber,
                        this.repositoryitemMSUserDocumentBuyDate,
                        this.repositoryitemMSUserDocumentSalePrice,
                        this.repositoryitemMSUserDocumentInvoiceNumber,
                        this.repositoryitemMSUserDocumentWarrantyDate,
                        this.repositoryitemMSUserDocumentHandleTime,
                        this.repositoryitemMSUserDocumentIsPrinted,
                        this.repositoryitemMSUserDocumentPrintedTime,
                        this.repositoryitemMSUserDocumentIsBilled,
                        this.repositoryitemMSUserDocumentBillTime,
                        this.repositoryitemMSUserDocumentIsUpload,
                        this.repositoryitemMSUserDocumentUploadTime,
                        this.repositoryitemMSUserDocumentCardDate,
                        this.repositoryitemMSUserDocumentIsHaltCard,
                        this.repositoryitemMSUserDocumentAccount,
                        this.repositoryitemMSUserDocumentPartIntegral,
                        this.repositoryitemMSUserDocumentOilIntegral,
                        this.repositoryitemMSUserDocumentBuyStatus,
                        this.repositoryitemMSUserDocumentFirstMaintainDate,
                        this.repositoryitemMSUserDocumentFirstMaintainMileage,
                        this.repositoryitemMSUserDocumentIsMobileReported,
                        this.repositoryitemMSUserDocumentRemark,
                        this.repositoryitemMSUserDocumentDocumentStatus,
                        this.repositoryitemMSUserDocumentCreateDatetime,
                        this.repositoryitemMSUserDocumentCreateUser,
                        this.repositoryitemMSUserDocumentLastUpdateDatetime,
                        this.repositoryitemMSUserDocumentLastUpdateUser});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                        this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                        this.gcolMSUserDocumentChassisNumber,
                        this.gcolMSUserDocumentCardID,
                        this.gcolMSUserDocumentEngineNumber,
                        this.gcolMSUserDocumentTorlalioSeries,
                        this.gcolMSUserDocumentTorlalioCategory,
                        this.gcolMSUserDocumentTorlalioModels,
                        this.gcolMSUserDocumentModelsName,
                        this.gcolMSUserDocumentProductId,
                        this.gcolMSUserDocumentProductName,
                        this.gcolMSUserDocumentOutgoingDate,
                        this.gcolMSUserDocumentSalesDate,
                        this.gcolMSUserDocumentCustomerName,
                        this.gcolMSUserDocumentGender,
                        this.gcolMSUserDocumentBirthday,
                        this.gcolMSUserDocumentIDCardNumber,
                        this.gcolMSUserDocumentHomePhone,
                        this.gcolMSUserDocumentMobilePhone,
                        this.gcolMSUserDocumentSmallPhone,
                        this.gcolMSUserDocumentProvince,
                        this.gcolMSUserDocumentCity,
                        this.gcolMSUserDocumentAddress,
                        this.gcolMSUserDocumentResidenceType,
                        this.gcolMSUserDocumentPostZip,
                        this.gcolMSUserDocumentEMail,
                        this.gcolMSUserDocumentOccupation,
                        this.gcolMSUserDocumentSaleCompany,
                        this.gcolMSUserDocumentSaleCompanyName,
                        this.gcolMSUserDocumentQMSSalesCompanyCode,
                        this.gcolMSUserDocumentQMSSalesCompanyName,
                        this.gcolMSUserDocumentSalesTel,
                        this.gcolMSUserDocumentMaintainCompany,
                        this.gcolMSUserDocumentMaintainCompanyName,
                        this.gcolMSUserDocumentQMSMaintainCompanyCode,
                        this.gcolMSUserDocumentQMSMaintainCompanyName,
                        this.gcolMSUserDocumentMaintainTel,
                        this.gcolMSUserDocumentWarrantyNo,
                        this.gcolMSUserDocumentOilCardId,
                        this.gcolMSUserDocumentLicenseNumber,
                        this.gcolMSUserDocumentBuyDate,
                        this.gcolMSUserDocumentSalePrice,
                        this.gcolMSUserDocumentInvoiceNumber,
                        this.gcolMSUserDocumentWarrantyDate,
                        this.gcolMSUserDocumentHandleTime,
                        this.gcolMSUserDocumentIsPrinted,
                        this.gcolMSUserDocumentPrintedTime,
                        this.gcolMSUserDocumentIsBilled,
                        this.gcolMSUserDocumentBillTime,
                        this.gcolMSUserDocumentIsUpload,
                        this.gcolMSUserDocumentUploadTime,
                        this.gcolMSUserDocumentCardDate,
                        this.gcolMSUserDocumentIsHaltCard,
                        this.gcolMSUserDocumentAccount,
                        this.gcolMSUserDocumentPartIntegral,
                        this.gcolMSUserDocumentOilIntegral,
                        this.gcolMSUserDocumentBuyStatus,
                        this.gcolMSUserDocumentFirstMaintainDate,
                        this.gcolMSUserDocumentFirstMaintainMileage,
                        this.gcolMSUserDocumentIsMobileReported,
                        this.gcolMSUserDocumentRemark,
                        this.gcolMSUserDocumentDocumentStatus,
                        this.gcolMSUserDocumentCreateDatetime,
                        this.gcolMSUserDocumentCreateUser,
                        this.gcolMSUserDocumentLastUpdateDatetime,
                        this.gcolMSUserDocumentLastUpdateUser});
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowGroup = true;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            this.GridView.OptionsDetail.AllowZoomDetail = false;
            this.GridView.OptionsDetail.EnableMasterViewMode = false;
            this.GridView.OptionsDetail.ShowDetailTabs = false;
            this.GridView.OptionsView.ColumnAutoWidth = false;
            this.GridView.OptionsView.ShowDetailButtons = false;
            this.GridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolMSUserDocumentChassisNumber
            // 
            this.gcolMSUserDocumentChassisNumber.Caption = "车架号";
            this.gcolMSUserDocumentChassisNumber.Name = "gcolMSUserDocumentChassisNumber";
            this.gcolMSUserDocumentChassisNumber.ColumnEdit = this.repositoryitemMSUserDocumentChassisNumber;
            this.gcolMSUserDocumentChassisNumber.Visible = true;
            this.gcolMSUserDocumentChassisNumber.FieldName = "ChassisNumber";
            this.gcolMSUserDocumentChassisNumber.VisibleIndex = 1;
            // 
            // gcolMSUserDocumentCardID
            // 
            this.gcolMSUserDocumentCardID.Caption = "E卡号";
            this.gcolMSUserDocumentCardID.Name = "gcolMSUserDocumentCardID";
            this.gcolMSUserDocumentCardID.ColumnEdit = this.repositoryitemMSUserDocumentCardID;
            this.gcolMSUserDocumentCardID.Visible = true;
            this.gcolMSUserDocumentCardID.FieldName = "CardID";
            this.gcolMSUserDocumentCardID.VisibleIndex = 2;
            // 
            // gcolMSUserDocumentEngineNumber
            // 
            this.gcolMSUserDocumentEngineNumber.Caption = "发动机号";
            this.gcolMSUserDocumentEngineNumber.Name = "gcolMSUserDocumentEngineNumber";
            this.gcolMSUserDocumentEngineNumber.ColumnEdit = this.repositoryitemMSUserDocumentEngineNumber;
            this.gcolMSUserDocumentEngineNumber.Visible = true;
            this.gcolMSUserDocumentEngineNumber.FieldName = "EngineNumber";
            this.gcolMSUserDocumentEngineNumber.VisibleIndex = 3;
            // 
            // gcolMSUserDocumentTorlalioSeries
            // 
            this.gcolMSUserDocumentTorlalioSeries.Caption = "系列";
            this.gcolMSUserDocumentTorlalioSeries.Name = "gcolMSUserDocumentTorlalioSeries";
            this.gcolMSUserDocumentTorlalioSeries.ColumnEdit = this.repositoryitemMSUserDocumentTorlalioSeries;
            this.gcolMSUserDocumentTorlalioSeries.Visible = true;
            this.gcolMSUserDocumentTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolMSUserDocumentTorlalioSeries.VisibleIndex = 4;
            // 
            // gcolMSUserDocumentTorlalioCategory
            // 
            this.gcolMSUserDocumentTorlalioCategory.Caption = "车型类别";
            this.gcolMSUserDocumentTorlalioCategory.Name = "gcolMSUserDocumentTorlalioCategory";
            this.gcolMSUserDocumentTorlalioCategory.ColumnEdit = this.repositoryitemMSUserDocumentTorlalioCategory;
            this.gcolMSUserDocumentTorlalioCategory.Visible = true;
            this.gcolMSUserDocumentTorlalioCategory.FieldName = "TorlalioCategory";
            this.gcolMSUserDocumentTorlalioCategory.VisibleIndex = 5;
            // 
            // gcolMSUserDocumentTorlalioModels
            // 
            this.gcolMSUserDocumentTorlalioModels.Caption = "车型代码";
            this.gcolMSUserDocumentTorlalioModels.Name = "gcolMSUserDocumentTorlalioModels";
            this.gcolMSUserDocumentTorlalioModels.ColumnEdit = this.repositoryitemMSUserDocumentTorlalioModels;
            this.gcolMSUserDocumentTorlalioModels.Visible = true;
            this.gcolMSUserDocumentTorlalioModels.FieldName = "TorlalioModels";
            this.gcolMSUserDocumentTorlalioModels.VisibleIndex = 6;
            // 
            // gcolMSUserDocumentModelsName
            // 
            this.gcolMSUserDocumentModelsName.Caption = "车型名称";
            this.gcolMSUserDocumentModelsName.Name = "gcolMSUserDocumentModelsName";
            this.gcolMSUserDocumentModelsName.ColumnEdit = this.repositoryitemMSUserDocumentModelsName;
            this.gcolMSUserDocumentModelsName.Visible = true;
            this.gcolMSUserDocumentModelsName.FieldName = "ModelsName";
            this.gcolMSUserDocumentModelsName.VisibleIndex = 7;
            // 
            // gcolMSUserDocumentProductId
            // 
            this.gcolMSUserDocumentProductId.Caption = "产品编码";
            this.gcolMSUserDocumentProductId.Name = "gcolMSUserDocumentProductId";
            this.gcolMSUserDocumentProductId.ColumnEdit = this.repositoryitemMSUserDocumentProductId;
            this.gcolMSUserDocumentProductId.Visible = true;
            this.gcolMSUserDocumentProductId.FieldName = "ProductId";
            this.gcolMSUserDocumentProductId.VisibleIndex = 8;
            // 
            // gcolMSUserDocumentProductName
            // 
            this.gcolMSUserDocumentProductName.Caption = "产品名称";
            this.gcolMSUserDocumentProductName.Name = "gcolMSUserDocumentProductName";
            this.gcolMSUserDocumentProductName.ColumnEdit = this.repositoryitemMSUserDocumentProductName;
            this.gcolMSUserDocumentProductName.Visible = true;
            this.gcolMSUserDocumentProductName.FieldName = "ProductName";
            this.gcolMSUserDocumentProductName.VisibleIndex = 9;
            // 
            // gcolMSUserDocumentOutgoingDate
            // 
            this.gcolMSUserDocumentOutgoingDate.Caption = "生产日期";
            this.gcolMSUserDocumentOutgoingDate.Name = "gcolMSUserDocumentOutgoingDate";
            this.gcolMSUserDocumentOutgoingDate.ColumnEdit = this.repositoryitemMSUserDocumentOutgoingDate;
            this.gcolMSUserDocumentOutgoingDate.Visible = true;
            this.gcolMSUserDocumentOutgoingDate.FieldName = "OutgoingDate";
            this.gcolMSUserDocumentOutgoingDate.VisibleIndex = 10;
            // 
            // gcolMSUserDocumentSalesDate
            // 
            this.gcolMSUserDocumentSalesDate.Caption = "销售日期";
            this.gcolMSUserDocumentSalesDate.Name = "gcolMSUserDocumentSalesDate";
            this.gcolMSUserDocumentSalesDate.ColumnEdit = this.repositoryitemMSUserDocumentSalesDate;
            this.gcolMSUserDocumentSalesDate.Visible = true;
            this.gcolMSUserDocumentSalesDate.FieldName = "SalesDate";
            this.gcolMSUserDocumentSalesDate.VisibleIndex = 11;
            // 
            // gcolMSUserDocumentCustomerName
            // 
            this.gcolMSUserDocumentCustomerName.Caption = "姓名";
            this.gcolMSUserDocumentCustomerName.Name = "gcolMSUserDocumentCustomerName";
            this.gcolMSUserDocumentCustomerName.ColumnEdit = this.repositoryitemMSUserDocumentCustomerName;
            this.gcolMSUserDocumentCustomerName.Visible = true;
            this.gcolMSUserDocumentCustomerName.FieldName = "CustomerName";
            this.gcolMSUserDocumentCustomerName.VisibleIndex = 12;
            // 
            // gcolMSUserDocumentGender
            // 
            this.gcolMSUserDocumentGender.Caption = "性别";
            this.gcolMSUserDocumentGender.Name = "gcolMSUserDocumentGender";
            this.gcolMSUserDocumentGender.ColumnEdit = this.repositoryitemMSUserDocumentGender;
            this.gcolMSUserDocumentGender.Visible = true;
            this.gcolMSUserDocumentGender.FieldName = "Gender";
            this.gcolMSUserDocumentGender.VisibleIndex = 13;
            // 
            // gcolMSUserDocumentBirthday
            // 
            this.gcolMSUserDocumentBirthday.Caption = "生日";
            this.gcolMSUserDocumentBirthday.Name = "gcolMSUserDocumentBirthday";
            this.gcolMSUserDocumentBirthday.ColumnEdit = this.repositoryitemMSUserDocumentBirthday;
            this.gcolMSUserDocumentBirthday.Visible = true;
            this.gcolMSUserDocumentBirthday.FieldName = "Birthday";
            this.gcolMSUserDocumentBirthday.VisibleIndex = 14;
            // 
            // gcolMSUserDocumentIDCardNumber
            // 
            this.gcolMSUserDocumentIDCardNumber.Caption = "身份证号";
            this.gcolMSUserDocumentIDCardNumber.Name = "gcolMSUserDocumentIDCardNumber";
            this.gcolMSUserDocumentIDCardNumber.ColumnEdit = this.repositoryitemMSUserDocumentIDCardNumber;
            this.gcolMSUserDocumentIDCardNumber.Visible = true;
            this.gcolMSUserDocumentIDCardNumber.FieldName = "IDCardNumber";
            this.gcolMSUserDocumentIDCardNumber.VisibleIndex = 15;
            // 
            // gcolMSUserDocumentHomePhone
            // 
            this.gcolMSUserDocumentHomePhone.Caption = "固定电话";
            this.gcolMSUserDocumentHomePhone.Name = "gcolMSUserDocumentHomePhone";
            this.gcolMSUserDocumentHomePhone.ColumnEdit = this.repositoryitemMSUserDocumentHomePhone;
            this.gcolMSUserDocumentHomePhone.Visible = true;
            this.gcolMSUserDocumentHomePhone.FieldName = "HomePhone";
            this.gcolMSUserDocumentHomePhone.VisibleIndex = 16;
            // 
            // gcolMSUserDocumentMobilePhone
            // 
            this.gcolMSUserDocumentMobilePhone.Caption = "手机";
            this.gcolMSUserDocumentMobilePhone.Name = "gcolMSUserDocumentMobilePhone";
            this.gcolMSUserDocumentMobilePhone.ColumnEdit = this.repositoryitemMSUserDocumentMobilePhone;
            this.gcolMSUserDocumentMobilePhone.Visible = true;
            this.gcolMSUserDocumentMobilePhone.FieldName = "MobilePhone";
            this.gcolMSUserDocumentMobilePhone.VisibleIndex = 17;
            // 
            // gcolMSUserDocumentSmallPhone
            // 
            this.gcolMSUserDocumentSmallPhone.Caption = "小灵通";
            this.gcolMSUserDocumentSmallPhone.Name = "gcolMSUserDocumentSmallPhone";
            this.gcolMSUserDocumentSmallPhone.ColumnEdit = this.repositoryitemMSUserDocumentSmallPhone;
            this.gcolMSUserDocumentSmallPhone.Visible = true;
            this.gcolMSUserDocumentSmallPhone.FieldName = "SmallPhone";
            this.gcolMSUserDocumentSmallPhone.VisibleIndex = 18;
            // 
            // gcolMSUserDocumentProvince
            // 
            this.gcolMSUserDocumentProvince.Caption = "省市";
            this.gcolMSUserDocumentProvince.Name = "gcolMSUserDocumentProvince";
            this.gcolMSUserDocumentProvince.ColumnEdit = this.repositoryitemMSUserDocumentProvince;
            this.gcolMSUserDocumentProvince.Visible = true;
            this.gcolMSUserDocumentProvince.FieldName = "Province";
            this.gcolMSUserDocumentProvince.VisibleIndex = 19;
            // 
            // gcolMSUserDocumentCity
            // 
            this.gcolMSUserDocumentCity.Caption = "市县";
            this.gcolMSUserDocumentCity.Name = "gcolMSUserDocumentCity";
            this.gcolMSUserDocumentCity.ColumnEdit = this.repositoryitemMSUserDocumentCity;
            this.gcolMSUserDocumentCity.Visible = true;
            this.gcolMSUserDocumentCity.FieldName = "City";
            this.gcolMSUserDocumentCity.VisibleIndex = 20;
            // 
            // gcolMSUserDocumentAddress
            // 
            this.gcolMSUserDocumentAddress.Caption = "联系地址";
            this.gcolMSUserDocumentAddress.Name = "gcolMSUserDocumentAddress";
            this.gcolMSUserDocumentAddress.ColumnEdit = this.repositoryitemMSUserDocumentAddress;
            this.gcolMSUserDocumentAddress.Visible = true;
            this.gcolMSUserDocumentAddress.FieldName = "Address";
            this.gcolMSUserDocumentAddress.VisibleIndex = 21;
            // 
            // gcolMSUserDocumentResidenceType
            // 
            this.gcolMSUserDocumentResidenceType.Caption = "常住地点类型";
            this.gcolMSUserDocumentResidenceType.Name = "gcolMSUserDocumentResidenceType";
            this.gcolMSUserDocumentResidenceType.ColumnEdit = this.repositoryitemMSUserDocumentResidenceType;
            this.gcolMSUserDocumentResidenceType.Visible = true;
            this.gcolMSUserDocumentResidenceType.FieldName = "ResidenceType";
            this.gcolMSUserDocumentResidenceType.VisibleIndex = 22;
            // 
            // gcolMSUserDocumentPostZip
            // 
            this.gcolMSUserDocumentPostZip.Caption = "邮编";
            this.gcolMSUserDocumentPostZip.Name = "gcolMSUserDocumentPostZip";
            this.gcolMSUserDocumentPostZip.ColumnEdit = this.repositoryitemMSUserDocumentPostZip;
            this.gcolMSUserDocumentPostZip.Visible = true;
            this.gcolMSUserDocumentPostZip.FieldName = "PostZip";
            this.gcolMSUserDocumentPostZip.VisibleIndex = 23;
            // 
            // gcolMSUserDocumentEMail
            // 
            this.gcolMSUserDocumentEMail.Caption = "EMail";
            this.gcolMSUserDocumentEMail.Name = "gcolMSUserDocumentEMail";
            this.gcolMSUserDocumentEMail.ColumnEdit = this.repositoryitemMSUserDocumentEMail;
            this.gcolMSUserDocumentEMail.Visible = true;
            this.gcolMSUserDocumentEMail.FieldName = "EMail";
            this.gcolMSUserDocumentEMail.VisibleIndex = 24;
            // 
            // gcolMSUserDocumentOccupation
            // 
            this.gcolMSUserDocumentOccupation.Caption = "职业";
            this.gcolMSUserDocumentOccupation.Name = "gcolMSUserDocumentOccupation";
            this.gcolMSUserDocumentOccupation.ColumnEdit = this.repositoryitemMSUserDocumentOccupation;
            this.gcolMSUserDocumentOccupation.Visible = true;
            this.gcolMSUserDocumentOccupation.FieldName = "Occupation";
            this.gcolMSUserDocumentOccupation.VisibleIndex = 25;
            // 
            // gcolMSUserDocumentSaleCompany
            // 
            this.gcolMSUserDocumentSaleCompany.Caption = "销售单位";
            this.gcolMSUserDocumentSaleCompany.Name = "gcolMSUserDocumentSaleCompany";
            this.gcolMSUserDocumentSaleCompany.ColumnEdit = this.repositoryitemMSUserDocumentSaleCompany;
            this.gcolMSUserDocumentSaleCompany.Visible = true;
            this.gcolMSUserDocumentSaleCompany.FieldName = "SaleCompany";
            this.gcolMSUserDocumentSaleCompany.VisibleIndex = 26;
            // 
            // gcolMSUserDocumentSaleCompanyName
            // 
            this.gcolMSUserDocumentSaleCompanyName.Caption = "销售单位名称";
            this.gcolMSUserDocumentSaleCompanyName.Name = "gcolMSUserDocumentSaleCompanyName";
            this.gcolMSUserDocumentSaleCompanyName.ColumnEdit = this.repositoryitemMSUserDocumentSaleCompanyName;
            this.gcolMSUserDocumentSaleCompanyName.Visible = true;
            this.gcolMSUserDocumentSaleCompanyName.FieldName = "SaleCompanyName";
            this.gcolMSUserDocumentSaleCompanyName.VisibleIndex = 27;
            // 
            // gcolMSUserDocumentQMSSalesCompanyCode
            // 
            this.gcolMSUserDocumentQMSSalesCompanyCode.Caption = "销售单位QMS编码";
            this.gcolMSUserDocumentQMSSalesCompanyCode.Name = "gcolMSUserDocumentQMSSalesCompanyCode";
            this.gcolMSUserDocumentQMSSalesCompanyCode.ColumnEdit = this.repositoryitemMSUserDocumentQMSSalesCompanyCode;
            this.gcolMSUserDocumentQMSSalesCompanyCode.Visible = true;
            this.gcolMSUserDocumentQMSSalesCompanyCode.FieldName = "QMSSalesCompanyCode";
            this.gcolMSUserDocumentQMSSalesCompanyCode.VisibleIndex = 28;
            // 
            // gcolMSUserDocumentQMSSalesCompanyName
            // 
            this.gcolMSUserDocumentQMSSalesCompanyName.Caption = "销售单位QMS名称";
            this.gcolMSUserDocumentQMSSalesCompanyName.Name = "gcolMSUserDocumentQMSSalesCompanyName";
            this.gcolMSUserDocumentQMSSalesCompanyName.ColumnEdit = this.repositoryitemMSUserDocumentQMSSalesCompanyName;
            this.gcolMSUserDocumentQMSSalesCompanyName.Visible = true;
            this.gcolMSUserDocumentQMSSalesCompanyName.FieldName = "QMSSalesCompanyName";
            this.gcolMSUserDocumentQMSSalesCompanyName.VisibleIndex = 29;
            // 
            // gcolMSUserDocumentSalesTel
            // 
            this.gcolMSUserDocumentSalesTel.Caption = "销售联系电话";
            this.gcolMSUserDocumentSalesTel.Name = "gcolMSUserDocumentSalesTel";
            this.gcolMSUserDocumentSalesTel.ColumnEdit = this.repositoryitemMSUserDocumentSalesTel;
            this.gcolMSUserDocumentSalesTel.Visible = true;
            this.gcolMSUserDocumentSalesTel.FieldName = "SalesTel";
            this.gcolMSUserDocumentSalesTel.VisibleIndex = 30;
            // 
            // gcolMSUserDocumentMaintainCompany
            // 
            this.gcolMSUserDocumentMaintainCompany.Caption = "保修单位";
            this.gcolMSUserDocumentMaintainCompany.Name = "gcolMSUserDocumentMaintainCompany";
            this.gcolMSUserDocumentMaintainCompany.ColumnEdit = this.repositoryitemMSUserDocumentMaintainCompany;
            this.gcolMSUserDocumentMaintainCompany.Visible = true;
            this.gcolMSUserDocumentMaintainCompany.FieldName = "MaintainCompany";
            this.gcolMSUserDocumentMaintainCompany.VisibleIndex = 31;
            // 
            // gcolMSUserDocumentMaintainCompanyName
            // 
            this.gcolMSUserDocumentMaintainCompanyName.Caption = "保修单位名称";
            this.gcolMSUserDocumentMaintainCompanyName.Name = "gcolMSUserDocumentMaintainCompanyName";
            this.gcolMSUserDocumentMaintainCompanyName.ColumnEdit = this.repositoryitemMSUserDocumentMaintainCompanyName;
            this.gcolMSUserDocumentMaintainCompanyName.Visible = true;
            this.gcolMSUserDocumentMaintainCompanyName.FieldName = "MaintainCompanyName";
            this.gcolMSUserDocumentMaintainCompanyName.VisibleIndex = 32;
            // 
            // gcolMSUserDocumentQMSMaintainCompanyCode
            // 
            this.gcolMSUserDocumentQMSMaintainCompanyCode.Caption = "保修单位QMS编码";
            this.gcolMSUserDocumentQMSMaintainCompanyCode.Name = "gcolMSUserDocumentQMSMaintainCompanyCode";
            this.gcolMSUserDocumentQMSMaintainCompanyCode.ColumnEdit = this.repositoryitemMSUserDocumentQMSMaintainCompanyCode;
            this.gcolMSUserDocumentQMSMaintainCompanyCode.Visible = true;
            this.gcolMSUserDocumentQMSMaintainCompanyCode.FieldName = "QMSMaintainCompanyCode";
            this.gcolMSUserDocumentQMSMaintainCompanyCode.VisibleIndex = 33;
            // 
            // gcolMSUserDocumentQMSMaintainCompanyName
            // 
            this.gcolMSUserDocumentQMSMaintainCompanyName.Caption = "保修单位QMS名称";
            this.gcolMSUserDocumentQMSMaintainCompanyName.Name = "gcolMSUserDocumentQMSMaintainCompanyName";
            this.gcolMSUserDocumentQMSMaintainCompanyName.ColumnEdit = this.repositoryitemMSUserDocumentQMSMaintainCompanyName;
            this.gcolMSUserDocumentQMSMaintainCompanyName.Visible = true;
            this.gcolMSUserDocumentQMSMaintainCompanyName.FieldName = "QMSMaintainCompanyName";
            this.gcolMSUserDocumentQMSMaintainCompanyName.VisibleIndex = 34;
            // 
            // gcolMSUserDocumentMaintainTel
            // 
            this.gcolMSUserDocumentMaintainTel.Caption = "保修联系电话";
            this.gcolMSUserDocumentMaintainTel.Name = "gcolMSUserDocumentMaintainTel";
            this.gcolMSUserDocumentMaintainTel.ColumnEdit = this.repositoryitemMSUserDocumentMaintainTel;
            this.gcolMSUserDocumentMaintainTel.Visible = true;
            this.gcolMSUserDocumentMaintainTel.FieldName = "MaintainTel";
            this.gcolMSUserDocumentMaintainTel.VisibleIndex = 35;
            // 
            // gcolMSUserDocumentWarrantyNo
            // 
            this.gcolMSUserDocumentWarrantyNo.Caption = "保修卡号";
            this.gcolMSUserDocumentWarrantyNo.Name = "gcolMSUserDocumentWarrantyNo";
            this.gcolMSUserDocumentWarrantyNo.ColumnEdit = this.repositoryitemMSUserDocumentWarrantyNo;
            this.gcolMSUserDocumentWarrantyNo.Visible = true;
            this.gcolMSUserDocumentWarrantyNo.FieldName = "WarrantyNo";
            this.gcolMSUserDocumentWarrantyNo.VisibleIndex = 36;
            // 
            // gcolMSUserDocumentOilCardId
            // 
            this.gcolMSUserDocumentOilCardId.Caption = "机油卡号";
            this.gcolMSUserDocumentOilCardId.Name = "gcolMSUserDocumentOilCardId";
            this.gcolMSUserDocumentOilCardId.ColumnEdit = this.repositoryitemMSUserDocumentOilCardId;
            this.gcolMSUserDocumentOilCardId.Visible = true;
            this.gcolMSUserDocumentOilCardId.FieldName = "OilCardId";
            this.gcolMSUserDocumentOilCardId.VisibleIndex = 37;
            // 
            // gcolMSUserDocumentLicenseNumber
            // 
            this.gcolMSUserDocumentLicenseNumber.Caption = "牌照号";
            this.gcolMSUserDocumentLicenseNumber.Name = "gcolMSUserDocumentLicenseNumber";
            this.gcolMSUserDocumentLicenseNumber.ColumnEdit = this.repositoryitemMSUserDocumentLicenseNumber;
            this.gcolMSUserDocumentLicenseNumber.Visible = true;
            this.gcolMSUserDocumentLicenseNumber.FieldName = "LicenseNumber";
            this.gcolMSUserDocumentLicenseNumber.VisibleIndex = 38;
            // 
            // gcolMSUserDocumentBuyDate
            // 
            this.gcolMSUserDocumentBuyDate.Caption = "购车日期";
            this.gcolMSUserDocumentBuyDate.Name = "gcolMSUserDocumentBuyDate";
            this.gcolMSUserDocumentBuyDate.ColumnEdit = this.repositoryitemMSUserDocumentBuyDate;
            this.gcolMSUserDocumentBuyDate.Visible = true;
            this.gcolMSUserDocumentBuyDate.FieldName = "BuyDate";
            this.gcolMSUserDocumentBuyDate.VisibleIndex = 39;
            // 
            // gcolMSUserDocumentSalePrice
            // 
            this.gcolMSUserDocumentSalePrice.Caption = "购车单价";
            this.gcolMSUserDocumentSalePrice.Name = "gcolMSUserDocumentSalePrice";
            this.gcolMSUserDocumentSalePrice.ColumnEdit = this.repositoryitemMSUserDocumentSalePrice;
            this.gcolMSUserDocumentSalePrice.Visible = true;
            this.gcolMSUserDocumentSalePrice.FieldName = "SalePrice";
            this.gcolMSUserDocumentSalePrice.VisibleIndex = 40;
            // 
            // gcolMSUserDocumentInvoiceNumber
            // 
            this.gcolMSUserDocumentInvoiceNumber.Caption = "购车发票号";
            this.gcolMSUserDocumentInvoiceNumber.Name = "gcolMSUserDocumentInvoiceNumber";
            this.gcolMSUserDocumentInvoiceNumber.ColumnEdit = this.repositoryitemMSUserDocumentInvoiceNumber;
            this.gcolMSUserDocumentInvoiceNumber.Visible = true;
            this.gcolMSUserDocumentInvoiceNumber.FieldName = "InvoiceNumber";
            this.gcolMSUserDocumentInvoiceNumber.VisibleIndex = 41;
            // 
            // gcolMSUserDocumentWarrantyDate
            // 
            this.gcolMSUserDocumentWarrantyDate.Caption = "投保日期";
            this.gcolMSUserDocumentWarrantyDate.Name = "gcolMSUserDocumentWarrantyDate";
            this.gcolMSUserDocumentWarrantyDate.ColumnEdit = this.repositoryitemMSUserDocumentWarrantyDate;
            this.gcolMSUserDocumentWarrantyDate.Visible = true;
            this.gcolMSUserDocumentWarrantyDate.FieldName = "WarrantyDate";
            this.gcolMSUserDocumentWarrantyDate.VisibleIndex = 42;
            // 
            // gcolMSUserDocumentHandleTime
            // 
            this.gcolMSUserDocumentHandleTime.Caption = "建档日期";
            this.gcolMSUserDocumentHandleTime.Name = "gcolMSUserDocumentHandleTime";
            this.gcolMSUserDocumentHandleTime.ColumnEdit = this.repositoryitemMSUserDocumentHandleTime;
            this.gcolMSUserDocumentHandleTime.Visible = true;
            this.gcolMSUserDocumentHandleTime.FieldName = "HandleTime";
            this.gcolMSUserDocumentHandleTime.VisibleIndex = 43;
            // 
            // gcolMSUserDocumentIsPrinted
            // 
            this.gcolMSUserDocumentIsPrinted.Caption = "是否打印";
            this.gcolMSUserDocumentIsPrinted.Name = "gcolMSUserDocumentIsPrinted";
            this.gcolMSUserDocumentIsPrinted.ColumnEdit = this.repositoryitemMSUserDocumentIsPrinted;
            this.gcolMSUserDocumentIsPrinted.Visible = true;
            this.gcolMSUserDocumentIsPrinted.FieldName = "IsPrinted";
            this.gcolMSUserDocumentIsPrinted.VisibleIndex = 44;
            // 
            // gcolMSUserDocumentPrintedTime
            // 
            this.gcolMSUserDocumentPrintedTime.Caption = "打印时间";
            this.gcolMSUserDocumentPrintedTime.Name = "gcolMSUserDocumentPrintedTime";
            this.gcolMSUserDocumentPrintedTime.ColumnEdit = this.repositoryitemMSUserDocumentPrintedTime;
            this.gcolMSUserDocumentPrintedTime.Visible = true;
            this.gcolMSUserDocumentPrintedTime.FieldName = "PrintedTime";
            this.gcolMSUserDocumentPrintedTime.VisibleIndex = 45;
            // 
            // gcolMSUserDocumentIsBilled
            // 
            this.gcolMSUserDocumentIsBilled.Caption = "是否结算";
            this.gcolMSUserDocumentIsBilled.Name = "gcolMSUserDocumentIsBilled";
            this.gcolMSUserDocumentIsBilled.ColumnEdit = this.repositoryitemMSUserDocumentIsBilled;
            this.gcolMSUserDocumentIsBilled.Visible = true;
            this.gcolMSUserDocumentIsBilled.FieldName = "IsBilled";
            this.gcolMSUserDocumentIsBilled.VisibleIndex = 46;
            // 
            // gcolMSUserDocumentBillTime
            // 
            this.gcolMSUserDocumentBillTime.Caption = "结算时间";
            this.gcolMSUserDocumentBillTime.Name = "gcolMSUserDocumentBillTime";
            this.gcolMSUserDocumentBillTime.ColumnEdit = this.repositoryitemMSUserDocumentBillTime;
            this.gcolMSUserDocumentBillTime.Visible = true;
            this.gcolMSUserDocumentBillTime.FieldName = "BillTime";
            this.gcolMSUserDocumentBillTime.VisibleIndex = 47;
            // 
            // gcolMSUserDocumentIsUpload
            // 
            this.gcolMSUserDocumentIsUpload.Caption = "是否上传";
            this.gcolMSUserDocumentIsUpload.Name = "gcolMSUserDocumentIsUpload";
            this.gcolMSUserDocumentIsUpload.ColumnEdit = this.repositoryitemMSUserDocumentIsUpload;
            this.gcolMSUserDocumentIsUpload.Visible = true;
            this.gcolMSUserDocumentIsUpload.FieldName = "IsUpload";
            this.gcolMSUserDocumentIsUpload.VisibleIndex = 48;
            // 
            // gcolMSUserDocumentUploadTime
            // 
            this.gcolMSUserDocumentUploadTime.Caption = "上传时间";
            this.gcolMSUserDocumentUploadTime.Name = "gcolMSUserDocumentUploadTime";
            this.gcolMSUserDocumentUploadTime.ColumnEdit = this.repositoryitemMSUserDocumentUploadTime;
            this.gcolMSUserDocumentUploadTime.Visible = true;
            this.gcolMSUserDocumentUploadTime.FieldName = "UploadTime";
            this.gcolMSUserDocumentUploadTime.VisibleIndex = 49;
            // 
            // gcolMSUserDocumentCardDate
            // 
            this.gcolMSUserDocumentCardDate.Caption = "发卡日期";
            this.gcolMSUserDocumentCardDate.Name = "gcolMSUserDocumentCardDate";
            this.gcolMSUserDocumentCardDate.ColumnEdit = this.repositoryitemMSUserDocumentCardDate;
            this.gcolMSUserDocumentCardDate.Visible = true;
            this.gcolMSUserDocumentCardDate.FieldName = "CardDate";
            this.gcolMSUserDocumentCardDate.VisibleIndex = 50;
            // 
            // gcolMSUserDocumentIsHaltCard
            // 
            this.gcolMSUserDocumentIsHaltCard.Caption = "挂失卡";
            this.gcolMSUserDocumentIsHaltCard.Name = "gcolMSUserDocumentIsHaltCard";
            this.gcolMSUserDocumentIsHaltCard.ColumnEdit = this.repositoryitemMSUserDocumentIsHaltCard;
            this.gcolMSUserDocumentIsHaltCard.Visible = true;
            this.gcolMSUserDocumentIsHaltCard.FieldName = "IsHaltCard";
            this.gcolMSUserDocumentIsHaltCard.VisibleIndex = 51;
            // 
            // gcolMSUserDocumentAccount
            // 
            this.gcolMSUserDocumentAccount.Caption = "帐户余额";
            this.gcolMSUserDocumentAccount.Name = "gcolMSUserDocumentAccount";
            this.gcolMSUserDocumentAccount.ColumnEdit = this.repositoryitemMSUserDocumentAccount;
            this.gcolMSUserDocumentAccount.Visible = true;
            this.gcolMSUserDocumentAccount.FieldName = "Account";
            this.gcolMSUserDocumentAccount.VisibleIndex = 52;
            // 
            // gcolMSUserDocumentPartIntegral
            // 
            this.gcolMSUserDocumentPartIntegral.Caption = "配件积分";
            this.gcolMSUserDocumentPartIntegral.Name = "gcolMSUserDocumentPartIntegral";
            this.gcolMSUserDocumentPartIntegral.ColumnEdit = this.repositoryitemMSUserDocumentPartIntegral;
            this.gcolMSUserDocumentPartIntegral.Visible = true;
            this.gcolMSUserDocumentPartIntegral.FieldName = "PartIntegral";
            this.gcolMSUserDocumentPartIntegral.VisibleIndex = 53;
            // 
            // gcolMSUserDocumentOilIntegral
            // 
            this.gcolMSUserDocumentOilIntegral.Caption = "机油积分";
            this.gcolMSUserDocumentOilIntegral.Name = "gcolMSUserDocumentOilIntegral";
            this.gcolMSUserDocumentOilIntegral.ColumnEdit = this.repositoryitemMSUserDocumentOilIntegral;
            this.gcolMSUserDocumentOilIntegral.Visible = true;
            this.gcolMSUserDocumentOilIntegral.FieldName = "OilIntegral";
            this.gcolMSUserDocumentOilIntegral.VisibleIndex = 54;
            // 
            // gcolMSUserDocumentBuyStatus
            // 
            this.gcolMSUserDocumentBuyStatus.Caption = "购车状态";
            this.gcolMSUserDocumentBuyStatus.Name = "gcolMSUserDocumentBuyStatus";
            this.gcolMSUserDocumentBuyStatus.ColumnEdit = this.repositoryitemMSUserDocumentBuyStatus;
            this.gcolMSUserDocumentBuyStatus.Visible = true;
            this.gcolMSUserDocumentBuyStatus.FieldName = "BuyStatus";
            this.gcolMSUserDocumentBuyStatus.VisibleIndex = 55;
            // 
            // gcolMSUserDocumentFirstMaintainDate
            // 
            this.gcolMSUserDocumentFirstMaintainDate.Caption = "首保日期";
            this.gcolMSUserDocumentFirstMaintainDate.Name = "gcolMSUserDocumentFirstMaintainDate";
            this.gcolMSUserDocumentFirstMaintainDate.ColumnEdit = this.repositoryitemMSUserDocumentFirstMaintainDate;
            this.gcolMSUserDocumentFirstMaintainDate.Visible = true;
            this.gcolMSUserDocumentFirstMaintainDate.FieldName = "FirstMaintainDate";
            this.gcolMSUserDocumentFirstMaintainDate.VisibleIndex = 56;
            // 
            // gcolMSUserDocumentFirstMaintainMileage
            // 
            this.gcolMSUserDocumentFirstMaintainMileage.Caption = "首保里程";
            this.gcolMSUserDocumentFirstMaintainMileage.Name = "gcolMSUserDocumentFirstMaintainMileage";
            this.gcolMSUserDocumentFirstMaintainMileage.ColumnEdit = this.repositoryitemMSUserDocumentFirstMaintainMileage;
            this.gcolMSUserDocumentFirstMaintainMileage.Visible = true;
            this.gcolMSUserDocumentFirstMaintainMileage.FieldName = "FirstMaintainMileage";
            this.gcolMSUserDocumentFirstMaintainMileage.VisibleIndex = 57;
            // 
            // gcolMSUserDocumentIsMobileReported
            // 
            this.gcolMSUserDocumentIsMobileReported.Caption = "手机号已登记";
            this.gcolMSUserDocumentIsMobileReported.Name = "gcolMSUserDocumentIsMobileReported";
            this.gcolMSUserDocumentIsMobileReported.ColumnEdit = this.repositoryitemMSUserDocumentIsMobileReported;
            this.gcolMSUserDocumentIsMobileReported.Visible = true;
            this.gcolMSUserDocumentIsMobileReported.FieldName = "IsMobileReported";
            this.gcolMSUserDocumentIsMobileReported.VisibleIndex = 58;
            // 
            // gcolMSUserDocumentRemark
            // 
            this.gcolMSUserDocumentRemark.Caption = "备注";
            this.gcolMSUserDocumentRemark.Name = "gcolMSUserDocumentRemark";
            this.gcolMSUserDocumentRemark.ColumnEdit = this.repositoryitemMSUserDocumentRemark;
            this.gcolMSUserDocumentRemark.Visible = true;
            this.gcolMSUserDocumentRemark.FieldName = "Remark";
            this.gcolMSUserDocumentRemark.VisibleIndex = 59;
            // 
            // gcolMSUserDocumentDocumentStatus
            // 
            this.gcolMSUserDocumentDocumentStatus.Caption = "状态";
            this.gcolMSUserDocumentDocumentStatus.Name = "gcolMSUserDocumentDocumentStatus";
            this.gcolMSUserDocumentDocumentStatus.ColumnEdit = this.repositoryitemMSUserDocumentDocumentStatus;
            this.gcolMSUserDocumentDocumentStatus.Visible = true;
            this.gcolMSUserDocumentDocumentStatus.FieldName = "DocumentStatus";
            this.gcolMSUserDocumentDocumentStatus.VisibleIndex = 60;
            // 
            // gcolMSUserDocumentCreateDatetime
            // 
            this.gcolMSUserDocumentCreateDatetime.Caption = "创建日期";
            this.gcolMSUserDocumentCreateDatetime.Name = "gcolMSUserDocumentCreateDatetime";
            this.gcolMSUserDocumentCreateDatetime.ColumnEdit = this.repositoryitemMSUserDocumentCreateDatetime;
            this.gcolMSUserDocumentCreateDatetime.Visible = true;
            this.gcolMSUserDocumentCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMSUserDocumentCreateDatetime.VisibleIndex = 61;
            // 
            // gcolMSUserDocumentCreateUser
            // 
            this.gcolMSUserDocumentCreateUser.Caption = "创建用户";
            this.gcolMSUserDocumentCreateUser.Name = "gcolMSUserDocumentCreateUser";
            this.gcolMSUserDocumentCreateUser.ColumnEdit = this.repositoryitemMSUserDocumentCreateUser;
            this.gcolMSUserDocumentCreateUser.Visible = true;
            this.gcolMSUserDocumentCreateUser.FieldName = "CreateUser";
            this.gcolMSUserDocumentCreateUser.VisibleIndex = 62;
            // 
            // gcolMSUserDocumentLastUpdateDatetime
            // 
            this.gcolMSUserDocumentLastUpdateDatetime.Caption = "修改日期";
            this.gcolMSUserDocumentLastUpdateDatetime.Name = "gcolMSUserDocumentLastUpdateDatetime";
            this.gcolMSUserDocumentLastUpdateDatetime.ColumnEdit = this.repositoryitemMSUserDocumentLastUpdateDatetime;
            this.gcolMSUserDocumentLastUpdateDatetime.Visible = true;
            this.gcolMSUserDocumentLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMSUserDocumentLastUpdateDatetime.VisibleIndex = 63;
            // 
            // gcolMSUserDocumentLastUpdateUser
            // 
            this.gcolMSUserDocumentLastUpdateUser.Caption = "修改用户";
            this.gcolMSUserDocumentLastUpdateUser.Name = "gcolMSUserDocumentLastUpdateUser";
            this.gcolMSUserDocumentLastUpdateUser.ColumnEdit = this.repositoryitemMSUserDocumentLastUpdateUser;
            this.gcolMSUserDocumentLastUpdateUser.Visible = true;
            this.gcolMSUserDocumentLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMSUserDocumentLastUpdateUser.VisibleIndex = 64;
            // 
            // repositoryitemMSUserDocumentChassisNumber
            // 
            this.repositoryitemMSUserDocumentChassisNumber.AutoHeight = false;
            this.repositoryitemMSUserDocumentChassisNumber.Name = "repositoryitemMSUserDocumentChassisNumber";
            // 
            // repositoryitemMSUserDocumentCardID
            // 
            this.repositoryitemMSUserDocumentCardID.AutoHeight = false;
            this.repositoryitemMSUserDocumentCardID.Name = "repositoryitemMSUserDocumentCardID";
            // 
            // repositoryitemMSUserDocumentEngineNumber
            // 
            this.repositoryitemMSUserDocumentEngineNumber.AutoHeight = false;
            this.repositoryitemMSUserDocumentEngineNumber.Name = "repositoryitemMSUserDocumentEngineNumber";
            // 
            // repositoryitemMSUserDocumentTorlalioSeries
            // 
            this.repositoryitemMSUserDocumentTorlalioSeries.AutoHeight = false;
            this.repositoryitemMSUserDocumentTorlalioSeries.Name = "repositoryitemMSUserDocumentTorlalioSeries";
            // 
            // repositoryitemMSUserDocumentTorlalioCategory
            // 
            this.repositoryitemMSUserDocumentTorlalioCategory.AutoHeight = false;
            this.repositoryitemMSUserDocumentTorlalioCategory.Name = "repositoryitemMSUserDocumentTorlalioCategory";
            // 
            // repositoryitemMSUserDocumentTorlalioModels
            // 
            this.repositoryitemMSUserDocumentTorlalioModels.AutoHeight = false;
            this.repositoryitemMSUserDocumentTorlalioModels.Name = "repositoryitemMSUserDocumentTorlalioModels";
            // 
            // repositoryitemMSUserDocumentModelsName
            // 
            this.repositoryitemMSUserDocumentModelsName.AutoHeight = false;
            this.repositoryitemMSUserDocumentModelsName.Name = "repositoryitemMSUserDocumentModelsName";
            // 
            // repositoryitemMSUserDocumentProductId
            // 
            this.repositoryitemMSUserDocumentProductId.AutoHeight = false;
            this.repositoryitemMSUserDocumentProductId.Name = "repositoryitemMSUserDocumentProductId";
            // 
            // repositoryitemMSUserDocumentProductName
            // 
            this.repositoryitemMSUserDocumentProductName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentProductName.Name = "repositoryitemMSUserDocumentProductName";
            // 
            // repositoryitemMSUserDocumentOutgoingDate
            // 
            this.repositoryitemMSUserDocumentOutgoingDate.AutoHeight = false;
            this.repositoryitemMSUserDocumentOutgoingDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentOutgoingDate.Name = "repositoryitemMSUserDocumentOutgoingDate";
            // 
            // repositoryitemMSUserDocumentSalesDate
            // 
            this.repositoryitemMSUserDocumentSalesDate.AutoHeight = false;
            this.repositoryitemMSUserDocumentSalesDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentSalesDate.Name = "repositoryitemMSUserDocumentSalesDate";
            // 
            // repositoryitemMSUserDocumentCustomerName
            // 
            this.repositoryitemMSUserDocumentCustomerName.AutoHeight = false;
            this.repositoryitemMSUserDocumentCustomerName.Name = "repositoryitemMSUserDocumentCustomerName";
            // 
            // repositoryitemMSUserDocumentGender
            // 
            this.repositoryitemMSUserDocumentGender.AutoHeight = false;
            this.repositoryitemMSUserDocumentGender.Name = "repositoryitemMSUserDocumentGender";
            // 
            // repositoryitemMSUserDocumentBirthday
            // 
            this.repositoryitemMSUserDocumentBirthday.AutoHeight = false;
            this.repositoryitemMSUserDocumentBirthday.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentBirthday.Name = "repositoryitemMSUserDocumentBirthday";
            // 
            // repositoryitemMSUserDocumentIDCardNumber
            // 
            this.repositoryitemMSUserDocumentIDCardNumber.AutoHeight = false;
            this.repositoryitemMSUserDocumentIDCardNumber.Name = "repositoryitemMSUserDocumentIDCardNumber";
            // 
            // repositoryitemMSUserDocumentHomePhone
            // 
            this.repositoryitemMSUserDocumentHomePhone.AutoHeight = false;
            this.repositoryitemMSUserDocumentHomePhone.Name = "repositoryitemMSUserDocumentHomePhone";
            // 
            // repositoryitemMSUserDocumentMobilePhone
            // 
            this.repositoryitemMSUserDocumentMobilePhone.AutoHeight = false;
            this.repositoryitemMSUserDocumentMobilePhone.Name = "repositoryitemMSUserDocumentMobilePhone";
            // 
            // repositoryitemMSUserDocumentSmallPhone
            // 
            this.repositoryitemMSUserDocumentSmallPhone.AutoHeight = false;
            this.repositoryitemMSUserDocumentSmallPhone.Name = "repositoryitemMSUserDocumentSmallPhone";
            // 
            // repositoryitemMSUserDocumentProvince
            // 
            this.repositoryitemMSUserDocumentProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentProvince.Name = "repositoryitemMSUserDocumentProvince";
            // 
            // repositoryitemMSUserDocumentCity
            // 
            this.repositoryitemMSUserDocumentCity.AutoHeight = false;
            this.repositoryitemMSUserDocumentCity.Name = "repositoryitemMSUserDocumentCity";
            // 
            // repositoryitemMSUserDocumentAddress
            // 
            this.repositoryitemMSUserDocumentAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentAddress.Name = "repositoryitemMSUserDocumentAddress";
            // 
            // repositoryitemMSUserDocumentResidenceType
            // 
            this.repositoryitemMSUserDocumentResidenceType.AutoHeight = false;
            this.repositoryitemMSUserDocumentResidenceType.Name = "repositoryitemMSUserDocumentResidenceType";
            // 
            // repositoryitemMSUserDocumentPostZip
            // 
            this.repositoryitemMSUserDocumentPostZip.AutoHeight = false;
            this.repositoryitemMSUserDocumentPostZip.Name = "repositoryitemMSUserDocumentPostZip";
            // 
            // repositoryitemMSUserDocumentEMail
            // 
            this.repositoryitemMSUserDocumentEMail.AutoHeight = false;
            this.repositoryitemMSUserDocumentEMail.Name = "repositoryitemMSUserDocumentEMail";
            // 
            // repositoryitemMSUserDocumentOccupation
            // 
            this.repositoryitemMSUserDocumentOccupation.AutoHeight = false;
            this.repositoryitemMSUserDocumentOccupation.Name = "repositoryitemMSUserDocumentOccupation";
            // 
            // repositoryitemMSUserDocumentSaleCompany
            // 
            this.repositoryitemMSUserDocumentSaleCompany.AutoHeight = false;
            this.repositoryitemMSUserDocumentSaleCompany.Name = "repositoryitemMSUserDocumentSaleCompany";
            // 
            // repositoryitemMSUserDocumentSaleCompanyName
            // 
            this.repositoryitemMSUserDocumentSaleCompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentSaleCompanyName.Name = "repositoryitemMSUserDocumentSaleCompanyName";
            // 
            // repositoryitemMSUserDocumentQMSSalesCompanyCode
            // 
            this.repositoryitemMSUserDocumentQMSSalesCompanyCode.AutoHeight = false;
            this.repositoryitemMSUserDocumentQMSSalesCompanyCode.Name = "repositoryitemMSUserDocumentQMSSalesCompanyCode";
            // 
            // repositoryitemMSUserDocumentQMSSalesCompanyName
            // 
            this.repositoryitemMSUserDocumentQMSSalesCompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentQMSSalesCompanyName.Name = "repositoryitemMSUserDocumentQMSSalesCompanyName";
            // 
            // repositoryitemMSUserDocumentSalesTel
            // 
            this.repositoryitemMSUserDocumentSalesTel.AutoHeight = false;
            this.repositoryitemMSUserDocumentSalesTel.Name = "repositoryitemMSUserDocumentSalesTel";
            // 
            // repositoryitemMSUserDocumentMaintainCompany
            // 
            this.repositoryitemMSUserDocumentMaintainCompany.AutoHeight = false;
            this.repositoryitemMSUserDocumentMaintainCompany.Name = "repositoryitemMSUserDocumentMaintainCompany";
            // 
            // repositoryitemMSUserDocumentMaintainCompanyName
            // 
            this.repositoryitemMSUserDocumentMaintainCompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentMaintainCompanyName.Name = "repositoryitemMSUserDocumentMaintainCompanyName";
            // 
            // repositoryitemMSUserDocumentQMSMaintainCompanyCode
            // 
            this.repositoryitemMSUserDocumentQMSMaintainCompanyCode.AutoHeight = false;
            this.repositoryitemMSUserDocumentQMSMaintainCompanyCode.Name = "repositoryitemMSUserDocumentQMSMaintainCompanyCode";
            // 
            // repositoryitemMSUserDocumentQMSMaintainCompanyName
            // 
            this.repositoryitemMSUserDocumentQMSMaintainCompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentQMSMaintainCompanyName.Name = "repositoryitemMSUserDocumentQMSMaintainCompanyName";
            // 
            // repositoryitemMSUserDocumentMaintainTel
            // 
            this.repositoryitemMSUserDocumentMaintainTel.AutoHeight = false;
            this.repositoryitemMSUserDocumentMaintainTel.Name = "repositoryitemMSUserDocumentMaintainTel";
            // 
            // repositoryitemMSUserDocumentWarrantyNo
            // 
            this.repositoryitemMSUserDocumentWarrantyNo.AutoHeight = false;
            this.repositoryitemMSUserDocumentWarrantyNo.Name = "repositoryitemMSUserDocumentWarrantyNo";
            // 
            // repositoryitemMSUserDocumentOilCardId
            // 
            this.repositoryitemMSUserDocumentOilCardId.AutoHeight = false;
            this.repositoryitemMSUserDocumentOilCardId.Name = "repositoryitemMSUserDocumentOilCardId";
            // 
            // repositoryitemMSUserDocumentLicenseNumber
            // 
            this.repositoryitemMSUserDocumentLicenseNumber.AutoHeight = false;
            this.repositoryitemMSUserDocumentLicenseNumber.Name = "repositoryitemMSUserDocumentLicenseNumber";
            // 
            // repositoryitemMSUserDocumentBuyDate
            // 
            this.repositoryitemMSUserDocumentBuyDate.AutoHeight = false;
            this.repositoryitemMSUserDocumentBuyDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentBuyDate.Name = "repositoryitemMSUserDocumentBuyDate";
            // 
            // repositoryitemMSUserDocumentSalePrice
            // 
            this.repositoryitemMSUserDocumentSalePrice.AutoHeight = false;
            this.repositoryitemMSUserDocumentSalePrice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSUserDocumentSalePrice.Name = "repositoryitemMSUserDocumentSalePrice";
            // 
            // repositoryitemMSUserDocumentInvoiceNumber
            // 
            this.repositoryitemMSUserDocumentInvoiceNumber.AutoHeight = false;
            this.repositoryitemMSUserDocumentInvoiceNumber.Name = "repositoryitemMSUserDocumentInvoiceNumber";
            // 
            // repositoryitemMSUserDocumentWarrantyDate
            // 
            this.repositoryitemMSUserDocumentWarrantyDate.AutoHeight = false;
            this.repositoryitemMSUserDocumentWarrantyDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentWarrantyDate.Name = "repositoryitemMSUserDocumentWarrantyDate";
            // 
            // repositoryitemMSUserDocumentHandleTime
            // 
            this.repositoryitemMSUserDocumentHandleTime.AutoHeight = false;
            this.repositoryitemMSUserDocumentHandleTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentHandleTime.Name = "repositoryitemMSUserDocumentHandleTime";
            // 
            // repositoryitemMSUserDocumentIsPrinted
            // 
            this.repositoryitemMSUserDocumentIsPrinted.AutoHeight = false;
            this.repositoryitemMSUserDocumentIsPrinted.Name = "repositoryitemMSUserDocumentIsPrinted";
            // 
            // repositoryitemMSUserDocumentPrintedTime
            // 
            this.repositoryitemMSUserDocumentPrintedTime.AutoHeight = false;
            this.repositoryitemMSUserDocumentPrintedTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentPrintedTime.Name = "repositoryitemMSUserDocumentPrintedTime";
            // 
            // repositoryitemMSUserDocumentIsBilled
            // 
            this.repositoryitemMSUserDocumentIsBilled.AutoHeight = false;
            this.repositoryitemMSUserDocumentIsBilled.Name = "repositoryitemMSUserDocumentIsBilled";
            // 
            // repositoryitemMSUserDocumentBillTime
            // 
            this.repositoryitemMSUserDocumentBillTime.AutoHeight = false;
            this.repositoryitemMSUserDocumentBillTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentBillTime.Name = "repositoryitemMSUserDocumentBillTime";
            // 
            // repositoryitemMSUserDocumentIsUpload
            // 
            this.repositoryitemMSUserDocumentIsUpload.AutoHeight = false;
            this.repositoryitemMSUserDocumentIsUpload.Name = "repositoryitemMSUserDocumentIsUpload";
            // 
            // repositoryitemMSUserDocumentUploadTime
            // 
            this.repositoryitemMSUserDocumentUploadTime.AutoHeight = false;
            this.repositoryitemMSUserDocumentUploadTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentUploadTime.Name = "repositoryitemMSUserDocumentUploadTime";
            // 
            // repositoryitemMSUserDocumentCardDate
            // 
            this.repositoryitemMSUserDocumentCardDate.AutoHeight = false;
            this.repositoryitemMSUserDocumentCardDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentCardDate.Name = "repositoryitemMSUserDocumentCardDate";
            // 
            // repositoryitemMSUserDocumentIsHaltCard
            // 
            this.repositoryitemMSUserDocumentIsHaltCard.AutoHeight = false;
            this.repositoryitemMSUserDocumentIsHaltCard.Name = "repositoryitemMSUserDocumentIsHaltCard";
            // 
            // repositoryitemMSUserDocumentAccount
            // 
            this.repositoryitemMSUserDocumentAccount.AutoHeight = false;
            this.repositoryitemMSUserDocumentAccount.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSUserDocumentAccount.Name = "repositoryitemMSUserDocumentAccount";
            // 
            // repositoryitemMSUserDocumentPartIntegral
            // 
            this.repositoryitemMSUserDocumentPartIntegral.AutoHeight = false;
            this.repositoryitemMSUserDocumentPartIntegral.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSUserDocumentPartIntegral.Name = "repositoryitemMSUserDocumentPartIntegral";
            // 
            // repositoryitemMSUserDocumentOilIntegral
            // 
            this.repositoryitemMSUserDocumentOilIntegral.AutoHeight = false;
            this.repositoryitemMSUserDocumentOilIntegral.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSUserDocumentOilIntegral.Name = "repositoryitemMSUserDocumentOilIntegral";
            // 
            // repositoryitemMSUserDocumentBuyStatus
            // 
            this.repositoryitemMSUserDocumentBuyStatus.AutoHeight = false;
            this.repositoryitemMSUserDocumentBuyStatus.Name = "repositoryitemMSUserDocumentBuyStatus";
            // 
            // repositoryitemMSUserDocumentFirstMaintainDate
            // 
            this.repositoryitemMSUserDocumentFirstMaintainDate.AutoHeight = false;
            this.repositoryitemMSUserDocumentFirstMaintainDate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentFirstMaintainDate.Name = "repositoryitemMSUserDocumentFirstMaintainDate";
            // 
            // repositoryitemMSUserDocumentFirstMaintainMileage
            // 
            this.repositoryitemMSUserDocumentFirstMaintainMileage.AutoHeight = false;
            this.repositoryitemMSUserDocumentFirstMaintainMileage.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemMSUserDocumentFirstMaintainMileage.Name = "repositoryitemMSUserDocumentFirstMaintainMileage";
            // 
            // repositoryitemMSUserDocumentIsMobileReported
            // 
            this.repositoryitemMSUserDocumentIsMobileReported.AutoHeight = false;
            this.repositoryitemMSUserDocumentIsMobileReported.Name = "repositoryitemMSUserDocumentIsMobileReported";
            // 
            // repositoryitemMSUserDocumentRemark
            // 
            this.repositoryitemMSUserDocumentRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentRemark.Name = "repositoryitemMSUserDocumentRemark";
            // 
            // repositoryitemMSUserDocumentDocumentStatus
            // 
            this.repositoryitemMSUserDocumentDocumentStatus.AutoHeight = false;
            this.repositoryitemMSUserDocumentDocumentStatus.Name = "repositoryitemMSUserDocumentDocumentStatus";
            // 
            // repositoryitemMSUserDocumentCreateDatetime
            // 
            this.repositoryitemMSUserDocumentCreateDatetime.AutoHeight = false;
            this.repositoryitemMSUserDocumentCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentCreateDatetime.Name = "repositoryitemMSUserDocumentCreateDatetime";
            // 
            // repositoryitemMSUserDocumentCreateUser
            // 
            this.repositoryitemMSUserDocumentCreateUser.AutoHeight = false;
            this.repositoryitemMSUserDocumentCreateUser.Name = "repositoryitemMSUserDocumentCreateUser";
            // 
            // repositoryitemMSUserDocumentLastUpdateDatetime
            // 
            this.repositoryitemMSUserDocumentLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemMSUserDocumentLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemMSUserDocumentLastUpdateDatetime.Name = "repositoryitemMSUserDocumentLastUpdateDatetime";
            // 
            // repositoryitemMSUserDocumentLastUpdateUser
            // 
            this.repositoryitemMSUserDocumentLastUpdateUser.AutoHeight = false;
            this.repositoryitemMSUserDocumentLastUpdateUser.Name = "repositoryitemMSUserDocumentLastUpdateUser";
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlMSUserDocumentGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlMSUserDocumentGridControl";
            this.Text = "用户档案_会员备份列表";
            this.ResumeLayout(false);
            this.PerformLayout();

            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentChassisNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCardID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentEngineNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentTorlalioSeries)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentTorlalioCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentTorlalioModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentModelsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentProductId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentProductName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentOutgoingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSalesDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentGender)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentBirthday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIDCardNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentHomePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentMobilePhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSmallPhone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentResidenceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentPostZip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentEMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentOccupation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSaleCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSaleCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentQMSSalesCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentQMSSalesCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSalesTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentMaintainCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentMaintainCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentQMSMaintainCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentQMSMaintainCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentMaintainTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentWarrantyNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentOilCardId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentLicenseNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentBuyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentSalePrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentInvoiceNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentWarrantyDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentHandleTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIsPrinted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentPrintedTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIsBilled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentBillTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIsUpload)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentUploadTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCardDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIsHaltCard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentPartIntegral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentOilIntegral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentBuyStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentFirstMaintainDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentFirstMaintainMileage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentIsMobileReported)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentDocumentStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentLastUpdateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMSUserDocumentLastUpdateUser)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// A flag that callers set and read. Nothing in this control's grid setup or double-click
        /// handling consults it.
        /// </summary>
        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }

        /// <summary>
        /// The double-click handler is wired at load time rather than in the constructor, so
        /// double-clicks before OnLoadEx runs do nothing.
        /// </summary>
        protected override void OnLoadEx(System.EventArgs e)
        {
            // The base load logic runs before the handler is attached.
            base.OnLoadEx(e);

            this.GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);
        }
        /// <summary>
        /// Has two modes. An empty view means create a new record, and a non-empty view means open
        /// the focused record. Both modes use the same detail form, passing the entity as its
        /// single constructor argument.
        /// </summary>
        private void GridControl_DoubleClick(object sender, System.EventArgs e)
        {
            // RowCount counts the rows the view currently shows, so an auto-filter that hides
            // every row also sends a double-click into the create branch.
            if (this.GridView.RowCount == 0)
            {
                // A blank entity is handed to the dialog, which is expected to fill this same
                // instance. That same reference is what gets appended below.
                MSUserDocument obj = new MSUserDocument();
                // Only an OK result adds the record. Cancel or any other result discards the new
                // object.
                if (base.ShowDialogEx(typeof(MS.Client.Detail.frmMSUserDocument), new object[] { obj }) == System.Windows.Forms.DialogResult.OK)
                {
                    // With any other kind of DataSource, such as a DataTable or a plain list, the
                    // new record is not added to the grid even after OK.
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<MSUserDocument>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<MSUserDocument> objs
                        = this.GridControl.DataSource as ALLATRO.Persistence.PersistenceCollection<MSUserDocument>;
                        if (objs != null)
                        {
                            // Appends to the bound collection itself rather than to the view, so
                            // the record joins whatever collection the owner supplied.
                            objs.Add(obj);
                        }
                    }
                }
            }
            else
            {
                // Negative handles belong to non-data rows such as group rows or the auto-filter
                // row, so double-clicking those opens nothing.
                if (this.GridView.FocusedRowHandle > -1)
                {
                    // The row object comes from the bound data source for the focused data row.
                    MSUserDocument obj = this.GridView.GetRow(this.GridView.FocusedRowHandle) as MSUserDocument;

                    // The dialog result is ignored. This branch never adds or removes rows and
                    // leaves any changes to the dialog working on the passed entity.
                    base.ShowDialogEx(typeof(MS.Client.Detail.frmMSUserDocument), new object[] { obj });
                }
            }
        }
    }
}
