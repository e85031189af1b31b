/*
 * Displays one BRAMENEX OGCompany record as a fixed grid of labelled text, date, check and lookup
 * editors. The constructor builds the controls and stores the entity and edit flag. When the
 * control loads, a record that has not been saved yet and has a current user session gets its
 * create and update audit fields filled in. The record is then bound to the editors, and data
 * loading starts for the eight lookup editors. Stamping happens before binding, so the stamped
 * values are what the read-only audit editors show.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using G2.Glob;
using ALLATRO.Utils;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using G2.Session;
using SYSATIX.Entity;
using SYSATIX.Client.Provider;
using SYSATIX.Client;
using DevExpress.XtraGrid;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;

namespace SYSATIX.Client.UserControl
{
    /// <summary>
    /// Hosts the company editor form. It holds no state beyond the record being shown, the edit
    /// flag and the designer container.
    /// </summary>
    public class ctlOGCompany : ALLATRO.UI.Controls.UserControl
    {
        #region 控件
        private ALLATRO.UI.Controls.Label labelCompanyCode;
        private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
        private ALLATRO.UI.Controls.Label labelShortName;
        private ALLATRO.UI.Controls.TextEdit txtShortName;
        private ALLATRO.UI.Controls.Label labelCompanyName;
        private ALLATRO.UI.Controls.TextEdit txtCompanyName;
        private ALLATRO.UI.Controls.Label labelDAPCode;
        private ALLATRO.UI.Controls.TextEdit txtDAPCode;
        private ALLATRO.UI.Controls.Label labelQMSCode;
        private ALLATRO.UI.Controls.TextEdit txtQMSCode;
        private ALLATRO.UI.Controls.Label labelAddress;
        private ALLATRO.UI.Controls.TextEdit txtAddress;
        private ALLATRO.UI.Controls.Label labelTelephone;
        private ALLATRO.UI.Controls.TextEdit txtTelephone;
        private ALLATRO.UI.Controls.Label labelParentCompany;
        private ALLATRO.UI.Controls.LookUpEdit lkpParentCompany;
        private ALLATRO.UI.Controls.Label labelOrganizationType;
        private ALLATRO.UI.Controls.LookUpEdit lkpOrganizationType;
        private ALLATRO.UI.Controls.Label labelDefaultWarehouse;
        private ALLATRO.UI.Controls.LookUpEdit lkpDefaultWarehouse;
        private ALLATRO.UI.Controls.Label labelProvince;
        private ALLATRO.UI.Controls.LookUpEdit lkpProvince;
        private ALLATRO.UI.Controls.Label labelArea;
        private ALLATRO.UI.Controls.LookUpEdit lkpArea;
        private ALLATRO.UI.Controls.Label labelCity;
        private ALLATRO.UI.Controls.LookUpEdit lkpCity;
        private ALLATRO.UI.Controls.Label labelDistrict;
        private ALLATRO.UI.Controls.LookUpEdit lkpDistrict;
        private ALLATRO.UI.Controls.Label labelContacter;
        private ALLATRO.UI.Controls.TextEdit txtContacter;
        private ALLATRO.UI.Controls.Label labelRetrievalCode;
        private ALLATRO.UI.Controls.TextEdit txtRetrievalCode;
        private ALLATRO.UI.Controls.Label labelBusinessType;
        private ALLATRO.UI.Controls.TextEdit txtBusinessType;
        private ALLATRO.UI.Controls.CheckEdit chkIsActivity;
        private ALLATRO.UI.Controls.Label labelServiceManager;
        private ALLATRO.UI.Controls.TextEdit txtServiceManager;
        private ALLATRO.UI.Controls.Label labelSalesManager;
        private ALLATRO.UI.Controls.TextEdit txtSalesManager;
        private ALLATRO.UI.Controls.CheckEdit chkIsRegionOffice;
        private ALLATRO.UI.Controls.Label labelJoinTime;
        private ALLATRO.UI.Controls.DateEdit dteJoinTime;
        private ALLATRO.UI.Controls.Label labelPointType;
        private ALLATRO.UI.Controls.TextEdit txtPointType;
        private ALLATRO.UI.Controls.Label labelApprovalUser;
        private ALLATRO.UI.Controls.TextEdit txtApprovalUser;
        private ALLATRO.UI.Controls.Label labelApprovalDatetime;
        private ALLATRO.UI.Controls.DateEdit dteApprovalDatetime;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.TextEdit txtRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private ALLATRO.UI.Controls.Label labelSalesRegion;
        private ALLATRO.UI.Controls.TextEdit txtSalesRegion;
        private ALLATRO.UI.Controls.Label labelServiceCompany;
        private ALLATRO.UI.Controls.CheckEdit chkIsSaleCompany;
        private ALLATRO.UI.Controls.TextEdit txtServiceCompany;
        private ALLATRO.UI.Controls.Label labelSaleCompany;
        private ALLATRO.UI.Controls.CheckEdit chkIsServiceCompany;
        private ALLATRO.UI.Controls.TextEdit txtSaleCompany;
        /// <summary>
        /// Designer component container, released in Dispose. It is null only until
        /// InitializeComponent assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 字段
        /// <summary>
        /// Read only in OnLoadEx, where it goes to Binding. Setting it after the control has loaded
        /// does nothing in this class.
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// May be null. In that case OnLoadEx skips both stamping and binding, but the lookup
        /// editors are still set up.
        /// </summary>
        private BRAMENEX.Entity.OGCompany entity;

              #endregion

        #region 构造函数
        /// <summary>
        /// Leaves Entity null and EnableEdit false, so a control made this way shows empty, unbound
        /// editors unless both are set before it loads.
        /// </summary>
        public ctlOGCompany()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Only stores its arguments. No audit stamping or binding happens until the control's load
        /// runs OnLoadEx.
        /// </summary>
        public ctlOGCompany(BRAMENEX.Entity.OGCompany entity, bool enableEdit)
        {
            // Must run before Entity is assigned, because Binding later walks this.Controls, which
            // InitializeComponent fills.
            this.InitializeComponent();

            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 是否编辑
        /// </summary>
        public bool EnableEdit
        {
            get { return this.enableEdit; }
             set { this.enableEdit = value;   }		

        }

        /// <summary>
        /// 显示的对象
        /// </summary>
        public BRAMENEX.Entity.OGCompany Entity
        {
            get { return this.entity; }
            set { this.entity = value; }
        }
        #endregion

        #region 虚方法

	/// <summary>
	/// Three steps run in a fixed order: stamp audit fields on an unsaved record, bind the record
	/// to the editors, then start the eight lookup data loads.
	/// </summary>
	protected override void OnLoadEx(EventArgs e)
	{
	// The base load runs first, so any base-class work is done before the record is touched.
	base.OnLoadEx(e);
	           // Stamping applies only when the record is not yet persistent and a user session
	           // exists. For a record that is already saved, or when there is no session, the
	           // stored audit values are left unchanged.
	           if (this.Entity != null)
 		if (!this.Entity.IsPersistent)
   			if (G2UserSession.GetUserSession() != null)
   			{
                       // Each audit attribute is written only if the entity's persistence metadata
                       // lists that property name. A record lacking, for example, LastUserOffice
                       // simply skips that assignment and no error is raised.
                       if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                           this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                       if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                           this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                       if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                           this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                       if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                           this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                       // Uses the key LastUserOffice, unlike the LastUpdate prefix on the other
                       // two update fields, so the entity metadata must use this exact name for
                       // the office to be stamped.
                       if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                           this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
	           if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
 		           this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
   			}

	// Binding runs after stamping, so the freshly set user codes and times show up in the
	// read-only create and update editors.
	if (this.Entity != null)
		 this.Binding(this.Controls, typeof(BRAMENEX.Entity.OGCompany), this.Entity, this.EnableEdit);

			// The company code and parent company lookups both draw on Dealer1Provider, so they
			// list the same set of entries. These calls run even when Entity is null.
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), lkpCompanyCode
			               , true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), lkpParentCompany
			               , true, true);
			// Each remaining lookup is paired with its own provider type: organization type,
			// warehouse, then province, area, city and district.
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGOrganizationTypeProvider), lkpOrganizationType
			               , true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHWarehouseProvider), lkpDefaultWarehouse
			               , true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.GMProvinceProvider), lkpProvince
			               , true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.GMAreaProvider), lkpArea
			               , true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.GMCityProvider), lkpCity
			               , true, true);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.GMDistrictProvider), lkpDistrict
			               , true, true);
}

        #endregion

        #region 保护的方法
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit dispose. A finalizer-driven
            // call skips it and goes straight to the base class.
            if (disposing)
            {
                if(components != null)
                components.Dispose();
            }
            // Always called last, so child controls are released after the container.
            base.Dispose(disposing);
        }
        #region 设计器生成的代码

         /// <summary> 
        ///  Designer 支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGCompany));
            this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
            this.labelShortName = new ALLATRO.UI.Controls.Label();
            this.labelCompanyName = new ALLATRO.UI.Controls.Label();
            this.labelDAPCode = new ALLATRO.UI.Controls.Label();
            this.labelQMSCode = new ALLATRO.UI.Controls.Label();
            this.labelAddress = new ALLATRO.UI.Controls.Label();
            this.labelTelephone = new ALLATRO.UI.Controls.Label();
            this.labelParentCompany = new ALLATRO.UI.Controls.Label();
            this.labelOrganizationType = new ALLATRO.UI.Controls.Label();
            this.labelDefaultWarehouse = new ALLATRO.UI.Controls.Label();
            this.labelProvince = new ALLATRO.UI.Controls.Label();
            this.labelArea = new ALLATRO.UI.Controls.Label();
            this.labelCity = new ALLATRO.UI.Controls.Label();
            this.labelDistrict = new ALLATRO.UI.Controls.Label();
            this.labelContacter = new ALLATRO.UI.Controls.Label();
            this.labelRetrievalCode = new ALLATRO.UI.Controls.Label();
            this.labelBusinessType = new ALLATRO.UI.Controls.Label();
            this.labelServiceManager = new ALLATRO.UI.Controls.Label();
            this.labelSalesManager = new ALLATRO.UI.Controls.Label();
            this.labelJoinTime = new ALLATRO.UI.Controls.Label();
            this.labelPointType = new ALLATRO.UI.Controls.Label();
            this.labelApprovalUser = new ALLATRO.UI.Controls.Label();
            this.labelApprovalDatetime = new ALLATRO.UI.Controls.Label();
            this.labelRemark = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelSalesRegion = new ALLATRO.UI.Controls.Label();
            this.labelServiceCompany = new ALLATRO.UI.Controls.Label();
            this.labelSaleCompany = new ALLATRO.UI.Controls.Label();
            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtShortName = new ALLATRO.UI.Controls.TextEdit();
            this.txtCompanyName = new ALLATRO.UI.Controls.TextEdit();
            this.txtDAPCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtQMSCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtAddress = new ALLATRO.UI.Controls.TextEdit();
            this.txtTelephone = new ALLATRO.UI.Controls.TextEdit();
            this.lkpParentCompany = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpOrganizationType = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpDefaultWarehouse = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpProvince = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpArea = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpCity = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpDistrict = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtContacter = new ALLATRO.UI.Controls.TextEdit();
            this.txtRetrievalCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtBusinessType = new ALLATRO.UI.Controls.TextEdit();
            this.chkIsActivity = new ALLATRO.UI.Controls.CheckEdit();
            this.txtServiceManager = new ALLATRO.UI.Controls.TextEdit();
            this.txtSalesManager = new ALLATRO.UI.Controls.TextEdit();
            this.chkIsRegionOffice = new ALLATRO.UI.Controls.CheckEdit();
            this.dteJoinTime = new ALLATRO.UI.Controls.DateEdit();
            this.txtPointType = new ALLATRO.UI.Controls.TextEdit();
            this.txtApprovalUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteApprovalDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtSalesRegion = new ALLATRO.UI.Controls.TextEdit();
            this.chkIsSaleCompany = new ALLATRO.UI.Controls.CheckEdit();
            this.txtServiceCompany = new ALLATRO.UI.Controls.TextEdit();
            this.chkIsServiceCompany = new ALLATRO.UI.Controls.CheckEdit();
            this.txtSaleCompany = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDAPCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQMSCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpParentCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOrganizationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDefaultWarehouse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetrievalCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRegionOffice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteJoinTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPointType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovalUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApprovalDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSaleCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsServiceCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleCompany.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.AutoSize = false;
            this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(112, 16);
            this.labelCompanyCode.TabIndex = 1;
            this.labelCompanyCode.Text = "客户代码";
            this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCompanyCode);
            // 
            // labelShortName
            // 
            this.labelShortName.AutoSize = false;
            this.labelShortName.Location = new System.Drawing.Point(10, 39);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(112, 16);
            this.labelShortName.TabIndex = 3;
            this.labelShortName.Text = "简称";
            this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelShortName);
            // 
            // labelCompanyName
            // 
            this.labelCompanyName.AutoSize = false;
            this.labelCompanyName.Location = new System.Drawing.Point(10, 83);
            this.labelCompanyName.Name = "labelCompanyName";
            this.labelCompanyName.Size = new System.Drawing.Size(112, 16);
            this.labelCompanyName.TabIndex = 5;
            this.labelCompanyName.Text = "客户名称";
            this.labelCompanyName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCompanyName);
            // 
            // labelDAPCode
            // 
            this.labelDAPCode.AutoSize = false;
            this.labelDAPCode.Location = new System.Drawing.Point(10, 105);
            this.labelDAPCode.Name = "labelDAPCode";
            this.labelDAPCode.Size = new System.Drawing.Size(112, 16);
            this.labelDAPCode.TabIndex = 7;
            this.labelDAPCode.Text = "DAP代码";
            this.labelDAPCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDAPCode);
            // 
            // labelQMSCode
            // 
            this.labelQMSCode.AutoSize = false;
            this.labelQMSCode.Location = new System.Drawing.Point(292, 105);
            this.labelQMSCode.Name = "labelQMSCode";
            this.labelQMSCode.Size = new System.Drawing.Size(112, 16);
            this.labelQMSCode.TabIndex = 9;
            this.labelQMSCode.Text = "QMS代码";
            this.labelQMSCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelQMSCode);
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = false;
            this.labelAddress.Location = new System.Drawing.Point(10, 127);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(112, 16);
            this.labelAddress.TabIndex = 11;
            this.labelAddress.Text = "通讯地址";
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelAddress);
            // 
            // labelTelephone
            // 
            this.labelTelephone.AutoSize = false;
            this.labelTelephone.Location = new System.Drawing.Point(292, 127);
            this.labelTelephone.Name = "labelTelephone";
            this.labelTelephone.Size = new System.Drawing.Size(112, 16);
            this.labelTelephone.TabIndex = 13;
            this.labelTelephone.Text = "联系电话";
            this.labelTelephone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTelephone);
            // 
            // labelParentCompany
            // 
            this.labelParentCompany.AutoSize = false;
            this.labelParentCompany.Location = new System.Drawing.Point(10, 149);
            this.labelParentCompany.Name = "labelParentCompany";
            this.labelParentCompany.Size = new System.Drawing.Size(112, 16);
            this.labelParentCompany.TabIndex = 15;
            this.labelParentCompany.Text = "上级公司";
            this.labelParentCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelParentCompany);
            // 
            // labelOrganizationType
            // 
            this.labelOrganizationType.AutoSize = false;
            this.labelOrganizationType.Location = new System.Drawing.Point(292, 149);
            this.labelOrganizationType.Name = "labelOrganizationType";
            this.labelOrganizationType.Size = new System.Drawing.Size(112, 16);
            this.labelOrganizationType.TabIndex = 17;
            this.labelOrganizationType.Text = "客户类型";
            this.labelOrganizationType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOrganizationType);
            // 
            // labelDefaultWarehouse
            // 
            this.labelDefaultWarehouse.AutoSize = false;
            this.labelDefaultWarehouse.Location = new System.Drawing.Point(10, 171);
            this.labelDefaultWarehouse.Name = "labelDefaultWarehouse";
            this.labelDefaultWarehouse.Size = new System.Drawing.Size(112, 16);
            this.labelDefaultWarehouse.TabIndex = 19;
            this.labelDefaultWarehouse.Text = "默认仓库";
            this.labelDefaultWarehouse.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDefaultWarehouse);
            // 
            // labelProvince
            // 
            this.labelProvince.AutoSize = false;
            this.labelProvince.Location = new System.Drawing.Point(10, 193);
            this.labelProvince.Name = "labelProvince";
            this.labelProvince.Size = new System.Drawing.Size(112, 16);
            this.labelProvince.TabIndex = 21;
            this.labelProvince.Text = "省市";
            this.labelProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProvince);
            // 
            // labelArea
            // 
            this.labelArea.AutoSize = false;
            this.labelArea.Location = new System.Drawing.Point(10, 215);
            this.labelArea.Name = "labelArea";
            this.labelArea.Size = new System.Drawing.Size(112, 16);
            this.labelArea.TabIndex = 23;
            this.labelArea.Text = "地区";
            this.labelArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelArea);
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = false;
            this.labelCity.Location = new System.Drawing.Point(292, 215);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(112, 16);
            this.labelCity.TabIndex = 25;
            this.labelCity.Text = "市县";
            this.labelCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCity);
            // 
            // labelDistrict
            // 
            this.labelDistrict.AutoSize = false;
            this.labelDistrict.Location = new System.Drawing.Point(10, 237);
            this.labelDistrict.Name = "labelDistrict";
            this.labelDistrict.Size = new System.Drawing.Size(112, 16);
            this.labelDistrict.TabIndex = 27;
            this.labelDistrict.Text = "乡镇街道";
            this.labelDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDistrict);
            // 
            // labelContacter
            // 
            this.labelContacter.AutoSize = false;
            this.labelContacter.Location = new System.Drawing.Point(292, 237);
            this.labelContacter.Name = "labelContacter";
            this.labelContacter.Size = new System.Drawing.Size(112, 16);
            this.labelContacter.TabIndex = 29;
            this.labelContacter.Text = "联系人";
            this.labelContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelContacter);
            // 
            // labelRetrievalCode
            // 
            this.labelRetrievalCode.AutoSize = false;
            this.labelRetrievalCode.Location = new System.Drawing.Point(10, 259);
            this.labelRetrievalCode.Name = "labelRetrievalCode";
            this.labelRetrievalCode.Size = new System.Drawing.Size(112, 16);
            this.labelRetrievalCode.TabIndex = 31;
            this.labelRetrievalCode.Text = "检索码";
            this.labelRetrievalCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRetrievalCode);
            // 
            // labelBusinessType
            // 
            this.labelBusinessType.AutoSize = false;
            this.labelBusinessType.Location = new System.Drawing.Point(10, 281);
            this.labelBusinessType.Name = "labelBusinessType";
            this.labelBusinessType.Size = new System.Drawing.Size(112, 16);
            this.labelBusinessType.TabIndex = 33;
            this.labelBusinessType.Text = "营业范围";
            this.labelBusinessType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelBusinessType);
            // 
            // labelServiceManager
            // 
            this.labelServiceManager.AutoSize = false;
            this.labelServiceManager.Location = new System.Drawing.Point(292, 303);
            this.labelServiceManager.Name = "labelServiceManager";
            this.labelServiceManager.Size = new System.Drawing.Size(112, 16);
            this.labelServiceManager.TabIndex = 37;
            this.labelServiceManager.Text = "服务经理";
            this.labelServiceManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelServiceManager);
            // 
            // labelSalesManager
            // 
            this.labelSalesManager.AutoSize = false;
            this.labelSalesManager.Location = new System.Drawing.Point(10, 325);
            this.labelSalesManager.Name = "labelSalesManager";
            this.labelSalesManager.Size = new System.Drawing.Size(112, 16);
            this.labelSalesManager.TabIndex = 39;
            this.labelSalesManager.Text = "销售经理";
            this.labelSalesManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSalesManager);
            // 
            // labelJoinTime
            // 
            this.labelJoinTime.AutoSize = false;
            this.labelJoinTime.Location = new System.Drawing.Point(10, 347);
            this.labelJoinTime.Name = "labelJoinTime";
            this.labelJoinTime.Size = new System.Drawing.Size(112, 16);
            this.labelJoinTime.TabIndex = 43;
            this.labelJoinTime.Text = "加入时间";
            this.labelJoinTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelJoinTime);
            // 
            // labelPointType
            // 
            this.labelPointType.AutoSize = false;
            this.labelPointType.Location = new System.Drawing.Point(292, 347);
            this.labelPointType.Name = "labelPointType";
            this.labelPointType.Size = new System.Drawing.Size(112, 16);
            this.labelPointType.TabIndex = 45;
            this.labelPointType.Text = "分网类型";
            this.labelPointType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPointType);
            // 
            // labelApprovalUser
            // 
            this.labelApprovalUser.AutoSize = false;
            this.labelApprovalUser.Location = new System.Drawing.Point(10, 369);
            this.labelApprovalUser.Name = "labelApprovalUser";
            this.labelApprovalUser.Size = new System.Drawing.Size(112, 16);
            this.labelApprovalUser.TabIndex = 47;
            this.labelApprovalUser.Text = "审核人";
            this.labelApprovalUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelApprovalUser);
            // 
            // labelApprovalDatetime
            // 
            this.labelApprovalDatetime.AutoSize = false;
            this.labelApprovalDatetime.Location = new System.Drawing.Point(292, 369);
            this.labelApprovalDatetime.Name = "labelApprovalDatetime";
            this.labelApprovalDatetime.Size = new System.Drawing.Size(112, 16);
            this.labelApprovalDatetime.TabIndex = 49;
            this.labelApprovalDatetime.Text = "审核日期";
            this.labelApprovalDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelApprovalDatetime);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = false;
            this.labelRemark.Location = new System.Drawing.Point(10, 391);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(112, 16);
            this.labelRemark.TabIndex = 51;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRemark);
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.AutoSize = false;
            this.labelCreateUser.Location = new System.Drawing.Point(10, 413);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(112, 16);
            this.labelCreateUser.TabIndex = 53;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateUser);
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.AutoSize = false;
            this.labelCreateDatetime.Location = new System.Drawing.Point(292, 413);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(112, 16);
            this.labelCreateDatetime.TabIndex = 55;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateDatetime);
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.AutoSize = false;
            this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 435);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(112, 16);
            this.labelLastUpdateUser.TabIndex = 57;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateUser);
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.AutoSize = false;
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(292, 435);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(112, 16);
            this.labelLastUpdateDatetime.TabIndex = 59;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateDatetime);
            // 
            // labelSalesRegion
            // 
            this.labelSalesRegion.AutoSize = false;
            this.labelSalesRegion.Location = new System.Drawing.Point(10, 457);
            this.labelSalesRegion.Name = "labelSalesRegion";
            this.labelSalesRegion.Size = new System.Drawing.Size(112, 16);
            this.labelSalesRegion.TabIndex = 61;
            this.labelSalesRegion.Text = "销售片区";
            this.labelSalesRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSalesRegion);
            // 
            // labelServiceCompany
            // 
            this.labelServiceCompany.AutoSize = false;
            this.labelServiceCompany.Location = new System.Drawing.Point(10, 479);
            this.labelServiceCompany.Name = "labelServiceCompany";
            this.labelServiceCompany.Size = new System.Drawing.Size(112, 16);
            this.labelServiceCompany.TabIndex = 65;
            this.labelServiceCompany.Text = "服务单位";
            this.labelServiceCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelServiceCompany);
            // 
            // labelSaleCompany
            // 
            this.labelSaleCompany.AutoSize = false;
            this.labelSaleCompany.Location = new System.Drawing.Point(10, 501);
            this.labelSaleCompany.Name = "labelSaleCompany";
            this.labelSaleCompany.Size = new System.Drawing.Size(112, 16);
            this.labelSaleCompany.TabIndex = 69;
            this.labelSaleCompany.Text = "销售单位";
            this.labelSaleCompany.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSaleCompany);
            // 
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.Location = new System.Drawing.Point(132, 12);
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCompanyCode.ReadOnly = false;
            this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
            this.lkpCompanyCode.TabIndex = 2;
            this.Controls.Add(this.lkpCompanyCode);
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(132, 34);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.ReadOnly = false;
            this.txtShortName.Size = new System.Drawing.Size(442, 442);
            this.txtShortName.TabIndex = 4;
            this.Controls.Add(this.txtShortName);
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.Location = new System.Drawing.Point(132, 78);
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.ReadOnly = false;
            this.txtCompanyName.Size = new System.Drawing.Size(442, 442);
            this.txtCompanyName.TabIndex = 6;
            this.Controls.Add(this.txtCompanyName);
            // 
            // txtDAPCode
            // 
            this.txtDAPCode.Location = new System.Drawing.Point(132, 100);
            this.txtDAPCode.Name = "txtDAPCode";
            this.txtDAPCode.ReadOnly = false;
            this.txtDAPCode.Size = new System.Drawing.Size(160, 160);
            this.txtDAPCode.TabIndex = 8;
            this.Controls.Add(this.txtDAPCode);
            // 
            // txtQMSCode
            // 
            this.txtQMSCode.Location = new System.Drawing.Point(414, 100);
            this.txtQMSCode.Name = "txtQMSCode";
            this.txtQMSCode.ReadOnly = false;
            this.txtQMSCode.Size = new System.Drawing.Size(160, 160);
            this.txtQMSCode.TabIndex = 10;
            this.Controls.Add(this.txtQMSCode);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(132, 122);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(160, 160);
            this.txtAddress.TabIndex = 12;
            this.Controls.Add(this.txtAddress);
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(414, 122);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.ReadOnly = false;
            this.txtTelephone.Size = new System.Drawing.Size(160, 160);
            this.txtTelephone.TabIndex = 14;
            this.Controls.Add(this.txtTelephone);
            // 
            // lkpParentCompany
            // 
            this.lkpParentCompany.Location = new System.Drawing.Point(132, 144);
            this.lkpParentCompany.Name = "lkpParentCompany";
            this.lkpParentCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpParentCompany.ReadOnly = false;
            this.lkpParentCompany.Size = new System.Drawing.Size(160, 160);
            this.lkpParentCompany.TabIndex = 16;
            this.Controls.Add(this.lkpParentCompany);
            // 
            // lkpOrganizationType
            // 
            this.lkpOrganizationType.Location = new System.Drawing.Point(414, 144);
            this.lkpOrganizationType.Name = "lkpOrganizationType";
            this.lkpOrganizationType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpOrganizationType.ReadOnly = false;
            this.lkpOrganizationType.Size = new System.Drawing.Size(160, 160);
            this.lkpOrganizationType.TabIndex = 18;
            this.Controls.Add(this.lkpOrganizationType);
            // 
            // lkpDefaultWarehouse
            // 
            this.lkpDefaultWarehouse.Location = new System.Drawing.Point(132, 166);
            this.lkpDefaultWarehouse.Name = "lkpDefaultWarehouse";
            this.lkpDefaultWarehouse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpDefaultWarehouse.ReadOnly = false;
            this.lkpDefaultWarehouse.Size = new System.Drawing.Size(160, 160);
            this.lkpDefaultWarehouse.TabIndex = 20;
            this.Controls.Add(this.lkpDefaultWarehouse);
            // 
            // lkpProvince
            // 
            this.lkpProvince.Location = new System.Drawing.Point(132, 188);
            this.lkpProvince.Name = "lkpProvince";
            this.lkpProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpProvince.ReadOnly = false;
            this.lkpProvince.Size = new System.Drawing.Size(442, 442);
            this.lkpProvince.TabIndex = 22;
            this.Controls.Add(this.lkpProvince);
            // 
            // lkpArea
            // 
            this.lkpArea.Location = new System.Drawing.Point(132, 210);
            this.lkpArea.Name = "lkpArea";
            this.lkpArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpArea.ReadOnly = false;
            this.lkpArea.Size = new System.Drawing.Size(160, 160);
            this.lkpArea.TabIndex = 24;
            this.Controls.Add(this.lkpArea);
            // 
            // lkpCity
            // 
            this.lkpCity.Location = new System.Drawing.Point(414, 210);
            this.lkpCity.Name = "lkpCity";
            this.lkpCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCity.ReadOnly = false;
            this.lkpCity.Size = new System.Drawing.Size(160, 160);
            this.lkpCity.TabIndex = 26;
            this.Controls.Add(this.lkpCity);
            // 
            // lkpDistrict
            // 
            this.lkpDistrict.Location = new System.Drawing.Point(132, 232);
            this.lkpDistrict.Name = "lkpDistrict";
            this.lkpDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpDistrict.ReadOnly = false;
            this.lkpDistrict.Size = new System.Drawing.Size(160, 160);
            this.lkpDistrict.TabIndex = 28;
            this.Controls.Add(this.lkpDistrict);
            // 
            // txtContacter
            // 
            this.txtContacter.Location = new System.Drawing.Point(414, 232);
            this.txtContacter.Name = "txtContacter";
            this.txtContacter.ReadOnly = false;
            this.txtContacter.Size = new System.Drawing.Size(160, 160);
            this.txtContacter.TabIndex = 30;
            this.Controls.Add(this.txtContacter);
            // 
            // txtRetrievalCode
            // 
            this.txtRetrievalCode.Location = new System.Drawing.Point(132, 254);
            this.txtRetrievalCode.Name = "txtRetrievalCode";
            this.txtRetrievalCode.ReadOnly = false;
            this.txtRetrievalCode.Size = new System.Drawing.Size(160, 160);
            this.txtRetrievalCode.TabIndex = 32;
            this.Controls.Add(this.txtRetrievalCode);
            // 
            // txtBusinessType
            // 
            this.txtBusinessType.Location = new System.Drawing.Point(132, 276);
            this.txtBusinessType.Name = "txtBusinessType";
            this.txtBusinessType.ReadOnly = false;
            this.txtBusinessType.Size = new System.Drawing.Size(442, 442);
            this.txtBusinessType.TabIndex = 34;
            this.Controls.Add(this.txtBusinessType);
            // 
            // chkIsActivity
            // 
            this.chkIsActivity.Location = new System.Drawing.Point(132, 298);
            this.chkIsActivity.Name = "chkIsActivity";
            this.chkIsActivity.Properties.Caption = "是否激活";
            this.chkIsActivity.ReadOnly = false;
            this.chkIsActivity.Size = new System.Drawing.Size(160, 160);
            this.chkIsActivity.TabIndex = 36;
            this.chkIsActivity.Text = "是否激活";
            this.Controls.Add(this.chkIsActivity);
            // 
            // txtServiceManager
            // 
            this.txtServiceManager.Location = new System.Drawing.Point(414, 298);
            this.txtServiceManager.Name = "txtServiceManager";
            this.txtServiceManager.ReadOnly = false;
            this.txtServiceManager.Size = new System.Drawing.Size(160, 160);
            this.txtServiceManager.TabIndex = 38;
            this.Controls.Add(this.txtServiceManager);
            // 
            // txtSalesManager
            // 
            this.txtSalesManager.Location = new System.Drawing.Point(132, 320);
            this.txtSalesManager.Name = "txtSalesManager";
            this.txtSalesManager.ReadOnly = false;
            this.txtSalesManager.Size = new System.Drawing.Size(160, 160);
            this.txtSalesManager.TabIndex = 40;
            this.Controls.Add(this.txtSalesManager);
            // 
            // chkIsRegionOffice
            // 
            this.chkIsRegionOffice.Location = new System.Drawing.Point(414, 320);
            this.chkIsRegionOffice.Name = "chkIsRegionOffice";
            this.chkIsRegionOffice.Properties.Caption = "是片区经销商";
            this.chkIsRegionOffice.ReadOnly = false;
            this.chkIsRegionOffice.Size = new System.Drawing.Size(160, 160);
            this.chkIsRegionOffice.TabIndex = 42;
            this.chkIsRegionOffice.Text = "是片区经销商";
            this.Controls.Add(this.chkIsRegionOffice);
            // 
            // dteJoinTime
            // 
            this.dteJoinTime.Location = new System.Drawing.Point(132, 342);
            this.dteJoinTime.Name = "dteJoinTime";
            this.dteJoinTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteJoinTime.ReadOnly = false;
            this.dteJoinTime.Size = new System.Drawing.Size(160, 160);
            this.dteJoinTime.TabIndex = 44;
            this.Controls.Add(this.dteJoinTime);
            // 
            // txtPointType
            // 
            this.txtPointType.Location = new System.Drawing.Point(414, 342);
            this.txtPointType.Name = "txtPointType";
            this.txtPointType.ReadOnly = false;
            this.txtPointType.Size = new System.Drawing.Size(160, 160);
            this.txtPointType.TabIndex = 46;
            this.Controls.Add(this.txtPointType);
            // 
            // txtApprovalUser
            // 
            this.txtApprovalUser.Location = new System.Drawing.Point(132, 364);
            this.txtApprovalUser.Name = "txtApprovalUser";
            this.txtApprovalUser.ReadOnly = false;
            this.txtApprovalUser.Size = new System.Drawing.Size(160, 160);
            this.txtApprovalUser.TabIndex = 48;
            this.Controls.Add(this.txtApprovalUser);
            // 
            // dteApprovalDatetime
            // 
            this.dteApprovalDatetime.Location = new System.Drawing.Point(414, 364);
            this.dteApprovalDatetime.Name = "dteApprovalDatetime";
            this.dteApprovalDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteApprovalDatetime.ReadOnly = false;
            this.dteApprovalDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteApprovalDatetime.TabIndex = 50;
            this.Controls.Add(this.dteApprovalDatetime);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(132, 386);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(442, 442);
            this.txtRemark.TabIndex = 52;
            this.Controls.Add(this.txtRemark);
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Location = new System.Drawing.Point(132, 408);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
            this.txtCreateUser.TabIndex = 54;
            this.Controls.Add(this.txtCreateUser);
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.Location = new System.Drawing.Point(414, 408);
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteCreateDatetime.TabIndex = 56;
            this.Controls.Add(this.dteCreateDatetime);
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.Location = new System.Drawing.Point(132, 430);
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
            this.txtLastUpdateUser.TabIndex = 58;
            this.Controls.Add(this.txtLastUpdateUser);
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(414, 430);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteLastUpdateDatetime.TabIndex = 60;
            this.Controls.Add(this.dteLastUpdateDatetime);
            // 
            // txtSalesRegion
            // 
            this.txtSalesRegion.Location = new System.Drawing.Point(132, 452);
            this.txtSalesRegion.Name = "txtSalesRegion";
            this.txtSalesRegion.ReadOnly = false;
            this.txtSalesRegion.Size = new System.Drawing.Size(160, 160);
            this.txtSalesRegion.TabIndex = 62;
            this.Controls.Add(this.txtSalesRegion);
            // 
            // chkIsSaleCompany
            // 
            this.chkIsSaleCompany.Location = new System.Drawing.Point(414, 452);
            this.chkIsSaleCompany.Name = "chkIsSaleCompany";
            this.chkIsSaleCompany.Properties.Caption = "是否为销售单位";
            this.chkIsSaleCompany.ReadOnly = false;
            this.chkIsSaleCompany.Size = new System.Drawing.Size(160, 160);
            this.chkIsSaleCompany.TabIndex = 64;
            this.chkIsSaleCompany.Text = "是否为销售单位";
            this.Controls.Add(this.chkIsSaleCompany);
            // 
            // txtServiceCompany
            // 
            this.txtServiceCompany.Location = new System.Drawing.Point(132, 474);
            this.txtServiceCompany.Name = "txtServiceCompany";
            this.txtServiceCompany.ReadOnly = false;
            this.txtServiceCompany.Size = new System.Drawing.Size(160, 160);
            this.txtServiceCompany.TabIndex = 66;
            this.Controls.Add(this.txtServiceCompany);
            // 
            // chkIsServiceCompany
            // 
            this.chkIsServiceCompany.Location = new System.Drawing.Point(414, 474);
            this.chkIsServiceCompany.Name = "chkIsServiceCompany";
            this.chkIsServiceCompany.Properties.Caption = "是否为服务单位";
            this.chkIsServiceCompany.ReadOnly = false;
            this.chkIsServiceCompany.Size = new System.Drawing.Size(160, 160);
            this.chkIsServiceCompany.TabIndex = 68;
            this.chkIsServiceCompany.Text = "是否为服务单位";
            this.Controls.Add(this.chkIsServiceCompany);
            // 
            // txtSaleCompany
            // 
            this.txtSaleCompany.Location = new System.Drawing.Point(132, 496);
            this.txtSaleCompany.Name = "txtSaleCompany";
            this.txtSaleCompany.ReadOnly = false;
            this.txtSaleCompany.Size = new System.Drawing.Size(160, 160);
            this.txtSaleCompany.TabIndex = 70;
            this.Controls.Add(this.txtSaleCompany);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDAPCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQMSCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpParentCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpOrganizationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDefaultWarehouse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRetrievalCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBusinessType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsRegionOffice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteJoinTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPointType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtApprovalUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteApprovalDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsSaleCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsServiceCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSaleCompany.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(594, 557);
            this.Name = "ctlOGCompany";
            this.Text = "查看经销商资料";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
