/*
 * A WinForms user control that lays out a labelled editor for each shown field of one
 * MSUserDocument and binds them to that entity when it loads. The constructors build the editors
 * through InitializeComponent and then only store the entity and the edit flag. Nothing is applied
 * until OnLoadEx runs: it stamps creation and update audit attributes onto an unsaved entity from
 * the current session, then hands every child control to Binding. Entity and EnableEdit must
 * therefore be set before the control loads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using G2.Factory;
using ALLATRO.UI.Controls;
using MS.Entity;
using CALNERO.Client;
using G2.Session;

namespace MS.Client.UserControl
{
	/// <summary>
	/// 实体类 MSUserDocument 的编辑控件。
	/// </summary>
	public class ctlMSUserDocument : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// Container created in InitializeComponent and disposed in Dispose when disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Passed to Binding as its last argument; it stays false unless the two-argument
		/// constructor or the setter changes it before load.
		/// </summary>
		bool enableEdit = false;
		/// <summary>
		/// When null, OnLoadEx skips both the audit stamping and the Binding call, so the editors
		/// stay at their initial values.
		/// </summary>
		MSUserDocument entity;
		/// <summary>
		/// Caption labels, each placed 154 px left of its editor and 5 px lower so the 16 px text
		/// lines up with the editor row.
		/// </summary>
		private ALLATRO.UI.Controls.Label labelChassisNumber;
		private ALLATRO.UI.Controls.Label labelCardID;
		private ALLATRO.UI.Controls.Label labelEngineNumber;
		private ALLATRO.UI.Controls.Label labelTorlalioSeries;
		private ALLATRO.UI.Controls.Label labelTorlalioCategory;
		private ALLATRO.UI.Controls.Label labelTorlalioModels;
		private ALLATRO.UI.Controls.Label labelModelsName;
		private ALLATRO.UI.Controls.Label labelProductId;
		private ALLATRO.UI.Controls.Label labelProductName;
		private ALLATRO.UI.Controls.Label labelOutgoingDate;
		private ALLATRO.UI.Controls.Label labelSalesDate;
		private ALLATRO.UI.Controls.Label labelCustomerName;
		private ALLATRO.UI.Controls.Label labelGender;
		private ALLATRO.UI.Controls.Label labelBirthday;
		private ALLATRO.UI.Controls.Label labelIDCardNumber;
		private ALLATRO.UI.Controls.Label labelHomePhone;
		private ALLATRO.UI.Controls.Label labelMobilePhone;
		private ALLATRO.UI.Controls.Label labelSmallPhone;
		private ALLATRO.UI.Controls.Label labelProvince;
		private ALLATRO.UI.Controls.Label labelCity;
		private ALLATRO.UI.Controls.Label labelAddress;
		private ALLATRO.UI.Controls.Label labelResidenceType;
		private ALLATRO.UI.Controls.Label labelPostZip;
		private ALLATRO.UI.Controls.Label labelEMail;
		private ALLATRO.UI.Controls.Label labelOccupation;
		private ALLATRO.UI.Controls.Label labelSaleCompany;
		private ALLATRO.UI.Controls.Label labelSaleCompanyName;
		private ALLATRO.UI.Controls.Label labelQMSSalesCompanyCode;
		private ALLATRO.UI.Controls.Label labelQMSSalesCompanyName;
		private ALLATRO.UI.Controls.Label labelSalesTel;
		private ALLATRO.UI.Controls.Label labelMaintainCompany;
		private ALLATRO.UI.Controls.Label labelMaintainCompanyName;
		private ALLATRO.UI.Controls.Label labelQMSMaintainCompanyCode;
		private ALLATRO.UI.Controls.Label labelQMSMaintainCompanyName;
		private ALLATRO.UI.Controls.Label labelMaintainTel;
		private ALLATRO.UI.Controls.Label labelWarrantyNo;
		private ALLATRO.UI.Controls.Label labelOilCardId;
		private ALLATRO.UI.Controls.Label labelLicenseNumber;
		private ALLATRO.UI.Controls.Label labelBuyDate;
		private ALLATRO.UI.Controls.Label labelSalePrice;
		private ALLATRO.UI.Controls.Label labelInvoiceNumber;
		private ALLATRO.UI.Controls.Label labelWarrantyDate;
		private ALLATRO.UI.Controls.Label labelHandleTime;
		private ALLATRO.UI.Controls.Label labelPrintedTime;
		private ALLATRO.UI.Controls.Label labelBillTime;
		private ALLATRO.UI.Controls.Label labelUploadTime;
		private ALLATRO.UI.Controls.Label labelCardDate;
		private ALLATRO.UI.Controls.Label labelAccount;
		private ALLATRO.UI.Controls.Label labelPartIntegral;
		private ALLATRO.UI.Controls.Label labelOilIntegral;
		private ALLATRO.UI.Controls.Label labelBuyStatus;
		private ALLATRO.UI.Controls.Label labelFirstMaintainDate;
		private ALLATRO.UI.Controls.Label labelFirstMaintainMileage;
		private ALLATRO.UI.Controls.Label labelRemark;
		private ALLATRO.UI.Controls.Label labelDocumentStatus;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		/// <summary>
		/// Editor controls: txt for text, dte for dates, spi for numbers, chk for flags. They are
		/// added directly to this.Controls, and that collection is what Binding receives.
		/// </summary>
		private ALLATRO.UI.Controls.TextEdit txtChassisNumber;
		private ALLATRO.UI.Controls.TextEdit txtCardID;
		private ALLATRO.UI.Controls.TextEdit txtEngineNumber;
		private ALLATRO.UI.Controls.TextEdit txtTorlalioSeries;
		private ALLATRO.UI.Controls.TextEdit txtTorlalioCategory;
		private ALLATRO.UI.Controls.TextEdit txtTorlalioModels;
		private ALLATRO.UI.Controls.TextEdit txtModelsName;
		private ALLATRO.UI.Controls.TextEdit txtProductId;
		private ALLATRO.UI.Controls.TextEdit txtProductName;
		private ALLATRO.UI.Controls.DateEdit dteOutgoingDate;
		private ALLATRO.UI.Controls.DateEdit dteSalesDate;
		private ALLATRO.UI.Controls.TextEdit txtCustomerName;
		private ALLATRO.UI.Controls.TextEdit txtGender;
		private ALLATRO.UI.Controls.DateEdit dteBirthday;
		private ALLATRO.UI.Controls.TextEdit txtIDCardNumber;
		private ALLATRO.UI.Controls.TextEdit txtHomePhone;
		private ALLATRO.UI.Controls.TextEdit txtMobilePhone;
		private ALLATRO.UI.Controls.TextEdit txtSmallPhone;
		private ALLATRO.UI.Controls.TextEdit txtProvince;
		private ALLATRO.UI.Controls.TextEdit txtCity;
		private ALLATRO.UI.Controls.TextEdit txtAddress;
		private ALLATRO.UI.Controls.TextEdit txtResidenceType;
		private ALLATRO.UI.Controls.TextEdit txtPostZip;
		private ALLATRO.UI.Controls.TextEdit txtEMail;
		private ALLATRO.UI.Controls.TextEdit txtOccupation;
		private ALLATRO.UI.Controls.TextEdit txtSaleCompany;
		private ALLATRO.UI.Controls.TextEdit txtSaleCompanyName;
		private ALLATRO.UI.Controls.TextEdit txtQMSSalesCompanyCode;
		private ALLATRO.UI.Controls.TextEdit txtQMSSalesCompanyName;
		private ALLATRO.UI.Controls.TextEdit txtSalesTel;
		private ALLATRO.UI.Controls.TextEdit txtMaintainCompany;
		private ALLATRO.UI.Controls.TextEdit txtMaintainCompanyName;
		private ALLATRO.UI.Controls.TextEdit txtQMSMaintainCompanyCode;
		private ALLATRO.UI.Controls.TextEdit txtQMSMaintainCompanyName;
		private ALLATRO.UI.Controls.TextEdit txtMaintainTel;
		private ALLATRO.UI.Controls.TextEdit txtWarrantyNo;
		private ALLATRO.UI.Controls.TextEdit txtOilCardId;
		private ALLATRO.UI.Controls.TextEdit txtLicenseNumber;
		private ALLATRO.UI.Controls.DateEdit dteBuyDate;
		private ALLATRO.UI.Controls.SpinEdit spiSalePrice;
		private ALLATRO.UI.Controls.TextEdit txtInvoiceNumber;
		private ALLATRO.UI.Controls.DateEdit dteWarrantyDate;
		private ALLATRO.UI.Controls.DateEdit dteHandleTime;
		/// <summary>
		/// The check boxes have no separate label; their caption is set on the box itself.
		/// </summary>
		private ALLATRO.UI.Controls.CheckEdit chkIsPrinted;
		private ALLATRO.UI.Controls.DateEdit dtePrintedTime;
		private ALLATRO.UI.Controls.CheckEdit chkIsBilled;
		private ALLATRO.UI.Controls.DateEdit dteBillTime;
		private ALLATRO.UI.Controls.CheckEdit chkIsUpload;
		private ALLATRO.UI.Controls.DateEdit dteUploadTime;
		private ALLATRO.UI.Controls.DateEdit dteCardDate;
		private ALLATRO.UI.Controls.CheckEdit chkIsHaltCard;
		private ALLATRO.UI.Controls.SpinEdit spiAccount;
		private ALLATRO.UI.Controls.SpinEdit spiPartIntegral;
		private ALLATRO.UI.Controls.SpinEdit spiOilIntegral;
		private ALLATRO.UI.Controls.TextEdit txtBuyStatus;
		private ALLATRO.UI.Controls.DateEdit dteFirstMaintainDate;
		private ALLATRO.UI.Controls.SpinEdit spiFirstMaintainMileage;
		private ALLATRO.UI.Controls.CheckEdit chkIsMobileReported;
		private ALLATRO.UI.Controls.TextEdit txtRemark;
		private ALLATRO.UI.Controls.TextEdit txtDocumentStatus;
		/// <summary>
		/// The four audit editors from here down are the only ones created with ReadOnly set to
		/// true. For a new entity, their values come from the stamping in OnLoadEx.
		/// </summary>
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;


		/// <summary>
		/// Leaves Entity null and EnableEdit false, so nothing is bound unless Entity is assigned
		/// before the control loads.
		/// </summary>
		public ctlMSUserDocument()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chains to this() so the child controls exist before the fields are set. Assignment here
		/// only stores the values; binding happens in OnLoadEx.
		/// </summary>
		public ctlMSUserDocument(MSUserDocument entity, bool enableEdit) : this()
		{
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		/// <summary>
		/// 获取或设置一个值，指示是否启用对话框上输入控件的编辑状态。
		/// </summary>
		public bool EnableEdit
		{
			// The getter returns the stored flag, and the setter only stores it; changing it after
			// load does not rebind the editors.
			get
			{
				return enableEdit;
			}

			set
			{
				enableEdit = value;
			}
		}

		/// <summary>
		/// Plain field wrapper; assigning after load does not refresh the editors.
		/// </summary>
		public MSUserDocument Entity
		{
			get
			{
				return entity;
			}

			set
			{
				entity = value;
			}
		}

		/// <summary>
		/// 执行 OnLoad 过程。
		/// </summary>
		/// <param name="e">包含事件数据的 EventArgs。</param>
		protected override void OnLoadEx(EventArgs e)
		{
			// The base load logic runs first; the stamping and binding below follow it.
			base.OnLoadEx (e);

			if (this.Entity != null) 
			{
				// Only an entity that is not yet persistent is stamped, so a stored record keeps
				// its saved audit values.
				if ( !this.Entity.IsPersistent )
				{
					// With no session, stamping is skipped entirely, but the entity is still bound
					// below.
					if ( G2UserSession.GetUserSession() != null )
					{ 
						// Each attribute is set only if PersistenceInfo.Propertys declares that
						// key, so an entity type without it is left untouched rather than
						// receiving an unknown attribute.
						if ( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser") )
							this.Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);

						if ( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice") )
							this.Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);

						// DateTime.Now is read separately here and for LastUpdateDatetime, so the
						// two stamps can differ slightly.
						if ( this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime") )
							this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);

						if ( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser") )
							this.Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);

						if ( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice") )
							this.Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);

						if ( this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime") )
							this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
					}
				}
			}

			// Runs after stamping, so the freshly set audit values appear in the read-only
			// editors.
			if ( this.Entity != null)
				this.Binding(this.Controls,typeof(MSUserDocument),this.Entity,this.EnableEdit);
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit Dispose; the base class is always
			// called.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates every label and editor, wraps the editors' property setup in BeginInit/EndInit,
		/// and suspends layout until all are added. The grid uses three columns, with labels at x
		/// 10, 324 and 638 and editors at 164, 478 and 792, in rows 22 px apart. For example, the
		/// second row has its labels at y 39 and its editors at y 34. The control is marked as not
		/// authorizable and uses AutoScroll within a 982×755 client area.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMSUserDocument));
			this.labelChassisNumber = new ALLATRO.UI.Controls.Label();
			this.labelCardID = new ALLATRO.UI.Controls.Label();
			this.labelEngineNumber = new ALLATRO.UI.Controls.Label();
			this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label();
			this.labelTorlalioCategory = new ALLATRO.UI.Controls.Label();
			this.labelTorlalioModels = new ALLATRO.UI.Controls.Label();
			this.labelModelsName = new ALLATRO.UI.Controls.Label();
			this.labelProductId = new ALLATRO.UI.Controls.Label();
			this.labelProductName = new ALLATRO.UI.Controls.Label();
			this.labelOutgoingDate = new ALLATRO.UI.Controls.Label();
			this.labelSalesDate = new ALLATRO.UI.Controls.Label();
			this.labelCustomerName = new ALLATRO.UI.Controls.Label();
			this.labelGender = new ALLATRO.UI.Controls.Label();
			this.labelBirthday = new ALLATRO.UI.Controls.Label();
			this.labelIDCardNumber = new ALLATRO.UI.Controls.Label();
			this.labelHomePhone = new ALLATRO.UI.Controls.Label();
			this.labelMobilePhone = new ALLATRO.UI.Controls.Label();
			this.labelSmallPhone = new ALLATRO.UI.Controls.Label();
			this.labelProvince = new ALLATRO.UI.Controls.Label();
			this.labelCity = new ALLATRO.UI.Controls.Label();
			this.labelAddress = new ALLATRO.UI.Controls.Label();
			this.labelResidenceType = new ALLATRO.UI.Controls.Label();
			this.labelPostZip = new ALLATRO.UI.Controls.Label();
			this.labelEMail = new ALLATRO.UI.Controls.Label();
			this.labelOccupation = new ALLATRO.UI.Controls.Label();
			this.labelSaleCompany = new ALLATRO.UI.Controls.Label();
			this.labelSaleCompanyName = new ALLATRO.UI.Controls.Label();
			this.labelQMSSalesCompanyCode = new ALLATRO.UI.Controls.Label();
			this.labelQMSSalesCompanyName = new ALLATRO.UI.Controls.Label();
			this.labelSalesTel = new ALLATRO.UI.Controls.Label();
			this.labelMaintainCompany = new ALLATRO.UI.Controls.Label();
			this.labelMaintainCompanyName = new ALLATRO.UI.Controls.Label();
			this.labelQMSMaintainCompanyCode = new ALLATRO.UI.Controls.Label();
			this.labelQMSMaintainCompanyName = new ALLATRO.UI.Controls.Label();
			this.labelMaintainTel = new ALLATRO.UI.Controls.Label();
			this.labelWarrantyNo = new ALLATRO.UI.Controls.Label();
			this.labelOilCardId = new ALLATRO.UI.Controls.Label();
			this.labelLicenseNumber = new ALLATRO.UI.Controls.Label();
			this.labelBuyDate = new ALLATRO.UI.Controls.Label();
			this.labelSalePrice = new ALLATRO.UI.Controls.Label();
			this.labelInvoiceNumber = new ALLATRO.UI.Controls.Label();
			this.labelWarrantyDate = new ALLATRO.UI.Controls.Label();
			this.labelHandleTime = new ALLATRO.UI.Controls.Label();
			this.labelPrintedTime = new ALLATRO.UI.Controls.Label();
			this.labelBillTime = new ALLATRO.UI.Controls.Label();
			this.labelUploadTime = new ALLATRO.UI.Controls.Label();
			this.labelCardDate = new ALLATRO.UI.Controls.Label();
			this.labelAccount = new ALLATRO.UI.Controls.Label();
			this.labelPartIntegral = new ALLATRO.UI.Controls.Label();
			this.labelOilIntegral = new ALLATRO.UI.Controls.Label();
			this.labelBuyStatus = new ALLATRO.UI.Controls.Label();
			this.labelFirstMaintainDate = new ALLATRO.UI.Controls.Label();
			this.labelFirstMaintainMileage = new ALLATRO.UI.Controls.Label();
			this.labelRemark = new ALLATRO.UI.Controls.Label();
			this.labelDocumentStatus = new ALLATRO.UI.Controls.Label();
			this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelCreateUser = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
			this.txtChassisNumber = new ALLATRO.UI.Controls.TextEdit();
			this.txtCardID = new ALLATRO.UI.Controls.TextEdit();
			this.txtEngineNumber = new ALLATRO.UI.Controls.TextEdit();
			this.txtTorlalioSeries = new ALLATRO.UI.Controls.TextEdit();
			this.txtTorlalioCategory = new ALLATRO.UI.Controls.TextEdit();
			this.txtTorlalioModels = new ALLATRO.UI.Controls.TextEdit();
			this.txtModelsName = new ALLATRO.UI.Controls.TextEdit();
			this.txtProductId = new ALLATRO.UI.Controls.TextEdit();
			this.txtProductName = new ALLATRO.UI.Controls.TextEdit();
			this.dteOutgoingDate = new ALLATRO.UI.Controls.DateEdit();
			this.dteSalesDate = new ALLATRO.UI.Controls.DateEdit();
			this.txtCustomerName = new ALLATRO.UI.Controls.TextEdit();
			this.txtGender = new ALLATRO.UI.Controls.TextEdit();
			this.dteBirthday = new ALLATRO.UI.Controls.DateEdit();
			this.txtIDCardNumber = new ALLATRO.UI.Controls.TextEdit();
			this.txtHomePhone = new ALLATRO.UI.Controls.TextEdit();
			this.txtMobilePhone = new ALLATRO.UI.Controls.TextEdit();
			this.txtSmallPhone = new ALLATRO.UI.Controls.TextEdit();
			this.txtProvince = new ALLATRO.UI.Controls.TextEdit();
			this.txtCity = new ALLATRO.UI.Controls.TextEdit();
			this.txtAddress = new ALLATRO.UI.Controls.TextEdit();
			this.txtResidenceType = new ALLATRO.UI.Controls.TextEdit();
			this.txtPostZip = new ALLATRO.UI.Controls.TextEdit();
			this.txtEMail = new ALLATRO.UI.Controls.TextEdit();
			this.txtOccupation = new ALLATRO.UI.Controls.TextEdit();
			this.txtSaleCompany = new ALLATRO.UI.Controls.TextEdit();
			this.txtSaleCompanyName = new ALLATRO.UI.Controls.TextEdit();
			this.txtQMSSalesCompanyCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtQMSSalesCompanyName = new ALLATRO.UI.Controls.TextEdit();
			this.txtSalesTel = new ALLATRO.UI.Controls.TextEdit();
			this.txtMaintainCompany = new ALLATRO.UI.Controls.TextEdit();
			this.txtMaintainCompanyName = new ALLATRO.UI.Controls.TextEdit();
			this.txtQMSMaintainCompanyCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtQMSMaintainCompanyName = new ALLATRO.UI.Controls.TextEdit();
			this.txtMaintainTel = new ALLATRO.UI.Controls.TextEdit();
			this.txtWarrantyNo = new ALLATRO.UI.Controls.TextEdit();
			this.txtOilCardId = new ALLATRO.UI.Controls.TextEdit();
			this.txtLicenseNumber = new ALLATRO.UI.Controls.TextEdit();
			this.dteBuyDate = new ALLATRO.UI.Controls.DateEdit();
			this.spiSalePrice = new ALLATRO.UI.Controls.SpinEdit();
			this.txtInvoiceNumber = new ALLATRO.UI.Controls.TextEdit();
			this.dteWarrantyDate = new ALLATRO.UI.Controls.DateEdit();
			this.dteHandleTime = new ALLATRO.UI.Controls.DateEdit();
			this.chkIsPrinted = new ALLATRO.UI.Controls.CheckEdit();
			this.dtePrintedTime = new ALLATRO.UI.Controls.DateEdit();
			this.chkIsBilled = new ALLATRO.UI.Controls.CheckEdit();
			this.dteBillTime = new ALLATRO.UI.Controls.DateEdit();
			this.chkIsUpload = new ALLATRO.UI.Controls.CheckEdit();
			this.dteUploadTime = new ALLATRO.UI.Controls.DateEdit();
			this.dteCardDate = new ALLATRO.UI.Controls.DateEdit();
			this.chkIsHaltCard = new ALLATRO.UI.Controls.CheckEdit();
			this.spiAccount = new ALLATRO.UI.Controls.SpinEdit();
			this.spiPartIntegral = new ALLATRO.UI.Controls.SpinEdit();
			this.spiOilIntegral = new ALLATRO.UI.Controls.SpinEdit();
			this.txtBuyStatus = new ALLATRO.UI.Controls.TextEdit();
			this.dteFirstMaintainDate = new ALLATRO.UI.Controls.DateEdit();
			this.spiFirstMaintainMileage = new ALLATRO.UI.Controls.SpinEdit();
			this.chkIsMobileReported = new ALLATRO.UI.Controls.CheckEdit();
			this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
			this.txtDocumentStatus = new ALLATRO.UI.Controls.TextEdit();
			this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
			this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtChassisNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardID.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEngineNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioSeries.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioCategory.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioModels.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteOutgoingDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSalesDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGender.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIDCardNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHomePhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSmallPhone.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResidenceType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostZip.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOccupation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSaleCompany.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSaleCompanyName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQMSSalesCompanyCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQMSSalesCompanyName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalesTel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaintainCompany.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaintainCompanyName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQMSMaintainCompanyCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQMSMaintainCompanyName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaintainTel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWarrantyNo.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOilCardId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLicenseNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBuyDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiSalePrice.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteWarrantyDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteHandleTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsPrinted.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePrintedTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsBilled.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBillTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsUpload.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteUploadTime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCardDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsHaltCard.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiAccount.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiPartIntegral.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiOilIntegral.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuyStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteFirstMaintainDate.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiFirstMaintainMileage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsMobileReported.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDocumentStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelChassisNumber
			// 
			this.labelChassisNumber.AutoSize = false;
			this.labelChassisNumber.Location = new System.Drawing.Point(10, 17);
			this.labelChassisNumber.Name = "labelChassisNumber";
			this.labelChassisNumber.Size = new System.Drawing.Size(144, 16);
			this.labelChassisNumber.TabIndex = 1;
			this.labelChassisNumber.Text = "车架号";
			this.labelChassisNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelChassisNumber);
			// 
			// labelCardID
			// 
			this.labelCardID.AutoSize = false;
			this.labelCardID.Location = new System.Drawing.Point(324, 17);
			this.labelCardID.Name = "labelCardID";
			this.labelCardID.Size = new System.Drawing.Size(144, 16);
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
			this.labelEngineNumber.Size = new System.Drawing.Size(144, 16);
			this.labelEngineNumber.TabIndex = 5;
			this.labelEngineNumber.Text = "发动机号";
			this.labelEngineNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelEngineNumber);
			// 
			// labelTorlalioSeries
			// 
			this.labelTorlalioSeries.AutoSize = false;
			this.labelTorlalioSeries.Location = new System.Drawing.Point(324, 39);
			this.labelTorlalioSeries.Name = "labelTorlalioSeries";
			this.labelTorlalioSeries.Size = new System.Drawing.Size(144, 16);
			this.labelTorlalioSeries.TabIndex = 7;
			this.labelTorlalioSeries.Text = "系列";
			this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioSeries);
			// 
			// labelTorlalioCategory
			// 
			this.labelTorlalioCategory.AutoSize = false;
			this.labelTorlalioCategory.Location = new System.Drawing.Point(10, 61);
			this.labelTorlalioCategory.Name = "labelTorlalioCategory";
			this.labelTorlalioCategory.Size = new System.Drawing.Size(144, 16);
			this.labelTorlalioCategory.TabIndex = 9;
			this.labelTorlalioCategory.Text = "车型类别";
			this.labelTorlalioCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioCategory);
			// 
			// labelTorlalioModels
			// 
			this.labelTorlalioModels.AutoSize = false;
			this.labelTorlalioModels.Location = new System.Drawing.Point(324, 61);
			this.labelTorlalioModels.Name = "labelTorlalioModels";
			this.labelTorlalioModels.Size = new System.Drawing.Size(144, 16);
			this.labelTorlalioModels.TabIndex = 11;
			this.labelTorlalioModels.Text = "车型代码";
			this.labelTorlalioModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioModels);
			// 
			// labelModelsName
			// 
			this.labelModelsName.AutoSize = false;
			this.labelModelsName.Location = new System.Drawing.Point(10, 83);
			this.labelModelsName.Name = "labelModelsName";
			this.labelModelsName.Size = new System.Drawing.Size(144, 16);
			this.labelModelsName.TabIndex = 13;
			this.labelModelsName.Text = "车型名称";
			this.labelModelsName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelModelsName);
			// 
			// labelProductId
			// 
			this.labelProductId.AutoSize = false;
			this.labelProductId.Location = new System.Drawing.Point(324, 83);
			this.labelProductId.Name = "labelProductId";
			this.labelProductId.Size = new System.Drawing.Size(144, 16);
			this.labelProductId.TabIndex = 15;
			this.labelProductId.Text = "产品编码";
			this.labelProductId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelProductId);
			// 
			// labelProductName
			// 
			this.labelProductName.AutoSize = false;
			this.labelProductName.Location = new System.Drawing.Point(10, 105);
			this.labelProductName.Name = "labelProductName";
			this.labelProductName.Size = new System.Drawing.Size(144, 16);
			this.labelProductName.TabIndex = 17;
			this.labelProductName.Text = "产品名称";
			this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelProductName);
			// 
			// labelOutgoingDate
			// 
			this.labelOutgoingDate.AutoSize = false;
			this.labelOutgoingDate.Location = new System.Drawing.Point(10, 127);
			this.labelOutgoingDate.Name = "labelOutgoingDate";
			this.labelOutgoingDate.Size = new System.Drawing.Size(144, 16);
			this.labelOutgoingDate.TabIndex = 19;
			this.labelOutgoingDate.Text = "生产日期";
			this.labelOutgoingDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOutgoingDate);
			// 
			// labelSalesDate
			// 
			this.labelSalesDate.AutoSize = false;
			this.labelSalesDate.Location = new System.Drawing.Point(324, 127);
			this.labelSalesDate.Name = "labelSalesDate";
			this.labelSalesDate.Size = new System.Drawing.Size(144, 16);
			this.labelSalesDate.TabIndex = 21;
			this.labelSalesDate.Text = "销售日期";
			this.labelSalesDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelSalesDate);
			// 
			// labelCustomerName
			// 
			this.labelCustomerName.AutoSize = false;
			this.labelCustomerName.Location = new System.Drawing.Point(10, 149);
			this.labelCustomerName.Name = "labelCustomerName";
			this.labelCustomerName.Size = new System.Drawing.Size(144, 16);
			this.labelCustomerName.TabIndex = 23;
			this.labelCustomerName.Text = "姓名";
			this.labelCustomerName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCustomerName);
			// 
			// labelGender
			// 
			this.labelGender.AutoSize = false;
			this.labelGender.Location = new System.Drawing.Point(324, 149);
			this.labelGender.Name = "labelGender";
			this.labelGender.Size = new System.Drawing.Size(144, 16);
			this.labelGender.TabIndex = 25;
			this.labelGender.Text = "性别";
			this.labelGender.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelGender);
			// 
			// labelBirthday
			// 
			this.labelBirthday.AutoSize = false;
			this.labelBirthday.Location = new System.Drawing.Point(10, 171);
			this.labelBirthday.Name = "labelBirthday";
			this.labelBirthday.Size = new System.Drawing.Size(144, 16);
			this.labelBirthday.TabIndex = 27;
			this.labelBirthday.Text = "生日";
			this.labelBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelBirthday);
			// 
			// labelIDCardNumber
			// 
			this.labelIDCardNumber.AutoSize = false;
			this.labelIDCardNumber.Location = new System.Drawing.Point(324, 171);
			this.labelIDCardNumber.Name = "labelIDCardNumber";
			this.labelIDCardNumber.Size = new System.Drawing.Size(144, 16);
			this.labelIDCardNumber.TabIndex = 29;
			this.labelIDCardNumber.Text = "身份证号";
			this.labelIDCardNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelIDCardNumber);
			// 
			// labelHomePhone
			// 
			this.labelHomePhone.AutoSize = false;
			this.labelHomePhone.Location = new System.Drawing.Point(10, 193);
			this.labelHomePhone.Name = "labelHomePhone";
			this.labelHomePhone.Size = new System.Drawing.Size(144, 16);
			this.labelHomePhone.TabIndex = 31;
			this.labelHomePhone.Text = "固定电话";
			this.labelHomePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelHomePhone);
			// 
			// labelMobilePhone
			// 
			this.labelMobilePhone.AutoSize = false;
			this.labelMobilePhone.Location = new System.Drawing.Point(324, 193);
			this.labelMobilePhone.Name = "labelMobilePhone";
			this.labelMobilePhone.Size = new System.Drawing.Size(144, 16);
			this.labelMobilePhone.TabIndex = 33;
			this.labelMobilePhone.Text = "手机";
			this.labelMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMobilePhone);
			// 
			// labelSmallPhone
			// 
			this.labelSmallPhone.AutoSize = false;
			this.labelSmallPhone.Location = new System.Drawing.Point(10, 215);
			this.labelSmallPhone.Name = "labelSmallPhone";
			this.labelSmallPhone.Size = new System.Drawing.Size(144, 16);
			this.labelSmallPhone.TabIndex = 35;
			this.labelSmallPhone.Text = "小灵通";
			this.labelSmallPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelSmallPhone);
			// 
			// labelProvince
			// 
			this.labelProvince.AutoSize = false;
			this.labelProvince.Location = new System.Drawing.Point(10, 237);
			this.labelProvince.Name = "labelProvince";
			this.labelProvince.Size = new System.Drawing.Size(144, 16);
			this.labelProvince.TabIndex = 37;
			this.labelProvince.Text = "省市";
			this.labelProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelProvince);
			// 
			// labelCity
			// 
			this.labelCity.AutoSize = false;
			this.labelCity.Location = new System.Drawing.Point(10, 259);
			this.labelCity.Name = "labelCity";
			this.labelCity.Size = new System.Drawing.Size(144, 16);
			this.labelCity.TabIndex = 39;
			this.labelCity.Text = "市县";
			this.labelCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCity);
			// 
			// labelAddress
			// 
			this.labelAddress.AutoSize = false;
			this.labelAddress.Location = new System.Drawing.Point(324, 259);
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.Size = new System.Drawing.Size(144, 16);
			this.labelAddress.TabIndex = 41;
			this.labelAddress.Text = "联系地址";
			this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelAddress);
			// 
			// labelResidenceType
			// 
			this.labelResidenceType.AutoSize = false;
			this.labelResidenceType.Location = new System.Drawing.Point(10, 281);
			this.labelResidenceType.Name = "labelResidenceType";
			this.labelResidenceType.Size = new System.Drawing.Size(144, 16);
			this.labelResidenceType.TabIndex = 43;
			this.labelResidenceType.Text = "常住地点类型";
			this.labelResidenceType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelResidenceType);
			// 
			// labelPostZip
			// 
			this.labelPostZip.AutoSize = false;
			this.labelPostZip.Location = new System.Drawing.Point(324, 281);
			this.labelPostZip.Name = "labelPostZip";
			this.labelPostZip.Size = new System.Drawing.Size(144, 16);
			this.labelPostZip.TabIndex = 45;
			this.labelPostZip.Text = "邮编";
			this.labelPostZip.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPostZip);
			// 
			// labelEMail
			// 
			this.labelEMail.AutoSize = false;
			this.labelEMail.Location = new System.Drawing.Point(10, 303);
			this.labelEMail.Name = "labelEMail";
			this.labelEMail.Size = new System.Drawing.Size(144, 16);
			this.labelEMail.TabIndex = 47;
			this.labelEMail.Text = "EMail";
			this.labelEMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelEMail);
			// 
			// labelOccupation
			// 
			this.labelOccupation.AutoSize = false;
			this.labelOccupation.Location = new System.Drawing.Point(324, 303);
			this.labelOccupation.Name = "labelOccupation";
			this.labelOccupation.Size = new System.Drawing.Size(144, 16);
			this.labelOccupation.TabIndex = 49;
			this.labelOccupation.Text = "职业";
			this.labelOccupation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOccupation);
			// 
			// labelSaleCompany
			// 
			this.labelSaleCompany.AutoSize = false;
			this.labelSaleCompany.Location = new System.Drawing.Point(10, 325);
			this.labelSaleCompany.Name = "labelSaleCompany";
			this.labelSaleCompany.Size = new System.Drawing.Size(144, 16);
			this.labelSaleCompany.TabIndex = 51;
			this.labelSaleCompany.Text = "销售单位";
			this.labelSaleCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelSaleCompany);
			// 
			// labelSaleCompanyName
			// 
			this.labelSaleCompanyName.AutoSize = false;
			this.labelSaleCompanyName.Location = new System.Drawing.Point(324, 325);
			this.labelSaleCompanyName.Name = "labelSaleCompanyName";
			this.labelSaleCompanyName.Size = new System.Drawing.Size(144, 16);
			this.labelSaleCompanyName.TabIndex = 53;
			this.labelSaleCompanyName.Text = "销售单位名称";
			this.labelSaleCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelSaleCompanyName);
			// 
			// labelQMSSalesCompanyCode
			// 
			this.labelQMSSalesCompanyCode.AutoSize = false;
			this.labelQMSSalesCompanyCode.Location = new System.Drawing.Point(10, 347);
			this.labelQMSSalesCompanyCode.Name = "labelQMSSalesCompanyCode";
			this.labelQMSSalesCompanyCode.Size = new System.Drawing.Size(144, 16);
			this.labelQMSSalesCompanyCode.TabIndex = 55;
			this.labelQMSSalesCompanyCode.Text = "销售单位QMS编码";
			this.labelQMSSalesCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelQMSSalesCompanyCode);
			// 
			// labelQMSSalesCompanyName
			// 
			this.labelQMSSalesCompanyName.AutoSize = false;
			this.labelQMSSalesCompanyName.Location = new System.Drawing.Point(324, 347);
			this.labelQMSSalesCompanyName.Name = "labelQMSSalesCompanyName";
			this.labelQMSSalesCompanyName.Size = new System.Drawing.Size(144, 16);
			this.labelQMSSalesCompanyName.TabIndex = 57;
			this.labelQMSSalesCompanyName.Text = "销售单位QMS名称";
			this.labelQMSSalesCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelQMSSalesCompanyName);
			// 
			// labelSalesTel
			// 
			this.labelSalesTel.AutoSize = false;
			this.labelSalesTel.Location = new System.Drawing.Point(10, 369);
			this.labelSalesTel.Name = "labelSalesTel";
			this.labelSalesTel.Size = new System.Drawing.Size(144, 16);
			this.labelSalesTel.TabIndex = 59;
			this.labelSalesTel.Text = "销售联系电话";
			this.labelSalesTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelSalesTel);
			// 
			// labelMaintainCompany
			// 
			this.labelMaintainCompany.AutoSize = false;
			this.labelMaintainCompany.Location = new System.Drawing.Point(324, 369);
			this.labelMaintainCompany.Name = "labelMaintainCompany";
			this.labelMaintainCompany.Size = new System.Drawing.Size(144, 16);
			this.labelMaintainCompany.TabIndex = 61;
			this.labelMaintainCompany.Text = "保修单位";
			this.labelMaintainCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMaintainCompany);
			// 
			// labelMaintainCompanyName
			// 
			this.labelMaintainCompanyName.AutoSize = false;
			this.labelMaintainCompanyName.Location = new System.Drawing.Point(10, 391);
			this.labelMaintainCompanyName.Name = "labelMaintainCompanyName";
			this.labelMaintainCompanyName.Size = new System.Drawing.Size(144, 16);
			this.labelMaintainCompanyName.TabIndex = 63;
			this.labelMaintainCompanyName.Text = "保修单位名称";
			this.labelMaintainCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMaintainCompanyName);
			// 
			// labelQMSMaintainCompanyCode
			// 
			this.labelQMSMaintainCompanyCode.AutoSize = false;
			this.labelQMSMaintainCompanyCode.Location = new System.Drawing.Point(324, 391);
			this.labelQMSMaintainCompanyCode.Name = "labelQMSMaintainCompanyCode";
			this.labelQMSMaintainCompanyCode.Size = new System.Drawing.Size(144, 16);
			this.labelQMSMaintainCompanyCode.TabIndex = 65;
			this.labelQMSMaintainCompanyCode.Text = "保修单位QMS编码";
			this.labelQMSMaintainCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelQMSMaintainCompanyCode);
			// 
			// labelQMSMaintainCompanyName
			// 
			this.labelQMSMaintainCompanyName.AutoSize = false;
			this.labelQMSMaintainCompanyName.Location = new System.Drawing.Point(10, 413);
			this.labelQMSMaintainCompanyName.Name = "labelQMSMaintainCompanyName";
			this.labelQMSMaintainCompanyName.Size = new System.Drawing.Size(144, 16);
			this.labelQMSMaintainCompanyName.TabIndex = 67;
			this.labelQMSMaintainCompanyName.Text = "保修单位QMS名称";
			this.labelQMSMaintainCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelQMSMaintainCompanyName);
			// 
			// labelMaintainTel
			// 
			this.labelMaintainTel.AutoSize = false;
			this.labelMaintainTel.Location = new System.Drawing.Point(324, 413);
			this.labelMaintainTel.Name = "labelMaintainTel";
			this.labelMaintainTel.Size = new System.Drawing.Size(144, 16);
			this.labelMaintainTel.TabIndex = 69;
			this.labelMaintainTel.Text = "保修联系电话";
			this.labelMaintainTel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelMaintainTel);
			// 
			// labelWarrantyNo
			// 
			this.labelWarrantyNo.AutoSize = false;
			this.labelWarrantyNo.Location = new System.Drawing.Point(10, 435);
			this.labelWarrantyNo.Name = "labelWarrantyNo";
			this.labelWarrantyNo.Size = new System.Drawing.Size(144, 16);
			this.labelWarrantyNo.TabIndex = 71;
			this.labelWarrantyNo.Text = "保修卡号";
			this.labelWarrantyNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelWarrantyNo);
			// 
			// labelOilCardId
			// 
			this.labelOilCardId.AutoSize = false;
			this.labelOilCardId.Location = new System.Drawing.Point(324, 435);
			this.labelOilCardId.Name = "labelOilCardId";
			this.labelOilCardId.Size = new System.Drawing.Size(144, 16);
			this.labelOilCardId.TabIndex = 73;
			this.labelOilCardId.Text = "机油卡号";
			this.labelOilCardId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOilCardId);
			// 
			// labelLicenseNumber
			// 
			this.labelLicenseNumber.AutoSize = false;
			this.labelLicenseNumber.Location = new System.Drawing.Point(10, 457);
			this.labelLicenseNumber.Name = "labelLicenseNumber";
			this.labelLicenseNumber.Size = new System.Drawing.Size(144, 16);
			this.labelLicenseNumber.TabIndex = 75;
			this.labelLicenseNumber.Text = "牌照号";
			this.labelLicenseNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLicenseNumber);
			// 
			// labelBuyDate
			// 
			this.labelBuyDate.AutoSize = false;
			this.labelBuyDate.Location = new System.Drawing.Point(324, 457);
			this.labelBuyDate.Name = "labelBuyDate";
			this.labelBuyDate.Size = new System.Drawing.Size(144, 16);
			this.labelBuyDate.TabIndex = 77;
			this.labelBuyDate.Text = "购车日期";
			this.labelBuyDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelBuyDate);
			// 
			// labelSalePrice
			// 
			this.labelSalePrice.AutoSize = false;
			this.labelSalePrice.Location = new System.Drawing.Point(10, 479);
			this.labelSalePrice.Name = "labelSalePrice";
			this.labelSalePrice.Size = new System.Drawing.Size(144, 16);
			this.labelSalePrice.TabIndex = 79;
			this.labelSalePrice.Text = "购车单价";
			this.labelSalePrice.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelSalePrice);
			// 
			// labelInvoiceNumber
			// 
			this.labelInvoiceNumber.AutoSize = false;
			this.labelInvoiceNumber.Location = new System.Drawing.Point(324, 479);
			this.labelInvoiceNumber.Name = "labelInvoiceNumber";
			this.labelInvoiceNumber.Size = new System.Drawing.Size(144, 16);
			this.labelInvoiceNumber.TabIndex = 81;
			this.labelInvoiceNumber.Text = "购车发票号";
			this.labelInvoiceNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelInvoiceNumber);
			// 
			// labelWarrantyDate
			// 
			this.labelWarrantyDate.AutoSize = false;
			this.labelWarrantyDate.Location = new System.Drawing.Point(10, 501);
			this.labelWarrantyDate.Name = "labelWarrantyDate";
			this.labelWarrantyDate.Size = new System.Drawing.Size(144, 16);
			this.labelWarrantyDate.TabIndex = 83;
			this.labelWarrantyDate.Text = "投保日期";
			this.labelWarrantyDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelWarrantyDate);
			// 
			// labelHandleTime
			// 
			this.labelHandleTime.AutoSize = false;
			this.labelHandleTime.Location = new System.Drawing.Point(324, 501);
			this.labelHandleTime.Name = "labelHandleTime";
			this.labelHandleTime.Size = new System.Drawing.Size(144, 16);
			this.labelHandleTime.TabIndex = 85;
			this.labelHandleTime.Text = "建档日期";
			this.labelHandleTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelHandleTime);
			// 
			// labelPrintedTime
			// 
			this.labelPrintedTime.AutoSize = false;
			this.labelPrintedTime.Location = new System.Drawing.Point(324, 523);
			this.labelPrintedTime.Name = "labelPrintedTime";
			this.labelPrintedTime.Size = new System.Drawing.Size(144, 16);
			this.labelPrintedTime.TabIndex = 89;
			this.labelPrintedTime.Text = "打印时间";
			this.labelPrintedTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPrintedTime);
			// 
			// labelBillTime
			// 
			this.labelBillTime.AutoSize = false;
			this.labelBillTime.Location = new System.Drawing.Point(324, 545);
			this.labelBillTime.Name = "labelBillTime";
			this.labelBillTime.Size = new System.Drawing.Size(144, 16);
			this.labelBillTime.TabIndex = 93;
			this.labelBillTime.Text = "结算时间";
			this.labelBillTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelBillTime);
			// 
			// labelUploadTime
			// 
			this.labelUploadTime.AutoSize = false;
			this.labelUploadTime.Location = new System.Drawing.Point(324, 567);
			this.labelUploadTime.Name = "labelUploadTime";
			this.labelUploadTime.Size = new System.Drawing.Size(144, 16);
			this.labelUploadTime.TabIndex = 97;
			this.labelUploadTime.Text = "上传时间";
			this.labelUploadTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelUploadTime);
			// 
			// labelCardDate
			// 
			this.labelCardDate.AutoSize = false;
			this.labelCardDate.Location = new System.Drawing.Point(10, 589);
			this.labelCardDate.Name = "labelCardDate";
			this.labelCardDate.Size = new System.Drawing.Size(144, 16);
			this.labelCardDate.TabIndex = 99;
			this.labelCardDate.Text = "发卡日期";
			this.labelCardDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCardDate);
			// 
			// labelAccount
			// 
			this.labelAccount.AutoSize = false;
			this.labelAccount.Location = new System.Drawing.Point(638, 589);
			this.labelAccount.Name = "labelAccount";
			this.labelAccount.Size = new System.Drawing.Size(144, 16);
			this.labelAccount.TabIndex = 103;
			this.labelAccount.Text = "帐户余额";
			this.labelAccount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelAccount);
			// 
			// labelPartIntegral
			// 
			this.labelPartIntegral.AutoSize = false;
			this.labelPartIntegral.Location = new System.Drawing.Point(10, 611);
			this.labelPartIntegral.Name = "labelPartIntegral";
			this.labelPartIntegral.Size = new System.Drawing.Size(144, 16);
			this.labelPartIntegral.TabIndex = 105;
			this.labelPartIntegral.Text = "配件积分";
			this.labelPartIntegral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelPartIntegral);
			// 
			// labelOilIntegral
			// 
			this.labelOilIntegral.AutoSize = false;
			this.labelOilIntegral.Location = new System.Drawing.Point(324, 611);
			this.labelOilIntegral.Name = "labelOilIntegral";
			this.labelOilIntegral.Size = new System.Drawing.Size(144, 16);
			this.labelOilIntegral.TabIndex = 107;
			this.labelOilIntegral.Text = "机油积分";
			this.labelOilIntegral.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelOilIntegral);
			// 
			// labelBuyStatus
			// 
			this.labelBuyStatus.AutoSize = false;
			this.labelBuyStatus.Location = new System.Drawing.Point(638, 611);
			this.labelBuyStatus.Name = "labelBuyStatus";
			this.labelBuyStatus.Size = new System.Drawing.Size(144, 16);
			this.labelBuyStatus.TabIndex = 109;
			this.labelBuyStatus.Text = "购车状态";
			this.labelBuyStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelBuyStatus);
			// 
			// labelFirstMaintainDate
			// 
			this.labelFirstMaintainDate.AutoSize = false;
			this.labelFirstMaintainDate.Location = new System.Drawing.Point(10, 633);
			this.labelFirstMaintainDate.Name = "labelFirstMaintainDate";
			this.labelFirstMaintainDate.Size = new System.Drawing.Size(144, 16);
			this.labelFirstMaintainDate.TabIndex = 111;
			this.labelFirstMaintainDate.Text = "首保日期";
			this.labelFirstMaintainDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelFirstMaintainDate);
			// 
			// labelFirstMaintainMileage
			// 
			this.labelFirstMaintainMileage.AutoSize = false;
			this.labelFirstMaintainMileage.Location = new System.Drawing.Point(324, 633);
			this.labelFirstMaintainMileage.Name = "labelFirstMaintainMileage";
			this.labelFirstMaintainMileage.Size = new System.Drawing.Size(144, 16);
			this.labelFirstMaintainMileage.TabIndex = 113;
			this.labelFirstMaintainMileage.Text = "首保里程";
			this.labelFirstMaintainMileage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelFirstMaintainMileage);
			// 
			// labelRemark
			// 
			this.labelRemark.AutoSize = false;
			this.labelRemark.Location = new System.Drawing.Point(10, 655);
			this.labelRemark.Name = "labelRemark";
			this.labelRemark.Size = new System.Drawing.Size(144, 16);
			this.labelRemark.TabIndex = 117;
			this.labelRemark.Text = "备注";
			this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelRemark);
			// 
			// labelDocumentStatus
			// 
			this.labelDocumentStatus.AutoSize = false;
			this.labelDocumentStatus.Location = new System.Drawing.Point(10, 677);
			this.labelDocumentStatus.Name = "labelDocumentStatus";
			this.labelDocumentStatus.Size = new System.Drawing.Size(144, 16);
			this.labelDocumentStatus.TabIndex = 119;
			this.labelDocumentStatus.Text = "状态";
			this.labelDocumentStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDocumentStatus);
			// 
			// labelCreateDatetime
			// 
			this.labelCreateDatetime.AutoSize = false;
			this.labelCreateDatetime.Location = new System.Drawing.Point(324, 677);
			this.labelCreateDatetime.Name = "labelCreateDatetime";
			this.labelCreateDatetime.Size = new System.Drawing.Size(144, 16);
			this.labelCreateDatetime.TabIndex = 121;
			this.labelCreateDatetime.Text = "创建日期";
			this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateDatetime);
			// 
			// labelCreateUser
			// 
			this.labelCreateUser.AutoSize = false;
			this.labelCreateUser.Location = new System.Drawing.Point(638, 677);
			this.labelCreateUser.Name = "labelCreateUser";
			this.labelCreateUser.Size = new System.Drawing.Size(144, 16);
			this.labelCreateUser.TabIndex = 123;
			this.labelCreateUser.Text = "创建用户";
			this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUser);
			// 
			// labelLastUpdateDatetime
			// 
			this.labelLastUpdateDatetime.AutoSize = false;
			this.labelLastUpdateDatetime.Location = new System.Drawing.Point(10, 699);
			this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
			this.labelLastUpdateDatetime.Size = new System.Drawing.Size(144, 16);
			this.labelLastUpdateDatetime.TabIndex = 125;
			this.labelLastUpdateDatetime.Text = "修改日期";
			this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateDatetime);
			// 
			// labelLastUpdateUser
			// 
			this.labelLastUpdateUser.AutoSize = false;
			this.labelLastUpdateUser.Location = new System.Drawing.Point(324, 699);
			this.labelLastUpdateUser.Name = "labelLastUpdateUser";
			this.labelLastUpdateUser.Size = new System.Drawing.Size(144, 16);
			this.labelLastUpdateUser.TabIndex = 127;
			this.labelLastUpdateUser.Text = "修改用户";
			this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateUser);
			// 
			// txtChassisNumber
			// 
			this.txtChassisNumber.Location = new System.Drawing.Point(164, 12);
			this.txtChassisNumber.Name = "txtChassisNumber";
			this.txtChassisNumber.ReadOnly = false;
			this.txtChassisNumber.Size = new System.Drawing.Size(160, 160);
			this.txtChassisNumber.TabIndex = 2;
			this.Controls.Add(this.txtChassisNumber);
			// 
			// txtCardID
			// 
			this.txtCardID.Location = new System.Drawing.Point(478, 12);
			this.txtCardID.Name = "txtCardID";
			this.txtCardID.ReadOnly = false;
			this.txtCardID.Size = new System.Drawing.Size(160, 160);
			this.txtCardID.TabIndex = 4;
			this.Controls.Add(this.txtCardID);
			// 
			// txtEngineNumber
			// 
			this.txtEngineNumber.Location = new System.Drawing.Point(164, 34);
			this.txtEngineNumber.Name = "txtEngineNumber";
			this.txtEngineNumber.ReadOnly = false;
			this.txtEngineNumber.Size = new System.Drawing.Size(160, 160);
			this.txtEngineNumber.TabIndex = 6;
			this.Controls.Add(this.txtEngineNumber);
			// 
			// txtTorlalioSeries
			// 
			this.txtTorlalioSeries.Location = new System.Drawing.Point(478, 34);
			this.txtTorlalioSeries.Name = "txtTorlalioSeries";
			this.txtTorlalioSeries.ReadOnly = false;
			this.txtTorlalioSeries.Size = new System.Drawing.Size(160, 160);
			this.txtTorlalioSeries.TabIndex = 8;
			this.Controls.Add(this.txtTorlalioSeries);
			// 
			// txtTorlalioCategory
			// 
			this.txtTorlalioCategory.Location = new System.Drawing.Point(164, 56);
			this.txtTorlalioCategory.Name = "txtTorlalioCategory";
			this.txtTorlalioCategory.ReadOnly = false;
			this.txtTorlalioCategory.Size = new System.Drawing.Size(160, 160);
			this.txtTorlalioCategory.TabIndex = 10;
			this.Controls.Add(this.txtTorlalioCategory);
			// 
			// txtTorlalioModels
			// 
			this.txtTorlalioModels.Location = new System.Drawing.Point(478, 56);
			this.txtTorlalioModels.Name = "txtTorlalioModels";
			this.txtTorlalioModels.ReadOnly = false;
			this.txtTorlalioModels.Size = new System.Drawing.Size(160, 160);
			this.txtTorlalioModels.TabIndex = 12;
			this.Controls.Add(this.txtTorlalioModels);
			// 
			// txtModelsName
			// 
			this.txtModelsName.Location = new System.Drawing.Point(164, 78);
			this.txtModelsName.Name = "txtModelsName";
			this.txtModelsName.ReadOnly = false;
			this.txtModelsName.Size = new System.Drawing.Size(160, 160);
			this.txtModelsName.TabIndex = 14;
			this.Controls.Add(this.txtModelsName);
			// 
			// txtProductId
			// 
			this.txtProductId.Location = new System.Drawing.Point(478, 78);
			this.txtProductId.Name = "txtProductId";
			this.txtProductId.ReadOnly = false;
			this.txtProductId.Size = new System.Drawing.Size(160, 160);
			this.txtProductId.TabIndex = 16;
			this.Controls.Add(this.txtProductId);
			// 
			// txtProductName
			// 
			this.txtProductName.Location = new System.Drawing.Point(164, 100);
			this.txtProductName.Name = "txtProductName";
			this.txtProductName.ReadOnly = false;
			this.txtProductName.Size = new System.Drawing.Size(788, 788);
			this.txtProductName.TabIndex = 18;
			this.Controls.Add(this.txtProductName);
			// 
			// dteOutgoingDate
			// 
			this.dteOutgoingDate.Location = new System.Drawing.Point(164, 122);
			this.dteOutgoingDate.Name = "dteOutgoingDate";
			this.dteOutgoingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteOutgoingDate.ReadOnly = false;
			this.dteOutgoingDate.Size = new System.Drawing.Size(160, 160);
			this.dteOutgoingDate.TabIndex = 20;
			this.Controls.Add(this.dteOutgoingDate);
			// 
			// dteSalesDate
			// 
			this.dteSalesDate.Location = new System.Drawing.Point(478, 122);
			this.dteSalesDate.Name = "dteSalesDate";
			this.dteSalesDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteSalesDate.ReadOnly = false;
			this.dteSalesDate.Size = new System.Drawing.Size(160, 160);
			this.dteSalesDate.TabIndex = 22;
			this.Controls.Add(this.dteSalesDate);
			// 
			// txtCustomerName
			// 
			this.txtCustomerName.Location = new System.Drawing.Point(164, 144);
			this.txtCustomerName.Name = "txtCustomerName";
			this.txtCustomerName.ReadOnly = false;
			this.txtCustomerName.Size = new System.Drawing.Size(160, 160);
			this.txtCustomerName.TabIndex = 24;
			this.Controls.Add(this.txtCustomerName);
			// 
			// txtGender
			// 
			this.txtGender.Location = new System.Drawing.Point(478, 144);
			this.txtGender.Name = "txtGender";
			this.txtGender.ReadOnly = false;
			this.txtGender.Size = new System.Drawing.Size(160, 160);
			this.txtGender.TabIndex = 26;
			this.Controls.Add(this.txtGender);
			// 
			// dteBirthday
			// 
			this.dteBirthday.Location = new System.Drawing.Point(164, 166);
			this.dteBirthday.Name = "dteBirthday";
			this.dteBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteBirthday.ReadOnly = false;
			this.dteBirthday.Size = new System.Drawing.Size(160, 160);
			this.dteBirthday.TabIndex = 28;
			this.Controls.Add(this.dteBirthday);
			// 
			// txtIDCardNumber
			// 
			this.txtIDCardNumber.Location = new System.Drawing.Point(478, 166);
			this.txtIDCardNumber.Name = "txtIDCardNumber";
			this.txtIDCardNumber.ReadOnly = false;
			this.txtIDCardNumber.Size = new System.Drawing.Size(160, 160);
			this.txtIDCardNumber.TabIndex = 30;
			this.Controls.Add(this.txtIDCardNumber);
			// 
			// txtHomePhone
			// 
			this.txtHomePhone.Location = new System.Drawing.Point(164, 188);
			this.txtHomePhone.Name = "txtHomePhone";
			this.txtHomePhone.ReadOnly = false;
			this.txtHomePhone.Size = new System.Drawing.Size(160, 160);
			this.txtHomePhone.TabIndex = 32;
			this.Controls.Add(this.txtHomePhone);
			// 
			// txtMobilePhone
			// 
			this.txtMobilePhone.Location = new System.Drawing.Point(478, 188);
			this.txtMobilePhone.Name = "txtMobilePhone";
			this.txtMobilePhone.ReadOnly = false;
			this.txtMobilePhone.Size = new System.Drawing.Size(160, 160);
			this.txtMobilePhone.TabIndex = 34;
			this.Controls.Add(this.txtMobilePhone);
			// 
			// txtSmallPhone
			// 
			this.txtSmallPhone.Location = new System.Drawing.Point(164, 210);
			this.txtSmallPhone.Name = "txtSmallPhone";
			this.txtSmallPhone.ReadOnly = false;
			this.txtSmallPhone.Size = new System.Drawing.Size(160, 160);
			this.txtSmallPhone.TabIndex = 36;
			this.Controls.Add(this.txtSmallPhone);
			// 
			// txtProvince
			// 
			this.txtProvince.Location = new System.Drawing.Point(164, 232);
			this.txtProvince.Name = "txtProvince";
			this.txtProvince.ReadOnly = false;
			this.txtProvince.Size = new System.Drawing.Size(788, 788);
			this.txtProvince.TabIndex = 38;
			this.Controls.Add(this.txtProvince);
			// 
			// txtCity
			// 
			this.txtCity.Location = new System.Drawing.Point(164, 254);
			this.txtCity.Name = "txtCity";
			this.txtCity.ReadOnly = false;
			this.txtCity.Size = new System.Drawing.Size(160, 160);
			this.txtCity.TabIndex = 40;
			this.Controls.Add(this.txtCity);
			// 
			// txtAddress
			// 
			this.txtAddress.Location = new System.Drawing.Point(478, 254);
			this.txtAddress.Name = "txtAddress";
			this.txtAddress.ReadOnly = false;
			this.txtAddress.Size = new System.Drawing.Size(160, 160);
			this.txtAddress.TabIndex = 42;
			this.Controls.Add(this.txtAddress);
			// 
			// txtResidenceType
			// 
			this.txtResidenceType.Location = new System.Drawing.Point(164, 276);
			this.txtResidenceType.Name = "txtResidenceType";
			this.txtResidenceType.ReadOnly = false;
			this.txtResidenceType.Size = new System.Drawing.Size(160, 160);
			this.txtResidenceType.TabIndex = 44;
			this.Controls.Add(this.txtResidenceType);
			// 
			// txtPostZip
			// 
			this.txtPostZip.Location = new System.Drawing.Point(478, 276);
			this.txtPostZip.Name = "txtPostZip";
			this.txtPostZip.ReadOnly = false;
			this.txtPostZip.Size = new System.Drawing.Size(160, 160);
			this.txtPostZip.TabIndex = 46;
			this.Controls.Add(this.txtPostZip);
			// 
			// txtEMail
			// 
			this.txtEMail.Location = new System.Drawing.Point(164, 298);
			this.txtEMail.Name = "txtEMail";
			this.txtEMail.ReadOnly = false;
			this.txtEMail.Size = new System.Drawing.Size(160, 160);
			this.txtEMail.TabIndex = 48;
			this.Controls.Add(this.txtEMail);
			// 
			// txtOccupation
			// 
			this.txtOccupation.Location = new System.Drawing.Point(478, 298);
			this.txtOccupation.Name = "txtOccupation";
			this.txtOccupation.ReadOnly = false;
			this.txtOccupation.Size = new System.Drawing.Size(160, 160);
			this.txtOccupation.TabIndex = 50;
			this.Controls.Add(this.txtOccupation);
			// 
			// txtSaleCompany
			// 
			this.txtSaleCompany.Location = new System.Drawing.Point(164, 320);
			this.txtSaleCompany.Name = "txtSaleCompany";
			this.txtSaleCompany.ReadOnly = false;
			this.txtSaleCompany.Size = new System.Drawing.Size(160, 160);
			this.txtSaleCompany.TabIndex = 52;
			this.Controls.Add(this.txtSaleCompany);
			// 
			// txtSaleCompanyName
			// 
			this.txtSaleCompanyName.Location = new System.Drawing.Point(478, 320);
			this.txtSaleCompanyName.Name = "txtSaleCompanyName";
			this.txtSaleCompanyName.ReadOnly = false;
			this.txtSaleCompanyName.Size = new System.Drawing.Size(160, 160);
			this.txtSaleCompanyName.TabIndex = 54;
			this.Controls.Add(this.txtSaleCompanyName);
			// 
			// txtQMSSalesCompanyCode
			// 
			this.txtQMSSalesCompanyCode.Location = new System.Drawing.Point(164, 342);
			this.txtQMSSalesCompanyCode.Name = "txtQMSSalesCompanyCode";
			this.txtQMSSalesCompanyCode.ReadOnly = false;
			this.txtQMSSalesCompanyCode.Size = new System.Drawing.Size(160, 160);
			this.txtQMSSalesCompanyCode.TabIndex = 56;
			this.Controls.Add(this.txtQMSSalesCompanyCode);
			// 
			// txtQMSSalesCompanyName
			// 
			this.txtQMSSalesCompanyName.Location = new System.Drawing.Point(478, 342);
			this.txtQMSSalesCompanyName.Name = "txtQMSSalesCompanyName";
			this.txtQMSSalesCompanyName.ReadOnly = false;
			this.txtQMSSalesCompanyName.Size = new System.Drawing.Size(160, 160);
			this.txtQMSSalesCompanyName.TabIndex = 58;
			this.Controls.Add(this.txtQMSSalesCompanyName);
			// 
			// txtSalesTel
			// 
			this.txtSalesTel.Location = new System.Drawing.Point(164, 364);
			this.txtSalesTel.Name = "txtSalesTel";
			this.txtSalesTel.ReadOnly = false;
			this.txtSalesTel.Size = new System.Drawing.Size(160, 160);
			this.txtSalesTel.TabIndex = 60;
			this.Controls.Add(this.txtSalesTel);
			// 
			// txtMaintainCompany
			// 
			this.txtMaintainCompany.Location = new System.Drawing.Point(478, 364);
			this.txtMaintainCompany.Name = "txtMaintainCompany";
			this.txtMaintainCompany.ReadOnly = false;
			this.txtMaintainCompany.Size = new System.Drawing.Size(160, 160);
			this.txtMaintainCompany.TabIndex = 62;
			this.Controls.Add(this.txtMaintainCompany);
			// 
			// txtMaintainCompanyName
			// 
			this.txtMaintainCompanyName.Location = new System.Drawing.Point(164, 386);
			this.txtMaintainCompanyName.Name = "txtMaintainCompanyName";
			this.txtMaintainCompanyName.ReadOnly = false;
			this.txtMaintainCompanyName.Size = new System.Drawing.Size(160, 160);
			this.txtMaintainCompanyName.TabIndex = 64;
			this.Controls.Add(this.txtMaintainCompanyName);
			// 
			// txtQMSMaintainCompanyCode
			// 
			this.txtQMSMaintainCompanyCode.Location = new System.Drawing.Point(478, 386);
			this.txtQMSMaintainCompanyCode.Name = "txtQMSMaintainCompanyCode";
			this.txtQMSMaintainCompanyCode.ReadOnly = false;
			this.txtQMSMaintainCompanyCode.Size = new System.Drawing.Size(160, 160);
			this.txtQMSMaintainCompanyCode.TabIndex = 66;
			this.Controls.Add(this.txtQMSMaintainCompanyCode);
			// 
			// txtQMSMaintainCompanyName
			// 
			this.txtQMSMaintainCompanyName.Location = new System.Drawing.Point(164, 408);
			this.txtQMSMaintainCompanyName.Name = "txtQMSMaintainCompanyName";
			this.txtQMSMaintainCompanyName.ReadOnly = false;
			this.txtQMSMaintainCompanyName.Size = new System.Drawing.Size(160, 160);
			this.txtQMSMaintainCompanyName.TabIndex = 68;
			this.Controls.Add(this.txtQMSMaintainCompanyName);
			// 
			// txtMaintainTel
			// 
			this.txtMaintainTel.Location = new System.Drawing.Point(478, 408);
			this.txtMaintainTel.Name = "txtMaintainTel";
			this.txtMaintainTel.ReadOnly = false;
			this.txtMaintainTel.Size = new System.Drawing.Size(160, 160);
			this.txtMaintainTel.TabIndex = 70;
			this.Controls.Add(this.txtMaintainTel);
			// 
			// txtWarrantyNo
			// 
			this.txtWarrantyNo.Location = new System.Drawing.Point(164, 430);
			this.txtWarrantyNo.Name = "txtWarrantyNo";
			this.txtWarrantyNo.ReadOnly = false;
			this.txtWarrantyNo.Size = new System.Drawing.Size(160, 160);
			this.txtWarrantyNo.TabIndex = 72;
			this.Controls.Add(this.txtWarrantyNo);
			// 
			// txtOilCardId
			// 
			this.txtOilCardId.Location = new System.Drawing.Point(478, 430);
			this.txtOilCardId.Name = "txtOilCardId";
			this.txtOilCardId.ReadOnly = false;
			this.txtOilCardId.Size = new System.Drawing.Size(160, 160);
			this.txtOilCardId.TabIndex = 74;
			this.Controls.Add(this.txtOilCardId);
			// 
			// txtLicenseNumber
			// 
			this.txtLicenseNumber.Location = new System.Drawing.Point(164, 452);
			this.txtLicenseNumber.Name = "txtLicenseNumber";
			this.txtLicenseNumber.ReadOnly = false;
			this.txtLicenseNumber.Size = new System.Drawing.Size(160, 160);
			this.txtLicenseNumber.TabIndex = 76;
			this.Controls.Add(this.txtLicenseNumber);
			// 
			// dteBuyDate
			// 
			this.dteBuyDate.Location = new System.Drawing.Point(478, 452);
			this.dteBuyDate.Name = "dteBuyDate";
			this.dteBuyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteBuyDate.ReadOnly = false;
			this.dteBuyDate.Size = new System.Drawing.Size(160, 160);
			this.dteBuyDate.TabIndex = 78;
			this.Controls.Add(this.dteBuyDate);
			// 
			// spiSalePrice
			// 
			this.spiSalePrice.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiSalePrice.Location = new System.Drawing.Point(164, 474);
			this.spiSalePrice.Name = "spiSalePrice";
			this.spiSalePrice.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

			this.spiSalePrice.ReadOnly = false;
			this.spiSalePrice.Size = new System.Drawing.Size(160, 160);
			this.spiSalePrice.TabIndex = 80;
			this.Controls.Add(this.spiSalePrice);
			// 
			// txtInvoiceNumber
			// 
			this.txtInvoiceNumber.Location = new System.Drawing.Point(478, 474);
			this.txtInvoiceNumber.Name = "txtInvoiceNumber";
			this.txtInvoiceNumber.ReadOnly = false;
			this.txtInvoiceNumber.Size = new System.Drawing.Size(160, 160);
			this.txtInvoiceNumber.TabIndex = 82;
			this.Controls.Add(this.txtInvoiceNumber);
			// 
			// dteWarrantyDate
			// 
			this.dteWarrantyDate.Location = new System.Drawing.Point(164, 496);
			this.dteWarrantyDate.Name = "dteWarrantyDate";
			this.dteWarrantyDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteWarrantyDate.ReadOnly = false;
			this.dteWarrantyDate.Size = new System.Drawing.Size(160, 160);
			this.dteWarrantyDate.TabIndex = 84;
			this.Controls.Add(this.dteWarrantyDate);
			// 
			// dteHandleTime
			// 
			this.dteHandleTime.Location = new System.Drawing.Point(478, 496);
			this.dteHandleTime.Name = "dteHandleTime";
			this.dteHandleTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteHandleTime.ReadOnly = false;
			this.dteHandleTime.Size = new System.Drawing.Size(160, 160);
			this.dteHandleTime.TabIndex = 86;
			this.Controls.Add(this.dteHandleTime);
			// 
			// chkIsPrinted
			// 
			this.chkIsPrinted.Location = new System.Drawing.Point(164, 518);
			this.chkIsPrinted.Name = "chkIsPrinted";
			this.chkIsPrinted.Properties.Caption = "是否打印";
			this.chkIsPrinted.ReadOnly = false;
			this.chkIsPrinted.Size = new System.Drawing.Size(160, 160);
			this.chkIsPrinted.TabIndex = 88;
			this.chkIsPrinted.Text = "是否打印";
			this.Controls.Add(this.chkIsPrinted);
			// 
			// dtePrintedTime
			// 
			this.dtePrintedTime.Location = new System.Drawing.Point(478, 518);
			this.dtePrintedTime.Name = "dtePrintedTime";
			this.dtePrintedTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dtePrintedTime.ReadOnly = false;
			this.dtePrintedTime.Size = new System.Drawing.Size(160, 160);
			this.dtePrintedTime.TabIndex = 90;
			this.Controls.Add(this.dtePrintedTime);
			// 
			// chkIsBilled
			// 
			this.chkIsBilled.Location = new System.Drawing.Point(164, 540);
			this.chkIsBilled.Name = "chkIsBilled";
			this.chkIsBilled.Properties.Caption = "是否结算";
			this.chkIsBilled.ReadOnly = false;
			this.chkIsBilled.Size = new System.Drawing.Size(160, 160);
			this.chkIsBilled.TabIndex = 92;
			this.chkIsBilled.Text = "是否结算";
			this.Controls.Add(this.chkIsBilled);
			// 
			// dteBillTime
			// 
			this.dteBillTime.Location = new System.Drawing.Point(478, 540);
			this.dteBillTime.Name = "dteBillTime";
			this.dteBillTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteBillTime.ReadOnly = false;
			this.dteBillTime.Size = new System.Drawing.Size(160, 160);
			this.dteBillTime.TabIndex = 94;
			this.Controls.Add(this.dteBillTime);
			// 
			// chkIsUpload
			// 
			this.chkIsUpload.Location = new System.Drawing.Point(164, 562);
			this.chkIsUpload.Name = "chkIsUpload";
			this.chkIsUpload.Properties.Caption = "是否上传";
			this.chkIsUpload.ReadOnly = false;
			this.chkIsUpload.Size = new System.Drawing.Size(160, 160);
			this.chkIsUpload.TabIndex = 96;
			this.chkIsUpload.Text = "是否上传";
			this.Controls.Add(this.chkIsUpload);
			// 
			// dteUploadTime
			// 
			this.dteUploadTime.Location = new System.Drawing.Point(478, 562);
			this.dteUploadTime.Name = "dteUploadTime";
			this.dteUploadTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteUploadTime.ReadOnly = false;
			this.dteUploadTime.Size = new System.Drawing.Size(160, 160);
			this.dteUploadTime.TabIndex = 98;
			this.Controls.Add(this.dteUploadTime);
			// 
			// dteCardDate
			// 
			this.dteCardDate.Location = new System.Drawing.Point(164, 584);
			this.dteCardDate.Name = "dteCardDate";
			this.dteCardDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCardDate.ReadOnly = false;
			this.dteCardDate.Size = new System.Drawing.Size(160, 160);
			this.dteCardDate.TabIndex = 100;
			this.Controls.Add(this.dteCardDate);
			// 
			// chkIsHaltCard
			// 
			this.chkIsHaltCard.Location = new System.Drawing.Point(478, 584);
			this.chkIsHaltCard.Name = "chkIsHaltCard";
			this.chkIsHaltCard.Properties.Caption = "挂失卡";
			this.chkIsHaltCard.ReadOnly = false;
			this.chkIsHaltCard.Size = new System.Drawing.Size(160, 160);
			this.chkIsHaltCard.TabIndex = 102;
			this.chkIsHaltCard.Text = "挂失卡";
			this.Controls.Add(this.chkIsHaltCard);
			// 
			// spiAccount
			// 
			this.spiAccount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiAccount.Location = new System.Drawing.Point(792, 584);
			this.spiAccount.Name = "spiAccount";
			this.spiAccount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

			this.spiAccount.ReadOnly = false;
			this.spiAccount.Size = new System.Drawing.Size(160, 160);
			this.spiAccount.TabIndex = 104;
			this.Controls.Add(this.spiAccount);
			// 
			// spiPartIntegral
			// 
			this.spiPartIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiPartIntegral.Location = new System.Drawing.Point(164, 606);
			this.spiPartIntegral.Name = "spiPartIntegral";
			this.spiPartIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

			this.spiPartIntegral.ReadOnly = false;
			this.spiPartIntegral.Size = new System.Drawing.Size(160, 160);
			this.spiPartIntegral.TabIndex = 106;
			this.Controls.Add(this.spiPartIntegral);
			// 
			// spiOilIntegral
			// 
			this.spiOilIntegral.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiOilIntegral.Location = new System.Drawing.Point(478, 606);
			this.spiOilIntegral.Name = "spiOilIntegral";
			this.spiOilIntegral.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

			this.spiOilIntegral.ReadOnly = false;
			this.spiOilIntegral.Size = new System.Drawing.Size(160, 160);
			this.spiOilIntegral.TabIndex = 108;
			this.Controls.Add(this.spiOilIntegral);
			// 
			// txtBuyStatus
			// 
			this.txtBuyStatus.Location = new System.Drawing.Point(792, 606);
			this.txtBuyStatus.Name = "txtBuyStatus";
			this.txtBuyStatus.ReadOnly = false;
			this.txtBuyStatus.Size = new System.Drawing.Size(160, 160);
			this.txtBuyStatus.TabIndex = 110;
			this.Controls.Add(this.txtBuyStatus);
			// 
			// dteFirstMaintainDate
			// 
			this.dteFirstMaintainDate.Location = new System.Drawing.Point(164, 628);
			this.dteFirstMaintainDate.Name = "dteFirstMaintainDate";
			this.dteFirstMaintainDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteFirstMaintainDate.ReadOnly = false;
			this.dteFirstMaintainDate.Size = new System.Drawing.Size(160, 160);
			this.dteFirstMaintainDate.TabIndex = 112;
			this.Controls.Add(this.dteFirstMaintainDate);
			// 
			// spiFirstMaintainMileage
			// 
			this.spiFirstMaintainMileage.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.spiFirstMaintainMileage.Location = new System.Drawing.Point(478, 628);
			this.spiFirstMaintainMileage.Name = "spiFirstMaintainMileage";
			this.spiFirstMaintainMileage.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});

			this.spiFirstMaintainMileage.ReadOnly = false;
			this.spiFirstMaintainMileage.Size = new System.Drawing.Size(160, 160);
			this.spiFirstMaintainMileage.TabIndex = 114;
			this.Controls.Add(this.spiFirstMaintainMileage);
			// 
			// chkIsMobileReported
			// 
			this.chkIsMobileReported.Location = new System.Drawing.Point(792, 628);
			this.chkIsMobileReported.Name = "chkIsMobileReported";
			this.chkIsMobileReported.Properties.Caption = "手机号已登记";
			this.chkIsMobileReported.ReadOnly = false;
			this.chkIsMobileReported.Size = new System.Drawing.Size(160, 160);
			this.chkIsMobileReported.TabIndex = 116;
			this.chkIsMobileReported.Text = "手机号已登记";
			this.Controls.Add(this.chkIsMobileReported);
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(164, 650);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.ReadOnly = false;
			this.txtRemark.Size = new System.Drawing.Size(788, 788);
			this.txtRemark.TabIndex = 118;
			this.Controls.Add(this.txtRemark);
			// 
			// txtDocumentStatus
			// 
			this.txtDocumentStatus.Location = new System.Drawing.Point(164, 672);
			this.txtDocumentStatus.Name = "txtDocumentStatus";
			this.txtDocumentStatus.ReadOnly = false;
			this.txtDocumentStatus.Size = new System.Drawing.Size(160, 160);
			this.txtDocumentStatus.TabIndex = 120;
			this.Controls.Add(this.txtDocumentStatus);
			// 
			// dteCreateDatetime
			// 
			this.dteCreateDatetime.Location = new System.Drawing.Point(478, 672);
			this.dteCreateDatetime.Name = "dteCreateDatetime";
			this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCreateDatetime.ReadOnly = true;
			this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteCreateDatetime.TabIndex = 122;
			this.Controls.Add(this.dteCreateDatetime);
			// 
			// txtCreateUser
			// 
			this.txtCreateUser.Location = new System.Drawing.Point(792, 672);
			this.txtCreateUser.Name = "txtCreateUser";
			this.txtCreateUser.ReadOnly = true;
			this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
			this.txtCreateUser.TabIndex = 124;
			this.Controls.Add(this.txtCreateUser);
			// 
			// dteLastUpdateDatetime
			// 
			this.dteLastUpdateDatetime.Location = new System.Drawing.Point(164, 694);
			this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
			this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLastUpdateDatetime.ReadOnly = true;
			this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteLastUpdateDatetime.TabIndex = 126;
			this.Controls.Add(this.dteLastUpdateDatetime);
			// 
			// txtLastUpdateUser
			// 
			this.txtLastUpdateUser.Location = new System.Drawing.Point(478, 694);
			this.txtLastUpdateUser.Name = "txtLastUpdateUser";
			this.txtLastUpdateUser.ReadOnly = true;
			this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
			this.txtLastUpdateUser.TabIndex = 128;
			this.Controls.Add(this.txtLastUpdateUser);

			((System.ComponentModel.ISupportInitialize)(this.txtChassisNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCardID.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEngineNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioSeries.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioCategory.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioModels.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteOutgoingDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteSalesDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCustomerName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGender.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtIDCardNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtHomePhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSmallPhone.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtResidenceType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostZip.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEMail.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOccupation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSaleCompany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSaleCompanyName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQMSSalesCompanyCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQMSSalesCompanyName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSalesTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaintainCompany.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaintainCompanyName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQMSMaintainCompanyCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQMSMaintainCompanyName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMaintainTel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtWarrantyNo.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOilCardId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLicenseNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBuyDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiSalePrice.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtInvoiceNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteWarrantyDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteHandleTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsPrinted.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtePrintedTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsBilled.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteBillTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsUpload.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteUploadTime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCardDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsHaltCard.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiAccount.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiPartIntegral.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiOilIntegral.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtBuyStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteFirstMaintainDate.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiFirstMaintainMileage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkIsMobileReported.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDocumentStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();

			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(982, 755);		
			this.Name = "ctlMSUserDocument";
			this.Text = "查看用户档案_会员备份";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
