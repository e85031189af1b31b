/*
 * Shows OGCompanyService records in a grid list form built on TableEdite, filtered by conditions
 * that OGCompany builds on first use and then caches. The designer code binds 31 grid columns to
 * entity properties by FieldName and hides the base form's New, Copy, Delete and Save bar items.
 * OnLoadEx then wires data providers into the lookup editors and hooks grid double-clicks. Opening
 * a row reloads the full company by its code and shows it in an frmCompanyInfo MDI child. Deleting
 * goes through OrganizationController, and the row leaves the local table only if that call
 * succeeds.
 */
namespace SYSATIX.Client
{
    using SYSATIX.Client.Controller;
    using SYSATIX.Client.Provider;
    using SYSATIX.Entity;
    using BRAMENEX.Entity;
    using ALLATRO.Persistence;
    using ALLATRO.UI;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using ALLATRO.UI.Authorize;
    using ALLATRO.UI.Provider;

    public class frmOGCompanyServiceList : TableEdite
    {


        /// <summary>
        /// Cache for NecessaryConditions: it is built once on the first get and reused for the life
        /// of the form.
        /// </summary>
        private List<QLCondition> cs = null;

        /// <summary>
        /// Designer container. InitializeComponent passes it to the authorizable bar items, and
        /// Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmOGCompanyServiceList()
        {
            InitializeComponent();
            // Set after InitializeComponent so the base list knows which collection type to load
            // its rows into.
            this.CollectionType = typeof(PersistenceCollection<OGCompanyService>);
        }


        public override QLCondition[] NecessaryConditions
        {
            get
            {
                // Lazy build: the condition list is created on the first read only, with
                // "CompanyCode" as the field, a null second argument and true as the third.
                if (cs == null)
                {
                    cs = OGCompany.BuildDataConditionServiceInService("CompanyCode", null, true);
                }

                // List.ToArray returns a new array on each get, so a caller that edits the result
                // leaves the cached list unchanged.
                return cs.ToArray();
            }
        }

        protected override Form CreateEditorInstance(PersistenceEntity item, bool enable)
        {
            // A non-null item of another type throws InvalidCastException here. A null item skips
            // the block and yields null at the end.
            OGCompanyService company = (OGCompanyService)item;
            if (company != null)
            {
                OGCompany cp = OGCompany.Convert2Company(company);
                // The editor gets the company reloaded by CompanyCode, not the grid row object, so
                // it shows the stored record.
                cp = OGCompany.LoadCompany(company.CompanyCode);
                frmCompanyInfo newFrm = new frmCompanyInfo(cp, true);
                // Shares the list's MDI parent, so the editor opens as a sibling child window
                // rather than a standalone form.
                newFrm.MdiParent = this.MdiParent;
                return newFrm;
            }
            return null;
        }

        protected override EditorShowMode GetItemShowMode()
        {
            return EditorShowMode.Tiled;
        }

        protected override void Delete()
        {
            // The type test also rejects null, so nothing is deleted when no row is selected.
            if (this.SeletectedEntity != null && this.SeletectedEntity is OGCompanyService)
            {
                // The local table is changed only when the controller reports success, so a failed
                // delete leaves the row visible.
                if (OrganizationController.DeleteCompany(this.SeletectedEntity))
                {
                    this.Table.Remove(this.SeletectedEntity);
                }

            }
            // Runs whether or not anything was removed, keeping the grid in step with Table.
            gridControl.RefreshDataSource();
        }

        #region 自动生成代码

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit Dispose call, not during
            // finalization, then lets the base release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolOGCompanyCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolOGCompanyShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyShortName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolOGCompanyCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyCompanyName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolOGCompanyDAPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyDAPCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolOGCompanyQMSCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyQMSCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolOGCompanyAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolOGCompanyParentCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyParentCompany = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolOGCompanyOrganizationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyOrganizationType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolOGCompanySalesRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanySalesRegion = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolOGCompanyDefaultWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyDefaultWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolOGCompanyProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyProvince = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolOGCompanyArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyArea = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolOGCompanyCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyCity = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolOGCompanyDistrict = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyDistrict = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.gcolOGCompanyContacter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyContacter = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolOGCompanyRetrievalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyRetrievalCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolOGCompanyBusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyBusinessType = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolOGCompanyIsActivity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyIsActivity = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcolOGCompanyServiceManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyServiceManager = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolOGCompanySalesManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanySalesManager = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolOGCompanyIsRegionOffice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyIsRegionOffice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcolOGCompanyApprovalUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyApprovalUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolOGCompanyApprovalDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyApprovalDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolOGCompanyRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.gcolOGCompanyCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolOGCompanyCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolOGCompanyLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolOGCompanyLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemOGCompanyLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.gcolOGCompanyTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barItemAuthorizableNew = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Copy = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Delete = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizableSave = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.gcolSaleLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBizRange = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCompanyName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyDAPCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyQMSCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyParentCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyOrganizationType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanySalesRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyDefaultWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyProvince)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyDistrict)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContacter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyRetrievalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyBusinessType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyIsActivity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyServiceManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanySalesManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyIsRegionOffice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyApprovalUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyApprovalDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyRemark)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCreateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyLastUpdateUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyLastUpdateDatetime)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Size = new System.Drawing.Size(764, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(760, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.gridControl);
            this.panelControl2.Location = new System.Drawing.Point(0, 57);
            this.panelControl2.Size = new System.Drawing.Size(764, 372);
            this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
            this.panelControl2.Controls.SetChildIndex(this.gridControl, 0);
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(2, 345);
            this.panel1.Size = new System.Drawing.Size(760, 25);
            // 
            // gridControl
            // 
            this.AuthorizProvider.SetAuthorizable(this.gridControl, false);
            this.AuthorizProvider.SetDescription(this.gridControl, "");
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridControl.EmbeddedNavigator.Name = "";
            this.gridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;

