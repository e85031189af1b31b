/*
 * Hosts the maintenance form for one OGCompany record, with its account, contact, corporate, sale
 * and service chart data and the list of allowed vehicle models. A company reaches the control
 * through the constructor, the Company setter or ResetDataSource. BindDataSource then pushes it
 * into the grouped editors and sets which buttons are enabled and which fields are read-only. Two
 * flags, isBinding and ignoreEvents, keep the province and sale-parent change handlers from acting
 * during that work. DoSave checks the sale and service parent links, copies editor values into the
 * entity, saves it across every table in TABLE_NAMES, renames matching SAUser rows and rebinds.
 * Delete, activate and deactivate all go through the same entity and save path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using DevExpress.XtraEditors;
using SYSATIX.Entity;
using OGCompanyVehicle = PRIROLOR.Entity.OGCompanyVehicle;
using BRAMENEX.Entity;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
using ALLATRO.Utils;
using CD.Common;
using MessageBox = System.Windows.Forms.MessageBox;

namespace SYSATIX.Client
{
    public partial class ctlCompanyInfo : ALLATRO.UI.Controls.UserControl
    {
        private bool enableEdit;
        private ALLATRO.UI.Controls.Panel panel1;
        private DevExpress.XtraTab.XtraTabControl tabsInfo;
        private DevExpress.XtraTab.XtraTabPage tabAccountInfo;
        private DevExpress.XtraTab.XtraTabPage tabContactInfo;
        private DevExpress.XtraTab.XtraTabPage tabCorporateInfo;
        private ALLATRO.UI.Controls.Label labelDepositaryBank;
        private ALLATRO.UI.Controls.Label labelBankAccount;
        private ALLATRO.UI.Controls.Label labelTaxRegistration;
        private ALLATRO.UI.Controls.Label labelTaxableNature;
        private ALLATRO.UI.Controls.Label labelServiceTerms;
        private ALLATRO.UI.Controls.Label labelPaymentTerms;
        private ALLATRO.UI.Controls.Label labelCreditRank;
        private ALLATRO.UI.Controls.Label labelLineOfCredit;
        private ALLATRO.UI.Controls.Label labelLastTradeDate;
        private ALLATRO.UI.Controls.Label labelLastPaymentDate;
        private ALLATRO.UI.Controls.Label labelTradeStatus;
        private ALLATRO.UI.Controls.Label labelSalesOffice;
        private ALLATRO.UI.Controls.TextEdit txtDepositaryBank;
        private ALLATRO.UI.Controls.TextEdit txtBankAccount;
        private ALLATRO.UI.Controls.TextEdit txtTaxRegistration;
        private ALLATRO.UI.Controls.TextEdit txtTaxableNature;
        private ALLATRO.UI.Controls.TextEdit txtServiceTerms;
        private ALLATRO.UI.Controls.TextEdit txtPaymentTerms;
        private ALLATRO.UI.Controls.SpinEdit spiCreditRank;
        private ALLATRO.UI.Controls.TextEdit txtLineOfCredit;
        private ALLATRO.UI.Controls.DateEdit dteLastTradeDate;
        private ALLATRO.UI.Controls.DateEdit dteLastPaymentDate;
        private ALLATRO.UI.Controls.TextEdit txtTradeStatus;
        private ALLATRO.UI.Controls.CheckEdit chkNeedCheck4Credit;
        private ALLATRO.UI.Controls.TextEdit txtSalesOffice;
        private ALLATRO.UI.Controls.Label labelAddress;
        private ALLATRO.UI.Controls.Label labelPostcode;
        private ALLATRO.UI.Controls.Label labelContracter;
        private ALLATRO.UI.Controls.Label labelContactTitle;
        private ALLATRO.UI.Controls.Label labelTelephone;
        private ALLATRO.UI.Controls.Label labelMail;
        private ALLATRO.UI.Controls.Label labelFax;
        private ALLATRO.UI.Controls.Label labelHomePage;
        private ALLATRO.UI.Controls.Label labelMSN;
        private ALLATRO.UI.Controls.Label labelQQ;
        private ALLATRO.UI.Controls.TextEdit txtAddress;
        private ALLATRO.UI.Controls.TextEdit txtPostcode;
        private ALLATRO.UI.Controls.TextEdit txtContacter;
        private ALLATRO.UI.Controls.TextEdit txtContactTitle;
        private ALLATRO.UI.Controls.TextEdit txtTelephone;
        private ALLATRO.UI.Controls.TextEdit txtMail;
        private ALLATRO.UI.Controls.TextEdit txtFax;
        private ALLATRO.UI.Controls.TextEdit txtHomePage;
        private ALLATRO.UI.Controls.TextEdit txtMSN;
        private ALLATRO.UI.Controls.TextEdit txtQQ;
        private ALLATRO.UI.Controls.Label labelCorporateName;
        private ALLATRO.UI.Controls.Label labelIdentification;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.Label labelMobilePhone;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.Label labelSex;
        private ALLATRO.UI.Controls.Label labelBirthday;
        private ALLATRO.UI.Controls.Label labelBirthplace;
        private ALLATRO.UI.Controls.Label labelInterest;
        private ALLATRO.UI.Controls.Label labelEvaluation;
        private ALLATRO.UI.Controls.TextEdit txtCorporateName;
        private ALLATRO.UI.Controls.TextEdit txtIdentification;
        private ALLATRO.UI.Controls.TextEdit textEdit1;
        private ALLATRO.UI.Controls.TextEdit txtMobilePhone;
        private ALLATRO.UI.Controls.TextEdit textEdit2;
        private ALLATRO.UI.Controls.TextEdit txtSex;
        private ALLATRO.UI.Controls.DateEdit dteBirthday;
        private ALLATRO.UI.Controls.TextEdit txtBirthplace;
        private ALLATRO.UI.Controls.MemoEdit txtEvaluation;
        private ALLATRO.UI.Controls.MemoEdit txtInterest;
        private ALLATRO.UI.Controls.GroupBox grpBasicInfo;
        private ALLATRO.UI.Controls.MemoEdit txtRemark;
        private ALLATRO.UI.Controls.Label labelApprovalUser;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.CheckEdit chkIsActivity;
        private ALLATRO.UI.Controls.TextEdit txtApprovalUser;
        private ALLATRO.UI.Controls.DateEdit dteApprovalDatetime;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private ALLATRO.UI.Controls.Button cmdActivity;
        private ALLATRO.UI.Controls.Button cmdUnActivity;
        private ALLATRO.UI.Controls.Button cmdSave;
        private DevExpress.XtraTab.XtraTabPage tabPicture;
        private ALLATRO.UI.Controls.MediaEdit mediaEdit1;
        private ALLATRO.UI.Controls.TextEdit txtCompanyName;
        private ALLATRO.UI.Controls.Label labelDefaultWarehouse;
        private ALLATRO.UI.Controls.Label label6;
        private ALLATRO.UI.Controls.Label labelOrganizationType;
        private ALLATRO.UI.Controls.Label labelCity;
        private ALLATRO.UI.Controls.LookUpEdit lkpOrganizationType;
        private ALLATRO.UI.Controls.LookUpEdit lkpDefaultWarehouse;
        private ALLATRO.UI.Controls.LookUpEdit lkpPointType;
        private ALLATRO.UI.Controls.Label labelCompanyCode;
        private ALLATRO.UI.Controls.Label labelShortName;
        private ALLATRO.UI.Controls.Label labelCompanyName;
        private ALLATRO.UI.Controls.Label lblServiceManager;
        private ALLATRO.UI.Controls.Label lblSalesManager;
        private ALLATRO.UI.Controls.Label labelFactoryCompanyCode;
        private ALLATRO.UI.Controls.Label labelRetrievalCode;
        private ALLATRO.UI.Controls.TextEdit txtCompanyCode;
        private ALLATRO.UI.Controls.ButtonEdit txtProvince;
        private ALLATRO.UI.Controls.TextEdit txtServiceManager;
        private ALLATRO.UI.Controls.TextEdit txtDAPCode;
        private ALLATRO.UI.Controls.TextEdit txtSalesManager;
        private ALLATRO.UI.Controls.TextEdit txtRetrievalCode;
        private ALLATRO.UI.Controls.Label label9;
        private ALLATRO.UI.Controls.Label lblIsStop;
        private ALLATRO.UI.Controls.Button cmdChangeName;
        private ALLATRO.UI.Controls.Button cmdEdit;
        private ALLATRO.UI.Controls.Button cmdDel;
        private ALLATRO.UI.Controls.Label lblServiceCompany;
        private ALLATRO.UI.Controls.LookUpEdit lkpServiceCompany;
        private ALLATRO.UI.Controls.LookUpEdit cmbSalesRegion;
        private ALLATRO.UI.Controls.CheckEdit chkIsServiceCompany;
        private ALLATRO.UI.Controls.CheckEdit chkIsSaleCompany;
        private ALLATRO.UI.Controls.LookUpEdit lkpSaleCompany;
        private ALLATRO.UI.Controls.Label lblSaleCompany;
        private DevExpress.XtraTab.XtraTabPage tabBizScope;
        private ALLATRO.UI.Controls.LookUpEdit lkpParentCompany_Service;
        private ALLATRO.UI.Controls.Label lblServiceParentCompany;
        private ALLATRO.UI.Controls.LookUpEdit lkpParentCompany_Sale;
        private ALLATRO.UI.Controls.Label lblSaleParentCompany;
        private ALLATRO.UI.Controls.GroupBox grpService;
        private ALLATRO.UI.Controls.GroupBox grpSale;
        private ALLATRO.UI.Controls.Button cmdChangeCode;
        private ALLATRO.UI.Controls.CheckEdit chkIsFranchise;
        private ALLATRO.UI.Controls.Button cmdSetFranchise;
        private ALLATRO.UI.Controls.Label lblNonFranchise;
        private ALLATRO.UI.Controls.Label lblIsFranchise;
        private ALLATRO.UI.Controls.TextEdit txtHomePhone;
        private ALLATRO.UI.Controls.Label labelHomePhone;
        private DevExpress.XtraTab.XtraTabPage tabSaleTorlalioLimit;
        private DevExpress.XtraGrid.GridControl grdSaleTorlalioLimit;
        private DevExpress.XtraGrid.Views.Grid.GridView grvSaleTorlalioLimit;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCommand;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbteCommand;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTorlalioModels;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit rlkpModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolModelsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolNew;
        private ALLATRO.UI.Controls.Label lblPickupWarehouse;
        private ALLATRO.UI.Controls.PopupCheckListEdit pclPickupWarehouse;
        private ALLATRO.UI.Authorize.AuthorizableControl PickupwarehouseAuthorizable;
        private ALLATRO.UI.Controls.Label lblContacter_Service;
        private ALLATRO.UI.Controls.Label lblTelephone_Service;
        private ALLATRO.UI.Controls.Label lblHomePhone_Service;
        private ALLATRO.UI.Controls.TextEdit txtContacter_Service;
        private ALLATRO.UI.Controls.TextEdit txtTelephone_Service;
        private ALLATRO.UI.Controls.TextEdit txtHomePhone_Service;
        private ALLATRO.UI.Controls.CheckEdit chkIsActivity_Service;
        private ALLATRO.UI.Controls.CheckEdit chkIsUsed_Service;
        private ALLATRO.UI.Controls.CheckEdit chkIsUsed_Sale;
        private ALLATRO.UI.Controls.Label lblIsStop_Service;
        private ALLATRO.UI.Controls.Button cmdUnActivity_Service;
        private ALLATRO.UI.Controls.Button cmdActivity_Service;
        private ALLATRO.UI.Controls.CheckEdit chkRebatePoint;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbtnNew;
        private ALLATRO.UI.Controls.Label label10;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.Label label7;
        private ALLATRO.UI.Controls.LinkLabel cmdGISSync;
        private ALLATRO.UI.Controls.TextEdit txtAddress_Home;
        private ALLATRO.UI.Controls.Label label8;
        private ALLATRO.UI.Controls.LinkLabel lnkAddresBuild;
        private ALLATRO.UI.Controls.TextEdit txtOfficalName;
        private ALLATRO.UI.Controls.Label lblOfficialName;
        private ALLATRO.UI.Controls.ButtonEdit txtArea;
        private ALLATRO.UI.Controls.ButtonEdit txtCity;
        private ALLATRO.UI.Controls.ButtonEdit txtDistrict;
        private ALLATRO.UI.Controls.TextEdit txtShortName;

        /// <summary>
        /// Vehicle model master list, replaced in OnLoadEx. It is the lookup source for the model
        /// column and is searched by code to fill in each row's model name.
        /// </summary>
        private PersistenceCollection<MTTorlalioModels> torlalioModels = new PersistenceCollection<MTTorlalioModels>();
        /// <summary>
        /// True only while ResetDataSource runs. txtShortName_EditValueChanged checks it so that
        /// loading a record into the editors does not recompute the retrieval code.
        /// </summary>
        private bool isBinding = false;
        /// <summary>
        /// True only inside BindDataSource's try block. lkpParentCompany_Sale_EditValueChanged
        /// checks it so that setting the sale parent during binding does not start a second
        /// warehouse reload; BindDataSource makes that reload itself.
        /// </summary>
        private bool ignoreEvents = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ctlCompanyInfo()
        {
            // The parameterless constructor leaves the entity null. OnLoadEx then creates a new
            // OGCompany, so a control built this way starts in "new company" mode.
            InitializeComponent();
            this.EnableEdit = true;
        }

        /// <summary>
        /// Stores the entity and edit flag without calling ResetDataSource. This differs from the
        /// Company setter, which rebinds at once.
        /// </summary>
        public ctlCompanyInfo(OGCompany entity, bool enableEdit)
        {
            InitializeComponent();
            this.entity = entity;
            this.EnableEdit = enableEdit;
        }


        /// <summary>
        /// Tables written by SaveAll and removed by DeleteAll, so the company and its dependent
        /// records are saved or deleted together. The list is public, static and mutable, so an
        /// entry added anywhere affects every instance.
        /// </summary>
        public static List<string> TABLE_NAMES = new List<string>();

        static ctlCompanyInfo()
        {
            TABLE_NAMES.Add("OGCompany");
            TABLE_NAMES.Add("OGCompanyAccountInfo");
            TABLE_NAMES.Add("OGCompanyContactInfo");
            TABLE_NAMES.Add("OGCompanyCorporateInfo");
            TABLE_NAMES.Add("OGCompanyVehicle");
            TABLE_NAMES.Add("OGCompanyChart");
        }

        /// <summary>
        /// 公司档案实体对象
        /// </summary>
        private OGCompany entity;

        /// <summary>
        /// Assigning Company rebinds the whole control using the current EnableEdit value.
        /// Assigning null goes through ResetDataSource, which turns EnableEdit off and clears the
        /// bindings.
        /// </summary>
        [DefaultValue(null)]
        public OGCompany Company
        {
            get { return entity; }
            set
            {
                entity = value;
                this.ResetDataSource(value, this.EnableEdit);
            }
        }

        /// <summary>
        /// 允许编辑
        /// </summary>
        public bool EnableEdit { get; set; }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="e">参数</param>
        protected override void OnLoadEx(EventArgs e)
        {
            // The base load runs first. The default province below only applies if the entity is
            // still missing one afterwards.
            base.OnLoadEx(e);  //加载数据

            // With no entity at load time, a blank company is created so that the form opens ready
            // for a new record.
            if (entity == null) entity = new OGCompany();  //进行新增处理
            //默认省份赋值
            if (string.IsNullOrEmpty(entity.Province)) entity.Province = G2.Glob.GlobParamers.Province;

            //数据绑定
            //父级组织ID-组织类型绑定
            this.BeginSetLoopUpEdit(typeof(SYSATIX.Client.Provider.OGOrganizationTypeProvider), this.lkpOrganizationType, true, true);
            //网点类型绑定
            this.BeginSetLoopUpEdit(typeof(SYSATIX.Client.Provider.CDSalesPointTypeViewProvider), this.lkpPointType, true, true);
            //服务单位上级绑定
            this.BeginSetLoopUpEdit(typeof(SYSATIX.Client.Provider.ServiceCompanyProvider), this.lkpServiceCompany, true, true);
            // Both service lookups use the same provider: lkpServiceCompany is the service unit,
            // lkpParentCompany_Service is the service parent that DoSave requires.
            this.BeginSetLoopUpEdit(typeof(SYSATIX.Client.Provider.ServiceCompanyProvider), this.lkpParentCompany_Service, true, true);
            //销售单位上级绑定
            this.BeginSetLoopUpEdit(typeof(SYSATIX.Client.Provider.SaleCompanyProvider), this.lkpSaleCompany, true, true);
            // The sale parent lookup is the one whose EditValue DoSave and ReloadPickupWarehouse
            // copy into Company.ParentCompany.
            this.BeginSetLoopUpEdit(typeof(SYSATIX.Client.Provider.SaleCompanyProvider), this.lkpParentCompany_Sale, true, true);
            this.BeginSetLoopUpEdit(typeof(SYSATIX.Client.Provider.SalesRegionProvider), this.cmbSalesRegion, true, false);

            //省份变化
            txtProvince.EditValueChanged += new EventHandler(txtShortName_EditValueChanged);

            //最新机型
            torlalioModels = (PersistenceCollection<MTTorlalioModels>)BasicProvide.GetRecordset<SYSATIX.Client.Provider.ActionTorlalioModelsProvider>(false);
            // The model lookup in the vehicle grid shares this collection with the name lookup in
            // grvSaleTorlalioLimit_CustomRowCellEdit, so both see the same model list.
            rlkpModels.DataSource = torlalioModels;//机型

            // The cell-edit handler is attached here rather than in the designer. It fills in the
            // model name and company code on existing grid rows.
            this.grvSaleTorlalioLimit.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(grvSaleTorlalioLimit_CustomRowCellEdit);

            // Attached after the first binding pass, so changing the sale parent reloads the
            // pickup warehouses only once the control has loaded.
            this.lkpParentCompany_Sale.EditValueChanged += new EventHandler(lkpParentCompany_Sale_EditValueChanged);

            //提货仓库
            bool isDisable = this.PickupwarehouseAuthorizable.RightEnable;
            // The pickup warehouse editor can only be used when the authorizable component grants
            // the right. Without it, the stored value is still shown but cannot be changed.
            this.pclPickupWarehouse.Enabled = isDisable;
        }

        /// <summary>
        /// 解析代码
        /// </summary>
        /// <param name="sysCodelist"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        private string GetSysCodeByAddressBuilder(List<string>sysCodelist,string code)
        {
            // Returns null unless a match is found.
            string cd = null;
            // A code needs at least two characters. A null or empty code, a one-character code or
            // a null list all return null.
            if (!string.IsNullOrEmpty(code)&&code.Length>1&&sysCodelist!=null)
            {
                string p = code.Substring(0, 2);
                // Matches on the first two characters only, and takes the first entry in list
                // order. Example: code "XY99" with list ["XA10","XY20","XY30"] returns "XY20";
                // code "QZ" with the same list returns null.
                cd = sysCodelist.Find(c=>c.StartsWith(p));
            }
            return cd;
        }

        /// <summary>
        /// 销售上级变更时重新加载提货仓库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void lkpParentCompany_Sale_EditValueChanged(object sender, EventArgs e)
        {
            // During BindDataSource this is skipped, because the binder sets the sale parent and
            // then reloads the warehouses directly.
            if (ignoreEvents==false)
            {
                this.ReloadPickupWarehouse(this.Company);
            }
        }

        void grvSaleTorlalioLimit_CustomRowCellEdit(object sender, DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventArgs e)
        {
            if (e.Column == this.gcolTorlalioModels)
            {
                // The new-item row has no bound OGCompanyVehicle yet, so it is skipped. Its name
                // and company code are filled in once it becomes a real row.
                if (e.RowHandle != DevExpress.XtraGrid.GridControl.NewItemRowHandle)
                {
                    string code = (string)this.grvSaleTorlalioLimit.GetRowCellValue(e.RowHandle, e.Column);
                    if (!string.IsNullOrEmpty(code))
                    {
                        // When a code is not in the model list, or the cell is empty, the row is
                        // left unchanged and its name column is not cleared.
                        MTTorlalioModels node = torlalioModels.Find(t => t.TorlalioModels == code);
                        if (node!=null)
                        {
                            // DevExpress raises CustomRowCellEdit each time the grid needs a cell
                            // editor, so this write runs again on later repaints and editing. It
                            // keeps the name column in line with the chosen code.
                            this.grvSaleTorlalioLimit.SetRowCellValue(e.RowHandle, this.gcolModelsName, node.ModelsName);

                            // Each row is stamped with the current company's code so that SaveAll
                            // stores new vehicle rows under this company. A null Company here
                            // would throw.
                            OGCompanyVehicle row = (OGCompanyVehicle)this.grvSaleTorlalioLimit.GetRow(e.RowHandle);
                            row.CompanyCode = this.Company.CompanyCode;
                        }
                    }
                }

            }
        }


        public override void ResetDataSource(object e, bool allowEdit)
        {
            try
            {
                // The flag is cleared in the finally block, so a failure during binding cannot
                // leave the retrieval-code handler switched off.
                isBinding = true;

                this.entity = (OGCompany)e;

                if (entity != null)
                {
                    // A non-null record takes the caller's edit permission. A null record always
                    // ends up read-only through the else branch.
                    this.EnableEdit = allowEdit;
                    //默认省份赋值
                    if (string.IsNullOrEmpty(entity.Province)) entity.Province = G2.Glob.GlobParamers.Province;
                }
                else this.EnableEdit = false;

                // BindDataSource is also called for null, so every editor is cleared and every
                // action button is turned off.
                this.BindDataSource(entity);
            }
            finally
            {
                 isBinding = false;
            }
        
        }

        private void BindDataSource(OGCompany company)
        {
            try
            {
                // From here until the finally block, changing the sale parent lookup does not
                // trigger the event-driven warehouse reload.
                ignoreEvents = true;


                // Only saved companies get the sale parent, the official-name default and the
                // warehouse list. New or null records get an empty pickup warehouse editor
                // instead.
                if (company != null && company.IsPersistent)
                {
                    this.lkpParentCompany_Sale.EditValue = company.ParentCompany;
                    //解决大部分老公司档案不维护官方全称数据
                    if (string.IsNullOrEmpty(company.OfficalName)) company.OfficalName = company.CompanyName;

                    //提货城市
                    ReloadPickupWarehouse(company);
                }
                else this.pclPickupWarehouse.EditValueEx=null;
               

                //数据绑定
                //基本资料
                this.Binding(this.grpBasicInfo.Controls, typeof(OGCompany), company, this.EnableEdit);
                //账户信息
                this.Binding(this.tabAccountInfo.Controls, typeof(OGCompanyAccountInfo), (company == null) ? null : company.CompanyAccountInfoRef, this.EnableEdit);
                //联系人信息
                this.Binding(this.tabContactInfo.Controls, typeof(OGCompanyContactInfo), (company == null) ? null : company.CompanyContactInfoRef, this.EnableEdit);
                //法人资料
                this.Binding(this.tabCorporateInfo.Controls, typeof(OGCompanyCorporateInfo), (company == null) ? null : company.CompanyCorporateInfoRef, this.EnableEdit);
                //机型限制
                if (company!=null) 
                {
                    // With a null company the grid keeps its previous data source, because nothing
                    // is assigned.
                    this.grdSaleTorlalioLimit.DataSource = company.CompanyVehicleList;
                }

                //公司属性
                this.Binding(this.grpSale.Controls, typeof(OGCompanyChart), (company == null) ? null : company.SaleChart, this.EnableEdit);
                // The sale and service groups are both bound to OGCompanyChart, but to the
                // company's SaleChart and ServiceChart respectively.
                this.Binding(this.grpService.Controls, typeof(OGCompanyChart), (company == null) ? null : company.ServiceChart, this.EnableEdit);
                if (company != null)
                {
                    // Both role check boxes take their values from SaleChart. Setting them can
                    // raise their CheckedChanged handlers, which also call
                    // ShowCompanyMappingEditor.
                    this.chkIsSaleCompany.Checked = company.SaleChart.IsSaleCompany;
                    this.chkIsServiceCompany.Checked = company.SaleChart.IsServiceCompany;
                }
            }
            finally
            {
               // The default warehouse lookup and the other steps below run with events allowed
               // again.
               ignoreEvents = false;
            }

            //销售端取值
            if (company == null || string.IsNullOrEmpty(company.CompanyCode))
                this.lkpDefaultWarehouse.Properties.DataSource = null;
            else
                this.BeginSetLoopUpEdit(typeof(SYSATIX.Client.Provider.TorlalioWarehouseProvider), this.lkpDefaultWarehouse, true, true, company.CompanyCode);

            //映射位置控制
            ShowCompanyMappingEditor();
         
            //禁止编辑
            this.txtCompanyCode.ReadOnly = (company != null && company.IsPersistent);
            // Name and province lock once the record is saved, unless the change-name button is
            // enabled. The company code has no such exception and always locks once saved.
            this.txtCompanyName.ReadOnly = (company != null && company.IsPersistent && !this.cmdChangeName.Enabled);
            this.txtProvince.ReadOnly = (company != null && company.IsPersistent && !this.cmdChangeName.Enabled);

            //控制图片
            this.mediaEdit1.BusinessObject = company != null ? company : null;

            //是否停用求
            this.lblIsStop.Visible = (company != null) && !company.SaleChart.IsActivity;
            // Each "stopped" label appears only for its own chart's inactive state, so a company
            // can show as stopped for sale but active for service.
            this.lblIsStop_Service.Visible = (company != null) && !company.ServiceChart.IsActivity;
            //是否是加盟商            
            ShowFranchiseLabel(company);

            //只读
            chkIsActivity.ReadOnly = true;
            // These activity and franchise boxes change only through their buttons
            // (ActivitySaleCompany, ActivityServiceCompany and the franchise button), never by
            // direct typing.
            chkIsFranchise.ReadOnly = true;
            this.chkIsActivity_Service.ReadOnly = true;
            //加盟标志
            this.cmdSetFranchise.Enabled = (company != null);

            //注册码重新计算
            this.CreateRetrieveCode(company);

            //按钮控制
            cmdSave.Enabled = company != null && (!company.IsPersistent || cmdEdit.Enabled);
            // Each activate/deactivate pair is mutually exclusive. Example: SaleChart.IsActivity =
            // true enables only cmdUnActivity; false enables only cmdActivity; a null company
            // enables neither.
            cmdActivity.Enabled = (company != null) && !company.SaleChart.IsActivity;
            cmdUnActivity.Enabled = (company != null) && company.SaleChart.IsActivity;

            cmdActivity_Service.Enabled = (company != null) && !company.ServiceChart.IsActivity;
            cmdUnActivity_Service.Enabled = (company != null) && company.ServiceChart.IsActivity;            


            // Deleting is only offered for saved records, matching cmdDel_Click, which calls
            // DeleteAll on the persisted company.
            cmdDel.Enabled = (company != null) && company.IsPersistent;

            //当前不合理的只读设置，可以看到
            this.txtCreateUser.ReadOnly = true;
            // The create and last-update audit fields are forced read-only after binding, whatever
            // EnableEdit was.
            this.dteCreateDatetime.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.dteLastPaymentDate.ReadOnly = true;
        }

        private void ReloadPickupWarehouse(OGCompany company)
        {
            // With no company or no sale parent chosen, both the value and the shown text are
            // cleared, so no stale warehouses remain visible.
            if (company == null||this.lkpParentCompany_Sale.EditValue==null)
            {
                this.pclPickupWarehouse.EditValueEx = null;
                this.pclPickupWarehouse.Text = null;
            }
            else
            {
                // The chosen sale parent is written to the entity before GetVenderWarehouses is
                // called. The warehouses offered therefore depend on this parent, and
                // ParentCompany changes even if the user never saves.
                company.ParentCompany = this.lkpParentCompany_Sale.EditValue.ToString();

                PersistenceCollection<WHWarehouse> wareHouseList = company.GetVenderWarehouses();  //提货仓库的取值

                // Warehouses are listed by WarehouseCode and selected by OUID, so EditValueEx and
                // PickupWarehouse hold OUIDs.
                this.pclPickupWarehouse.SetDataSource("WarehouseCode", "OUID", wareHouseList);

                // If the stored pickup warehouse is empty, the editor keeps whatever value it had
                // before this reload.
                if (!string.IsNullOrEmpty(company.PickupWarehouse))
                {
                    // This is a substring test on the stored string. The value is kept if any
                    // listed warehouse's OUID appears anywhere in it. Example: stored "W1,W7" with
                    // the list holding W7 is kept; with the list holding only W3 it is cleared.
                    if (wareHouseList.Find(item => company.PickupWarehouse.Contains(item.OUID)) != null) //提货仓库为界面中的才赋值
                    {
                        this.pclPickupWarehouse.EditValueEx = company.PickupWarehouse;
                    }
                    else
                    {
                        this.pclPickupWarehouse.EditValueEx = null;
                        this.pclPickupWarehouse.Text = null;
                    }
                }

            }
        }

        /// <summary>
        /// A null company hides both franchise labels and unchecks the box.
        /// </summary>
        private void ShowFranchiseLabel(OGCompany company)
        {
            this.chkIsFranchise.Checked = (company != null) && company.IsFranchise;
            this.lblIsFranchise.Visible = (company != null) && company.IsFranchise;
            this.lblNonFranchise.Visible = (company != null) && !company.IsFranchise;
        }

        void txtShortName_EditValueChanged(object sender, EventArgs e)
        {
            // This handler is wired to the province editor in OnLoadEx. It only fills in a
            // retrieval code that is still empty, and it does nothing while a record is being
            // bound.
            if (isBinding == false)
            {
                this.CreateRetrieveCode(this.Company);
            }
        }

        /// <summary>
        /// 创建注册码
        /// </summary>
        /// <param name="company"></param>
        private void CreateRetrieveCode(OGCompany company)
        {
            // The code is generated once. After RetrievalCode holds a value, later changes to the
            // short name do not regenerate it. The value is computed by SpellUtils.GetSpell from
            // the short name and is also written straight to the editor.
            if (company != null && string.IsNullOrEmpty(company.RetrievalCode) && !string.IsNullOrEmpty(company.ShortName))
            {
                company.RetrievalCode = SpellUtils.GetSpell(company.ShortName);
                this.txtRetrievalCode.EditValue = company.RetrievalCode;
            }
        }
  
        private void cmdActivity_Click(object sender, EventArgs e)
        {
            this.ActivitySaleCompany(true);
        }

        private void cdmUnActivity_Click(object sender, EventArgs e)
        {
            this.ActivitySaleCompany(false);
        }

        /// <summary>
        /// 启用/停用销售公司
        /// </summary>
        private void ActivitySaleCompany(bool activity)
        {
            // The "save first" message appears both when the record is unsaved and when it has no
            // sale role. A null Company would throw before either branch.
            if (this.Company.IsPersistent == true && this.Company.IsSaleCompany)
            {
                // Both Company.IsActivity and SaleChart.IsActivity are set, and DoSave is called
                // immediately, so activating or deactivating is persisted without pressing Save.
                this.chkIsActivity.Checked = activity;
                this.Company.IsActivity = activity;
                this.Company.SaleChart.IsActivity = activity;
                // DoSave returns false only when validation fails. Exceptions from saving
                // propagate to the caller instead.
                if (this.DoSave() == false)
                {
                    this.chkIsActivity.Checked = this.Company.SaleChart.IsActivity;
                }
            }
            else
            {
                MessageBox.Show("请先保存公司数据");
            }
        }

        private void cmdActivity_Service_Click(object sender, EventArgs e)
        {
            this.ActivityServiceCompany(true);
        }

        private void cdmUnActivity_Service_Click(object sender, EventArgs e)
        {
            this.ActivityServiceCompany(false);
        }

        /// <summary>
        /// 启用/停用服务公司
        /// </summary>
        private void ActivityServiceCompany(bool activity)
        {
            // Same gate as for sales, but checked against the service role. Only
            // ServiceChart.IsActivity changes; Company.IsActivity is left alone.
            if (this.Company.IsPersistent == true && this.Company.IsServiceCompany)
            {
                this.chkIsActivity_Service.Checked = activity;
                this.Company.ServiceChart.IsActivity = activity;

                if (this.DoSave() == false)
                {
                    this.chkIsActivity_Service.Checked = this.Company.ServiceChart.IsActivity;
                }
            }
            else
            {
                MessageBox.Show("请先保存公司数据");
            }
        }

        /// <summary>
        /// 按钮操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdSave_Click(object sender, EventArgs e)
        {
            // The bool result is ignored here. DoSave shows its own success or failure message.
            this.DoSave();
        }

        #region 保存数据

        /// <summary>
        /// 单击保存
        /// </summary>
        public bool DoSave()
        {
            // A missing company is an exception, not a false result, so callers of this public
            // method must ensure a record is bound.
            if (this.Company == null) throw new ApplicationException("公司信息不能为空，请新增！");

            // All validation messages are collected so that the user sees every problem in one
            // dialog rather than one at a time.
            List<string> listErrors = new List<string>();

            //如果是销售公司，
            if (Company.IsSaleCompany && (this.lkpParentCompany_Sale.EditValue == null))
            {
                listErrors.Add("具有销售业务时，销售上级单位必须输入！");
            }
            if (Company.IsServiceCompany && (this.lkpParentCompany_Service.EditValue == null))
            {
                listErrors.Add("具有服务业务时，服务上级单位必须输入！");
            }
            // The parent and unit fields are changed before validation finishes. If validation
            // fails and the method returns false, these in-memory changes stay on the entity
            // unsaved.
            if (Company.IsSaleCompany)
            {
                if (this.lkpParentCompany_Sale.EditValue != null)
                    Company.ParentCompany = this.lkpParentCompany_Sale.EditValue.ToString();
                // A sale company records itself as its own sale unit. A company without the sale
                // role has SaleCompany cleared.
                Company.SaleCompany = Company.CompanyCode;
            }
            else
            {
                Company.SaleCompany = null;
            }
            if (Company.IsServiceCompany)
            {
                // The service parent is used only when ParentCompany is still empty. Example: with
                // both roles, sale parent P1 and service parent P2, ParentCompany ends up P1.
                if (string.IsNullOrEmpty(Company.ParentCompany) && this.lkpParentCompany_Service.EditValue != null)
                    Company.ParentCompany = this.lkpParentCompany_Service.EditValue.ToString();
                // Unlike SaleCompany, ServiceCompany is set for a service company but never
                // cleared when the role is removed.
                Company.ServiceCompany = Company.CompanyCode;
            }
            // Entity-level field checks are added after the parent-link checks, so parent errors
            // are listed first in the message.
            listErrors.AddRange(Company.FieldValidity());
            if (listErrors.Count > 0)
            {
                MessageBox.Show("保存公司信息失败：" + string.Join("\r\n", listErrors.ToArray()));
                return false;
            }
         
            // An empty editor never clears a stored pickup warehouse; only a non-empty selection
            // overwrites it.
            if (!string.IsNullOrEmpty(this.pclPickupWarehouse.EditValueEx))
            {
                Company.PickupWarehouse = this.pclPickupWarehouse.EditValueEx;
            }


            // Ensures a saved record always has an official name, using the company name as the
            // fallback, as BindDataSource also does on load.
            if (string.IsNullOrEmpty(Company.OfficalName))
            {
                Company.OfficalName = Company.CompanyName;
            }
            if (!string.IsNullOrEmpty(Company.SalesManager))
            {
                // Spaces around manager names are trimmed before saving.
                Company.SalesManager =Company.SalesManager.Trim();
            }

            if (!string.IsNullOrEmpty(Company.ServiceManager))
            {
                Company.ServiceManager= Company.ServiceManager.Trim();
            }

          

            // Telephone, address and contact person are copied from their text boxes only when
            // non-empty, so clearing one of these boxes does not clear the stored value.
            if (!string.IsNullOrEmpty(this.txtTelephone.Text)) Company.Telephone =  this.txtTelephone.Text;
            if (!string.IsNullOrEmpty(this.txtAddress.Text)) Company.Address = this.txtAddress.Text;
            if (!string.IsNullOrEmpty(this.txtContacter.Text)) Company.Contacter = this.txtContacter.Text;

            // Writes the company and its related records to every table in TABLE_NAMES. An
            // exception here skips the user sync, the rebind and the success message.
            this.Company.SaveAll(TABLE_NAMES);

            //如果简称和全称发生变更，同时同步更新公司的业务员姓名公司简称 ，公司全称字段
            PersistenceCollection<SA.Entity.SAUser> users = new PersistenceCollection<SA.Entity.SAUser>();
            // users holds every user of this company code; saUsers collects only the ones whose
            // names differ, so unchanged users are not written.
            PersistenceCollection<SA.Entity.SAUser> saUsers = new PersistenceCollection<SA.Entity.SAUser>();
            users.Retrieve(new QLCondition(SelectionTypes.EqualTo, "CompanyCode", Company.CompanyCode));
            users.ForEach(item => 
            {
                // Users of the company keep copies of its short and full names. Any mismatch on
                // either name updates both.
                if (Company.ShortName != item.ShortName || Company.CompanyName != item.CompanyName)
                {
                    item.ShortName = Company.ShortName;
                    item.CompanyName = Company.CompanyName;
                    saUsers.Add(item);
                }
            });
            // Users are saved after the company, as a separate call. If this save fails, the
            // company changes are already stored.
            if (saUsers.Count > 0)
            {
                saUsers.Save();
            }


            // Rebinding after the save refreshes the button states and read-only rules for the
            // now-persistent record, such as locking the company code and enabling Delete.
            BindDataSource(Company);
            MessageBox.Show("保存成功!"); 
            return true;
        }

        #endregion

        
        private void cmdDel_Click(object sender, EventArgs e)
        {
            if (Company == null) return;
            // Deletion needs an explicit Yes. Any other answer leaves the record untouched.
            if (MessageBox.Show("如果删除分销商资料，将导致此单位相关的业务数据全部丢失，您是否确认要删除当前选择商家资料？", "数据删除提示", System.Windows.Forms.MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
            {
                // Removes the record from every table in TABLE_NAMES. When DeleteAll returns
                // false, the form stays open and the control keeps the company.
                if (this.Company.DeleteAll(TABLE_NAMES))
                {
                    // The host window is closed only if it is a FormEx; inside any other container
                    // the control simply stays in place.
                    FormEx form = this.FindForm() as FormEx;
                    if (form!=null)
                    {
                        form.Close();
                    }
                    // Setting Company to null calls ResetDataSource(null), which disables editing
                    // and clears all bound editors.
                    this.Company = null;
                }
            }
        }

        /// <summary>
        /// 销售公司选择变更
        /// </summary>
        private void chkIsSaleCompany_CheckedChanged(object sender, EventArgs e)
        {
            // Changing either role check box re-runs the mapping editor layout, both while binding
            // and when the user edits.
            ShowCompanyMappingEditor();
        }
        /// <summary>
        /// 服务公司变更
        /// </summary>
        private void chkIsServiceCompany_CheckedChanged(object sender, EventArgs e)
        {
            ShowCompanyMappingEditor();
        }
    }
}
