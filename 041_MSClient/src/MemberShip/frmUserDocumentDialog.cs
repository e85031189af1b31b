/*
 * A search dialog that lists MSUserDocument records in a paged grid, with name, ID card, phone,
 * licence and chassis text boxes and two date ranges above it. InitializeComponent places these
 * editors in the inherited search panel and builds a read-only grid whose columns bind by
 * FieldName to entity properties. Loading clears the grid. After that, each page change writes the
 * page number and size into the typed condition object, queries
 * MemberShipController.LoadUserDocument, and binds the returned collection. SelectedUserDocument
 * exposes the chosen row to callers.
 */
namespace MS.Client.MemberShip
{
    using ALLATRO.Persistence;
    using ALLATRO.UI;
    using ALLATRO.UI.Controls;
    using MS.Client.MemberShip.Controller;
    using MS.Entity;
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Derives from SearchDialog2 and overrides its load, paging and type hooks to supply the
    /// MSUserDocument query and result types.
    /// </summary>
    public class frmUserDocumentDialog : SearchDialog2
    {
        private Label labelLicenseNumber;
        private Label labelMemberName;
        private Label labelChassisNumber;
        private Label labelIDCardNumber;
        private Label labelMobilePhone;
        private Label labelCardDate;
        /// <summary>
        /// Text criteria editors share one setup: null input allowed, no length limit, and Enter
        /// moves focus to the next control.
        /// </summary>
        private TextEdit txtLicenseNumber;
        private TextEdit txtCustomerName;
        private TextEdit txtChassisNumber;
        private TextEdit txtIDCardNumber;
        private TextEdit txtMobilePhone;
        /// <summary>
        /// Both date-range pairs treat DateTime(0L), the zero-tick date, as null and show a
        /// placeholder mask text instead.
        /// </summary>
        private DateEdit dteCardDateFrom;
        private DateEdit dteCardDateTo;
        private DateEdit dteHandleTimeTo;
        private Label label1;
        private DateEdit dteHandleTimeFrom;
        /// <summary>
        /// The grid and its view are public, so other code can reach them directly.
        /// </summary>
        public DevExpress.XtraGrid.GridControl grdUserDocument;
        public DevExpress.XtraGrid.Views.Grid.GridView grvUserDocument;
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
        /// <summary>
        /// Owns the labels and editors created with it, and Dispose releases them through this
        /// container.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public MSUserDocument SelectedUserDocument
        {
            get
            {
                // The as-cast yields null when the base selection is null or is not an
                // MSUserDocument.
                return (base.SelectedEntity as MSUserDocument);
            }
        }

