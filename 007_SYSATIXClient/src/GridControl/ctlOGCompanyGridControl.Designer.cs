using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.GridControl
{
	public class ctlOGCompanyGridControl : ALLATRO.UI.Controls.UserControl
	{
		public DevExpress.XtraGrid.GridControl GridControl;
		
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyCompanyCode;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyShortName;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyCompanyName;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyDAPCode;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyQMSCode;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyAddress;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyTelephone;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyParentCompany;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyOrganizationType;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyDefaultWarehouse;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyProvince;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyArea;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyCity;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyDistrict;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyContacter;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyRetrievalCode;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyBusinessType;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyIsActivity;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyServiceManager;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanySalesManager;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyIsRegionOffice;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyJoinTime;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyPointType;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyApprovalUser;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyApprovalDatetime;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyRemark;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyCreateUser;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyCreateDatetime;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyLastUpdateUser;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyLastUpdateDatetime;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanySalesRegion;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyIsSaleCompany;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyServiceCompany;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanyIsServiceCompany;

		public DevExpress.XtraGrid.Columns.GridColumn gcolOGCompanySaleCompany;

		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyCompanyCode;
		private RepositoryItemMRUEdit repositoryitemOGCompanyShortName;
		private RepositoryItemMRUEdit repositoryitemOGCompanyCompanyName;
		private RepositoryItemTextEdit repositoryitemOGCompanyDAPCode;
		private RepositoryItemTextEdit repositoryitemOGCompanyQMSCode;
		private RepositoryItemMRUEdit repositoryitemOGCompanyAddress;
		private RepositoryItemTextEdit repositoryitemOGCompanyTelephone;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyParentCompany;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyOrganizationType;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyDefaultWarehouse;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyProvince;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyArea;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyCity;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemOGCompanyDistrict;
		private RepositoryItemTextEdit repositoryitemOGCompanyContacter;
		private RepositoryItemTextEdit repositoryitemOGCompanyRetrievalCode;
		private RepositoryItemMRUEdit repositoryitemOGCompanyBusinessType;
		private RepositoryItemCheckEdit repositoryitemOGCompanyIsActivity;
		private RepositoryItemTextEdit repositoryitemOGCompanyServiceManager;
		private RepositoryItemTextEdit repositoryitemOGCompanySalesManager;
		private RepositoryItemCheckEdit repositoryitemOGCompanyIsRegionOffice;
		private RepositoryItemDateEdit repositoryitemOGCompanyJoinTime;
		private RepositoryItemTextEdit repositoryitemOGCompanyPointType;
		private RepositoryItemTextEdit repositoryitemOGCompanyApprovalUser;
		private RepositoryItemDateEdit repositoryitemOGCompanyApprovalDatetime;
		private RepositoryItemMRUEdit repositoryitemOGCompanyRemark;
		private RepositoryItemTextEdit repositoryitemOGCompanyCreateUser;
		private RepositoryItemDateEdit repositoryitemOGCompanyCreateDatetime;
		private RepositoryItemTextEdit repositoryitemOGCompanyLastUpdateUser;
		private RepositoryItemDateEdit repositoryitemOGCompanyLastUpdateDatetime;
		private RepositoryItemTextEdit repositoryitemOGCompanySalesRegion;
		private RepositoryItemCheckEdit repositoryitemOGCompanyIsSaleCompany;
		private RepositoryItemTextEdit repositoryitemOGCompanyServiceCompany;
		private RepositoryItemCheckEdit repositoryitemOGCompanyIsServiceCompany;
		private RepositoryItemTextEdit repositoryitemOGCompanySaleCompany;	
		
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		#region Generated Code
		public ctlOGCompanyGridControl()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}
		
		protected virtual 

		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGCompanyGridControl));
			this.GridControl = new DevExpress.XtraGrid.GridControl();
			this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolOGCompanyCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyShortName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyDAPCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyQMSCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyParentCompany = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyOrganizationType = new DevExpress.XtraGrid.Columns.GridColumn();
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
			this.gcolOGCompanyIsRegionOffice = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyJoinTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyPointType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyApprovalUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyApprovalDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanySalesRegion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyIsSaleCompany = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyServiceCompany = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanyIsServiceCompany = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOGCompanySaleCompany = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryitemOGCompanyCompanyCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGCompanyShortName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemOGCompanyCompanyName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemOGCompanyDAPCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyQMSCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemOGCompanyTelephone = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyParentCompany = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGCompanyOrganizationType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGCompanyDefaultWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGCompanyProvince = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGCompanyArea = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGCompanyCity = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGCompanyDistrict = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.repositoryitemOGCompanyContacter = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyRetrievalCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyBusinessType = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemOGCompanyIsActivity = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryitemOGCompanyServiceManager = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanySalesManager = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyIsRegionOffice = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryitemOGCompanyJoinTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGCompanyPointType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyApprovalUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyApprovalDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGCompanyRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
			this.repositoryitemOGCompanyCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGCompanyLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.repositoryitemOGCompanySalesRegion = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyIsSaleCompany = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryitemOGCompanyServiceCompany = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.repositoryitemOGCompanyIsServiceCompany = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.repositoryitemOGCompanySaleCompany = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCompanyCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyShortName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCompanyName)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyDAPCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyQMSCode)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAddress)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyTelephone)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyParentCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyOrganizationType)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyJoinTime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyPointType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyApprovalUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyApprovalDatetime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyRemark)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCreateUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCreateDatetime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyLastUpdateUser)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyLastUpdateDatetime)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanySalesRegion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyIsSaleCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyServiceCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyIsServiceCompany)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanySaleCompany)).BeginInit();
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
            this.repositoryitemOGCompanyCompanyCode,
				this.repositoryitemOGCompanyShortName,
				this.repositoryitemOGCompanyCompanyName,
				this.repositoryitemOGCompanyDAPCode,
				this.repositoryitemOGCompanyQMSCode,
				this.repositoryitemOGCompanyAddress,
				this.repositoryitemOGCompanyTelephone,
				this.repositoryitemOGCompanyParentCompany,
				this.repositoryitemOGCompanyOrganizationType,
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
				this.repositoryitemOGCompanyJoinTime,
				this.repositoryitemOGCompanyPointType,
				this.repositoryitemOGCompanyApprovalUser,
				this.repositoryitemOGCompanyApprovalDatetime,
				this.repositoryitemOGCompanyRemark,
				this.repositoryitemOGCompanyCreateUser,
				this.repositoryitemOGCompanyCreateDatetime,
				this.repositoryitemOGCompanyLastUpdateUser,
				this.repositoryitemOGCompanyLastUpdateDatetime,
				this.repositoryitemOGCompanySalesRegion,
				this.repositoryitemOGCompanyIsSaleCompany,
				this.repositoryitemOGCompanyServiceCompany,
				this.repositoryitemOGCompanyIsServiceCompany,
				this.repositoryitemOGCompanySaleCompany});
			this.GridControl.Size = new System.Drawing.Size(895, 322);
			this.GridControl.TabIndex = 1;
			this.GridControl.UseEmbeddedNavigator = true;
			this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
			// 
			// GridView
			// 
			this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolOGCompanyCompanyCode,
				this.gcolOGCompanyShortName,
				this.gcolOGCompanyCompanyName,
				this.gcolOGCompanyDAPCode,
				this.gcolOGCompanyQMSCode,
				this.gcolOGCompanyAddress,
				this.gcolOGCompanyTelephone,
				this.gcolOGCompanyParentCompany,
				this.gcolOGCompanyOrganizationType,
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
				this.gcolOGCompanyJoinTime,
				this.gcolOGCompanyPointType,
				this.gcolOGCompanyApprovalUser,
				this.gcolOGCompanyApprovalDatetime,
				this.gcolOGCompanyRemark,
				this.gcolOGCompanyCreateUser,
				this.gcolOGCompanyCreateDatetime,
				this.gcolOGCompanyLastUpdateUser,
				this.gcolOGCompanyLastUpdateDatetime,
				this.gcolOGCompanySalesRegion,
				this.gcolOGCompanyIsSaleCompany,
				this.gcolOGCompanyServiceCompany,
				this.gcolOGCompanyIsServiceCompany,
				this.gcolOGCompanySaleCompany});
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
			// gcolOGCompanyCompanyCode
			// 
			this.gcolOGCompanyCompanyCode.Caption = "客户代码";
			this.gcolOGCompanyCompanyCode.Name = "gcolOGCompanyCompanyCode";
			this.gcolOGCompanyCompanyCode.ColumnEdit = this.repositoryitemOGCompanyCompanyCode;
			this.gcolOGCompanyCompanyCode.Visible = true;
			this.gcolOGCompanyCompanyCode.FieldName = "CompanyCode";
			this.gcolOGCompanyCompanyCode.VisibleIndex = 1;
			// 
			// gcolOGCompanyShortName
			// 
			this.gcolOGCompanyShortName.Caption = "简称";
			this.gcolOGCompanyShortName.Name = "gcolOGCompanyShortName";
			this.gcolOGCompanyShortName.ColumnEdit = this.repositoryitemOGCompanyShortName;
			this.gcolOGCompanyShortName.Visible = true;
			this.gcolOGCompanyShortName.FieldName = "ShortName";
			this.gcolOGCompanyShortName.VisibleIndex = 2;
			// 
			// gcolOGCompanyCompanyName
			// 
			this.gcolOGCompanyCompanyName.Caption = "客户名称";
			this.gcolOGCompanyCompanyName.Name = "gcolOGCompanyCompanyName";
			this.gcolOGCompanyCompanyName.ColumnEdit = this.repositoryitemOGCompanyCompanyName;
			this.gcolOGCompanyCompanyName.Visible = true;
			this.gcolOGCompanyCompanyName.FieldName = "CompanyName";
			this.gcolOGCompanyCompanyName.VisibleIndex = 3;
			// 
			// gcolOGCompanyDAPCode
			// 
			this.gcolOGCompanyDAPCode.Caption = "DAP代码";
			this.gcolOGCompanyDAPCode.Name = "gcolOGCompanyDAPCode";
			this.gcolOGCompanyDAPCode.ColumnEdit = this.repositoryitemOGCompanyDAPCode;
			this.gcolOGCompanyDAPCode.Visible = true;
			this.gcolOGCompanyDAPCode.FieldName = "DAPCode";
			this.gcolOGCompanyDAPCode.VisibleIndex = 4;
			// 
			// gcolOGCompanyQMSCode
			// 
			this.gcolOGCompanyQMSCode.Caption = "QMS代码";
			this.gcolOGCompanyQMSCode.Name = "gcolOGCompanyQMSCode";
			this.gcolOGCompanyQMSCode.ColumnEdit = this.repositoryitemOGCompanyQMSCode;
			this.gcolOGCompanyQMSCode.Visible = true;
			this.gcolOGCompanyQMSCode.FieldName = "QMSCode";
			this.gcolOGCompanyQMSCode.VisibleIndex = 5;
			// 
			// gcolOGCompanyAddress
			// 
			this.gcolOGCompanyAddress.Caption = "通讯地址";
			this.gcolOGCompanyAddress.Name = "gcolOGCompanyAddress";
			this.gcolOGCompanyAddress.ColumnEdit = this.repositoryitemOGCompanyAddress;
			this.gcolOGCompanyAddress.Visible = true;
			this.gcolOGCompanyAddress.FieldName = "Address";
			this.gcolOGCompanyAddress.VisibleIndex = 6;
			// 
			// gcolOGCompanyTelephone
			// 
			this.gcolOGCompanyTelephone.Caption = "联系电话";
			this.gcolOGCompanyTelephone.Name = "gcolOGCompanyTelephone";
			this.gcolOGCompanyTelephone.ColumnEdit = this.repositoryitemOGCompanyTelephone;
			this.gcolOGCompanyTelephone.Visible = true;
			this.gcolOGCompanyTelephone.FieldName = "Telephone";
			this.gcolOGCompanyTelephone.VisibleIndex = 7;
			// 
			// gcolOGCompanyParentCompany
			// 
			this.gcolOGCompanyParentCompany.Caption = "上级公司";
			this.gcolOGCompanyParentCompany.Name = "gcolOGCompanyParentCompany";
			this.gcolOGCompanyParentCompany.ColumnEdit = this.repositoryitemOGCompanyParentCompany;
			this.gcolOGCompanyParentCompany.Visible = true;
			this.gcolOGCompanyParentCompany.FieldName = "ParentCompany";
			this.gcolOGCompanyParentCompany.VisibleIndex = 8;
			// 
			// gcolOGCompanyOrganizationType
			// 
			this.gcolOGCompanyOrganizationType.Caption = "客户类型";
			this.gcolOGCompanyOrganizationType.Name = "gcolOGCompanyOrganizationType";
			this.gcolOGCompanyOrganizationType.ColumnEdit = this.repositoryitemOGCompanyOrganizationType;
			this.gcolOGCompanyOrganizationType.Visible = true;
			this.gcolOGCompanyOrganizationType.FieldName = "OrganizationType";
			this.gcolOGCompanyOrganizationType.VisibleIndex = 9;
			// 
			// gcolOGCompanyDefaultWarehouse
			// 
			this.gcolOGCompanyDefaultWarehouse.Caption = "默认仓库";
			this.gcolOGCompanyDefaultWarehouse.Name = "gcolOGCompanyDefaultWarehouse";
			this.gcolOGCompanyDefaultWarehouse.ColumnEdit = this.repositoryitemOGCompanyDefaultWarehouse;
			this.gcolOGCompanyDefaultWarehouse.Visible = true;
			this.gcolOGCompanyDefaultWarehouse.FieldName = "DefaultWarehouse";
			this.gcolOGCompanyDefaultWarehouse.VisibleIndex = 10;
			// 
			// gcolOGCompanyProvince
			// 
			this.gcolOGCompanyProvince.Caption = "省市";
			this.gcolOGCompanyProvince.Name = "gcolOGCompanyProvince";
			this.gcolOGCompanyProvince.ColumnEdit = this.repositoryitemOGCompanyProvince;
			this.gcolOGCompanyProvince.Visible = true;
			this.gcolOGCompanyProvince.FieldName = "Province";
			this.gcolOGCompanyProvince.VisibleIndex = 11;
			// 
			// gcolOGCompanyArea
			// 
			this.gcolOGCompanyArea.Caption = "地区";
			this.gcolOGCompanyArea.Name = "gcolOGCompanyArea";
			this.gcolOGCompanyArea.ColumnEdit = this.repositoryitemOGCompanyArea;
			this.gcolOGCompanyArea.Visible = true;
			this.gcolOGCompanyArea.FieldName = "Area";
			this.gcolOGCompanyArea.VisibleIndex = 12;
			// 
			// gcolOGCompanyCity
			// 
			this.gcolOGCompanyCity.Caption = "市县";
			this.gcolOGCompanyCity.Name = "gcolOGCompanyCity";
			this.gcolOGCompanyCity.ColumnEdit = this.repositoryitemOGCompanyCity;
			this.gcolOGCompanyCity.Visible = true;
			this.gcolOGCompanyCity.FieldName = "City";
			this.gcolOGCompanyCity.VisibleIndex = 13;
			// 
			// gcolOGCompanyDistrict
			// 
			this.gcolOGCompanyDistrict.Caption = "乡镇街道";
			this.gcolOGCompanyDistrict.Name = "gcolOGCompanyDistrict";
			this.gcolOGCompanyDistrict.ColumnEdit = this.repositoryitemOGCompanyDistrict;
			this.gcolOGCompanyDistrict.Visible = true;
			this.gcolOGCompanyDistrict.FieldName = "District";
			this.gcolOGCompanyDistrict.VisibleIndex = 14;
			// 
			// gcolOGCompanyContacter
			// 
			this.gcolOGCompanyContacter.Caption = "联系人";
			this.gcolOGCompanyContacter.Name = "gcolOGCompanyContacter";
			this.gcolOGCompanyContacter.ColumnEdit = this.repositoryitemOGCompanyContacter;
			this.gcolOGCompanyContacter.Visible = true;
			this.gcolOGCompanyContacter.FieldName = "Contacter";
			this.gcolOGCompanyContacter.VisibleIndex = 15;
			// 
			// gcolOGCompanyRetrievalCode
			// 
			this.gcolOGCompanyRetrievalCode.Caption = "检索码";
			this.gcolOGCompanyRetrievalCode.Name = "gcolOGCompanyRetrievalCode";
			this.gcolOGCompanyRetrievalCode.ColumnEdit = this.repositoryitemOGCompanyRetrievalCode;
			this.gcolOGCompanyRetrievalCode.Visible = true;
			this.gcolOGCompanyRetrievalCode.FieldName = "RetrievalCode";
			this.gcolOGCompanyRetrievalCode.VisibleIndex = 16;
			// 
			// gcolOGCompanyBusinessType
			// 
			this.gcolOGCompanyBusinessType.Caption = "营业范围";
			this.gcolOGCompanyBusinessType.Name = "gcolOGCompanyBusinessType";
			this.gcolOGCompanyBusinessType.ColumnEdit = this.repositoryitemOGCompanyBusinessType;
			this.gcolOGCompanyBusinessType.Visible = true;
			this.gcolOGCompanyBusinessType.FieldName = "BusinessType";
			this.gcolOGCompanyBusinessType.VisibleIndex = 17;
			// 
			// gcolOGCompanyIsActivity
			// 
			this.gcolOGCompanyIsActivity.Caption = "是否激活";
			this.gcolOGCompanyIsActivity.Name = "gcolOGCompanyIsActivity";
			this.gcolOGCompanyIsActivity.ColumnEdit = this.repositoryitemOGCompanyIsActivity;
			this.gcolOGCompanyIsActivity.Visible = true;
			this.gcolOGCompanyIsActivity.FieldName = "IsActivity";
			this.gcolOGCompanyIsActivity.VisibleIndex = 18;
			// 
			// gcolOGCompanyServiceManager
			// 
			this.gcolOGCompanyServiceManager.Caption = "服务经理";
			this.gcolOGCompanyServiceManager.Name = "gcolOGCompanyServiceManager";
			this.gcolOGCompanyServiceManager.ColumnEdit = this.repositoryitemOGCompanyServiceManager;
			this.gcolOGCompanyServiceManager.Visible = true;
			this.gcolOGCompanyServiceManager.FieldName = "ServiceManager";
			this.gcolOGCompanyServiceManager.VisibleIndex = 19;
			// 
			// gcolOGCompanySalesManager
			// 
			this.gcolOGCompanySalesManager.Caption = "销售经理";
			this.gcolOGCompanySalesManager.Name = "gcolOGCompanySalesManager";
			this.gcolOGCompanySalesManager.ColumnEdit = this.repositoryitemOGCompanySalesManager;
			this.gcolOGCompanySalesManager.Visible = true;
			this.gcolOGCompanySalesManager.FieldName = "SalesManager";
			this.gcolOGCompanySalesManager.VisibleIndex = 20;
			// 
			// gcolOGCompanyIsRegionOffice
			// 
			this.gcolOGCompanyIsRegionOffice.Caption = "是片区经销商";
			this.gcolOGCompanyIsRegionOffice.Name = "gcolOGCompanyIsRegionOffice";
			this.gcolOGCompanyIsRegionOffice.ColumnEdit = this.repositoryitemOGCompanyIsRegionOffice;
			this.gcolOGCompanyIsRegionOffice.Visible = true;
			this.gcolOGCompanyIsRegionOffice.FieldName = "IsRegionOffice";
			this.gcolOGCompanyIsRegionOffice.VisibleIndex = 21;
			// 
			// gcolOGCompanyJoinTime
			// 
			this.gcolOGCompanyJoinTime.Caption = "加入时间";
			this.gcolOGCompanyJoinTime.Name = "gcolOGCompanyJoinTime";
			this.gcolOGCompanyJoinTime.ColumnEdit = this.repositoryitemOGCompanyJoinTime;
			this.gcolOGCompanyJoinTime.Visible = true;
			this.gcolOGCompanyJoinTime.FieldName = "JoinTime";
			this.gcolOGCompanyJoinTime.VisibleIndex = 22;
			// 
			// gcolOGCompanyPointType
			// 
			this.gcolOGCompanyPointType.Caption = "分网类型";
			this.gcolOGCompanyPointType.Name = "gcolOGCompanyPointType";
			this.gcolOGCompanyPointType.ColumnEdit = this.repositoryitemOGCompanyPointType;
			this.gcolOGCompanyPointType.Visible = true;
			this.gcolOGCompanyPointType.FieldName = "PointType";
			this.gcolOGCompanyPointType.VisibleIndex = 23;
			// 
			// gcolOGCompanyApprovalUser
			// 
			this.gcolOGCompanyApprovalUser.Caption = "审核人";
			this.gcolOGCompanyApprovalUser.Name = "gcolOGCompanyApprovalUser";
			this.gcolOGCompanyApprovalUser.ColumnEdit = this.repositoryitemOGCompanyApprovalUser;
			this.gcolOGCompanyApprovalUser.Visible = true;
			this.gcolOGCompanyApprovalUser.FieldName = "ApprovalUser";
			this.gcolOGCompanyApprovalUser.VisibleIndex = 24;
			// 
			// gcolOGCompanyApprovalDatetime
			// 
			this.gcolOGCompanyApprovalDatetime.Caption = "审核日期";
			this.gcolOGCompanyApprovalDatetime.Name = "gcolOGCompanyApprovalDatetime";
			this.gcolOGCompanyApprovalDatetime.ColumnEdit = this.repositoryitemOGCompanyApprovalDatetime;
			this.gcolOGCompanyApprovalDatetime.Visible = true;
			this.gcolOGCompanyApprovalDatetime.FieldName = "ApprovalDatetime";
			this.gcolOGCompanyApprovalDatetime.VisibleIndex = 25;
			// 
			// gcolOGCompanyRemark
			// 
			this.gcolOGCompanyRemark.Caption = "备注";
			this.gcolOGCompanyRemark.Name = "gcolOGCompanyRemark";
			this.gcolOGCompanyRemark.ColumnEdit = this.repositoryitemOGCompanyRemark;
			this.gcolOGCompanyRemark.Visible = true;
			this.gcolOGCompanyRemark.FieldName = "Remark";
			this.gcolOGCompanyRemark.VisibleIndex = 26;
			// 
			// gcolOGCompanyCreateUser
			// 
			this.gcolOGCompanyCreateUser.Caption = "创建用户";
			this.gcolOGCompanyCreateUser.Name = "gcolOGCompanyCreateUser";
			this.gcolOGCompanyCreateUser.ColumnEdit = this.repositoryitemOGCompanyCreateUser;
			this.gcolOGCompanyCreateUser.Visible = true;
			this.gcolOGCompanyCreateUser.FieldName = "CreateUser";
			this.gcolOGCompanyCreateUser.VisibleIndex = 27;
			// 
			// gcolOGCompanyCreateDatetime
			// 
			this.gcolOGCompanyCreateDatetime.Caption = "创建日期";
			this.gcolOGCompanyCreateDatetime.Name = "gcolOGCompanyCreateDatetime";
			this.gcolOGCompanyCreateDatetime.ColumnEdit = this.repositoryitemOGCompanyCreateDatetime;
			this.gcolOGCompanyCreateDatetime.Visible = true;
			this.gcolOGCompanyCreateDatetime.FieldName = "CreateDatetime";
			this.gcolOGCompanyCreateDatetime.VisibleIndex = 28;
			// 
			// gcolOGCompanyLastUpdateUser
			// 
			this.gcolOGCompanyLastUpdateUser.Caption = "修改用户";
			this.gcolOGCompanyLastUpdateUser.Name = "gcolOGCompanyLastUpdateUser";
			this.gcolOGCompanyLastUpdateUser.ColumnEdit = this.repositoryitemOGCompanyLastUpdateUser;
			this.gcolOGCompanyLastUpdateUser.Visible = true;
			this.gcolOGCompanyLastUpdateUser.FieldName = "LastUpdateUser";
			this.gcolOGCompanyLastUpdateUser.VisibleIndex = 29;
			// 
			// gcolOGCompanyLastUpdateDatetime
			// 
			this.gcolOGCompanyLastUpdateDatetime.Caption = "修改日期";
			this.gcolOGCompanyLastUpdateDatetime.Name = "gcolOGCompanyLastUpdateDatetime";
			this.gcolOGCompanyLastUpdateDatetime.ColumnEdit = this.repositoryitemOGCompanyLastUpdateDatetime;
			this.gcolOGCompanyLastUpdateDatetime.Visible = true;
			this.gcolOGCompanyLastUpdateDatetime.FieldName = "LastUpdateDatetime";
			this.gcolOGCompanyLastUpdateDatetime.VisibleIndex = 30;
			// 
			// gcolOGCompanySalesRegion
			// 
			this.gcolOGCompanySalesRegion.Caption = "销售片区";
			this.gcolOGCompanySalesRegion.Name = "gcolOGCompanySalesRegion";
			this.gcolOGCompanySalesRegion.ColumnEdit = this.repositoryitemOGCompanySalesRegion;
			this.gcolOGCompanySalesRegion.Visible = true;
			this.gcolOGCompanySalesRegion.FieldName = "SalesRegion";
			this.gcolOGCompanySalesRegion.VisibleIndex = 31;
			// 
			// gcolOGCompanyIsSaleCompany
			// 
			this.gcolOGCompanyIsSaleCompany.Caption = "是否为销售单位";
			this.gcolOGCompanyIsSaleCompany.Name = "gcolOGCompanyIsSaleCompany";
			this.gcolOGCompanyIsSaleCompany.ColumnEdit = this.repositoryitemOGCompanyIsSaleCompany;
			this.gcolOGCompanyIsSaleCompany.Visible = true;
			this.gcolOGCompanyIsSaleCompany.FieldName = "IsSaleCompany";
			this.gcolOGCompanyIsSaleCompany.VisibleIndex = 32;
			// 
			// gcolOGCompanyServiceCompany
			// 
			this.gcolOGCompanyServiceCompany.Caption = "服务单位";
			this.gcolOGCompanyServiceCompany.Name = "gcolOGCompanyServiceCompany";
			this.gcolOGCompanyServiceCompany.ColumnEdit = this.repositoryitemOGCompanyServiceCompany;
			this.gcolOGCompanyServiceCompany.Visible = true;
			this.gcolOGCompanyServiceCompany.FieldName = "ServiceCompany";
			this.gcolOGCompanyServiceCompany.VisibleIndex = 33;
			// 
			// gcolOGCompanyIsServiceCompany
			// 
			this.gcolOGCompanyIsServiceCompany.Caption = "是否为服务单位";
			this.gcolOGCompanyIsServiceCompany.Name = "gcolOGCompanyIsServiceCompany";
			this.gcolOGCompanyIsServiceCompany.ColumnEdit = this.repositoryitemOGCompanyIsServiceCompany;
			this.gcolOGCompanyIsServiceCompany.Visible = true;
			this.gcolOGCompanyIsServiceCompany.FieldName = "IsServiceCompany";
			this.gcolOGCompanyIsServiceCompany.VisibleIndex = 34;
			// 
			// gcolOGCompanySaleCompany
			// 
			this.gcolOGCompanySaleCompany.Caption = "销售单位";
			this.gcolOGCompanySaleCompany.Name = "gcolOGCompanySaleCompany";
			this.gcolOGCompanySaleCompany.ColumnEdit = this.repositoryitemOGCompanySaleCompany;
			this.gcolOGCompanySaleCompany.Visible = true;
			this.gcolOGCompanySaleCompany.FieldName = "SaleCompany";
			this.gcolOGCompanySaleCompany.VisibleIndex = 35;
			// 
			// repositoryitemOGCompanyCompanyCode
			// 
			this.repositoryitemOGCompanyCompanyCode.AutoHeight = false;
			this.repositoryitemOGCompanyCompanyCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyCompanyCode.Name = "repositoryitemOGCompanyCompanyCode";
			this.repositoryitemOGCompanyCompanyCode.NullText = "";
			// 
			// repositoryitemOGCompanyShortName
			// 
			this.repositoryitemOGCompanyShortName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyShortName.Name = "repositoryitemOGCompanyShortName";
			// 
			// repositoryitemOGCompanyCompanyName
			// 
			this.repositoryitemOGCompanyCompanyName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyCompanyName.Name = "repositoryitemOGCompanyCompanyName";
			// 
			// repositoryitemOGCompanyDAPCode
			// 
			this.repositoryitemOGCompanyDAPCode.AutoHeight = false;
			this.repositoryitemOGCompanyDAPCode.Name = "repositoryitemOGCompanyDAPCode";
			// 
			// repositoryitemOGCompanyQMSCode
			// 
			this.repositoryitemOGCompanyQMSCode.AutoHeight = false;
			this.repositoryitemOGCompanyQMSCode.Name = "repositoryitemOGCompanyQMSCode";
			// 
			// repositoryitemOGCompanyAddress
			// 
			this.repositoryitemOGCompanyAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyAddress.Name = "repositoryitemOGCompanyAddress";
			// 
			// repositoryitemOGCompanyTelephone
			// 
			this.repositoryitemOGCompanyTelephone.AutoHeight = false;
			this.repositoryitemOGCompanyTelephone.Name = "repositoryitemOGCompanyTelephone";
			// 
			// repositoryitemOGCompanyParentCompany
			// 
			this.repositoryitemOGCompanyParentCompany.AutoHeight = false;
			this.repositoryitemOGCompanyParentCompany.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyParentCompany.Name = "repositoryitemOGCompanyParentCompany";
			this.repositoryitemOGCompanyParentCompany.NullText = "";
			// 
			// repositoryitemOGCompanyOrganizationType
			// 
			this.repositoryitemOGCompanyOrganizationType.AutoHeight = false;
			this.repositoryitemOGCompanyOrganizationType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyOrganizationType.Name = "repositoryitemOGCompanyOrganizationType";
			this.repositoryitemOGCompanyOrganizationType.NullText = "";
			// 
			// repositoryitemOGCompanyDefaultWarehouse
			// 
			this.repositoryitemOGCompanyDefaultWarehouse.AutoHeight = false;
			this.repositoryitemOGCompanyDefaultWarehouse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyDefaultWarehouse.Name = "repositoryitemOGCompanyDefaultWarehouse";
			this.repositoryitemOGCompanyDefaultWarehouse.NullText = "";
			// 
			// repositoryitemOGCompanyProvince
			// 
			this.repositoryitemOGCompanyProvince.AutoHeight = false;
			this.repositoryitemOGCompanyProvince.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyProvince.Name = "repositoryitemOGCompanyProvince";
			this.repositoryitemOGCompanyProvince.NullText = "";
			// 
			// repositoryitemOGCompanyArea
			// 
			this.repositoryitemOGCompanyArea.AutoHeight = false;
			this.repositoryitemOGCompanyArea.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyArea.Name = "repositoryitemOGCompanyArea";
			this.repositoryitemOGCompanyArea.NullText = "";
			// 
			// repositoryitemOGCompanyCity
			// 
			this.repositoryitemOGCompanyCity.AutoHeight = false;
			this.repositoryitemOGCompanyCity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyCity.Name = "repositoryitemOGCompanyCity";
			this.repositoryitemOGCompanyCity.NullText = "";
			// 
			// repositoryitemOGCompanyDistrict
			// 
			this.repositoryitemOGCompanyDistrict.AutoHeight = false;
			this.repositoryitemOGCompanyDistrict.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyDistrict.Name = "repositoryitemOGCompanyDistrict";
			this.repositoryitemOGCompanyDistrict.NullText = "";
			// 
			// repositoryitemOGCompanyContacter
			// 
			this.repositoryitemOGCompanyContacter.AutoHeight = false;
			this.repositoryitemOGCompanyContacter.Name = "repositoryitemOGCompanyContacter";
			// 
			// repositoryitemOGCompanyRetrievalCode
			// 
			this.repositoryitemOGCompanyRetrievalCode.AutoHeight = false;
			this.repositoryitemOGCompanyRetrievalCode.Name = "repositoryitemOGCompanyRetrievalCode";
			// 
			// repositoryitemOGCompanyBusinessType
			// 
			this.repositoryitemOGCompanyBusinessType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyBusinessType.Name = "repositoryitemOGCompanyBusinessType";
			// 
			// repositoryitemOGCompanyIsActivity
			// 
			this.repositoryitemOGCompanyIsActivity.AutoHeight = false;
			this.repositoryitemOGCompanyIsActivity.Name = "repositoryitemOGCompanyIsActivity";
			// 
			// repositoryitemOGCompanyServiceManager
			// 
			this.repositoryitemOGCompanyServiceManager.AutoHeight = false;
			this.repositoryitemOGCompanyServiceManager.Name = "repositoryitemOGCompanyServiceManager";
			// 
			// repositoryitemOGCompanySalesManager
			// 
			this.repositoryitemOGCompanySalesManager.AutoHeight = false;
			this.repositoryitemOGCompanySalesManager.Name = "repositoryitemOGCompanySalesManager";
			// 
			// repositoryitemOGCompanyIsRegionOffice
			// 
			this.repositoryitemOGCompanyIsRegionOffice.AutoHeight = false;
			this.repositoryitemOGCompanyIsRegionOffice.Name = "repositoryitemOGCompanyIsRegionOffice";
			// 
			// repositoryitemOGCompanyJoinTime
			// 
			this.repositoryitemOGCompanyJoinTime.AutoHeight = false;
			this.repositoryitemOGCompanyJoinTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyJoinTime.Name = "repositoryitemOGCompanyJoinTime";
			// 
			// repositoryitemOGCompanyPointType
			// 
			this.repositoryitemOGCompanyPointType.AutoHeight = false;
			this.repositoryitemOGCompanyPointType.Name = "repositoryitemOGCompanyPointType";
			// 
			// repositoryitemOGCompanyApprovalUser
			// 
			this.repositoryitemOGCompanyApprovalUser.AutoHeight = false;
			this.repositoryitemOGCompanyApprovalUser.Name = "repositoryitemOGCompanyApprovalUser";
			// 
			// repositoryitemOGCompanyApprovalDatetime
			// 
			this.repositoryitemOGCompanyApprovalDatetime.AutoHeight = false;
			this.repositoryitemOGCompanyApprovalDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyApprovalDatetime.Name = "repositoryitemOGCompanyApprovalDatetime";
			// 
			// repositoryitemOGCompanyRemark
			// 
			this.repositoryitemOGCompanyRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyRemark.Name = "repositoryitemOGCompanyRemark";
			// 
			// repositoryitemOGCompanyCreateUser
			// 
			this.repositoryitemOGCompanyCreateUser.AutoHeight = false;
			this.repositoryitemOGCompanyCreateUser.Name = "repositoryitemOGCompanyCreateUser";
			// 
			// repositoryitemOGCompanyCreateDatetime
			// 
			this.repositoryitemOGCompanyCreateDatetime.AutoHeight = false;
			this.repositoryitemOGCompanyCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyCreateDatetime.Name = "repositoryitemOGCompanyCreateDatetime";
			// 
			// repositoryitemOGCompanyLastUpdateUser
			// 
			this.repositoryitemOGCompanyLastUpdateUser.AutoHeight = false;
			this.repositoryitemOGCompanyLastUpdateUser.Name = "repositoryitemOGCompanyLastUpdateUser";
			// 
			// repositoryitemOGCompanyLastUpdateDatetime
			// 
			this.repositoryitemOGCompanyLastUpdateDatetime.AutoHeight = false;
			this.repositoryitemOGCompanyLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryitemOGCompanyLastUpdateDatetime.Name = "repositoryitemOGCompanyLastUpdateDatetime";
			// 
			// repositoryitemOGCompanySalesRegion
			// 
			this.repositoryitemOGCompanySalesRegion.AutoHeight = false;
			this.repositoryitemOGCompanySalesRegion.Name = "repositoryitemOGCompanySalesRegion";
			// 
			// repositoryitemOGCompanyIsSaleCompany
			// 
			this.repositoryitemOGCompanyIsSaleCompany.AutoHeight = false;
			this.repositoryitemOGCompanyIsSaleCompany.Name = "repositoryitemOGCompanyIsSaleCompany";
			// 
			// repositoryitemOGCompanyServiceCompany
			// 
			this.repositoryitemOGCompanyServiceCompany.AutoHeight = false;
			this.repositoryitemOGCompanyServiceCompany.Name = "repositoryitemOGCompanyServiceCompany";
			// 
			// repositoryitemOGCompanyIsServiceCompany
			// 
			this.repositoryitemOGCompanyIsServiceCompany.AutoHeight = false;
			this.repositoryitemOGCompanyIsServiceCompany.Name = "repositoryitemOGCompanyIsServiceCompany";
			// 
			// repositoryitemOGCompanySaleCompany
			// 
			this.repositoryitemOGCompanySaleCompany.AutoHeight = false;
			this.repositoryitemOGCompanySaleCompany.Name = "repositoryitemOGCompanySaleCompany";
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AuthorizProvider.SetDescription(this, "查看");
			this.AuthorizProvider.SetID(this, "");
			this.AuthorizProvider.SetParent(this, "");
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.GridControl);
			this.ClientSize = new System.Drawing.Size(580, 400);
			this.Name = "ctlOGCompanyGridControl";
			this.Text = "经销商资料列表";
			this.ResumeLayout(false);
			this.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCompanyCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyShortName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCompanyName)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyDAPCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyQMSCode)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyAddress)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyTelephone)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyParentCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyOrganizationType)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyJoinTime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyPointType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyApprovalUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyApprovalDatetime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyRemark)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCreateUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyCreateDatetime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyLastUpdateUser)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyLastUpdateDatetime)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanySalesRegion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyIsSaleCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyServiceCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyIsServiceCompany)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanySaleCompany)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region Public property

		private bool enableEdit;

	    public bool EnableEdit
	    {
	        get { return enableEdit; }
	        set { enableEdit = value; }
	    }

	    #endregion

		#region on load
		protected override void 

		OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);

			this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), repositoryitemOGCompanyCompanyCode, true, false);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), repositoryitemOGCompanyParentCompany, true, false);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGOrganizationTypeProvider), repositoryitemOGCompanyOrganizationType, true, false);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHWarehouseProvider), repositoryitemOGCompanyDefaultWarehouse, true, false);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.GMProvinceProvider), repositoryitemOGCompanyProvince, true, false);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.GMAreaProvider), repositoryitemOGCompanyArea, true, false);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.GMCityProvider), repositoryitemOGCompanyCity, true, false);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.GMDistrictProvider), repositoryitemOGCompanyDistrict, true, false);

		}

		#endregion

		#region Handle events

		private void 

		GridControl_DoubleClick(object sender,EventArgs e)
		{
			if(this.GridView.RowCount==0)
			{
				BRAMENEX.Entity.OGCompany item = new BRAMENEX.Entity.OGCompany();
				
				if(this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGCompany),item)==DialogResult.OK)
				{
					if (this.GridControl.DataSource is PersistenceCollection<BRAMENEX.Entity.OGCompany>) 
					{
						(this.GridControl.DataSource as PersistenceCollection<BRAMENEX.Entity.OGCompany>).Add(item);		
					}
				}
			}
			else if(this.GridView.FocusedRowHandle>-1)
			{
				BRAMENEX.Entity.OGCompany item = this.GridView.GetRow(this.GridView.FocusedRowHandle) as BRAMENEX.Entity.OGCompany;
				this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGCompany),item);
			}
		}
		
		
		#endregion

	}
}
