/*
 * Shows a search dialog for membership records, built on SearchDialog2, and exposes the row the
 * user picks as an MSMemberShip. InitializeComponent places the criteria editors in the base
 * class's condition panel and hands the base class the results grid and its view. Through property
 * overrides the base class gets the condition type and the collection type. On each page request,
 * OnPageChanged writes the page number and size into the shared condition object, runs
 * MemberShipController.LoadMemberShip, reports paging figures back through ref parameters, and
 * binds the returned collection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.Persistence;
using ALLATRO.UI.Controls;
using MS.Entity;
using MS.Client.MemberShip.Controller;
using DevExpress.XtraGrid;

namespace MS.Client.MemberShip
{
    /// <summary>
    /// Description: 会员用户查询有返回值的画面
    /// </summary>
    public class frmMemberShipDialog : SearchDialog2
    {
        // Fields
        private System.ComponentModel.IContainer components = null;
        private ALLATRO.UI.Controls.Label labelMemberShipNo;
        private ALLATRO.UI.Controls.Label labelMemberCategory;
        private ALLATRO.UI.Controls.Label labelLicenseNumber;
        private ALLATRO.UI.Controls.Label labelMemberName;
        private ALLATRO.UI.Controls.Label labelChassisNumber;
        private ALLATRO.UI.Controls.Label labelIDCardNumber;
        private ALLATRO.UI.Controls.Label labelMobilePhone;
        private ALLATRO.UI.Controls.Label labelCardDate;
        public DevExpress.XtraGrid.GridControl grdMemberShip;
        public DevExpress.XtraGrid.Views.Grid.GridView grvMemberShip;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipMemberShipId;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipMemberShipNo;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipMemberCategory;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLastDuesId;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLastDuesDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLastDuesAmount;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipIsMember;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipCardID;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLicenseNumber;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipMemberName;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipChassisNumber;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipGender;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipBirthday;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipIDCardNumber;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipHomePhone;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipMobilePhone;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipSmallPhone;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipProvince;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipCity;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipAddress;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipPostZip;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipEMail;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipOccupation;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipCardDate;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipRemark;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipDocumentStatus;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipCreateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipCreateUser;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLastUpdateDatetime;
        public DevExpress.XtraGrid.Columns.GridColumn gcolMSMemberShipLastUpdateUser;
        private TextEdit txtMemberShipNo;
        private TextEdit txtLicenseNumber;
        private TextEdit txtMemberName;
        private TextEdit txtChassisNumber;
        private TextEdit txtIDCardNumber;
        private TextEdit txtMobilePhone;
        /// <summary>
        /// Card-date range editors: both start at a fixed designer date, use a yyyy-MM-dd mask, and
        /// show the underscore NullText when cleared, because NullDate is DateTime tick 0.
        /// </summary>
        private DateEdit dteCardDateFrom;
        private DateEdit dteCardDateTo;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        /// <summary>
        /// Member-category combo: its first item is an empty string, followed by three category
        /// names, so the user can pick "no category".
        /// </summary>
        private ALLATRO.UI.Controls.ComboBox cmdMemberCategory;

		// Methods
		public frmMemberShipDialog()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Disposes the container holding every label, text, date and combo editor built with
        /// this.components, and does so only when disposing is true; base.Dispose then releases the
        /// rest of the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each BeginInit and SuspendLayout here is paired with an EndInit or ResumeLayout at the
        /// end, so the properties are applied as one batch. Removing either half of a pair breaks
        /// that batching.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelMemberShipNo = new ALLATRO.UI.Controls.Label(this.components);
            this.labelMemberCategory = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLicenseNumber = new ALLATRO.UI.Controls.Label(this.components);
            this.labelMemberName = new ALLATRO.UI.Controls.Label(this.components);
            this.labelChassisNumber = new ALLATRO.UI.Controls.Label(this.components);
            this.labelIDCardNumber = new ALLATRO.UI.Controls.Label(this.components);
            this.labelMobilePhone = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCardDate = new ALLATRO.UI.Controls.Label(this.components);
            this.txtMemberShipNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtLicenseNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtMemberName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtChassisNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtIDCardNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtMobilePhone = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCardDateFrom = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.dteCardDateTo = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.grdMemberShip = new DevExpress.XtraGrid.GridControl();
            this.grvMemberShip = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolMSMemberShipMemberShipId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipMemberShipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipMemberCategory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLastDuesId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLastDuesDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLastDuesAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipIsMember = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcolMSMemberShipCardID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLicenseNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipMemberName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipChassisNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipGender = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipBirthday = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipIDCardNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipHomePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipSmallPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipPostZip = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipEMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipOccupation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipCardDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipDocumentStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMSMemberShipLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdMemberCategory = new ALLATRO.UI.Controls.ComboBox(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            this.SearchConditionPanl.SuspendLayout();
            this.ListGridPanle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberShipNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChassisNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCardNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCardDateFrom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCardDateTo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMemberShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMemberShip)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMemberCategory.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // Split
            // 
            this.Split.Size = new System.Drawing.Size(832, 438);
            this.Split.SplitterPosition = 99;
            // 
            // SearchConditionPanl
            // 
            this.SearchConditionPanl.Controls.Add(this.cmdMemberCategory);
            this.SearchConditionPanl.Controls.Add(this.dteCardDateTo);
            this.SearchConditionPanl.Controls.Add(this.labelMemberShipNo);
            this.SearchConditionPanl.Controls.Add(this.labelMemberCategory);
            this.SearchConditionPanl.Controls.Add(this.labelLicenseNumber);
            this.SearchConditionPanl.Controls.Add(this.labelMemberName);
            this.SearchConditionPanl.Controls.Add(this.labelChassisNumber);
            this.SearchConditionPanl.Controls.Add(this.labelIDCardNumber);
            this.SearchConditionPanl.Controls.Add(this.labelMobilePhone);
            this.SearchConditionPanl.Controls.Add(this.labelCardDate);
            this.SearchConditionPanl.Controls.Add(this.txtMemberShipNo);
            this.SearchConditionPanl.Controls.Add(this.txtLicenseNumber);
            this.SearchConditionPanl.Controls.Add(this.txtMemberName);
            this.SearchConditionPanl.Controls.Add(this.txtChassisNumber);
            this.SearchConditionPanl.Controls.Add(this.txtIDCardNumber);
            this.SearchConditionPanl.Controls.Add(this.txtMobilePhone);
            this.SearchConditionPanl.Controls.Add(this.dteCardDateFrom);
            this.SearchConditionPanl.Size = new System.Drawing.Size(828, 95);
            // 
            // ListGridPanle
            // 
            this.ListGridPanle.Controls.Add(this.grdMemberShip);
            this.ListGridPanle.Size = new System.Drawing.Size(828, 299);
            // 
            // cmdReset
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdReset, false);
            this.AuthorizProvider.SetDescription(this.cmdReset, "");
            this.AuthorizProvider.SetID(this.cmdReset, "986C36A7-3AA4-4E5E-AFE1-8C8D619A4D5F");
            this.AuthorizProvider.SetParent(this.cmdReset, "");
            // 
            // cmdSearch
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdSearch, false);
            this.AuthorizProvider.SetDescription(this.cmdSearch, "");
            this.AuthorizProvider.SetID(this.cmdSearch, "B454033F-3C1D-4356-ABEB-1BFDEDA50623");
            this.AuthorizProvider.SetParent(this.cmdSearch, "");
            // 
            // labelMemberShipNo
            // 
            this.labelMemberShipNo.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMemberShipNo.Location = new System.Drawing.Point(11, 10);
            this.labelMemberShipNo.Name = "labelMemberShipNo";
            this.labelMemberShipNo.Size = new System.Drawing.Size(62, 16);
            this.labelMemberShipNo.TabIndex = 51;
            this.labelMemberShipNo.Text = "会员卡号";
            this.labelMemberShipNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMemberCategory
            // 
            this.labelMemberCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMemberCategory.Location = new System.Drawing.Point(13, 37);
            this.labelMemberCategory.Name = "labelMemberCategory";
            this.labelMemberCategory.Size = new System.Drawing.Size(60, 16);
            this.labelMemberCategory.TabIndex = 53;
            this.labelMemberCategory.Text = "会员类别";
            this.labelMemberCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLicenseNumber
            // 
            this.labelLicenseNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLicenseNumber.Location = new System.Drawing.Point(273, 37);
            this.labelLicenseNumber.Name = "labelLicenseNumber";
            this.labelLicenseNumber.Size = new System.Drawing.Size(62, 16);
            this.labelLicenseNumber.TabIndex = 57;
            this.labelLicenseNumber.Text = "牌照号";
            this.labelLicenseNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMemberName
            // 
            this.labelMemberName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMemberName.Location = new System.Drawing.Point(275, 10);
            this.labelMemberName.Name = "labelMemberName";
            this.labelMemberName.Size = new System.Drawing.Size(60, 16);
            this.labelMemberName.TabIndex = 59;
            this.labelMemberName.Text = "姓名";
            this.labelMemberName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelChassisNumber
            // 
            this.labelChassisNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelChassisNumber.Location = new System.Drawing.Point(580, 37);
            this.labelChassisNumber.Name = "labelChassisNumber";
            this.labelChassisNumber.Size = new System.Drawing.Size(62, 16);
            this.labelChassisNumber.TabIndex = 61;
            this.labelChassisNumber.Text = "车架号";
            this.labelChassisNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelIDCardNumber
            // 
            this.labelIDCardNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIDCardNumber.Location = new System.Drawing.Point(582, 10);
            this.labelIDCardNumber.Name = "labelIDCardNumber";
            this.labelIDCardNumber.Size = new System.Drawing.Size(60, 16);
            this.labelIDCardNumber.TabIndex = 63;
            this.labelIDCardNumber.Text = "身份证号";
            this.labelIDCardNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelMobilePhone
            // 
            this.labelMobilePhone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMobilePhone.Location = new System.Drawing.Point(13, 65);
            this.labelMobilePhone.Name = "labelMobilePhone";
            this.labelMobilePhone.Size = new System.Drawing.Size(60, 16);
            this.labelMobilePhone.TabIndex = 65;
            this.labelMobilePhone.Text = "电话号码";
            this.labelMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCardDate
            // 
            this.labelCardDate.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCardDate.Location = new System.Drawing.Point(273, 65);
            this.labelCardDate.Name = "labelCardDate";
            this.labelCardDate.Size = new System.Drawing.Size(62, 16);
            this.labelCardDate.TabIndex = 67;
            this.labelCardDate.Text = "发卡日期";
            this.labelCardDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMemberShipNo
            // 
            this.txtMemberShipNo.AllowNullInput = true;
            this.txtMemberShipNo.EnterMoveNextControl = true;
            this.txtMemberShipNo.Location = new System.Drawing.Point(83, 8);
            this.txtMemberShipNo.MaxLength = 0;
            this.txtMemberShipNo.Name = "txtMemberShipNo";
            this.txtMemberShipNo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMemberShipNo.ReadOnly = false;
            this.txtMemberShipNo.Size = new System.Drawing.Size(160, 21);
            this.txtMemberShipNo.TabIndex = 0;
            this.txtMemberShipNo.ValidateGroup = null;
            // 
            // txtLicenseNumber
            // 
            this.txtLicenseNumber.AllowNullInput = true;
            this.txtLicenseNumber.EnterMoveNextControl = true;
            this.txtLicenseNumber.Location = new System.Drawing.Point(345, 35);
            this.txtLicenseNumber.MaxLength = 0;
            this.txtLicenseNumber.Name = "txtLicenseNumber";
            this.txtLicenseNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLicenseNumber.ReadOnly = false;
            this.txtLicenseNumber.Size = new System.Drawing.Size(188, 21);
            this.txtLicenseNumber.TabIndex = 4;
            this.txtLicenseNumber.ValidateGroup = null;
            // 
            // txtMemberName
            // 
            this.txtMemberName.AllowNullInput = true;
            this.txtMemberName.EnterMoveNextControl = true;
            this.txtMemberName.Location = new System.Drawing.Point(345, 8);
            this.txtMemberName.MaxLength = 0;
            this.txtMemberName.Name = "txtMemberName";
            this.txtMemberName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMemberName.ReadOnly = false;
            this.txtMemberName.Size = new System.Drawing.Size(188, 21);
            this.txtMemberName.TabIndex = 1;
            this.txtMemberName.ValidateGroup = null;
            // 
            // txtChassisNumber
            // 
            this.txtChassisNumber.AllowNullInput = true;
            this.txtChassisNumber.EnterMoveNextControl = true;
            this.txtChassisNumber.Location = new System.Drawing.Point(652, 35);
            this.txtChassisNumber.MaxLength = 0;
            this.txtChassisNumber.Name = "txtChassisNumber";
            this.txtChassisNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtChassisNumber.ReadOnly = false;
            this.txtChassisNumber.Size = new System.Drawing.Size(160, 21);
            this.txtChassisNumber.TabIndex = 5;
            this.txtChassisNumber.ValidateGroup = null;
            // 
            // txtIDCardNumber
            // 
            this.txtIDCardNumber.AllowNullInput = true;
            this.txtIDCardNumber.EnterMoveNextControl = true;
            this.txtIDCardNumber.Location = new System.Drawing.Point(652, 8);
            this.txtIDCardNumber.MaxLength = 0;
            this.txtIDCardNumber.Name = "txtIDCardNumber";
            this.txtIDCardNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtIDCardNumber.ReadOnly = false;
            this.txtIDCardNumber.Size = new System.Drawing.Size(160, 21);
            this.txtIDCardNumber.TabIndex = 2;
            this.txtIDCardNumber.ValidateGroup = null;
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.AllowNullInput = true;
            this.txtMobilePhone.EnterMoveNextControl = true;
            this.txtMobilePhone.Location = new System.Drawing.Point(83, 63);
            this.txtMobilePhone.MaxLength = 0;
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMobilePhone.ReadOnly = false;
            this.txtMobilePhone.Size = new System.Drawing.Size(160, 21);
            this.txtMobilePhone.TabIndex = 6;
            this.txtMobilePhone.ValidateGroup = null;
            // 
            // dteCardDateFrom
            // 
            this.dteCardDateFrom.AllowNullInput = true;
            this.dteCardDateFrom.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.UseEdit;
            this.dteCardDateFrom.EditValue = new System.DateTime(2008, 12, 7, 0, 0, 0, 0);
            this.dteCardDateFrom.EnterMoveNextControl = true;
            this.dteCardDateFrom.Location = new System.Drawing.Point(345, 63);
            this.dteCardDateFrom.MaxLength = 0;
            this.dteCardDateFrom.Name = "dteCardDateFrom";
            this.dteCardDateFrom.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCardDateFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCardDateFrom.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteCardDateFrom.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteCardDateFrom.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCardDateFrom.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteCardDateFrom.Properties.NullText = "____-__-__";
            this.dteCardDateFrom.ReadOnly = false;
            this.dteCardDateFrom.Size = new System.Drawing.Size(91, 21);
            this.dteCardDateFrom.TabIndex = 7;
            this.dteCardDateFrom.ValidateGroup = null;
            // 
            // dteCardDateTo
            // 
            this.dteCardDateTo.AllowNullInput = true;
            this.dteCardDateTo.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.UseEdit;
            this.dteCardDateTo.EditValue = new System.DateTime(2008, 12, 7, 0, 0, 0, 0);
            this.dteCardDateTo.EnterMoveNextControl = true;
            this.dteCardDateTo.Location = new System.Drawing.Point(442, 63);
            this.dteCardDateTo.MaxLength = 0;
            this.dteCardDateTo.Name = "dteCardDateTo";
            this.dteCardDateTo.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCardDateTo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCardDateTo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteCardDateTo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteCardDateTo.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCardDateTo.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteCardDateTo.Properties.NullText = "____-__-__";
            this.dteCardDateTo.ReadOnly = false;
            this.dteCardDateTo.Size = new System.Drawing.Size(91, 21);
            this.dteCardDateTo.TabIndex = 8;
            this.dteCardDateTo.ValidateGroup = null;
            // 
            // grdMemberShip
            // 
            this.AuthorizProvider.SetAuthorizable(this.grdMemberShip, false);
            this.AuthorizProvider.SetDescription(this.grdMemberShip, "");
            this.grdMemberShip.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdMemberShip.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.grdMemberShip.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.grdMemberShip.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.grdMemberShip.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.grdMemberShip.EmbeddedNavigator.Buttons.First.Visible = false;
            this.grdMemberShip.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.grdMemberShip.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.grdMemberShip.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.grdMemberShip.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.grdMemberShip.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.grdMemberShip.EmbeddedNavigator.Name = "";
            this.grdMemberShip.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.AuthorizProvider.SetID(this.grdMemberShip, "DB5F8809-799C-45BF-94F3-9A5E66E411F0");
            this.grdMemberShip.Location = new System.Drawing.Point(0, 0);
            this.grdMemberShip.MainView = this.grvMemberShip;
            this.grdMemberShip.Name = "grdMemberShip";
            this.AuthorizProvider.SetParent(this.grdMemberShip, "");
            this.grdMemberShip.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdMemberShip.Size = new System.Drawing.Size(828, 299);
            this.grdMemberShip.TabIndex = 0;
            this.grdMemberShip.UseEmbeddedNavigator = true;
            this.grdMemberShip.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMemberShip});
            // 
            // grvMemberShip
            // 
            this.grvMemberShip.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMSMemberShipMemberShipId,
            this.gcolMSMemberShipMemberShipNo,
            this.gcolMSMemberShipMemberCategory,
            this.gcolMSMemberShipLastDuesId,
            this.gcolMSMemberShipLastDuesDate,
            this.gcolMSMemberShipLastDuesAmount,
            this.gcolMSMemberShipIsMember,
            this.gcolMSMemberShipCardID,
            this.gcolMSMemberShipLicenseNumber,
            this.gcolMSMemberShipMemberName,
            this.gcolMSMemberShipChassisNumber,
            this.gcolMSMemberShipGender,
            this.gcolMSMemberShipBirthday,
            this.gcolMSMemberShipIDCardNumber,
            this.gcolMSMemberShipHomePhone,
            this.gcolMSMemberShipMobilePhone,
            this.gcolMSMemberShipSmallPhone,
            this.gcolMSMemberShipProvince,
            this.gcolMSMemberShipCity,
            this.gcolMSMemberShipAddress,
            this.gcolMSMemberShipPostZip,
            this.gcolMSMemberShipEMail,
            this.gcolMSMemberShipOccupation,
            this.gcolMSMemberShipCardDate,
            this.gcolMSMemberShipRemark,
            this.gcolMSMemberShipDocumentStatus,
            this.gcolMSMemberShipCreateDatetime,
            this.gcolMSMemberShipCreateUser,
            this.gcolMSMemberShipLastUpdateDatetime,
            this.gcolMSMemberShipLastUpdateUser});
            this.grvMemberShip.GridControl = this.grdMemberShip;
            this.grvMemberShip.Name = "grvMemberShip";
            this.grvMemberShip.OptionsDetail.AllowZoomDetail = false;
            this.grvMemberShip.OptionsDetail.EnableMasterViewMode = false;
            this.grvMemberShip.OptionsDetail.ShowDetailTabs = false;
            this.grvMemberShip.OptionsView.ColumnAutoWidth = false;
            this.grvMemberShip.OptionsView.ShowAutoFilterRow = true;
            this.grvMemberShip.OptionsView.ShowDetailButtons = false;
            this.grvMemberShip.OptionsView.ShowGroupPanel = false;
            // 
            // gcolMSMemberShipMemberShipId
            // 
            this.gcolMSMemberShipMemberShipId.Caption = "会员ID";
            this.gcolMSMemberShipMemberShipId.FieldName = "MemberShipId";
            this.gcolMSMemberShipMemberShipId.Name = "gcolMSMemberShipMemberShipId";
            this.gcolMSMemberShipMemberShipId.OptionsColumn.ReadOnly = true;
            // 
            // gcolMSMemberShipMemberShipNo
            // 
            this.gcolMSMemberShipMemberShipNo.Caption = "会员卡号";
            this.gcolMSMemberShipMemberShipNo.FieldName = "MemberShipNo";
            this.gcolMSMemberShipMemberShipNo.Name = "gcolMSMemberShipMemberShipNo";
            this.gcolMSMemberShipMemberShipNo.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipMemberShipNo.Visible = true;
            this.gcolMSMemberShipMemberShipNo.VisibleIndex = 1;
            this.gcolMSMemberShipMemberShipNo.Width = 96;
            // 
            // gcolMSMemberShipMemberCategory
            // 
            this.gcolMSMemberShipMemberCategory.Caption = "会员类别";
            this.gcolMSMemberShipMemberCategory.FieldName = "MemberCategory";
            this.gcolMSMemberShipMemberCategory.Name = "gcolMSMemberShipMemberCategory";
            this.gcolMSMemberShipMemberCategory.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipMemberCategory.Visible = true;
            this.gcolMSMemberShipMemberCategory.VisibleIndex = 4;
            this.gcolMSMemberShipMemberCategory.Width = 74;
            // 
            // gcolMSMemberShipLastDuesId
            // 
            this.gcolMSMemberShipLastDuesId.Caption = "最近会费记录ID";
            this.gcolMSMemberShipLastDuesId.FieldName = "LastDuesId";
            this.gcolMSMemberShipLastDuesId.Name = "gcolMSMemberShipLastDuesId";
            this.gcolMSMemberShipLastDuesId.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipLastDuesId.Width = 108;
            // 
            // gcolMSMemberShipLastDuesDate
            // 
            this.gcolMSMemberShipLastDuesDate.Caption = "最近会费缴交日期";
            this.gcolMSMemberShipLastDuesDate.FieldName = "LastDuesDate";
            this.gcolMSMemberShipLastDuesDate.Name = "gcolMSMemberShipLastDuesDate";
            this.gcolMSMemberShipLastDuesDate.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipLastDuesDate.Visible = true;
            this.gcolMSMemberShipLastDuesDate.VisibleIndex = 9;
            this.gcolMSMemberShipLastDuesDate.Width = 109;
            // 
            // gcolMSMemberShipLastDuesAmount
            // 
            this.gcolMSMemberShipLastDuesAmount.Caption = "最近会费金额";
            this.gcolMSMemberShipLastDuesAmount.FieldName = "LastDuesAmount";
            this.gcolMSMemberShipLastDuesAmount.Name = "gcolMSMemberShipLastDuesAmount";
            this.gcolMSMemberShipLastDuesAmount.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipLastDuesAmount.Width = 102;
            // 
            // gcolMSMemberShipIsMember
            // 
            this.gcolMSMemberShipIsMember.Caption = "会员";
            this.gcolMSMemberShipIsMember.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcolMSMemberShipIsMember.FieldName = "IsMember";
            this.gcolMSMemberShipIsMember.Name = "gcolMSMemberShipIsMember";
            this.gcolMSMemberShipIsMember.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipIsMember.Visible = true;
            this.gcolMSMemberShipIsMember.VisibleIndex = 0;
            this.gcolMSMemberShipIsMember.Width = 48;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // gcolMSMemberShipCardID
            // 
            this.gcolMSMemberShipCardID.Caption = "E卡号";
            this.gcolMSMemberShipCardID.FieldName = "CardID";
            this.gcolMSMemberShipCardID.Name = "gcolMSMemberShipCardID";
            this.gcolMSMemberShipCardID.OptionsColumn.ReadOnly = true;
            // 
            // gcolMSMemberShipLicenseNumber
            // 
            this.gcolMSMemberShipLicenseNumber.Caption = "牌照号";
            this.gcolMSMemberShipLicenseNumber.FieldName = "LicenseNumber";
            this.gcolMSMemberShipLicenseNumber.Name = "gcolMSMemberShipLicenseNumber";
            this.gcolMSMemberShipLicenseNumber.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipLicenseNumber.Visible = true;
            this.gcolMSMemberShipLicenseNumber.VisibleIndex = 5;
            // 
            // gcolMSMemberShipMemberName
            // 
            this.gcolMSMemberShipMemberName.Caption = "姓名";
            this.gcolMSMemberShipMemberName.FieldName = "MemberName";
            this.gcolMSMemberShipMemberName.Name = "gcolMSMemberShipMemberName";
            this.gcolMSMemberShipMemberName.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipMemberName.Visible = true;
            this.gcolMSMemberShipMemberName.VisibleIndex = 2;
            // 
            // gcolMSMemberShipChassisNumber
            // 
            this.gcolMSMemberShipChassisNumber.Caption = "车架号";
            this.gcolMSMemberShipChassisNumber.FieldName = "ChassisNumber";
            this.gcolMSMemberShipChassisNumber.Name = "gcolMSMemberShipChassisNumber";
            this.gcolMSMemberShipChassisNumber.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipChassisNumber.Visible = true;
            this.gcolMSMemberShipChassisNumber.VisibleIndex = 10;
            // 
            // gcolMSMemberShipGender
            // 
            this.gcolMSMemberShipGender.Caption = "性别";
            this.gcolMSMemberShipGender.FieldName = "Gender";
            this.gcolMSMemberShipGender.Name = "gcolMSMemberShipGender";
            this.gcolMSMemberShipGender.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipGender.Visible = true;
            this.gcolMSMemberShipGender.VisibleIndex = 3;
            this.gcolMSMemberShipGender.Width = 48;
            // 
            // gcolMSMemberShipBirthday
            // 
            this.gcolMSMemberShipBirthday.Caption = "生日";
            this.gcolMSMemberShipBirthday.FieldName = "Birthday";
            this.gcolMSMemberShipBirthday.Name = "gcolMSMemberShipBirthday";
            this.gcolMSMemberShipBirthday.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipBirthday.Visible = true;
            this.gcolMSMemberShipBirthday.VisibleIndex = 11;
            // 
            // gcolMSMemberShipIDCardNumber
            // 
            this.gcolMSMemberShipIDCardNumber.Caption = "身份证号";
            this.gcolMSMemberShipIDCardNumber.FieldName = "IDCardNumber";
            this.gcolMSMemberShipIDCardNumber.Name = "gcolMSMemberShipIDCardNumber";
            this.gcolMSMemberShipIDCardNumber.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipIDCardNumber.Visible = true;
            this.gcolMSMemberShipIDCardNumber.VisibleIndex = 12;
            // 
            // gcolMSMemberShipHomePhone
            // 
            this.gcolMSMemberShipHomePhone.Caption = "固定电话";
            this.gcolMSMemberShipHomePhone.FieldName = "HomePhone";
            this.gcolMSMemberShipHomePhone.Name = "gcolMSMemberShipHomePhone";
            this.gcolMSMemberShipHomePhone.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipHomePhone.Visible = true;
            this.gcolMSMemberShipHomePhone.VisibleIndex = 7;
            // 
            // gcolMSMemberShipMobilePhone
            // 
            this.gcolMSMemberShipMobilePhone.Caption = "手机";
            this.gcolMSMemberShipMobilePhone.FieldName = "MobilePhone";
            this.gcolMSMemberShipMobilePhone.Name = "gcolMSMemberShipMobilePhone";
            this.gcolMSMemberShipMobilePhone.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipMobilePhone.Visible = true;
            this.gcolMSMemberShipMobilePhone.VisibleIndex = 6;
            // 
            // gcolMSMemberShipSmallPhone
            // 
            this.gcolMSMemberShipSmallPhone.Caption = "小灵通";
            this.gcolMSMemberShipSmallPhone.FieldName = "SmallPhone";
            this.gcolMSMemberShipSmallPhone.Name = "gcolMSMemberShipSmallPhone";
            this.gcolMSMemberShipSmallPhone.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipSmallPhone.Visible = true;
            this.gcolMSMemberShipSmallPhone.VisibleIndex = 8;
            // 
            // gcolMSMemberShipProvince
            // 
            this.gcolMSMemberShipProvince.Caption = "省市";
            this.gcolMSMemberShipProvince.FieldName = "Province";
            this.gcolMSMemberShipProvince.Name = "gcolMSMemberShipProvince";
            this.gcolMSMemberShipProvince.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipProvince.Visible = true;
            this.gcolMSMemberShipProvince.VisibleIndex = 13;
            // 
            // gcolMSMemberShipCity
            // 
            this.gcolMSMemberShipCity.Caption = "市县";
            this.gcolMSMemberShipCity.FieldName = "City";
            this.gcolMSMemberShipCity.Name = "gcolMSMemberShipCity";
            this.gcolMSMemberShipCity.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipCity.Visible = true;
            this.gcolMSMemberShipCity.VisibleIndex = 14;
            // 
            // gcolMSMemberShipAddress
            // 
            this.gcolMSMemberShipAddress.Caption = "联系地址";
            this.gcolMSMemberShipAddress.FieldName = "Address";
            this.gcolMSMemberShipAddress.Name = "gcolMSMemberShipAddress";
            this.gcolMSMemberShipAddress.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipAddress.Visible = true;
            this.gcolMSMemberShipAddress.VisibleIndex = 15;
            // 
            // gcolMSMemberShipPostZip
            // 
            this.gcolMSMemberShipPostZip.Caption = "邮编";
            this.gcolMSMemberShipPostZip.FieldName = "PostZip";
            this.gcolMSMemberShipPostZip.Name = "gcolMSMemberShipPostZip";
            this.gcolMSMemberShipPostZip.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipPostZip.Visible = true;
            this.gcolMSMemberShipPostZip.VisibleIndex = 16;
            // 
            // gcolMSMemberShipEMail
            // 
            this.gcolMSMemberShipEMail.Caption = "电子邮件";
            this.gcolMSMemberShipEMail.FieldName = "EMail";
            this.gcolMSMemberShipEMail.Name = "gcolMSMemberShipEMail";
            this.gcolMSMemberShipEMail.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipEMail.Visible = true;
            this.gcolMSMemberShipEMail.VisibleIndex = 17;
            // 
            // gcolMSMemberShipOccupation
            // 
            this.gcolMSMemberShipOccupation.Caption = "职业";
            this.gcolMSMemberShipOccupation.FieldName = "Occupation";
            this.gcolMSMemberShipOccupation.Name = "gcolMSMemberShipOccupation";
            this.gcolMSMemberShipOccupation.OptionsColumn.ReadOnly = true;
            // 
            // gcolMSMemberShipCardDate
            // 
            this.gcolMSMemberShipCardDate.Caption = "发卡日期";
            this.gcolMSMemberShipCardDate.FieldName = "CardDate";
            this.gcolMSMemberShipCardDate.Name = "gcolMSMemberShipCardDate";
            this.gcolMSMemberShipCardDate.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipCardDate.Visible = true;
            this.gcolMSMemberShipCardDate.VisibleIndex = 18;
            // 
            // gcolMSMemberShipRemark
            // 
            this.gcolMSMemberShipRemark.Caption = "备注";
            this.gcolMSMemberShipRemark.FieldName = "Remark";
            this.gcolMSMemberShipRemark.Name = "gcolMSMemberShipRemark";
            this.gcolMSMemberShipRemark.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipRemark.Visible = true;
            this.gcolMSMemberShipRemark.VisibleIndex = 19;
            // 
            // gcolMSMemberShipDocumentStatus
            // 
            this.gcolMSMemberShipDocumentStatus.Caption = "状态";
            this.gcolMSMemberShipDocumentStatus.FieldName = "DocumentStatus";
            this.gcolMSMemberShipDocumentStatus.Name = "gcolMSMemberShipDocumentStatus";
            this.gcolMSMemberShipDocumentStatus.OptionsColumn.ReadOnly = true;
            // 
            // gcolMSMemberShipCreateDatetime
            // 
            this.gcolMSMemberShipCreateDatetime.Caption = "创建日期";
            this.gcolMSMemberShipCreateDatetime.FieldName = "CreateDatetime";
            this.gcolMSMemberShipCreateDatetime.Name = "gcolMSMemberShipCreateDatetime";
            this.gcolMSMemberShipCreateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipCreateDatetime.Visible = true;
            this.gcolMSMemberShipCreateDatetime.VisibleIndex = 20;
            // 
            // gcolMSMemberShipCreateUser
            // 
            this.gcolMSMemberShipCreateUser.Caption = "创建用户";
            this.gcolMSMemberShipCreateUser.FieldName = "CreateUser";
            this.gcolMSMemberShipCreateUser.Name = "gcolMSMemberShipCreateUser";
            this.gcolMSMemberShipCreateUser.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipCreateUser.Visible = true;
            this.gcolMSMemberShipCreateUser.VisibleIndex = 21;
            // 
            // gcolMSMemberShipLastUpdateDatetime
            // 
            this.gcolMSMemberShipLastUpdateDatetime.Caption = "修改日期";
            this.gcolMSMemberShipLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolMSMemberShipLastUpdateDatetime.Name = "gcolMSMemberShipLastUpdateDatetime";
            this.gcolMSMemberShipLastUpdateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipLastUpdateDatetime.Visible = true;
            this.gcolMSMemberShipLastUpdateDatetime.VisibleIndex = 22;
            // 
            // gcolMSMemberShipLastUpdateUser
            // 
            this.gcolMSMemberShipLastUpdateUser.Caption = "修改用户";
            this.gcolMSMemberShipLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolMSMemberShipLastUpdateUser.Name = "gcolMSMemberShipLastUpdateUser";
            this.gcolMSMemberShipLastUpdateUser.OptionsColumn.ReadOnly = true;
            this.gcolMSMemberShipLastUpdateUser.Visible = true;
            this.gcolMSMemberShipLastUpdateUser.VisibleIndex = 23;
            // 
            // cmdMemberCategory
            // 
            this.cmdMemberCategory.AllowNullInput = true;
            this.cmdMemberCategory.EnterMoveNextControl = true;
            this.cmdMemberCategory.Location = new System.Drawing.Point(83, 35);
            this.cmdMemberCategory.MaxLength = 0;
            this.cmdMemberCategory.Name = "cmdMemberCategory";
            this.cmdMemberCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmdMemberCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmdMemberCategory.Properties.Items.AddRange(new object[] {
            "",
            "乡镇用户",
            "市县用户",
            "经销商"});
            this.cmdMemberCategory.ReadOnly = false;
            this.cmdMemberCategory.Size = new System.Drawing.Size(160, 21);
            this.cmdMemberCategory.TabIndex = 3;
            this.cmdMemberCategory.ValidateGroup = null;
            // 
            // frmMemberShipDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(832, 466);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grdMemberShip;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMemberShip;
            this.Name = "frmMemberShipDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "会员用户查询";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            this.SearchConditionPanl.ResumeLayout(false);
            this.ListGridPanle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberShipNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLicenseNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemberName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtChassisNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIDCardNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCardDateFrom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCardDateTo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMemberShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMemberShip)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmdMemberCategory.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        // Properties
        public MSMemberShip SelectedMemberShip
        {
            get
            {
                // Uses "as", so this returns null when nothing is selected or when the selected
                // entity is not an MSMemberShip.
                return (this.SelectedEntity as MSMemberShip);
            }
        }

        protected override Type ConditionType
        {
            get
            {
                return MSMemberShipSimpleCondition.MyType;
            }
        }

        protected override Type CollectionType
        {
            get
            {
                // The getter always returns the same type; the setter only forwards to base, so
                // assigning a value does not change what this getter reports.
                return typeof(PersistenceCollection<MSMemberShip>);
            }
            set
            {
                base.CollectionType = value;
            }
        }

        private MSMemberShipSimpleCondition ConditionObject
        {
            get
            {
                // This is a hard cast, so it throws if the base condition object is of any type
                // other than MSMemberShipSimpleCondition.
                return ((MSMemberShipSimpleCondition)(base.ConditionObject));
            }
            set
            {
                base.ConditionObject = value;
            }
        }



        // Methods
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Runs after base.OnLoadEx and clears the grid, so no rows show until the first query.
            grdMemberShip.DataSource = null;
        }

        protected override void OnPageChanged(int current, int size, ref int pages, ref int records, ref int usingTime)
        {
            // Commits any pending edit in the base binding manager before the condition object is
            // filled in and sent to the query.
            base.BindingManager.EndCurrentEdit();
            this.ConditionObject.CurrentPage = current;
            this.ConditionObject.PageSize = size;
            QueryResult<PersistenceCollection<MSMemberShip>> result = MemberShipController.LoadMemberShip(this.ConditionObject);
            // These ref outputs return the page count, the record count and the execution time to
            // the caller, presumably for its pager display.
            pages = result.PagerInfo.PageCount;
            records = result.PagerInfo.RecordCount;
            usingTime = result.ExcutedTime;
            // Assigning to the base DataSource replaces the whole grid contents with the current
            // page only.
            this.DataSource = result.ResultObject;
        }
    }
}
