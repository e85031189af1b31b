/*
 * Shows company records in a read-only grid on top of the TableEdite base form. The constructor
 * builds the controls and names the OGCompany persistence collection type. NecessaryConditions
 * supplies a cached set of query conditions. Editing opens frmCompanyInfo on a freshly reloaded
 * copy of the chosen record. Deleting goes through OrganizationController and removes the row from
 * the bound table only when that call reports success.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using G2.Glob;
using DevExpress.XtraGrid.Views.BandedGrid;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Controller;
using ALLATRO.UI.Authorize;

namespace SYSATIX.Client
{
	public class frmOGCompanyGrid : TableEdite
	{
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyCompanyCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyShortName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyCompanyName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyDAPCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyQMSCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAddress;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyParentCompany;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyOrganizationType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanySalesRegion;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyDefaultWarehouse;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyProvince;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyArea;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyCity;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyDistrict;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContacter;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyRetrievalCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyBusinessType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyIsActivity;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyServiceManager;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanySalesManager;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyApprovalUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyApprovalDatetime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyRemark;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyCreateUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyCreateDatetime;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyLastUpdateUser;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyLastUpdateDatetime;
		private bool enableEdit;
		private System.ComponentModel.IContainer components = null;

		public frmOGCompanyGrid()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
			// Set after InitializeComponent; it tells the base form which collection type holds
			// the grid rows.
			this.CollectionType = typeof(PersistenceCollection<OGCompany>);
		}
		/// <summary>
		/// Caches the condition list. It stays null until NecessaryConditions is first read.
		/// </summary>
		List<QLCondition> cs = null;
		/// <summary>
		/// 必要表达式集合
		/// </summary>
		public override ALLATRO.Persistence.QLCondition[] NecessaryConditions
		{
			get
			{
				// The list is built on the first read and reused afterwards. ToArray returns a new
				// array on each read, so callers that change the array leave the cache intact.
				if (cs == null)
				{
					cs = BRAMENEX.Entity.OGCompany.BuildDataConditionWithSession("CompanyCode", null, true);
				}
				return cs.ToArray();
			}
		}
		/// <summary>
		/// 创建编辑的窗体对象
		/// </summary>
		/// <param name="item"></param>
		/// <returns></returns>
		protected override Form CreateEditorInstance(PersistenceEntity item, bool enable)
		{
            // If item is not an OGCompany, the cast throws. A null item gives a null company, and
            // no editor is created.
            OGCompany company = (OGCompany)item;
            if (company != null)
            {
                // Reloads the company by its CompanyCode, so the editor works on a fresh copy
                // rather than the object bound to the grid row.
                company = OGCompany.LoadCompany(company.CompanyCode);
                frmCompanyInfo f = new frmCompanyInfo(company, true);
                // Gives the editor the same MDI parent as this grid, so it opens in the same
                // container.
                f.MdiParent = MdiParent;
             
                return f;
            }

			else
				return null;
		}
		/// <summary>
		/// 显示方式
		/// </summary>
		/// <returns></returns>
		protected override EditorShowMode GetItemShowMode()
		{
			return EditorShowMode.模式编辑;
		}
		/// <summary>
		/// 删除对象
		/// </summary>
		protected override void Delete()
		{
			// A row is removed only when an entity is selected, it is an OGCompany, and
			// DeleteCompany returns true. Table is cast to the non-generic IList to do the
			// removal.
			if (SeletectedEntity != null )
			{
                if(  SeletectedEntity  is OGCompany)
                    if (OrganizationController.DeleteCompany(SeletectedEntity))
                       ((System.Collections.IList)Table).Remove(SeletectedEntity);
			
			}       
			
			// Runs on every call, including when nothing was deleted, so the grid always redraws
			// from its data source.
			gridControl.RefreshDataSource();
		}
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposes the designer container only for an explicit dispose. Base disposal runs in
			// both cases.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolOGCompanyCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyDAPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyQMSCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyParentCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyOrganizationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanySalesRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyDefaultWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyDistrict = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyContacter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyRetrievalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyBusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyIsActivity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyServiceManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanySalesManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyApprovalUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyApprovalDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOGCompanyLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barItemAuthorizableNew = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Copy = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizable4Delete = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.barItemAuthorizableSave = new ALLATRO.UI.Authorize.BarItemAuthorizable(this.components);
            this.gcolOGCompanyTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 25);
            this.panel2.Size = new System.Drawing.Size(764, 32);
            // 
            // Pager
            // 
            AuthorizProvider.SetAuthorizable(this.Pager, false);
            AuthorizProvider.SetDescription(this.Pager, "");
            AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            AuthorizProvider.SetParent(this.Pager, "");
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
            AuthorizProvider.SetAuthorizable(this.gridControl, false);
            AuthorizProvider.SetDescription(this.gridControl, "");
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // gridControl.EmbeddedNavigator
            // 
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
            AuthorizProvider.SetID(this.gridControl, "F6CCF8D6-DD9D-4058-B28E-48B167A820AB");
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            AuthorizProvider.SetParent(this.gridControl, "");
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
            this.gcolSaleLevel,
            this.gcolBizRange,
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
            this.gcolOGCompanyApprovalUser,
            this.gcolOGCompanyApprovalDatetime,
            this.gcolOGCompanyRemark,
            this.gcolOGCompanyCreateUser,
            this.gcolOGCompanyCreateDatetime,
            this.gcolOGCompanyLastUpdateUser,
            this.gcolOGCompanyLastUpdateDatetime,
            this.gcolOGCompanyTelephone});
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
            this.gcolOGCompanyCompanyCode.FieldName = "CompanyCode";
            this.gcolOGCompanyCompanyCode.Name = "gcolOGCompanyCompanyCode";
            this.gcolOGCompanyCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyCompanyCode.Visible = true;
            this.gcolOGCompanyCompanyCode.VisibleIndex = 0;
            this.gcolOGCompanyCompanyCode.Width = 79;
            // 
            // gcolOGCompanyShortName
            // 
            this.gcolOGCompanyShortName.Caption = "简称";
            this.gcolOGCompanyShortName.FieldName = "ShortName";
            this.gcolOGCompanyShortName.Name = "gcolOGCompanyShortName";
            this.gcolOGCompanyShortName.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyShortName.Visible = true;
            this.gcolOGCompanyShortName.VisibleIndex = 1;
            this.gcolOGCompanyShortName.Width = 96;
            // 
            // gcolOGCompanyCompanyName
            // 
            this.gcolOGCompanyCompanyName.Caption = "客户名称";
            this.gcolOGCompanyCompanyName.FieldName = "CompanyName";
            this.gcolOGCompanyCompanyName.Name = "gcolOGCompanyCompanyName";
            this.gcolOGCompanyCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyCompanyName.Visible = true;
            this.gcolOGCompanyCompanyName.VisibleIndex = 2;
            this.gcolOGCompanyCompanyName.Width = 233;
            // 
            // gcolOGCompanyDAPCode
            // 
            this.gcolOGCompanyDAPCode.Caption = "DAP代码";
            this.gcolOGCompanyDAPCode.FieldName = "DAPCode";
            this.gcolOGCompanyDAPCode.Name = "gcolOGCompanyDAPCode";
            this.gcolOGCompanyDAPCode.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyDAPCode.Visible = true;
            this.gcolOGCompanyDAPCode.VisibleIndex = 22;
            // 
            // gcolOGCompanyQMSCode
            // 
            this.gcolOGCompanyQMSCode.Caption = "QMS代码";
            this.gcolOGCompanyQMSCode.FieldName = "QMSCode";
            this.gcolOGCompanyQMSCode.Name = "gcolOGCompanyQMSCode";
            this.gcolOGCompanyQMSCode.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyQMSCode.Visible = true;
            this.gcolOGCompanyQMSCode.VisibleIndex = 21;
            // 
            // gcolOGCompanyAddress
            // 
            this.gcolOGCompanyAddress.Caption = "地址";
            this.gcolOGCompanyAddress.FieldName = "Address";
            this.gcolOGCompanyAddress.Name = "gcolOGCompanyAddress";
            this.gcolOGCompanyAddress.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyAddress.Visible = true;
            this.gcolOGCompanyAddress.VisibleIndex = 5;
            // 
            // gcolOGCompanyParentCompany
            // 
            this.gcolOGCompanyParentCompany.Caption = "上级公司";
            this.gcolOGCompanyParentCompany.FieldName = "ParentCompany";
            this.gcolOGCompanyParentCompany.Name = "gcolOGCompanyParentCompany";
            this.gcolOGCompanyParentCompany.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyParentCompany.Visible = true;
            this.gcolOGCompanyParentCompany.VisibleIndex = 6;
            // 
            // gcolOGCompanyOrganizationType
            // 
            this.gcolOGCompanyOrganizationType.Caption = "客户类型";
            this.gcolOGCompanyOrganizationType.FieldName = "OrganizationType";
            this.gcolOGCompanyOrganizationType.Name = "gcolOGCompanyOrganizationType";
            this.gcolOGCompanyOrganizationType.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyOrganizationType.Visible = true;
            this.gcolOGCompanyOrganizationType.VisibleIndex = 7;
            // 
            // gcolOGCompanySalesRegion
            // 
            this.gcolOGCompanySalesRegion.Caption = "销售片区";
            this.gcolOGCompanySalesRegion.FieldName = "SalesRegion";
            this.gcolOGCompanySalesRegion.Name = "gcolOGCompanySalesRegion";
            this.gcolOGCompanySalesRegion.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanySalesRegion.Visible = true;
            this.gcolOGCompanySalesRegion.VisibleIndex = 15;
            // 
            // gcolOGCompanyDefaultWarehouse
            // 
            this.gcolOGCompanyDefaultWarehouse.Caption = "默认仓库";
            this.gcolOGCompanyDefaultWarehouse.FieldName = "DefaultWarehouse";
            this.gcolOGCompanyDefaultWarehouse.Name = "gcolOGCompanyDefaultWarehouse";
            this.gcolOGCompanyDefaultWarehouse.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyDefaultWarehouse.Visible = true;
            this.gcolOGCompanyDefaultWarehouse.VisibleIndex = 8;
            // 
            // gcolOGCompanyProvince
            // 
            this.gcolOGCompanyProvince.Caption = "省市";
            this.gcolOGCompanyProvince.FieldName = "Province";
            this.gcolOGCompanyProvince.Name = "gcolOGCompanyProvince";
            this.gcolOGCompanyProvince.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyProvince.Visible = true;
            this.gcolOGCompanyProvince.VisibleIndex = 9;
            // 
            // gcolOGCompanyArea
            // 
            this.gcolOGCompanyArea.Caption = "地区";
            this.gcolOGCompanyArea.FieldName = "Area";
            this.gcolOGCompanyArea.Name = "gcolOGCompanyArea";
            this.gcolOGCompanyArea.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyArea.Visible = true;
            this.gcolOGCompanyArea.VisibleIndex = 10;
            // 
            // gcolOGCompanyCity
            // 
            this.gcolOGCompanyCity.Caption = "市县";
            this.gcolOGCompanyCity.FieldName = "City";
            this.gcolOGCompanyCity.Name = "gcolOGCompanyCity";
            this.gcolOGCompanyCity.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyCity.Visible = true;
            this.gcolOGCompanyCity.VisibleIndex = 11;
            // 
            // gcolOGCompanyDistrict
            // 
            this.gcolOGCompanyDistrict.Caption = "乡镇街道";
            this.gcolOGCompanyDistrict.FieldName = "District";
            this.gcolOGCompanyDistrict.Name = "gcolOGCompanyDistrict";
            this.gcolOGCompanyDistrict.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyDistrict.Visible = true;
            this.gcolOGCompanyDistrict.VisibleIndex = 12;
            // 
            // gcolOGCompanyContacter
            // 
            this.gcolOGCompanyContacter.Caption = "联系人";
            this.gcolOGCompanyContacter.FieldName = "Contacter";
            this.gcolOGCompanyContacter.Name = "gcolOGCompanyContacter";
            this.gcolOGCompanyContacter.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyContacter.Visible = true;
            this.gcolOGCompanyContacter.VisibleIndex = 13;
            // 
            // gcolOGCompanyRetrievalCode
            // 
            this.gcolOGCompanyRetrievalCode.Caption = "检索码";
            this.gcolOGCompanyRetrievalCode.FieldName = "RetrievalCode";
            this.gcolOGCompanyRetrievalCode.Name = "gcolOGCompanyRetrievalCode";
            this.gcolOGCompanyRetrievalCode.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyRetrievalCode.Visible = true;
            this.gcolOGCompanyRetrievalCode.VisibleIndex = 16;
            // 
            // gcolOGCompanyBusinessType
            // 
            this.gcolOGCompanyBusinessType.Caption = "营业范围";
            this.gcolOGCompanyBusinessType.FieldName = "BusinessType";
            this.gcolOGCompanyBusinessType.Name = "gcolOGCompanyBusinessType";
            this.gcolOGCompanyBusinessType.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyBusinessType.Visible = true;
            this.gcolOGCompanyBusinessType.VisibleIndex = 17;
            // 
            // gcolOGCompanyIsActivity
            // 
            this.gcolOGCompanyIsActivity.Caption = "是否激活";
            this.gcolOGCompanyIsActivity.FieldName = "IsActivity";
            this.gcolOGCompanyIsActivity.Name = "gcolOGCompanyIsActivity";
            this.gcolOGCompanyIsActivity.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyIsActivity.Visible = true;
            this.gcolOGCompanyIsActivity.VisibleIndex = 18;
            // 
            // gcolOGCompanyServiceManager
            // 
            this.gcolOGCompanyServiceManager.Caption = "服务经理";
            this.gcolOGCompanyServiceManager.FieldName = "ServiceManager";
            this.gcolOGCompanyServiceManager.Name = "gcolOGCompanyServiceManager";
            this.gcolOGCompanyServiceManager.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyServiceManager.Visible = true;
            this.gcolOGCompanyServiceManager.VisibleIndex = 19;
            // 
            // gcolOGCompanySalesManager
            // 
            this.gcolOGCompanySalesManager.Caption = "销售经理";
            this.gcolOGCompanySalesManager.FieldName = "SalesManager";
            this.gcolOGCompanySalesManager.Name = "gcolOGCompanySalesManager";
            this.gcolOGCompanySalesManager.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanySalesManager.Visible = true;
            this.gcolOGCompanySalesManager.VisibleIndex = 20;
            // 
            // gcolOGCompanyApprovalUser
            // 
            this.gcolOGCompanyApprovalUser.Caption = "审核人";
            this.gcolOGCompanyApprovalUser.FieldName = "ApprovalUser";
            this.gcolOGCompanyApprovalUser.Name = "gcolOGCompanyApprovalUser";
            this.gcolOGCompanyApprovalUser.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyApprovalUser.Visible = true;
            this.gcolOGCompanyApprovalUser.VisibleIndex = 23;
            // 
            // gcolOGCompanyApprovalDatetime
            // 
            this.gcolOGCompanyApprovalDatetime.Caption = "审核日期";
            this.gcolOGCompanyApprovalDatetime.FieldName = "ApprovalDatetime";
            this.gcolOGCompanyApprovalDatetime.Name = "gcolOGCompanyApprovalDatetime";
            this.gcolOGCompanyApprovalDatetime.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyApprovalDatetime.Visible = true;
            this.gcolOGCompanyApprovalDatetime.VisibleIndex = 24;
            // 
            // gcolOGCompanyRemark
            // 
            this.gcolOGCompanyRemark.Caption = "备注";
            this.gcolOGCompanyRemark.FieldName = "Remark";
            this.gcolOGCompanyRemark.Name = "gcolOGCompanyRemark";
            this.gcolOGCompanyRemark.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyRemark.Visible = true;
            this.gcolOGCompanyRemark.VisibleIndex = 25;
            // 
            // gcolOGCompanyCreateUser
            // 
            this.gcolOGCompanyCreateUser.Caption = "创建用户";
            this.gcolOGCompanyCreateUser.FieldName = "CreateUser";
            this.gcolOGCompanyCreateUser.Name = "gcolOGCompanyCreateUser";
            this.gcolOGCompanyCreateUser.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyCreateUser.Visible = true;
            this.gcolOGCompanyCreateUser.VisibleIndex = 26;
            // 
            // gcolOGCompanyCreateDatetime
            // 
            this.gcolOGCompanyCreateDatetime.Caption = "创建日期";
            this.gcolOGCompanyCreateDatetime.FieldName = "CreateDatetime";
            this.gcolOGCompanyCreateDatetime.Name = "gcolOGCompanyCreateDatetime";
            this.gcolOGCompanyCreateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyCreateDatetime.Visible = true;
            this.gcolOGCompanyCreateDatetime.VisibleIndex = 27;
            // 
            // gcolOGCompanyLastUpdateUser
            // 
            this.gcolOGCompanyLastUpdateUser.Caption = "修改用户";
            this.gcolOGCompanyLastUpdateUser.FieldName = "LastUpdateUser";
            this.gcolOGCompanyLastUpdateUser.Name = "gcolOGCompanyLastUpdateUser";
            this.gcolOGCompanyLastUpdateUser.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyLastUpdateUser.Visible = true;
            this.gcolOGCompanyLastUpdateUser.VisibleIndex = 28;
            // 
            // gcolOGCompanyLastUpdateDatetime
            // 
            this.gcolOGCompanyLastUpdateDatetime.Caption = "修改日期";
            this.gcolOGCompanyLastUpdateDatetime.FieldName = "LastUpdateDatetime";
            this.gcolOGCompanyLastUpdateDatetime.Name = "gcolOGCompanyLastUpdateDatetime";
            this.gcolOGCompanyLastUpdateDatetime.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyLastUpdateDatetime.Visible = true;
            this.gcolOGCompanyLastUpdateDatetime.VisibleIndex = 29;
            // 
            // gcolOGCompanyTelephone
            // 
            this.gcolOGCompanyTelephone.Caption = "电话";
            this.gcolOGCompanyTelephone.FieldName = "Telephone";
            this.gcolOGCompanyTelephone.Name = "gcolOGCompanyTelephone";
            this.gcolOGCompanyTelephone.OptionsColumn.ReadOnly = true;
            this.gcolOGCompanyTelephone.Visible = true;
            this.gcolOGCompanyTelephone.VisibleIndex = 14;
            // 
            // gcolSaleLevel
            // 
            this.gcolSaleLevel.Caption = "级别";
            this.gcolSaleLevel.FieldName = "SaleLevel";
            this.gcolSaleLevel.Name = "gcolSaleLevel";
            this.gcolSaleLevel.OptionsColumn.ReadOnly = true;
            this.gcolSaleLevel.Visible = true;
            this.gcolSaleLevel.VisibleIndex = 3;
            this.gcolSaleLevel.Width = 99;
            // 
            // gcolBizRange
            // 
            this.gcolBizRange.Caption = "业务范畴";
            this.gcolBizRange.FieldName = "BizRange";
            this.gcolBizRange.Name = "gcolBizRange";
            this.gcolBizRange.OptionsColumn.ReadOnly = true;
            this.gcolBizRange.Visible = true;
            this.gcolBizRange.VisibleIndex = 4;
            this.gcolBizRange.Width = 102;
            // 
            // barItemAuthorizableNew
            // 
            AuthorizProvider.SetAuthorizable(this.barItemAuthorizableNew, true);
            this.barItemAuthorizableNew.BarItem = this.bbiNew;
            AuthorizProvider.SetDescription(this.barItemAuthorizableNew, "新增经销商");
            this.barItemAuthorizableNew.Enabled = true;
            AuthorizProvider.SetID(this.barItemAuthorizableNew, "F41AED5F-E83B-487B-B4DF-51B8F1E766C7");
            AuthorizProvider.SetParent(this.barItemAuthorizableNew, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.barItemAuthorizableNew.ReadOnly = false;
            this.barItemAuthorizableNew.RightEnable = true;
            // 
            // barItemAuthorizable4Copy
            // 
            AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Copy, true);
            this.barItemAuthorizable4Copy.BarItem = this.bbiCopy;
            AuthorizProvider.SetDescription(this.barItemAuthorizable4Copy, "新增经销商");
            this.barItemAuthorizable4Copy.Enabled = true;
            AuthorizProvider.SetID(this.barItemAuthorizable4Copy, "F41AED5F-E83B-487B-B4DF-51B8F1E766C7");
            AuthorizProvider.SetParent(this.barItemAuthorizable4Copy, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.barItemAuthorizable4Copy.ReadOnly = false;
            this.barItemAuthorizable4Copy.RightEnable = true;
            // 
            // barItemAuthorizable4Delete
            // 
            AuthorizProvider.SetAuthorizable(this.barItemAuthorizable4Delete, true);
            this.barItemAuthorizable4Delete.BarItem = this.bbiDelete;
            AuthorizProvider.SetDescription(this.barItemAuthorizable4Delete, "删除经销商数据");
            this.barItemAuthorizable4Delete.Enabled = true;
            AuthorizProvider.SetID(this.barItemAuthorizable4Delete, "23F0DE9E-575E-4EA0-B30F-0F66A5686397");
            AuthorizProvider.SetParent(this.barItemAuthorizable4Delete, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.barItemAuthorizable4Delete.ReadOnly = false;
            this.barItemAuthorizable4Delete.RightEnable = true;
            // 
            // barItemAuthorizableSave
            // 
            AuthorizProvider.SetAuthorizable(this.barItemAuthorizableSave, true);
            this.barItemAuthorizableSave.BarItem = this.bbiSave;
            AuthorizProvider.SetDescription(this.barItemAuthorizableSave, "经销商信息维护");
            this.barItemAuthorizableSave.Enabled = true;
            AuthorizProvider.SetID(this.barItemAuthorizableSave, "8FDD324B-1779-41B1-ACFA-A42F8C1F1A68");
            AuthorizProvider.SetParent(this.barItemAuthorizableSave, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.barItemAuthorizableSave.ReadOnly = false;
            this.barItemAuthorizableSave.RightEnable = true;
            // 
            // frmOGCompanyGrid
            // 
            AuthorizProvider.SetAuthorizable(this, true);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BaritemCopyVisibility = false;
            this.BaritemDeleteVisibility = false;
            this.BaritemNewVisibility = false;
            this.BaritemSaveVisibility = false;
            this.ClientSize = new System.Drawing.Size(764, 429);
            AuthorizProvider.SetDescription(this, "经销商");
            this.GridControl = this.gridControl;
            AuthorizProvider.SetID(this, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
            this.MainView = this.gridView;
            this.Name = "frmOGCompanyGrid";
            AuthorizProvider.SetParent(this, "6507C792-CCEF-40BB-9FE1-A6270673C514");
            this.Text = "客户资料列表";
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);

		}

        #endregion
        private DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyTelephone;
        private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizableNew;
        private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Copy;
        private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizable4Delete;
        private ALLATRO.UI.Authorize.BarItemAuthorizable barItemAuthorizableSave;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSaleLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBizRange;

        /// <summary>
        /// Only reads and writes the enableEdit field; nothing in this class consults it.
        /// </summary>
        public bool EnableEdit 
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Subscribes after the base load logic has run. Each call to OnLoadEx adds one more
            // subscription.
            this.gridControl.DoubleClick += new EventHandler(gridControl_DoubleClick);
        }
    }
}