        public frmUserDocumentDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the component container only on an explicit dispose, then always defers to the
        /// base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Uses inherited members such as Split, SearchConditionPanl, ListGridPanle, errorProvider
        /// and AuthorizProvider, so the base constructor must create them first. Every BeginInit
        /// and SuspendLayout at the top is matched by an EndInit or ResumeLayout at the end. Only
        /// grid columns with Visible set appear, ordered by VisibleIndex. ColumnAutoWidth is off,
        /// so the fixed widths hold and wide rows scroll.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelLicenseNumber = new Label(this.components);
            this.labelMemberName = new Label(this.components);
            this.labelChassisNumber = new Label(this.components);
            this.labelIDCardNumber = new Label(this.components);
            this.labelMobilePhone = new Label(this.components);
            this.labelCardDate = new Label(this.components);
            this.txtLicenseNumber = new TextEdit(this.components);
            this.txtCustomerName = new TextEdit(this.components);
            this.txtChassisNumber = new TextEdit(this.components);
            this.txtIDCardNumber = new TextEdit(this.components);
            this.txtMobilePhone = new TextEdit(this.components);
            this.dteCardDateFrom = new DateEdit(this.components);
            this.dteCardDateTo = new DateEdit(this.components);
            this.dteHandleTimeTo = new DateEdit(this.components);
            this.label1 = new Label(this.components);
            this.dteHandleTimeFrom = new DateEdit(this.components);
            this.grdUserDocument = new DevExpress.XtraGrid.GridControl();
            this.grvUserDocument = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.repositoryItemSelected.BeginInit();
            this.Split.BeginInit();
            this.Split.SuspendLayout();
            this.SearchConditionPanl.SuspendLayout();
            this.ListGridPanle.SuspendLayout();
            this.errorProvider.BeginInit();
            this.txtLicenseNumber.Properties.BeginInit();
            this.txtCustomerName.Properties.BeginInit();
            this.txtChassisNumber.Properties.BeginInit();
            this.txtIDCardNumber.Properties.BeginInit();
            this.txtMobilePhone.Properties.BeginInit();
            this.dteCardDateFrom.Properties.BeginInit();
            this.dteCardDateTo.Properties.BeginInit();
            this.dteHandleTimeTo.Properties.BeginInit();
            this.dteHandleTimeFrom.Properties.BeginInit();
            this.grdUserDocument.BeginInit();
            this.grvUserDocument.BeginInit();
            base.SuspendLayout();
            this.Split.Size = new System.Drawing.Size(0x340, 0x1b6);
            this.Split.SplitterPosition = 0x63;
            this.SearchConditionPanl.Controls.Add(this.dteHandleTimeTo);
            this.SearchConditionPanl.Controls.Add(this.label1);
            this.SearchConditionPanl.Controls.Add(this.dteHandleTimeFrom);
            this.SearchConditionPanl.Controls.Add(this.dteCardDateTo);
            this.SearchConditionPanl.Controls.Add(this.labelLicenseNumber);
            this.SearchConditionPanl.Controls.Add(this.labelMemberName);
            this.SearchConditionPanl.Controls.Add(this.labelChassisNumber);
            this.SearchConditionPanl.Controls.Add(this.labelIDCardNumber);
            this.SearchConditionPanl.Controls.Add(this.labelMobilePhone);
            this.SearchConditionPanl.Controls.Add(this.labelCardDate);
            this.SearchConditionPanl.Controls.Add(this.txtLicenseNumber);
            this.SearchConditionPanl.Controls.Add(this.txtCustomerName);
            this.SearchConditionPanl.Controls.Add(this.txtChassisNumber);
            this.SearchConditionPanl.Controls.Add(this.txtIDCardNumber);
            this.SearchConditionPanl.Controls.Add(this.txtMobilePhone);
            this.SearchConditionPanl.Controls.Add(this.dteCardDateFrom);
            this.SearchConditionPanl.Size = new System.Drawing.Size(0x33c, 0x5f);
            this.ListGridPanle.Controls.Add(this.grdUserDocument);
            this.ListGridPanle.Size = new System.Drawing.Size(0x33c, 0x12b);
            this.AuthorizProvider.SetAuthorizable(this.cmdReset, false);
            this.AuthorizProvider.SetDescription(this.cmdReset, "");
            this.AuthorizProvider.SetID(this.cmdReset, "986C36A7-3AA4-4E5E-AFE1-8C8D619A4D5F");
            this.AuthorizProvider.SetParent(this.cmdReset, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdSearch, false);
            this.AuthorizProvider.SetDescription(this.cmdSearch, "");
            this.AuthorizProvider.SetID(this.cmdSearch, "B454033F-3C1D-4356-ABEB-1BFDEDA50623");
            this.AuthorizProvider.SetParent(this.cmdSearch, "");
            this.labelLicenseNumber.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelLicenseNumber.Location = new System.Drawing.Point(11, 0x23);
            this.labelLicenseNumber.Name = "labelLicenseNumber";
            this.labelLicenseNumber.Size = new System.Drawing.Size(0x3e, 0x10);
            this.labelLicenseNumber.TabIndex = 0x39;
            this.labelLicenseNumber.Text = "牌照号";
            this.labelLicenseNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMemberName.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelMemberName.Location = new System.Drawing.Point(13, 8);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Size = new System.Drawing.Size(60, 0x10);
            this.labelMemberName.TabIndex = 0x3b;
            this.labelMemberName.Text = "姓名";
            this.labelMemberName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelChassisNumber.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelChassisNumber.Location = new System.Drawing.Point(0x126, 0x23);
            this.labelChassisNumber.Name = "labelChassisNumber";
            this.labelChassisNumber.Size = new System.Drawing.Size(0x3e, 0x10);
            this.labelChassisNumber.TabIndex = 0x3d;
            this.labelChassisNumber.Text = "车架号";
            this.labelChassisNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelIDCardNumber.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelIDCardNumber.Location = new System.Drawing.Point(0x128, 8);
            this.labelIDCardNumber.Name = "labelIDCardNumber";
            this.labelIDCardNumber.Size = new System.Drawing.Size(60, 0x10);
            this.labelIDCardNumber.TabIndex = 0x3f;
            this.labelIDCardNumber.Text = "身份证号";
            this.labelIDCardNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelMobilePhone.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelMobilePhone.Location = new System.Drawing.Point(0x243, 8);
            this.labelMobilePhone.Name = "labelMobilePhone";
            this.labelMobilePhone.Size = new System.Drawing.Size(60, 0x10);
            this.labelMobilePhone.TabIndex = 0x41;
            this.labelMobilePhone.Text = "电话号码";
            this.labelMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelCardDate.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.labelCardDate.Location = new System.Drawing.Point(0x126, 0x3f);
            this.labelCardDate.Name = "labelCardDate";
            this.labelCardDate.Size = new System.Drawing.Size(0x3e, 0x10);
            this.labelCardDate.TabIndex = 0x43;
            this.labelCardDate.Text = "发卡日期";
            this.labelCardDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.txtLicenseNumber.AllowNullInput = true;
            this.txtLicenseNumber.EnterMoveNextControl = true;
            this.txtLicenseNumber.Location = new System.Drawing.Point(0x53, 0x21);
            this.txtLicenseNumber.MaxLength = 0;
            this.txtLicenseNumber.Name = "txtLicenseNumber";
            this.txtLicenseNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLicenseNumber.ReadOnly = false;
            this.txtLicenseNumber.Size = new System.Drawing.Size(0xbc, 0x15);
            this.txtLicenseNumber.TabIndex = 3;
            this.txtLicenseNumber.ValidateGroup = null;
            this.txtCustomerName.AllowNullInput = true;
            this.txtCustomerName.EnterMoveNextControl = true;
            this.txtCustomerName.Location = new System.Drawing.Point(0x53, 6);
            this.txtCustomerName.MaxLength = 0;
            this.txtCustomerName.Name = "txtCustomerName";
            this.txtCustomerName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCustomerName.ReadOnly = false;
            this.txtCustomerName.Size = new System.Drawing.Size(0xbc, 0x15);
            this.txtCustomerName.TabIndex = 0;
            this.txtCustomerName.ValidateGroup = null;
            this.txtChassisNumber.AllowNullInput = true;
            this.txtChassisNumber.EnterMoveNextControl = true;
            this.txtChassisNumber.Location = new System.Drawing.Point(0x16e, 0x21);
            this.txtChassisNumber.MaxLength = 0;
            this.txtChassisNumber.Name = "txtChassisNumber";
            this.txtChassisNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtChassisNumber.ReadOnly = false;
            this.txtChassisNumber.Size = new System.Drawing.Size(0xbc, 0x15);
            this.txtChassisNumber.TabIndex = 4;
            this.txtChassisNumber.ValidateGroup = null;
            this.txtIDCardNumber.AllowNullInput = true;
            this.txtIDCardNumber.EnterMoveNextControl = true;
            this.txtIDCardNumber.Location = new System.Drawing.Point(0x16e, 6);
            this.txtIDCardNumber.MaxLength = 0;
            this.txtIDCardNumber.Name = "txtIDCardNumber";
            this.txtIDCardNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtIDCardNumber.ReadOnly = false;
            this.txtIDCardNumber.Size = new System.Drawing.Size(0xbc, 0x15);
            this.txtIDCardNumber.TabIndex = 1;
            this.txtIDCardNumber.ValidateGroup = null;
            this.txtMobilePhone.AllowNullInput = true;
            this.txtMobilePhone.EnterMoveNextControl = true;
            this.txtMobilePhone.Location = new System.Drawing.Point(0x289, 6);
            this.txtMobilePhone.MaxLength = 0;
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMobilePhone.ReadOnly = false;
            this.txtMobilePhone.Size = new System.Drawing.Size(160, 0x15);
            this.txtMobilePhone.TabIndex = 2;
            this.txtMobilePhone.ValidateGroup = null;
            this.dteCardDateFrom.AllowNullInput = true;
            this.dteCardDateFrom.EditMaskMode = EditMaskMode.MMDDYYYY;
            this.dteCardDateFrom.EditValue = new DateTime(0x7d8, 12, 7, 0, 0, 0, 0);
            this.dteCardDateFrom.EnterMoveNextControl = true;
            this.dteCardDateFrom.Location = new System.Drawing.Point(0x16e, 0x3d);
            this.dteCardDateFrom.MaxLength = 0;
            this.dteCardDateFrom.Name = "dteCardDateFrom";
            this.dteCardDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCardDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteCardDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteCardDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteCardDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCardDateFrom.Properties.NullDate = new DateTime(0L);
            this.dteCardDateFrom.Properties.NullText = "____-__-__";
            this.dteCardDateFrom.ReadOnly = false;
            this.dteCardDateFrom.Size = new System.Drawing.Size(0x5b, 0x15);
            this.dteCardDateFrom.TabIndex = 7;
            this.dteCardDateFrom.ValidateGroup = null;
            this.dteCardDateTo.AllowNullInput = true;
            this.dteCardDateTo.EditMaskMode = EditMaskMode.MMDDYYYY;
            this.dteCardDateTo.EditValue = new DateTime(0x7d8, 12, 7, 0, 0, 0, 0);
            this.dteCardDateTo.EnterMoveNextControl = true;
            this.dteCardDateTo.Location = new System.Drawing.Point(0x1cf, 0x3d);
            this.dteCardDateTo.MaxLength = 0;
            this.dteCardDateTo.Name = "dteCardDateTo";
            this.dteCardDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCardDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteCardDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteCardDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteCardDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCardDateTo.Properties.NullDate = new DateTime(0L);
            this.dteCardDateTo.Properties.NullText = "____-__-__";
            this.dteCardDateTo.ReadOnly = false;
            this.dteCardDateTo.Size = new System.Drawing.Size(0x5b, 0x15);
            this.dteCardDateTo.TabIndex = 8;
            this.dteCardDateTo.ValidateGroup = null;
            this.dteHandleTimeTo.AllowNullInput = true;
            this.dteHandleTimeTo.EditMaskMode = EditMaskMode.MMDDYYYY;
            this.dteHandleTimeTo.EditValue = new DateTime(0x7d8, 12, 7, 0, 0, 0, 0);
            this.dteHandleTimeTo.EnterMoveNextControl = true;
            this.dteHandleTimeTo.Location = new System.Drawing.Point(180, 0x3d);
            this.dteHandleTimeTo.MaxLength = 0;
            this.dteHandleTimeTo.Name = "dteHandleTimeTo";
            this.dteHandleTimeTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteHandleTimeTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteHandleTimeTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteHandleTimeTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteHandleTimeTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteHandleTimeTo.Properties.NullDate = new DateTime(0L);
            this.dteHandleTimeTo.Properties.NullText = "____-__-__";
            this.dteHandleTimeTo.ReadOnly = false;
            this.dteHandleTimeTo.Size = new System.Drawing.Size(0x5b, 0x15);
            this.dteHandleTimeTo.TabIndex = 6;
            this.dteHandleTimeTo.ValidateGroup = null;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.label1.Location = new System.Drawing.Point(11, 0x3f);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0x3e, 0x10);
            this.label1.TabIndex = 70;
            this.label1.Text = "建档日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.dteHandleTimeFrom.AllowNullInput = true;
            this.dteHandleTimeFrom.EditMaskMode = EditMaskMode.MMDDYYYY;
            this.dteHandleTimeFrom.EditValue = new DateTime(0x7d8, 12, 7, 0, 0, 0, 0);
            this.dteHandleTimeFrom.EnterMoveNextControl = true;
            this.dteHandleTimeFrom.Location = new System.Drawing.Point(0x53, 0x3d);
            this.dteHandleTimeFrom.MaxLength = 0;
            this.dteHandleTimeFrom.Name = "dteHandleTimeFrom";
            this.dteHandleTimeFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteHandleTimeFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.dteHandleTimeFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteHandleTimeFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteHandleTimeFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteHandleTimeFrom.Properties.NullDate = new DateTime(0L);
            this.dteHandleTimeFrom.Properties.NullText = "____-__-__";
            this.dteHandleTimeFrom.ReadOnly = false;
            this.dteHandleTimeFrom.Size = new System.Drawing.Size(0x5b, 0x15);
            this.dteHandleTimeFrom.TabIndex = 5;
            this.dteHandleTimeFrom.ValidateGroup = null;
            this.AuthorizProvider.SetAuthorizable(this.grdUserDocument, false);
            this.AuthorizProvider.SetDescription(this.grdUserDocument, "");
            this.grdUserDocument.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdUserDocument.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdUserDocument.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdUserDocument.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdUserDocument.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdUserDocument.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdUserDocument.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdUserDocument.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdUserDocument.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdUserDocument.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdUserDocument.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdUserDocument.EmbeddedNavigator.Name = "";
            this.grdUserDocument.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.grdUserDocument, "A78B86BC-4A5A-45F2-A502-06EC9E6771CB");
            this.grdUserDocument.Location = new System.Drawing.Point(0, 0);
            this.grdUserDocument.MainView = this.grvUserDocument;
            this.grdUserDocument.Name = "grdUserDocument";
            this.AuthorizProvider.SetParent(this.grdUserDocument, "");
            this.grdUserDocument.Size = new System.Drawing.Size(0x33c, 0x12b);
            this.grdUserDocument.TabIndex = 2;
            this.grdUserDocument.UseEmbeddedNavigator = true;
            this.grdUserDocument.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvUserDocument });
            this.grvUserDocument.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { 
                this.gcolMSUserDocumentChassisNumber, this.gcolMSUserDocumentCardID, this.gcolMSUserDocumentEngineNumber, this.gcolMSUserDocumentTorlalioSeries, this.gcolMSUserDocumentTorlalioCategory, this.gcolMSUserDocumentTorlalioModels, this.gcolMSUserDocumentModelsName, this.gcolMSUserDocumentProductId, this.gcolMSUserDocumentProductName, this.gcolMSUserDocumentOutgoingDate, 
                this.gcolMSUserDocumentSalesDate, this.gcolMSUserDocumentCustomerName, this.gcolMSUserDocumentGender, this.gcolMSUserDocumentBirthday, this.gcolMSUserDocumentIDCardNumber, this.gcolMSUserDocumentHomePhone, this.gcolMSUserDocumentMobilePhone, this.gcolMSUserDocumentSmallPhone, this.gcolMSUserDocumentProvince, this.gcolMSUserDocumentCity, 
                this.gcolMSUserDocumentAddress, this.gcolMSUserDocumentResidenceType, this.gcolMSUserDocumentPostZip, this.gcolMSUserDocumentEMail, this.gcolMSUserDocumentOccupation, this.gcolMSUserDocumentSaleCompany, this.gcolMSUserDocumentSaleCompanyName, this.gcolMSUserDocumentQMSSalesCompanyCode, this.gcolMSUserDocumentQMSSalesCompanyName, this.gcolMSUserDocumentSalesTel, 
                this.gcolMSUserDocumentMaintainCompany, this.gcolMSUserDocumentMaintainCompanyName, this.gcolMSUserDocumentQMSMaintainCompanyCode, this.gcolMSUserDocumentQMSMaintainCompanyName, this.gcolMSUserDocumentMaintainTel, this.gcolMSUserDocumentWarrantyNo, this.gcolMSUserDocumentOilCardId, this.gcolMSUserDocumentLicenseNumber, this.gcolMSUserDocumentBuyDate, this.gcolMSUserDocumentSalePrice, 
                this.gcolMSUserDocumentInvoiceNumber, this.gcolMSUserDocumentWarrantyDate, this.gcolMSUserDocumentHandleTime, this.gcolMSUserDocumentIsPrinted, this.gcolMSUserDocumentPrintedTime, this.gcolMSUserDocumentIsBilled, this.gcolMSUserDocumentBillTime, this.gcolMSUserDocumentIsUpload, this.gcolMSUserDocumentUploadTime, this.gcolMSUserDocumentCardDate, 
                this.gcolMSUserDocumentIsHaltCard, this.gcolMSUserDocumentAccount, this.gcolMSUserDocumentPartIntegral, this.gcolMSUserDocumentOilIntegral, this.gcolMSUserDocumentBuyStatus, this.gcolMSUserDocumentFirstMaintainDate, this.gcolMSUserDocumentFirstMaintainMileage, this.gcolMSUserDocumentIsMobileReported, this.gcolMSUserDocumentRemark, this.gcolMSUserDocumentDocumentStatus, 
                this.gcolMSUserDocumentCreateDatetime, this.gcolMSUserDocumentCreateUser, this.gcolMSUserDocumentLastUpdateDatetime, this.gcolMSUserDocumentLastUpdateUser
             });
            this.grvUserDocument.GridControl = this.grdUserDocument;
            this.grvUserDocument.Name = "grvUserDocument";
            this.grvUserDocument.OptionsDetail.AllowZoomDetail = false;
            this.grvUserDocument.OptionsDetail.EnableMasterViewMode = false;
            this.grvUserDocument.OptionsDetail.ShowDetailTabs = false;
            this.grvUserDocument.OptionsView.ColumnAutoWidth = false;
            this.grvUserDocument.OptionsView.ShowAutoFilterRow = true;
            this.grvUserDocument.OptionsView.ShowDetailButtons = false;
            this.grvUserDocument.OptionsView.ShowGroupPanel = false;
            this.gcolMSUserDocumentChassisNumber.Caption = "车架号";
            this.gcolMSUserDocumentChassisNumber.FieldName = "ChassisNumber";
            this.gcolMSUserDocumentChassisNumber.Name = "gcolMSUserDocumentChassisNumber";
            this.gcolMSUserDocumentChassisNumber.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentChassisNumber.Visible = true;
            this.gcolMSUserDocumentChassisNumber.VisibleIndex = 0;
            this.gcolMSUserDocumentChassisNumber.Width = 0x85;
            this.gcolMSUserDocumentCardID.Caption = "E卡号";
            this.gcolMSUserDocumentCardID.FieldName = "CardID";
            this.gcolMSUserDocumentCardID.Name = "gcolMSUserDocumentCardID";
            this.gcolMSUserDocumentCardID.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentEngineNumber.Caption = "发动机号";
            this.gcolMSUserDocumentEngineNumber.FieldName = "EngineNumber";
            this.gcolMSUserDocumentEngineNumber.Name = "gcolMSUserDocumentEngineNumber";
            this.gcolMSUserDocumentEngineNumber.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentTorlalioSeries.Caption = "系列";
            this.gcolMSUserDocumentTorlalioSeries.FieldName = "TorlalioSeries";
            this.gcolMSUserDocumentTorlalioSeries.Name = "gcolMSUserDocumentTorlalioSeries";
            this.gcolMSUserDocumentTorlalioSeries.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentTorlalioCategory.Caption = "车型类别";
            this.gcolMSUserDocumentTorlalioCategory.FieldName = "TorlalioCategory";
            this.gcolMSUserDocumentTorlalioCategory.Name = "gcolMSUserDocumentTorlalioCategory";
            this.gcolMSUserDocumentTorlalioCategory.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentTorlalioCategory.Visible = true;
            this.gcolMSUserDocumentTorlalioCategory.VisibleIndex = 5;
            this.gcolMSUserDocumentTorlalioCategory.Width = 0x4c;
            this.gcolMSUserDocumentTorlalioModels.Caption = "车型代码";
            this.gcolMSUserDocumentTorlalioModels.FieldName = "TorlalioModels";
            this.gcolMSUserDocumentTorlalioModels.Name = "gcolMSUserDocumentTorlalioModels";
            this.gcolMSUserDocumentTorlalioModels.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentModelsName.Caption = "车型名称";
            this.gcolMSUserDocumentModelsName.FieldName = "ModelsName";
            this.gcolMSUserDocumentModelsName.Name = "gcolMSUserDocumentModelsName";
            this.gcolMSUserDocumentModelsName.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentModelsName.Visible = true;
            this.gcolMSUserDocumentModelsName.VisibleIndex = 6;
            this.gcolMSUserDocumentModelsName.Width = 0x67;
            this.gcolMSUserDocumentProductId.Caption = "产品编码";
            this.gcolMSUserDocumentProductId.FieldName = "ProductId";
            this.gcolMSUserDocumentProductId.Name = "gcolMSUserDocumentProductId";
            this.gcolMSUserDocumentProductId.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentProductName.Caption = "产品名称";
            this.gcolMSUserDocumentProductName.FieldName = "ProductName";
            this.gcolMSUserDocumentProductName.Name = "gcolMSUserDocumentProductName";
            this.gcolMSUserDocumentProductName.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentProductName.Visible = true;
            this.gcolMSUserDocumentProductName.VisibleIndex = 7;
            this.gcolMSUserDocumentProductName.Width = 0xbc;
            this.gcolMSUserDocumentOutgoingDate.Caption = "生产日期";
            this.gcolMSUserDocumentOutgoingDate.FieldName = "OutgoingDate";
            this.gcolMSUserDocumentOutgoingDate.Name = "gcolMSUserDocumentOutgoingDate";
            this.gcolMSUserDocumentOutgoingDate.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentSalesDate.Caption = "购车日期";
            this.gcolMSUserDocumentSalesDate.FieldName = "SalesDate";
            this.gcolMSUserDocumentSalesDate.Name = "gcolMSUserDocumentSalesDate";
            this.gcolMSUserDocumentSalesDate.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentSalesDate.Visible = true;
            this.gcolMSUserDocumentSalesDate.VisibleIndex = 4;
            this.gcolMSUserDocumentCustomerName.Caption = "姓名";
            this.gcolMSUserDocumentCustomerName.FieldName = "CustomerName";
            this.gcolMSUserDocumentCustomerName.Name = "gcolMSUserDocumentCustomerName";
            this.gcolMSUserDocumentCustomerName.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentCustomerName.Visible = true;
            this.gcolMSUserDocumentCustomerName.VisibleIndex = 1;
            this.gcolMSUserDocumentCustomerName.Width = 0x3f;
            this.gcolMSUserDocumentGender.Caption = "性别";
            this.gcolMSUserDocumentGender.FieldName = "Gender";
            this.gcolMSUserDocumentGender.Name = "gcolMSUserDocumentGender";
            this.gcolMSUserDocumentGender.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentGender.Visible = true;
            this.gcolMSUserDocumentGender.VisibleIndex = 2;
            this.gcolMSUserDocumentGender.Width = 0x2e;
            this.gcolMSUserDocumentBirthday.Caption = "生日";
            this.gcolMSUserDocumentBirthday.FieldName = "Birthday";
            this.gcolMSUserDocumentBirthday.Name = "gcolMSUserDocumentBirthday";
            this.gcolMSUserDocumentBirthday.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentBirthday.Visible = true;
            this.gcolMSUserDocumentBirthday.VisibleIndex = 9;
            this.gcolMSUserDocumentIDCardNumber.Caption = "身份证号";
            this.gcolMSUserDocumentIDCardNumber.FieldName = "IDCardNumber";
            this.gcolMSUserDocumentIDCardNumber.Name = "gcolMSUserDocumentIDCardNumber";
            this.gcolMSUserDocumentIDCardNumber.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentIDCardNumber.Visible = true;
            this.gcolMSUserDocumentIDCardNumber.VisibleIndex = 10;
            this.gcolMSUserDocumentHomePhone.Caption = "固定电话";
            this.gcolMSUserDocumentHomePhone.FieldName = "HomePhone";
            this.gcolMSUserDocumentHomePhone.Name = "gcolMSUserDocumentHomePhone";
            this.gcolMSUserDocumentHomePhone.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentHomePhone.Visible = true;
            this.gcolMSUserDocumentHomePhone.VisibleIndex = 11;
            this.gcolMSUserDocumentMobilePhone.Caption = "手机";
            this.gcolMSUserDocumentMobilePhone.FieldName = "MobilePhone";
            this.gcolMSUserDocumentMobilePhone.Name = "gcolMSUserDocumentMobilePhone";
            this.gcolMSUserDocumentMobilePhone.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentMobilePhone.Visible = true;
            this.gcolMSUserDocumentMobilePhone.VisibleIndex = 3;
            this.gcolMSUserDocumentMobilePhone.Width = 110;
            this.gcolMSUserDocumentSmallPhone.Caption = "小灵通";
            this.gcolMSUserDocumentSmallPhone.FieldName = "SmallPhone";
            this.gcolMSUserDocumentSmallPhone.Name = "gcolMSUserDocumentSmallPhone";
            this.gcolMSUserDocumentSmallPhone.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentSmallPhone.Visible = true;
            this.gcolMSUserDocumentSmallPhone.VisibleIndex = 12;
            this.gcolMSUserDocumentProvince.Caption = "省市";
            this.gcolMSUserDocumentProvince.FieldName = "Province";
            this.gcolMSUserDocumentProvince.Name = "gcolMSUserDocumentProvince";
            this.gcolMSUserDocumentProvince.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentProvince.Visible = true;
            this.gcolMSUserDocumentProvince.VisibleIndex = 13;
            this.gcolMSUserDocumentCity.Caption = "市县";
            this.gcolMSUserDocumentCity.FieldName = "City";
            this.gcolMSUserDocumentCity.Name = "gcolMSUserDocumentCity";
            this.gcolMSUserDocumentCity.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentCity.Visible = true;
            this.gcolMSUserDocumentCity.VisibleIndex = 14;
            this.gcolMSUserDocumentAddress.Caption = "联系地址";
            this.gcolMSUserDocumentAddress.FieldName = "Address";
            this.gcolMSUserDocumentAddress.Name = "gcolMSUserDocumentAddress";
            this.gcolMSUserDocumentAddress.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentAddress.Visible = true;
            this.gcolMSUserDocumentAddress.VisibleIndex = 15;
            this.gcolMSUserDocumentResidenceType.Caption = "常住地点类型";
            this.gcolMSUserDocumentResidenceType.FieldName = "ResidenceType";
            this.gcolMSUserDocumentResidenceType.Name = "gcolMSUserDocumentResidenceType";
            this.gcolMSUserDocumentResidenceType.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentResidenceType.Visible = true;
            this.gcolMSUserDocumentResidenceType.VisibleIndex = 0x10;
            this.gcolMSUserDocumentPostZip.Caption = "邮编";
            this.gcolMSUserDocumentPostZip.FieldName = "PostZip";
            this.gcolMSUserDocumentPostZip.Name = "gcolMSUserDocumentPostZip";
            this.gcolMSUserDocumentPostZip.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentPostZip.Visible = true;
            this.gcolMSUserDocumentPostZip.VisibleIndex = 0x11;
            this.gcolMSUserDocumentEMail.Caption = "EMail";
            this.gcolMSUserDocumentEMail.FieldName = "EMail";
            this.gcolMSUserDocumentEMail.Name = "gcolMSUserDocumentEMail";
            this.gcolMSUserDocumentEMail.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentEMail.Visible = true;
            this.gcolMSUserDocumentEMail.VisibleIndex = 0x12;
            this.gcolMSUserDocumentOccupation.Caption = "职业";
            this.gcolMSUserDocumentOccupation.FieldName = "Occupation";
            this.gcolMSUserDocumentOccupation.Name = "gcolMSUserDocumentOccupation";
            this.gcolMSUserDocumentOccupation.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentOccupation.Visible = true;
            this.gcolMSUserDocumentOccupation.VisibleIndex = 0x13;
            this.gcolMSUserDocumentSaleCompany.Caption = "销售单位";
            this.gcolMSUserDocumentSaleCompany.FieldName = "SaleCompany";
            this.gcolMSUserDocumentSaleCompany.Name = "gcolMSUserDocumentSaleCompany";
            this.gcolMSUserDocumentSaleCompany.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentSaleCompany.Visible = true;
            this.gcolMSUserDocumentSaleCompany.VisibleIndex = 20;
            this.gcolMSUserDocumentSaleCompanyName.Caption = "销售单位名称";
            this.gcolMSUserDocumentSaleCompanyName.FieldName = "SaleCompanyName";
            this.gcolMSUserDocumentSaleCompanyName.Name = "gcolMSUserDocumentSaleCompanyName";
            this.gcolMSUserDocumentSaleCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentSaleCompanyName.Visible = true;
            this.gcolMSUserDocumentSaleCompanyName.VisibleIndex = 0x15;
            this.gcolMSUserDocumentQMSSalesCompanyCode.Caption = "销售单位QMS编码";
            this.gcolMSUserDocumentQMSSalesCompanyCode.FieldName = "QMSSalesCompanyCode";
            this.gcolMSUserDocumentQMSSalesCompanyCode.Name = "gcolMSUserDocumentQMSSalesCompanyCode";
            this.gcolMSUserDocumentQMSSalesCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentQMSSalesCompanyCode.Visible = true;
            this.gcolMSUserDocumentQMSSalesCompanyCode.VisibleIndex = 0x16;
            this.gcolMSUserDocumentQMSSalesCompanyName.Caption = "销售单位QMS名称";
            this.gcolMSUserDocumentQMSSalesCompanyName.FieldName = "QMSSalesCompanyName";
            this.gcolMSUserDocumentQMSSalesCompanyName.Name = "gcolMSUserDocumentQMSSalesCompanyName";
            this.gcolMSUserDocumentQMSSalesCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentQMSSalesCompanyName.Visible = true;
            this.gcolMSUserDocumentQMSSalesCompanyName.VisibleIndex = 0x17;
            this.gcolMSUserDocumentSalesTel.Caption = "销售联系电话";
            this.gcolMSUserDocumentSalesTel.FieldName = "SalesTel";
            this.gcolMSUserDocumentSalesTel.Name = "gcolMSUserDocumentSalesTel";
            this.gcolMSUserDocumentSalesTel.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentSalesTel.Visible = true;
            this.gcolMSUserDocumentSalesTel.VisibleIndex = 0x18;
            this.gcolMSUserDocumentMaintainCompany.Caption = "保修单位";
            this.gcolMSUserDocumentMaintainCompany.FieldName = "MaintainCompany";
            this.gcolMSUserDocumentMaintainCompany.Name = "gcolMSUserDocumentMaintainCompany";
            this.gcolMSUserDocumentMaintainCompany.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentMaintainCompany.Visible = true;
            this.gcolMSUserDocumentMaintainCompany.VisibleIndex = 0x19;
            this.gcolMSUserDocumentMaintainCompanyName.Caption = "保修单位名称";
            this.gcolMSUserDocumentMaintainCompanyName.FieldName = "MaintainCompanyName";
            this.gcolMSUserDocumentMaintainCompanyName.Name = "gcolMSUserDocumentMaintainCompanyName";
            this.gcolMSUserDocumentMaintainCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentMaintainCompanyName.Visible = true;
            this.gcolMSUserDocumentMaintainCompanyName.VisibleIndex = 0x1a;
            this.gcolMSUserDocumentQMSMaintainCompanyCode.Caption = "保修单位QMS编码";
            this.gcolMSUserDocumentQMSMaintainCompanyCode.FieldName = "QMSMaintainCompanyCode";
            this.gcolMSUserDocumentQMSMaintainCompanyCode.Name = "gcolMSUserDocumentQMSMaintainCompanyCode";
            this.gcolMSUserDocumentQMSMaintainCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentQMSMaintainCompanyName.Caption = "保修单位QMS名称";
            this.gcolMSUserDocumentQMSMaintainCompanyName.FieldName = "QMSMaintainCompanyName";
            this.gcolMSUserDocumentQMSMaintainCompanyName.Name = "gcolMSUserDocumentQMSMaintainCompanyName";
            this.gcolMSUserDocumentQMSMaintainCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentMaintainTel.Caption = "保修联系电话";
            this.gcolMSUserDocumentMaintainTel.FieldName = "MaintainTel";
            this.gcolMSUserDocumentMaintainTel.Name = "gcolMSUserDocumentMaintainTel";
            this.gcolMSUserDocumentMaintainTel.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentWarrantyNo.Caption = "保修卡号";
            this.gcolMSUserDocumentWarrantyNo.FieldName = "WarrantyNo";
            this.gcolMSUserDocumentWarrantyNo.Name = "gcolMSUserDocumentWarrantyNo";
            this.gcolMSUserDocumentWarrantyNo.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentOilCardId.Caption = "机油卡号";
            this.gcolMSUserDocumentOilCardId.FieldName = "OilCardId";
            this.gcolMSUserDocumentOilCardId.Name = "gcolMSUserDocumentOilCardId";
            this.gcolMSUserDocumentOilCardId.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentLicenseNumber.Caption = "牌照号";
            this.gcolMSUserDocumentLicenseNumber.FieldName = "LicenseNumber";
            this.gcolMSUserDocumentLicenseNumber.Name = "gcolMSUserDocumentLicenseNumber";
            this.gcolMSUserDocumentLicenseNumber.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentLicenseNumber.Visible = true;
            this.gcolMSUserDocumentLicenseNumber.VisibleIndex = 8;
            this.gcolMSUserDocumentLicenseNumber.Width = 0x4f;
            this.gcolMSUserDocumentBuyDate.Caption = "购车日期";
            this.gcolMSUserDocumentBuyDate.FieldName = "BuyDate";
            this.gcolMSUserDocumentBuyDate.Name = "gcolMSUserDocumentBuyDate";
            this.gcolMSUserDocumentBuyDate.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentBuyDate.Visible = true;
            this.gcolMSUserDocumentBuyDate.VisibleIndex = 0x1b;
            this.gcolMSUserDocumentSalePrice.Caption = "购车单价";
            this.gcolMSUserDocumentSalePrice.FieldName = "SalePrice";
            this.gcolMSUserDocumentSalePrice.Name = "gcolMSUserDocumentSalePrice";
            this.gcolMSUserDocumentSalePrice.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentInvoiceNumber.Caption = "购车发票号";
            this.gcolMSUserDocumentInvoiceNumber.FieldName = "InvoiceNumber";
            this.gcolMSUserDocumentInvoiceNumber.Name = "gcolMSUserDocumentInvoiceNumber";
            this.gcolMSUserDocumentInvoiceNumber.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentInvoiceNumber.Visible = true;
            this.gcolMSUserDocumentInvoiceNumber.VisibleIndex = 0x1c;
            this.gcolMSUserDocumentWarrantyDate.Caption = "投保日期";
            this.gcolMSUserDocumentWarrantyDate.FieldName = "WarrantyDate";
            this.gcolMSUserDocumentWarrantyDate.Name = "gcolMSUserDocumentWarrantyDate";
            this.gcolMSUserDocumentWarrantyDate.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentWarrantyDate.Visible = true;
            this.gcolMSUserDocumentWarrantyDate.VisibleIndex = 0x1d;
            this.gcolMSUserDocumentHandleTime.Caption = "建档日期";
            this.gcolMSUserDocumentHandleTime.FieldName = "HandleTime";
            this.gcolMSUserDocumentHandleTime.Name = "gcolMSUserDocumentHandleTime";
            this.gcolMSUserDocumentHandleTime.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentHandleTime.Visible = true;
            this.gcolMSUserDocumentHandleTime.VisibleIndex = 30;
            this.gcolMSUserDocumentIsPrinted.Caption = "是否打印";
            this.gcolMSUserDocumentIsPrinted.FieldName = "IsPrinted";
            this.gcolMSUserDocumentIsPrinted.Name = "gcolMSUserDocumentIsPrinted";
            this.gcolMSUserDocumentIsPrinted.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentPrintedTime.Caption = "打印时间";
            this.gcolMSUserDocumentPrintedTime.FieldName = "PrintedTime";
            this.gcolMSUserDocumentPrintedTime.Name = "gcolMSUserDocumentPrintedTime";
            this.gcolMSUserDocumentPrintedTime.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentIsBilled.Caption = "是否结算";
            this.gcolMSUserDocumentIsBilled.FieldName = "IsBilled";
            this.gcolMSUserDocumentIsBilled.Name = "gcolMSUserDocumentIsBilled";
            this.gcolMSUserDocumentIsBilled.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentBillTime.Caption = "结算时间";
            this.gcolMSUserDocumentBillTime.FieldName = "BillTime";
            this.gcolMSUserDocumentBillTime.Name = "gcolMSUserDocumentBillTime";
            this.gcolMSUserDocumentBillTime.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentIsUpload.Caption = "是否上传";
            this.gcolMSUserDocumentIsUpload.FieldName = "IsUpload";
            this.gcolMSUserDocumentIsUpload.Name = "gcolMSUserDocumentIsUpload";
            this.gcolMSUserDocumentIsUpload.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentUploadTime.Caption = "上传时间";
            this.gcolMSUserDocumentUploadTime.FieldName = "UploadTime";
            this.gcolMSUserDocumentUploadTime.Name = "gcolMSUserDocumentUploadTime";
            this.gcolMSUserDocumentUploadTime.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentCardDate.Caption = "发卡日期";
            this.gcolMSUserDocumentCardDate.FieldName = "CardDate";
            this.gcolMSUserDocumentCardDate.Name = "gcolMSUserDocumentCardDate";
            this.gcolMSUserDocumentCardDate.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentIsHaltCard.Caption = "挂失卡";
            this.gcolMSUserDocumentIsHaltCard.FieldName = "IsHaltCard";
            this.gcolMSUserDocumentIsHaltCard.Name = "gcolMSUserDocumentIsHaltCard";
            this.gcolMSUserDocumentIsHaltCard.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentAccount.Caption = "帐户余额";
            this.gcolMSUserDocumentAccount.FieldName = "Account";
            this.gcolMSUserDocumentAccount.Name = "gcolMSUserDocumentAccount";
            this.gcolMSUserDocumentAccount.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentPartIntegral.Caption = "配件积分";
            this.gcolMSUserDocumentPartIntegral.FieldName = "PartIntegral";
            this.gcolMSUserDocumentPartIntegral.Name = "gcolMSUserDocumentPartIntegral";
            this.gcolMSUserDocumentPartIntegral.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentOilIntegral.Caption = "机油积分";
            this.gcolMSUserDocumentOilIntegral.FieldName = "OilIntegral";
            this.gcolMSUserDocumentOilIntegral.Name = "gcolMSUserDocumentOilIntegral";
            this.gcolMSUserDocumentOilIntegral.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentBuyStatus.Caption = "购车状态";
            this.gcolMSUserDocumentBuyStatus.FieldName = "BuyStatus";
            this.gcolMSUserDocumentBuyStatus.Name = "gcolMSUserDocumentBuyStatus";
            this.gcolMSUserDocumentBuyStatus.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentFirstMaintainDate.Caption = "首保日期";
            this.gcolMSUserDocumentFirstMaintainDate.FieldName = "FirstMaintainDate";
            this.gcolMSUserDocumentFirstMaintainDate.Name = "gcolMSUserDocumentFirstMaintainDate";
            this.gcolMSUserDocumentFirstMaintainDate.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentFirstMaintainMileage.Caption = "首保里程";
            this.gcolMSUserDocumentFirstMaintainMileage.FieldName = "FirstMaintainMileage";
            this.gcolMSUserDocumentFirstMaintainMileage.Name = "gcolMSUserDocumentFirstMaintainMileage";
            this.gcolMSUserDocumentFirstMaintainMileage.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentIsMobileReported.Caption = "手机号已登记";
            this.gcolMSUserDocumentIsMobileReported.FieldName = "IsMobileReported";
            this.gcolMSUserDocumentIsMobileReported.Name = "gcolMSUserDocumentIsMobileReported";
            this.gcolMSUserDocumentIsMobileReported.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentRemark.Caption = "备注";
            this.gcolMSUserDocumentRemark.FieldName = "Remark";
            this.gcolMSUserDocumentRemark.Name = "gcolMSUserDocumentRemark";
            this.gcolMSUserDocumentRemark.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentRemark.Visible = true;
            this.gcolMSUserDocumentRemark.VisibleIndex = 0x1f;
            this.gcolMSUserDocumentDocumentStatus.Caption = "状态";
            this.gcolMSUserDocumentDocumentStatus.FieldName = "DocumentStatus";
            this.gcolMSUserDocumentDocumentStatus.Name = "gcolMSUserDocumentDocumentStatus";
            this.gcolMSUserDocumentDocumentStatus.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentDocumentStatus.Visible = true;
            this.gcolMSUserDocumentDocumentStatus.VisibleIndex = 0x20;
            this.gcolMSUserDocumentCreateDatetime.Caption = "创建日期";
            this.gcolMSUserDocumentCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMSUserDocumentCreateDatetime.Name = "gcolMSUserDocumentCreateDatetime";
            this.gcolMSUserDocumentCreateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentCreateDatetime.Visible = true;
            this.gcolMSUserDocumentCreateDatetime.VisibleIndex = 0x21;
            this.gcolMSUserDocumentCreateUser.Caption = "创建用户";
            this.gcolMSUserDocumentCreateUser.FieldName = "CreateUser";
            this.gcolMSUserDocumentCreateUser.Name = "gcolMSUserDocumentCreateUser";
            this.gcolMSUserDocumentCreateUser.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentCreateUser.Visible = true;
            this.gcolMSUserDocumentCreateUser.VisibleIndex = 0x22;
            this.gcolMSUserDocumentLastUpdateDatetime.Caption = "修改日期";
            this.gcolMSUserDocumentLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMSUserDocumentLastUpdateDatetime.Name = "gcolMSUserDocumentLastUpdateDatetime";
            this.gcolMSUserDocumentLastUpdateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentLastUpdateDatetime.Visible = true;
            this.gcolMSUserDocumentLastUpdateDatetime.VisibleIndex = 0x23;
            this.gcolMSUserDocumentLastUpdateUser.Caption = "修改用户";
            this.gcolMSUserDocumentLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMSUserDocumentLastUpdateUser.Name = "gcolMSUserDocumentLastUpdateUser";
            this.gcolMSUserDocumentLastUpdateUser.OptionsColumn.ReadOnly = true;
            this.gcolMSUserDocumentLastUpdateUser.Visible = true;
            this.gcolMSUserDocumentLastUpdateUser.VisibleIndex = 0x24;
            this.AuthorizProvider.SetAuthorizable(this, false);
            base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
            base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            base.ClientSize = new System.Drawing.Size(0x340, 0x1d2);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grdUserDocument;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            base.MainView = this.grvUserDocument;
            base.Name = "frmUserDocumentDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车用户档案查询";
            this.repositoryItemSelected.EndInit();
            this.Split.EndInit();
            this.Split.ResumeLayout(false);
            this.SearchConditionPanl.ResumeLayout(false);
            this.ListGridPanle.ResumeLayout(false);
            this.errorProvider.EndInit();
            this.txtLicenseNumber.Properties.EndInit();
            this.txtCustomerName.Properties.EndInit();
            this.txtChassisNumber.Properties.EndInit();
            this.txtIDCardNumber.Properties.EndInit();
            this.txtMobilePhone.Properties.EndInit();
            this.dteCardDateFrom.Properties.EndInit();
            this.dteCardDateTo.Properties.EndInit();
            this.dteHandleTimeTo.Properties.EndInit();
            this.dteHandleTimeFrom.Properties.EndInit();
            this.grdUserDocument.EndInit();
            this.grvUserDocument.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Runs after the base load, so any data bound there is dropped and the grid stays
            // empty until a page is requested.
            this.grdUserDocument.DataSource = null;
        }

        /// <summary>
        /// Receives the requested page and page size and returns the page count, record count and
        /// query time through the ref parameters.
        /// </summary>
        protected override void OnPageChanged(int current, int size, ref int pages, ref int records, ref int usingTime)
        {
            // Ends the current edit first, so a value still in an editor reaches the bound object
            // before the condition is sent.
            base.BindingManager.EndCurrentEdit();
            // Paging values are written into the same condition object that carries the search
            // criteria, so one call sends both.
            this.ConditionObject.CurrentPage = current;
            this.ConditionObject.PageSize = size;
            // A single round trip returns the rows for this page along with the pager totals and
            // the execution time.
            QueryResult<PersistenceCollection<MSUserDocument>> result = MemberShipController.LoadUserDocument(this.ConditionObject);
            pages = result.PagerInfo.PageCount;
            records = result.PagerInfo.RecordCount;
            usingTime = result.ExcutedTime;
            // The page is assigned through base.DataSource rather than to grdUserDocument
            // directly, leaving binding to the base dialog.
            base.DataSource = result.ResultObject;
        }

        /// <summary>
        /// The getter always reports PersistenceCollection&lt;MSUserDocument&gt;. A value passed to
        /// the setter goes to the base but is not what this getter returns.
        /// </summary>
        protected override System.Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<MSUserDocument>);
            }
            set
            {
                base.CollectionType = value;
            }
        }

        /// <summary>
        /// Gives the base dialog the condition type, presumably so it can create the condition
        /// object that ConditionObject later casts.
        /// </summary>
        protected override System.Type ConditionType
        {
            get
            {
                return MSUserDocumentCondition.MyType;
            }
        }

        /// <summary>
        /// Typed view of the base condition. The cast throws InvalidCastException if the base holds
        /// any other type, and a null passes through as null.
        /// </summary>
        private MSUserDocumentCondition ConditionObject
        {
            get
            {
                return (MSUserDocumentCondition)base.ConditionObject;
            }
            set
            {
                base.ConditionObject = value;
            }
        }
    }
}