            this.AuthorizProvider.SetID(this.gridControl, "F6CCF8D6-DD9D-4058-B28E-48B167A820AB");
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.AuthorizProvider.SetParent(this.gridControl, "");
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemOGCompanyCompanyCode,
            this.repositoryitemOGCompanyShortName,
            this.repositoryitemOGCompanyCompanyName,
            this.repositoryitemOGCompanyDAPCode,
            this.repositoryitemOGCompanyQMSCode,
            this.repositoryitemOGCompanyAddress,
            this.repositoryitemOGCompanyParentCompany,
            this.repositoryitemOGCompanyOrganizationType,
            this.repositoryitemOGCompanySalesRegion,
            this.repositoryitemOGCompanyDefaultWarehouse,
            this.repositoryitemOGCompanyProvince,
            this.repositoryitemOGCompanyArea,
            this.repositoryitemOGCompanyCity,
            this.repositoryitemOGCompanyDistrict,
            this.repositoryitemOGCompanyContacter,
            this.repositoryitemOGCompanyRetrievalCode,
            this.repositoryitemOGCompanyBusinessType,
            this.repositoryitemOGCompanyIsActivity,
            this.repositoryitemOGCompanyServiceManager,
            this.repositoryitemOGCompanySalesManager,
            this.repositoryitemOGCompanyIsRegionOffice,
            this.repositoryitemOGCompanyApprovalUser,
            this.repositoryitemOGCompanyApprovalDatetime,
            this.repositoryitemOGCompanyRemark,
            this.repositoryitemOGCompanyCreateUser,
            this.repositoryitemOGCompanyCreateDatetime,
            this.repositoryitemOGCompanyLastUpdateUser,
            this.repositoryitemOGCompanyLastUpdateDatetime});
            this.gridControl.Size = new System.Drawing.Size(760, 343);
            this.gridControl.TabIndex = 1;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolOGCompanyCompanyCode,
            this.gcolOGCompanyShortName,
            this.gcolOGCompanyCompanyName,
            this.gcolOGCompanyDAPCode,
            this.gcolOGCompanyQMSCode,
            this.gcolOGCompanyAddress,
            this.gcolOGCompanyParentCompany,
            this.gcolOGCompanyOrganizationType,
            this.gcolOGCompanySalesRegion,
            this.gcolOGCompanyDefaultWarehouse,
            this.gcolOGCompanyProvince,
            this.gcolOGCompanyArea,
            this.gcolOGCompanyCity,
            this.gcolOGCompanyDistrict,
            this.gcolOGCompanyContacter,
            this.gcolOGCompanyRetrievalCode,
            this.gcolOGCompanyBusinessType,
            this.gcolOGCompanyIsActivity,
            this.gcolOGCompanyServiceManager,
            this.gcolOGCompanySalesManager,
            this.gcolOGCompanyIsRegionOffice,
            this.gcolOGCompanyApprovalUser,
            this.gcolOGCompanyApprovalDatetime,
            this.gcolOGCompanyRemark,
            this.gcolOGCompanyCreateUser,
            this.gcolOGCompanyCreateDatetime,
            this.gcolOGCompanyLastUpdateUser,
            this.gcolOGCompanyLastUpdateDatetime,
            this.gcolOGCompanyTelephone,
            this.gcolSaleLevel,
            this.gcolBizRange});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsDetail.AllowZoomDetail = false;
            this.gridView.OptionsDetail.EnableMasterViewMode = false;
            this.gridView.OptionsDetail.ShowDetailTabs = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowAutoFilterRow = true;
            this.gridView.OptionsView.ShowDetailButtons = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolOGCompanyCompanyCode
            // 
            this.gcolOGCompanyCompanyCode.Caption = "客户代码";
            this.gcolOGCompanyCompanyCode.ColumnEdit = this.repositoryitemOGCompanyCompanyCode;
            this.gcolOGCompanyCompanyCode.FieldName = "CompanyCode";
            this.gcolOGCompanyCompanyCode.Name = "gcolOGCompanyCompanyCode";
            this.gcolOGCompanyCompanyCode.Visible = true;
            this.gcolOGCompanyCompanyCode.VisibleIndex = 0;
            this.gcolOGCompanyCompanyCode.Width = 79;
            // 
            // repositoryitemOGCompanyCompanyCode
            // 
            this.repositoryitemOGCompanyCompanyCode.AutoHeight = false;
            this.repositoryitemOGCompanyCompanyCode.Name = "repositoryitemOGCompanyCompanyCode";
            // 
            // gcolOGCompanyShortName
            // 
            this.gcolOGCompanyShortName.Caption = "简称";
            this.gcolOGCompanyShortName.ColumnEdit = this.repositoryitemOGCompanyShortName;
            this.gcolOGCompanyShortName.FieldName = "ShortName";
            this.gcolOGCompanyShortName.Name = "gcolOGCompanyShortName";
            this.gcolOGCompanyShortName.Visible = true;
            this.gcolOGCompanyShortName.VisibleIndex = 1;
            this.gcolOGCompanyShortName.Width = 96;
            // 
            // repositoryitemOGCompanyShortName
            // 
            this.repositoryitemOGCompanyShortName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyShortName.Name = "repositoryitemOGCompanyShortName";
            // 
            // gcolOGCompanyCompanyName
            // 
            this.gcolOGCompanyCompanyName.Caption = "客户名称";
            this.gcolOGCompanyCompanyName.ColumnEdit = this.repositoryitemOGCompanyCompanyName;
            this.gcolOGCompanyCompanyName.FieldName = "CompanyName";
            this.gcolOGCompanyCompanyName.Name = "gcolOGCompanyCompanyName";
            this.gcolOGCompanyCompanyName.Visible = true;
            this.gcolOGCompanyCompanyName.VisibleIndex = 2;
            this.gcolOGCompanyCompanyName.Width = 233;
            // 
            // repositoryitemOGCompanyCompanyName
            // 
            this.repositoryitemOGCompanyCompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyCompanyName.Name = "repositoryitemOGCompanyCompanyName";
            // 
            // gcolOGCompanyDAPCode
            // 
            this.gcolOGCompanyDAPCode.Caption = "DAP代码";
            this.gcolOGCompanyDAPCode.ColumnEdit = this.repositoryitemOGCompanyDAPCode;
            this.gcolOGCompanyDAPCode.FieldName = "DAPCode";
            this.gcolOGCompanyDAPCode.Name = "gcolOGCompanyDAPCode";
            this.gcolOGCompanyDAPCode.Visible = true;
            this.gcolOGCompanyDAPCode.VisibleIndex = 5;
            // 
            // repositoryitemOGCompanyDAPCode
            // 
            this.repositoryitemOGCompanyDAPCode.AutoHeight = false;
            this.repositoryitemOGCompanyDAPCode.Name = "repositoryitemOGCompanyDAPCode";
            // 
            // gcolOGCompanyQMSCode
            // 
            this.gcolOGCompanyQMSCode.Caption = "QMS代码";
            this.gcolOGCompanyQMSCode.ColumnEdit = this.repositoryitemOGCompanyQMSCode;
            this.gcolOGCompanyQMSCode.FieldName = "QMSCode";
            this.gcolOGCompanyQMSCode.Name = "gcolOGCompanyQMSCode";
            this.gcolOGCompanyQMSCode.Visible = true;
            this.gcolOGCompanyQMSCode.VisibleIndex = 6;
            // 
            // repositoryitemOGCompanyQMSCode
            // 
            this.repositoryitemOGCompanyQMSCode.AutoHeight = false;
            this.repositoryitemOGCompanyQMSCode.Name = "repositoryitemOGCompanyQMSCode";
            // 
            // gcolOGCompanyAddress
            // 
            this.gcolOGCompanyAddress.Caption = "地址";
            this.gcolOGCompanyAddress.ColumnEdit = this.repositoryitemOGCompanyAddress;
            this.gcolOGCompanyAddress.FieldName = "Address";
            this.gcolOGCompanyAddress.Name = "gcolOGCompanyAddress";
            this.gcolOGCompanyAddress.Visible = true;
            this.gcolOGCompanyAddress.VisibleIndex = 7;
            // 
            // repositoryitemOGCompanyAddress
            // 
            this.repositoryitemOGCompanyAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyAddress.Name = "repositoryitemOGCompanyAddress";
            // 
            // gcolOGCompanyParentCompany
            // 
            this.gcolOGCompanyParentCompany.Caption = "上级公司";
            this.gcolOGCompanyParentCompany.ColumnEdit = this.repositoryitemOGCompanyParentCompany;
            this.gcolOGCompanyParentCompany.FieldName = "ParentCompany";
            this.gcolOGCompanyParentCompany.Name = "gcolOGCompanyParentCompany";
            this.gcolOGCompanyParentCompany.Visible = true;
            this.gcolOGCompanyParentCompany.VisibleIndex = 8;
            // 
            // repositoryitemOGCompanyParentCompany
            // 
            this.repositoryitemOGCompanyParentCompany.AutoHeight = false;
            this.repositoryitemOGCompanyParentCompany.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyParentCompany.Name = "repositoryitemOGCompanyParentCompany";
            this.repositoryitemOGCompanyParentCompany.NullText = "";
            // 
            // gcolOGCompanyOrganizationType
            // 
            this.gcolOGCompanyOrganizationType.Caption = "客户类型";
            this.gcolOGCompanyOrganizationType.ColumnEdit = this.repositoryitemOGCompanyOrganizationType;
            this.gcolOGCompanyOrganizationType.FieldName = "OrganizationType";
            this.gcolOGCompanyOrganizationType.Name = "gcolOGCompanyOrganizationType";
            this.gcolOGCompanyOrganizationType.Visible = true;
            this.gcolOGCompanyOrganizationType.VisibleIndex = 9;
            // 
            // repositoryitemOGCompanyOrganizationType
            // 
            this.repositoryitemOGCompanyOrganizationType.AutoHeight = false;
            this.repositoryitemOGCompanyOrganizationType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyOrganizationType.Name = "repositoryitemOGCompanyOrganizationType";
            this.repositoryitemOGCompanyOrganizationType.NullText = "";
            // 
            // gcolOGCompanySalesRegion
            // 
            this.gcolOGCompanySalesRegion.Caption = "销售片区";
            this.gcolOGCompanySalesRegion.ColumnEdit = this.repositoryitemOGCompanySalesRegion;
            this.gcolOGCompanySalesRegion.FieldName = "SalesRegion";
            this.gcolOGCompanySalesRegion.Name = "gcolOGCompanySalesRegion";
            this.gcolOGCompanySalesRegion.Visible = true;
            this.gcolOGCompanySalesRegion.VisibleIndex = 17;
            // 
            // repositoryitemOGCompanySalesRegion
            // 
            this.repositoryitemOGCompanySalesRegion.AutoHeight = false;
            this.repositoryitemOGCompanySalesRegion.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanySalesRegion.Name = "repositoryitemOGCompanySalesRegion";
            this.repositoryitemOGCompanySalesRegion.NullText = "";
            // 
            // gcolOGCompanyDefaultWarehouse
            // 
            this.gcolOGCompanyDefaultWarehouse.Caption = "默认仓库";
            this.gcolOGCompanyDefaultWarehouse.ColumnEdit = this.repositoryitemOGCompanyDefaultWarehouse;
            this.gcolOGCompanyDefaultWarehouse.FieldName = "DefaultWarehouse";
            this.gcolOGCompanyDefaultWarehouse.Name = "gcolOGCompanyDefaultWarehouse";
            this.gcolOGCompanyDefaultWarehouse.Visible = true;
            this.gcolOGCompanyDefaultWarehouse.VisibleIndex = 10;
            // 
            // repositoryitemOGCompanyDefaultWarehouse
            // 
            this.repositoryitemOGCompanyDefaultWarehouse.AutoHeight = false;
            this.repositoryitemOGCompanyDefaultWarehouse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyDefaultWarehouse.Name = "repositoryitemOGCompanyDefaultWarehouse";
            this.repositoryitemOGCompanyDefaultWarehouse.NullText = "";
            // 
            // gcolOGCompanyProvince
            // 
            this.gcolOGCompanyProvince.Caption = "省市";
            this.gcolOGCompanyProvince.ColumnEdit = this.repositoryitemOGCompanyProvince;
            this.gcolOGCompanyProvince.FieldName = "Province";
            this.gcolOGCompanyProvince.Name = "gcolOGCompanyProvince";
            this.gcolOGCompanyProvince.Visible = true;
            this.gcolOGCompanyProvince.VisibleIndex = 11;
            // 
            // repositoryitemOGCompanyProvince
            // 
            this.repositoryitemOGCompanyProvince.AutoHeight = false;
            this.repositoryitemOGCompanyProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyProvince.Name = "repositoryitemOGCompanyProvince";
            this.repositoryitemOGCompanyProvince.NullText = "";
            // 
            // gcolOGCompanyArea
            // 
            this.gcolOGCompanyArea.Caption = "地区";
            this.gcolOGCompanyArea.ColumnEdit = this.repositoryitemOGCompanyArea;
            this.gcolOGCompanyArea.FieldName = "Area";
            this.gcolOGCompanyArea.Name = "gcolOGCompanyArea";
            this.gcolOGCompanyArea.Visible = true;
            this.gcolOGCompanyArea.VisibleIndex = 12;
            // 
            // repositoryitemOGCompanyArea
            // 
            this.repositoryitemOGCompanyArea.AutoHeight = false;
            this.repositoryitemOGCompanyArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyArea.Name = "repositoryitemOGCompanyArea";
            this.repositoryitemOGCompanyArea.NullText = "";
            // 
            // gcolOGCompanyCity
            // 
            this.gcolOGCompanyCity.Caption = "市县";
            this.gcolOGCompanyCity.ColumnEdit = this.repositoryitemOGCompanyCity;
            this.gcolOGCompanyCity.FieldName = "City";
            this.gcolOGCompanyCity.Name = "gcolOGCompanyCity";
            this.gcolOGCompanyCity.Visible = true;
            this.gcolOGCompanyCity.VisibleIndex = 13;
            // 
            // repositoryitemOGCompanyCity
            // 
            this.repositoryitemOGCompanyCity.AutoHeight = false;
            this.repositoryitemOGCompanyCity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyCity.Name = "repositoryitemOGCompanyCity";
            this.repositoryitemOGCompanyCity.NullText = "";
            // 
            // gcolOGCompanyDistrict
            // 
            this.gcolOGCompanyDistrict.Caption = "乡镇街道";
            this.gcolOGCompanyDistrict.ColumnEdit = this.repositoryitemOGCompanyDistrict;
            this.gcolOGCompanyDistrict.FieldName = "District";
            this.gcolOGCompanyDistrict.Name = "gcolOGCompanyDistrict";
            this.gcolOGCompanyDistrict.Visible = true;
            this.gcolOGCompanyDistrict.VisibleIndex = 14;
            // 
            // repositoryitemOGCompanyDistrict
            // 
            this.repositoryitemOGCompanyDistrict.AutoHeight = false;
            this.repositoryitemOGCompanyDistrict.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyDistrict.Name = "repositoryitemOGCompanyDistrict";
            this.repositoryitemOGCompanyDistrict.NullText = "";
            // 
            // gcolOGCompanyContacter
            // 
            this.gcolOGCompanyContacter.Caption = "联系人";
            this.gcolOGCompanyContacter.ColumnEdit = this.repositoryitemOGCompanyContacter;
            this.gcolOGCompanyContacter.FieldName = "Contacter";
            this.gcolOGCompanyContacter.Name = "gcolOGCompanyContacter";
            this.gcolOGCompanyContacter.Visible = true;
            this.gcolOGCompanyContacter.VisibleIndex = 15;
            // 
            // repositoryitemOGCompanyContacter
            // 
            this.repositoryitemOGCompanyContacter.AutoHeight = false;
            this.repositoryitemOGCompanyContacter.Name = "repositoryitemOGCompanyContacter";
            // 
            // gcolOGCompanyRetrievalCode
            // 
            this.gcolOGCompanyRetrievalCode.Caption = "检索码";
            this.gcolOGCompanyRetrievalCode.ColumnEdit = this.repositoryitemOGCompanyRetrievalCode;
            this.gcolOGCompanyRetrievalCode.FieldName = "RetrievalCode";
            this.gcolOGCompanyRetrievalCode.Name = "gcolOGCompanyRetrievalCode";
            this.gcolOGCompanyRetrievalCode.Visible = true;
            this.gcolOGCompanyRetrievalCode.VisibleIndex = 18;
            // 
            // repositoryitemOGCompanyRetrievalCode
            // 
            this.repositoryitemOGCompanyRetrievalCode.AutoHeight = false;
            this.repositoryitemOGCompanyRetrievalCode.Name = "repositoryitemOGCompanyRetrievalCode";
            // 
            // gcolOGCompanyBusinessType
            // 
            this.gcolOGCompanyBusinessType.Caption = "营业范围";
            this.gcolOGCompanyBusinessType.ColumnEdit = this.repositoryitemOGCompanyBusinessType;
            this.gcolOGCompanyBusinessType.FieldName = "BusinessType";
            this.gcolOGCompanyBusinessType.Name = "gcolOGCompanyBusinessType";
            this.gcolOGCompanyBusinessType.Visible = true;
            this.gcolOGCompanyBusinessType.VisibleIndex = 19;
            // 
            // repositoryitemOGCompanyBusinessType
            // 
            this.repositoryitemOGCompanyBusinessType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyBusinessType.Name = "repositoryitemOGCompanyBusinessType";
            // 
            // gcolOGCompanyIsActivity
            // 
            this.gcolOGCompanyIsActivity.Caption = "是否激活";
            this.gcolOGCompanyIsActivity.ColumnEdit = this.repositoryitemOGCompanyIsActivity;
            this.gcolOGCompanyIsActivity.FieldName = "IsActivity";
            this.gcolOGCompanyIsActivity.Name = "gcolOGCompanyIsActivity";
            this.gcolOGCompanyIsActivity.Visible = true;
            this.gcolOGCompanyIsActivity.VisibleIndex = 20;
            // 
            // repositoryitemOGCompanyIsActivity
            // 
            this.repositoryitemOGCompanyIsActivity.AutoHeight = false;
            this.repositoryitemOGCompanyIsActivity.Name = "repositoryitemOGCompanyIsActivity";
            // 
            // gcolOGCompanyServiceManager
            // 
            this.gcolOGCompanyServiceManager.Caption = "服务经理";
            this.gcolOGCompanyServiceManager.ColumnEdit = this.repositoryitemOGCompanyServiceManager;
            this.gcolOGCompanyServiceManager.FieldName = "ServiceManager";
            this.gcolOGCompanyServiceManager.Name = "gcolOGCompanyServiceManager";
            this.gcolOGCompanyServiceManager.Visible = true;
            this.gcolOGCompanyServiceManager.VisibleIndex = 21;
            // 
            // repositoryitemOGCompanyServiceManager
            // 
            this.repositoryitemOGCompanyServiceManager.AutoHeight = false;
            this.repositoryitemOGCompanyServiceManager.Name = "repositoryitemOGCompanyServiceManager";
            // 
            // gcolOGCompanySalesManager
            // 
            this.gcolOGCompanySalesManager.Caption = "销售经理";
            this.gcolOGCompanySalesManager.ColumnEdit = this.repositoryitemOGCompanySalesManager;
            this.gcolOGCompanySalesManager.FieldName = "SalesManager";
            this.gcolOGCompanySalesManager.Name = "gcolOGCompanySalesManager";
            this.gcolOGCompanySalesManager.Visible = true;
            this.gcolOGCompanySalesManager.VisibleIndex = 22;
            // 
            // repositoryitemOGCompanySalesManager
            // 
            this.repositoryitemOGCompanySalesManager.AutoHeight = false;
            this.repositoryitemOGCompanySalesManager.Name = "repositoryitemOGCompanySalesManager";
            // 
            // gcolOGCompanyIsRegionOffice
            // 
            this.gcolOGCompanyIsRegionOffice.Caption = "是片区经销商";
            this.gcolOGCompanyIsRegionOffice.ColumnEdit = this.repositoryitemOGCompanyIsRegionOffice;
            this.gcolOGCompanyIsRegionOffice.FieldName = "IsRegionOffice";
            this.gcolOGCompanyIsRegionOffice.Name = "gcolOGCompanyIsRegionOffice";
            this.gcolOGCompanyIsRegionOffice.Visible = true;
            this.gcolOGCompanyIsRegionOffice.VisibleIndex = 23;
            // 
            // repositoryitemOGCompanyIsRegionOffice
            // 
            this.repositoryitemOGCompanyIsRegionOffice.AutoHeight = false;
            this.repositoryitemOGCompanyIsRegionOffice.Name = "repositoryitemOGCompanyIsRegionOffice";
            // 
            // gcolOGCompanyApprovalUser
            // 
            this.gcolOGCompanyApprovalUser.Caption = "审核人";
            this.gcolOGCompanyApprovalUser.ColumnEdit = this.repositoryitemOGCompanyApprovalUser;
            this.gcolOGCompanyApprovalUser.FieldName = "ApprovalUser";
            this.gcolOGCompanyApprovalUser.Name = "gcolOGCompanyApprovalUser";
            this.gcolOGCompanyApprovalUser.Visible = true;
            this.gcolOGCompanyApprovalUser.VisibleIndex = 24;
            // 
            // repositoryitemOGCompanyApprovalUser
            // 
            this.repositoryitemOGCompanyApprovalUser.AutoHeight = false;
            this.repositoryitemOGCompanyApprovalUser.Name = "repositoryitemOGCompanyApprovalUser";
            // 
            // gcolOGCompanyApprovalDatetime
            // 
            this.gcolOGCompanyApprovalDatetime.Caption = "审核日期";
            this.gcolOGCompanyApprovalDatetime.ColumnEdit = this.repositoryitemOGCompanyApprovalDatetime;
            this.gcolOGCompanyApprovalDatetime.FieldName = "ApprovalDatetime";
            this.gcolOGCompanyApprovalDatetime.Name = "gcolOGCompanyApprovalDatetime";
            this.gcolOGCompanyApprovalDatetime.Visible = true;
            this.gcolOGCompanyApprovalDatetime.VisibleIndex = 25;
            // 
            // repositoryitemOGCompanyApprovalDatetime
            // 
            this.repositoryitemOGCompanyApprovalDatetime.AutoHeight = false;
            this.repositoryitemOGCompanyApprovalDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyApprovalDatetime.Name = "repositoryitemOGCompanyApprovalDatetime";
            // 
            // gcolOGCompanyRemark
            // 
            this.gcolOGCompanyRemark.Caption = "备注";
            this.gcolOGCompanyRemark.ColumnEdit = this.repositoryitemOGCompanyRemark;
            this.gcolOGCompanyRemark.FieldName = "Remark";
            this.gcolOGCompanyRemark.Name = "gcolOGCompanyRemark";
            this.gcolOGCompanyRemark.Visible = true;
            this.gcolOGCompanyRemark.VisibleIndex = 26;
            // 
            // repositoryitemOGCompanyRemark
            // 
            this.repositoryitemOGCompanyRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyRemark.Name = "repositoryitemOGCompanyRemark";
            // 
            // gcolOGCompanyCreateUser
            // 
            this.gcolOGCompanyCreateUser.Caption = "创建用户";
            this.gcolOGCompanyCreateUser.ColumnEdit = this.repositoryitemOGCompanyCreateUser;
            this.gcolOGCompanyCreateUser.FieldName = "CreateUser";
            this.gcolOGCompanyCreateUser.Name = "gcolOGCompanyCreateUser";
            this.gcolOGCompanyCreateUser.Visible = true;
            this.gcolOGCompanyCreateUser.VisibleIndex = 27;
            // 
            // repositoryitemOGCompanyCreateUser
            // 
            this.repositoryitemOGCompanyCreateUser.AutoHeight = false;
            this.repositoryitemOGCompanyCreateUser.Name = "repositoryitemOGCompanyCreateUser";
            // 
            // gcolOGCompanyCreateDatetime
            // 
            this.gcolOGCompanyCreateDatetime.Caption = "创建日期";
            this.gcolOGCompanyCreateDatetime.ColumnEdit = this.repositoryitemOGCompanyCreateDatetime;
            this.gcolOGCompanyCreateDatetime.FieldName = "CreateDatetime";
            this.gcolOGCompanyCreateDatetime.Name = "gcolOGCompanyCreateDatetime";
            this.gcolOGCompanyCreateDatetime.Visible = true;
            this.gcolOGCompanyCreateDatetime.VisibleIndex = 28;
            // 
            // repositoryitemOGCompanyCreateDatetime
            // 
            this.repositoryitemOGCompanyCreateDatetime.AutoHeight = false;
            this.repositoryitemOGCompanyCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyCreateDatetime.Name = "repositoryitemOGCompanyCreateDatetime";
            // 
            // gcolOGCompanyLastUpdateUser
            // 
            this.gcolOGCompanyLastUpdateUser.Caption = "修改用户";
            this.gcolOGCompanyLastUpdateUser.ColumnEdit = this.repositoryitemOGCompanyLastUpdateUser;
            this.gcolOGCompanyLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolOGCompanyLastUpdateUser.Name = "gcolOGCompanyLastUpdateUser";
            this.gcolOGCompanyLastUpdateUser.Visible = true;
            this.gcolOGCompanyLastUpdateUser.VisibleIndex = 29;
            // 
            // repositoryitemOGCompanyLastUpdateUser
            // 
            this.repositoryitemOGCompanyLastUpdateUser.AutoHeight = false;
            this.repositoryitemOGCompanyLastUpdateUser.Name = "repositoryitemOGCompanyLastUpdateUser";
            // 
            // gcolOGCompanyLastUpdateDatetime
            // 
            this.gcolOGCompanyLastUpdateDatetime.Caption = "修改日期";
            this.gcolOGCompanyLastUpdateDatetime.ColumnEdit = this.repositoryitemOGCompanyLastUpdateDatetime;
            this.gcolOGCompanyLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolOGCompanyLastUpdateDatetime.Name = "gcolOGCompanyLastUpdateDatetime";
            this.gcolOGCompanyLastUpdateDatetime.Visible = true;
            this.gcolOGCompanyLastUpdateDatetime.VisibleIndex = 30;
            // 
            // repositoryitemOGCompanyLastUpdateDatetime
            // 
            this.repositoryitemOGCompanyLastUpdateDatetime.AutoHeight = false;
            this.repositoryitemOGCompanyLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyLastUpdateDatetime.Name = "repositoryitemOGCompanyLastUpdateDatetime";
            // 
            // gcolOGCompanyTelephone
            // 
            this.gcolOGCompanyTelephone.Caption = "电话";
            this.gcolOGCompanyTelephone.FieldName = "Telephone";
            this.gcolOGCompanyTelephone.Name = "gcolOGCompanyTelephone";
            this.gcolOGCompanyTelephone.Visible = true;
            this.gcolOGCompanyTelephone.VisibleIndex = 16;
            // 
            // barItemAuthorizableNew
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizableNew, true);
            this.barItemAuthorizableNew.BarItem = this.bbiNew;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizableNew, "新增经销商");
            this.barItemAuthorizableNew.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizableNew, "F41AED5F-E83B-487B-B4DF-51B8F1E766C7");
            this.AuthorizProvider.SetParent(this.barItemAuthorizableNew, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.barItemAuthorizableNew.ReadOnly = false;
            this.barItemAuthorizableNew.RightEnable = true;
            // 
            // barItemAuthorizable4Copy
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Copy, true);
            this.barItemAuthorizable4Copy.BarItem = this.bbiCopy;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Copy, "新增经销商");
            this.barItemAuthorizable4Copy.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4Copy, "F41AED5F-E83B-487B-B4DF-51B8F1E766C7");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4Copy, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.barItemAuthorizable4Copy.ReadOnly = false;
            this.barItemAuthorizable4Copy.RightEnable = true;
            // 
            // barItemAuthorizable4Delete
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Delete, true);
            this.barItemAuthorizable4Delete.BarItem = this.bbiDelete;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizable4Delete, "删除经销商数据");
            this.barItemAuthorizable4Delete.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizable4Delete, "23F0DE9E-575E-4EA0-B30F-0F66A5686397");
            this.AuthorizProvider.SetParent(this.barItemAuthorizable4Delete, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.barItemAuthorizable4Delete.ReadOnly = false;
            this.barItemAuthorizable4Delete.RightEnable = true;
            // 
            // barItemAuthorizableSave
            // 
            this.AuthorizProvider.SetAuthorizable(this.barItemAuthorizableSave, true);
            this.barItemAuthorizableSave.BarItem = this.bbiSave;
            this.AuthorizProvider.SetDescription(this.barItemAuthorizableSave, "经销商信息维护");
            this.barItemAuthorizableSave.Enabled = true;
            this.AuthorizProvider.SetID(this.barItemAuthorizableSave, "8FDD324B-1779-41B1-ACFA-A42F8C1F1A68");
            this.AuthorizProvider.SetParent(this.barItemAuthorizableSave, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.barItemAuthorizableSave.ReadOnly = false;
            this.barItemAuthorizableSave.RightEnable = true;
            // 
            // gcolSaleLevel
            // 
            this.gcolSaleLevel.Caption = "级别";
            this.gcolSaleLevel.FieldName = "SaleLevel";
            this.gcolSaleLevel.Name = "gcolSaleLevel";
            this.gcolSaleLevel.Visible = true;
            this.gcolSaleLevel.VisibleIndex = 3;
            this.gcolSaleLevel.Width = 99;
            // 
            // gcolBizRange
            // 
            this.gcolBizRange.Caption = "业务范畴";
            this.gcolBizRange.FieldName = "BizRange";
            this.gcolBizRange.Name = "gcolBizRange";
            this.gcolBizRange.Visible = true;
            this.gcolBizRange.VisibleIndex = 4;
            this.gcolBizRange.Width = 102;
            // 
            // frmOGCompanyServiceList
            // 
            this.AuthorizProvider.SetAuthorizable(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BaritemCopyVisibility = false;
            this.BaritemDeleteVisibility = false;
            this.BaritemNewVisibility = false;
            this.BaritemSaveVisibility = false;
            this.ClientSize = new System.Drawing.Size(764, 429);
            this.AuthorizProvider.SetDescription(this, "经销商");
            this.GridControl = this.gridControl;
            this.AuthorizProvider.SetID(this, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.MainView = this.gridView;
            this.Name = "frmOGCompanyServiceList";
            this.AuthorizProvider.SetParent(this, "6507C792-CCEF-40BB-9FE1-A6270673C514");
            this.Text = "客户资料列表";
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCompanyName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyDAPCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyQMSCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyParentCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyOrganizationType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanySalesRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyDefaultWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyProvince)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyDistrict)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyContacter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyRetrievalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyBusinessType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyIsActivity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyServiceManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanySalesManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyIsRegionOffice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyApprovalUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyApprovalDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyRemark)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCreateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyLastUpdateUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyLastUpdateDatetime)).EndInit();
            this.ResumeLayout(false);

        }


        bool enableEdit = false;
        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            // The base load runs first; the handler and lookup wiring below come after it.
            base.OnLoadEx(e);
            // A double-click on the grid is routed to gridControl_DoubleClick. Because this runs
            // in OnLoadEx, the handler is attached each time this load step runs.
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
            // Each lookup column is given its data provider after the base load, so lookups render
            // against loaded lists.
            this.BeginSetLoopUpEdit(typeof(Dealer1Provider), this.repositoryitemOGCompanyParentCompany, true, false);
            this.BeginSetLoopUpEdit(typeof(OGOrganizationTypeProvider), this.repositoryitemOGCompanyOrganizationType, true, false);
            this.BeginSetLoopUpEdit(typeof(SalesRegionProvider), this.repositoryitemOGCompanySalesRegion, true, false);
            this.BeginSetLoopUpEdit(typeof(WHWarehouseProvider), this.repositoryitemOGCompanyDefaultWarehouse, true, false);
            this.BeginSetLoopUpEdit(typeof(GMProvinceProvider), this.repositoryitemOGCompanyProvince, true, false);
            this.BeginSetLoopUpEdit(typeof(GMAreaProvider), this.repositoryitemOGCompanyArea, true, false);
            this.BeginSetLoopUpEdit(typeof(GMCityProvider), this.repositoryitemOGCompanyCity, true, false);
            this.BeginSetLoopUpEdit(typeof(GMDistrictProvider), this.repositoryitemOGCompanyDistrict, true, false);
        }

        #endregion

        /// <summary>
        /// The grid and view are assigned to the base GridControl and MainView properties in
        /// InitializeComponent, so base list features operate on them.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridControl;
        private GridView gridView;
        private GridColumn gcolOGCompanyCompanyCode;
        private GridColumn gcolOGCompanyShortName;
        private GridColumn gcolOGCompanyCompanyName;
        private GridColumn gcolOGCompanyDAPCode;
        private GridColumn gcolOGCompanyQMSCode;
        private GridColumn gcolOGCompanyAddress;
        private GridColumn gcolOGCompanyParentCompany;
        private GridColumn gcolOGCompanyOrganizationType;
        private GridColumn gcolOGCompanySalesRegion;
        private GridColumn gcolOGCompanyDefaultWarehouse;
        private GridColumn gcolOGCompanyProvince;
        private GridColumn gcolOGCompanyArea;
        private GridColumn gcolOGCompanyCity;
        private GridColumn gcolOGCompanyDistrict;
        private GridColumn gcolOGCompanyContacter;
        private GridColumn gcolOGCompanyRetrievalCode;
        private GridColumn gcolOGCompanyBusinessType;
        private GridColumn gcolOGCompanyIsActivity;
        private GridColumn gcolOGCompanyServiceManager;
        private GridColumn gcolOGCompanySalesManager;
        private GridColumn gcolOGCompanyIsRegionOffice;
        private GridColumn gcolOGCompanyApprovalUser;
        private GridColumn gcolOGCompanyApprovalDatetime;
        private GridColumn gcolOGCompanyRemark;
        private GridColumn gcolOGCompanyCreateUser;
        private GridColumn gcolOGCompanyCreateDatetime;
        private GridColumn gcolOGCompanyLastUpdateUser;
        private GridColumn gcolOGCompanyLastUpdateDatetime;
        private RepositoryItemTextEdit repositoryitemOGCompanyCompanyCode;
        private RepositoryItemMRUEdit repositoryitemOGCompanyShortName;
        private RepositoryItemMRUEdit repositoryitemOGCompanyCompanyName;
        private RepositoryItemTextEdit repositoryitemOGCompanyDAPCode;
        private RepositoryItemTextEdit repositoryitemOGCompanyQMSCode;
        private RepositoryItemMRUEdit repositoryitemOGCompanyAddress;
        /// <summary>
        /// The eight lookup editors have NullText set to an empty string, so an empty value shows
        /// as blank. Their item lists come from the providers set in OnLoadEx.
        /// </summary>
        private RepositoryItemLookUpEdit repositoryitemOGCompanyParentCompany;
        private RepositoryItemLookUpEdit repositoryitemOGCompanyOrganizationType;
        private RepositoryItemLookUpEdit repositoryitemOGCompanySalesRegion;
        private RepositoryItemLookUpEdit repositoryitemOGCompanyDefaultWarehouse;
        private RepositoryItemLookUpEdit repositoryitemOGCompanyProvince;
        private RepositoryItemLookUpEdit repositoryitemOGCompanyArea;
        private RepositoryItemLookUpEdit repositoryitemOGCompanyCity;
        private RepositoryItemLookUpEdit repositoryitemOGCompanyDistrict;
        private RepositoryItemTextEdit repositoryitemOGCompanyContacter;
        private RepositoryItemTextEdit repositoryitemOGCompanyRetrievalCode;
        private RepositoryItemMRUEdit repositoryitemOGCompanyBusinessType;
        private RepositoryItemCheckEdit repositoryitemOGCompanyIsActivity;
        private RepositoryItemTextEdit repositoryitemOGCompanyServiceManager;
        private RepositoryItemTextEdit repositoryitemOGCompanySalesManager;
        private RepositoryItemCheckEdit repositoryitemOGCompanyIsRegionOffice;
        private RepositoryItemTextEdit repositoryitemOGCompanyApprovalUser;
        private RepositoryItemDateEdit repositoryitemOGCompanyApprovalDatetime;
        private RepositoryItemMRUEdit repositoryitemOGCompanyRemark;
        private RepositoryItemTextEdit repositoryitemOGCompanyCreateUser;
        private RepositoryItemDateEdit repositoryitemOGCompanyCreateDatetime;
        private RepositoryItemTextEdit repositoryitemOGCompanyLastUpdateUser;
        private RepositoryItemDateEdit repositoryitemOGCompanyLastUpdateDatetime;
        /// <summary>
        /// Each wrapper ties a base bar button to an authorization ID under this form's ID. New and
        /// Copy share one ID, so a single right governs both buttons.
        /// </summary>
        private BarItemAuthorizable barItemAuthorizableNew;
        private BarItemAuthorizable barItemAuthorizable4Copy;
        private BarItemAuthorizable barItemAuthorizable4Delete;
        private BarItemAuthorizable barItemAuthorizableSave;
        /// <summary>
        /// Telephone, SaleLevel and BizRange have no ColumnEdit, so the grid uses its default
        /// editor for these three columns.
        /// </summary>
        private GridColumn gcolOGCompanyTelephone;
        private GridColumn gcolSaleLevel;
        private GridColumn gcolBizRange;
    }
}
