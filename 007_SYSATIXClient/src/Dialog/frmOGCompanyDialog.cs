/*
 * A search dialog that lists OGCompany records in a read-only grid whose only editable column is
 * the IsSelected check box. The query can be narrowed to one parent company. The optional parent
 * code given to the constructor is kept in a field. NecessaryConditions reads that field each time
 * it is evaluated, so the parent filter depends on which constructor built the dialog.
 * InitializeComponent puts the grid inside the inherited panelControl2 and hands it to the base
 * class through GridControl, and CollectionType names the collection type for the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ALLATRO.UI;
using G2.Glob;
using ALLATRO.Utils;
using G2.Session;
using ALLATRO.Persistence;

using SYSATIX.Entity;

using BRAMENEX.Entity;

namespace SYSATIX.Client.Dialog
{
    public class frmOGCompanyDialog : SearchDialog3
    {
        #region Members
        /// <summary>
        /// Parent company code used as a filter; it stays null when the parameterless constructor
        /// is used, which turns the parent condition off.
        /// </summary>
        private string parentCompany;
        private DevExpress.XtraGrid.GridControl grcOGCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOGCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDAPCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolQMSCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcolParentCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOrganizationType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDefaultWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvince;
        private DevExpress.XtraGrid.Columns.GridColumn gcolArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDistrict;
        private DevExpress.XtraGrid.Columns.GridColumn gcolContacter;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRetrievalCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBusinessType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolServiceManager;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSalesManager;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPointType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolApprovalUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSalesRegion;
        private DevExpress.XtraGrid.Columns.GridColumn gcolServiceCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSaleCompany;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region constructor
        /// <summary>
        /// The parent code is stored after InitializeComponent, and only NecessaryConditions reads
        /// it.
        /// </summary>
        public frmOGCompanyDialog(string parent)
        {
            InitializeComponent();

            this.parentCompany = parent;
        }

        /// <summary>
        /// Always includes IsActivity = true, and adds ParentCompany only for a non-empty code. For
        /// example, a dialog built with "A01" returns two conditions, while one built with "" or
        /// null returns just one.
        /// </summary>
        public override ALLATRO.Persistence.QLCondition[] NecessaryConditions
        {
            get
            {
                List<QLCondition> conditions = new List<QLCondition>();

                conditions.Add(new QLCondition(SelectionTypes.Like, "IsActivity", true));

                if (!string.IsNullOrEmpty(this.parentCompany))
                {
                    conditions.Add(new QLCondition(SelectionTypes.Like, "ParentCompany", parentCompany));
                }

                return conditions.ToArray();
            }
        }
        #endregion

        /// <summary>
        /// Builds the dialog without a parent code, so only the IsActivity condition applies.
        /// </summary>
        public frmOGCompanyDialog()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Uses controls the base class already created (panel2, panelControl2, Pager,
        /// repositoryItemSelected). The BeginInit/SuspendLayout calls are paired with the
        /// EndInit/ResumeLayout calls at the end, so all settings are applied together.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcOGCompany = new DevExpress.XtraGrid.GridControl();
            this.grvOGCompany = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDAPCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolQMSCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolParentCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOrganizationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDefaultWarehouse = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDistrict = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolContacter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRetrievalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBusinessType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolServiceManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSalesManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPointType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolApprovalUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSalesRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolServiceCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSaleCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompany)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(616, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcOGCompany);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // linkLabel1
            // 
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            // 
            // cmdMoveUp
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            // 
            // cmdMoveDown
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            // 
            // grcOGCompany
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcOGCompany, false);
            this.AuthorizProvider.SetDescription(this.grcOGCompany, "");
            this.grcOGCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOGCompany.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcOGCompany, "83396BA4-00BF-4045-8ADD-DD091AC7B2EA");
            this.grcOGCompany.Location = new System.Drawing.Point(2, 2);
            this.grcOGCompany.MainView = this.grvOGCompany;
            this.grcOGCompany.Name = "grcOGCompany";
            this.AuthorizProvider.SetParent(this.grcOGCompany, "");
            this.grcOGCompany.Size = new System.Drawing.Size(612, 232);
            this.grcOGCompany.TabIndex = 1;
            this.grcOGCompany.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOGCompany});
            // 
            // grvOGCompany
            // 
            this.grvOGCompany.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCompanyCode,
            this.gcolShortName,
            this.gcolCompanyName,
            this.gcolDAPCode,
            this.gcolQMSCode,
            this.gcolAddress,
            this.gcolParentCompany,
            this.gcolOrganizationType,
            this.gcolDefaultWarehouse,
            this.gcolProvince,
            this.gcolArea,
            this.gcolCity,
            this.gcolDistrict,
            this.gcolContacter,
            this.gcolRetrievalCode,
            this.gcolBusinessType,
            this.gcolServiceManager,
            this.gcolSalesManager,
            this.gcolPointType,
            this.gcolApprovalUser,
            this.gcolRemark,
            this.gcolSalesRegion,
            this.gcolServiceCompany,
            this.gcolSaleCompany});
            this.grvOGCompany.GridControl = this.grcOGCompany;
            this.grvOGCompany.Name = "grvOGCompany";
            this.grvOGCompany.OptionsDetail.AllowZoomDetail = false;
            this.grvOGCompany.OptionsDetail.EnableMasterViewMode = false;
            this.grvOGCompany.OptionsDetail.ShowDetailTabs = false;
            this.grvOGCompany.OptionsView.ColumnAutoWidth = false;
            this.grvOGCompany.OptionsView.ShowAutoFilterRow = true;
            this.grvOGCompany.OptionsView.ShowDetailButtons = false;
            this.grvOGCompany.OptionsView.ShowGroupPanel = false;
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
            // gcolCompanyCode
            // 
            this.gcolCompanyCode.Caption = "客户代码";
            this.gcolCompanyCode.FieldName = "CompanyCode";
            this.gcolCompanyCode.Name = "gcolCompanyCode";
            this.gcolCompanyCode.OptionsColumn.ReadOnly = true;
            this.gcolCompanyCode.Visible = true;
            this.gcolCompanyCode.VisibleIndex = 1;
            // 
            // gcolShortName
            // 
            this.gcolShortName.Caption = "简称";
            this.gcolShortName.FieldName = "ShortName";
            this.gcolShortName.Name = "gcolShortName";
            this.gcolShortName.OptionsColumn.ReadOnly = true;
            this.gcolShortName.Visible = true;
            this.gcolShortName.VisibleIndex = 2;
            // 
            // gcolCompanyName
            // 
            this.gcolCompanyName.Caption = "客户名称";
            this.gcolCompanyName.FieldName = "CompanyName";
            this.gcolCompanyName.Name = "gcolCompanyName";
            this.gcolCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolCompanyName.Visible = true;
            this.gcolCompanyName.VisibleIndex = 3;
            // 
            // gcolDAPCode
            // 
            this.gcolDAPCode.Caption = "DAP代码";
            this.gcolDAPCode.FieldName = "DAPCode";
            this.gcolDAPCode.Name = "gcolDAPCode";
            this.gcolDAPCode.OptionsColumn.ReadOnly = true;
            this.gcolDAPCode.Visible = true;
            this.gcolDAPCode.VisibleIndex = 4;
            // 
            // gcolQMSCode
            // 
            this.gcolQMSCode.Caption = "QMS代码";
            this.gcolQMSCode.FieldName = "QMSCode";
            this.gcolQMSCode.Name = "gcolQMSCode";
            this.gcolQMSCode.OptionsColumn.ReadOnly = true;
            this.gcolQMSCode.Visible = true;
            this.gcolQMSCode.VisibleIndex = 5;
            // 
            // gcolAddress
            // 
            this.gcolAddress.Caption = "通讯地址";
            this.gcolAddress.FieldName = "Address";
            this.gcolAddress.Name = "gcolAddress";
            this.gcolAddress.OptionsColumn.ReadOnly = true;
            this.gcolAddress.Visible = true;
            this.gcolAddress.VisibleIndex = 6;
            // 
            // gcolParentCompany
            // 
            this.gcolParentCompany.Caption = "上级公司";
            this.gcolParentCompany.FieldName = "ParentCompany";
            this.gcolParentCompany.Name = "gcolParentCompany";
            this.gcolParentCompany.OptionsColumn.ReadOnly = true;
            this.gcolParentCompany.Visible = true;
            this.gcolParentCompany.VisibleIndex = 7;
            // 
            // gcolOrganizationType
            // 
            this.gcolOrganizationType.Caption = "客户类型";
            this.gcolOrganizationType.FieldName = "OrganizationType";
            this.gcolOrganizationType.Name = "gcolOrganizationType";
            this.gcolOrganizationType.OptionsColumn.ReadOnly = true;
            this.gcolOrganizationType.Visible = true;
            this.gcolOrganizationType.VisibleIndex = 8;
            // 
            // gcolDefaultWarehouse
            // 
            this.gcolDefaultWarehouse.Caption = "默认仓库";
            this.gcolDefaultWarehouse.FieldName = "DefaultWarehouse";
            this.gcolDefaultWarehouse.Name = "gcolDefaultWarehouse";
            this.gcolDefaultWarehouse.OptionsColumn.ReadOnly = true;
            this.gcolDefaultWarehouse.Visible = true;
            this.gcolDefaultWarehouse.VisibleIndex = 9;
            // 
            // gcolProvince
            // 
            this.gcolProvince.Caption = "省市";
            this.gcolProvince.FieldName = "Province";
            this.gcolProvince.Name = "gcolProvince";
            this.gcolProvince.OptionsColumn.ReadOnly = true;
            this.gcolProvince.Visible = true;
            this.gcolProvince.VisibleIndex = 10;
            // 
            // gcolArea
            // 
            this.gcolArea.Caption = "地区";
            this.gcolArea.FieldName = "Area";
            this.gcolArea.Name = "gcolArea";
            this.gcolArea.OptionsColumn.ReadOnly = true;
            this.gcolArea.Visible = true;
            this.gcolArea.VisibleIndex = 11;
            // 
            // gcolCity
            // 
            this.gcolCity.Caption = "市县";
            this.gcolCity.FieldName = "City";
            this.gcolCity.Name = "gcolCity";
            this.gcolCity.OptionsColumn.ReadOnly = true;
            this.gcolCity.Visible = true;
            this.gcolCity.VisibleIndex = 12;
            // 
            // gcolDistrict
            // 
            this.gcolDistrict.Caption = "乡镇街道";
            this.gcolDistrict.FieldName = "District";
            this.gcolDistrict.Name = "gcolDistrict";
            this.gcolDistrict.OptionsColumn.ReadOnly = true;
            this.gcolDistrict.Visible = true;
            this.gcolDistrict.VisibleIndex = 13;
            // 
            // gcolContacter
            // 
            this.gcolContacter.Caption = "联系人";
            this.gcolContacter.FieldName = "Contacter";
            this.gcolContacter.Name = "gcolContacter";
            this.gcolContacter.OptionsColumn.ReadOnly = true;
            this.gcolContacter.Visible = true;
            this.gcolContacter.VisibleIndex = 14;
            // 
            // gcolRetrievalCode
            // 
            this.gcolRetrievalCode.Caption = "检索码";
            this.gcolRetrievalCode.FieldName = "RetrievalCode";
            this.gcolRetrievalCode.Name = "gcolRetrievalCode";
            this.gcolRetrievalCode.OptionsColumn.ReadOnly = true;
            this.gcolRetrievalCode.Visible = true;
            this.gcolRetrievalCode.VisibleIndex = 15;
            // 
            // gcolBusinessType
            // 
            this.gcolBusinessType.Caption = "营业范围";
            this.gcolBusinessType.FieldName = "BusinessType";
            this.gcolBusinessType.Name = "gcolBusinessType";
            this.gcolBusinessType.OptionsColumn.ReadOnly = true;
            this.gcolBusinessType.Visible = true;
            this.gcolBusinessType.VisibleIndex = 16;
            // 
            // gcolServiceManager
            // 
            this.gcolServiceManager.Caption = "服务经理";
            this.gcolServiceManager.FieldName = "ServiceManager";
            this.gcolServiceManager.Name = "gcolServiceManager";
            this.gcolServiceManager.OptionsColumn.ReadOnly = true;
            this.gcolServiceManager.Visible = true;
            this.gcolServiceManager.VisibleIndex = 17;
            // 
            // gcolSalesManager
            // 
            this.gcolSalesManager.Caption = "销售经理";
            this.gcolSalesManager.FieldName = "SalesManager";
            this.gcolSalesManager.Name = "gcolSalesManager";
            this.gcolSalesManager.OptionsColumn.ReadOnly = true;
            this.gcolSalesManager.Visible = true;
            this.gcolSalesManager.VisibleIndex = 18;
            // 
            // gcolPointType
            // 
            this.gcolPointType.Caption = "分网类型";
            this.gcolPointType.FieldName = "PointType";
            this.gcolPointType.Name = "gcolPointType";
            this.gcolPointType.OptionsColumn.ReadOnly = true;
            this.gcolPointType.Visible = true;
            this.gcolPointType.VisibleIndex = 19;
            // 
            // gcolApprovalUser
            // 
            this.gcolApprovalUser.Caption = "审核人";
            this.gcolApprovalUser.FieldName = "ApprovalUser";
            this.gcolApprovalUser.Name = "gcolApprovalUser";
            this.gcolApprovalUser.OptionsColumn.ReadOnly = true;
            this.gcolApprovalUser.Visible = true;
            this.gcolApprovalUser.VisibleIndex = 20;
            // 
            // gcolRemark
            // 
            this.gcolRemark.Caption = "备注";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.Visible = true;
            this.gcolRemark.VisibleIndex = 21;
            // 
            // gcolSalesRegion
            // 
            this.gcolSalesRegion.Caption = "销售片区";
            this.gcolSalesRegion.FieldName = "SalesRegion";
            this.gcolSalesRegion.Name = "gcolSalesRegion";
            this.gcolSalesRegion.OptionsColumn.ReadOnly = true;
            this.gcolSalesRegion.Visible = true;
            this.gcolSalesRegion.VisibleIndex = 22;
            // 
            // gcolServiceCompany
            // 
            this.gcolServiceCompany.Caption = "服务单位";
            this.gcolServiceCompany.FieldName = "ServiceCompany";
            this.gcolServiceCompany.Name = "gcolServiceCompany";
            this.gcolServiceCompany.OptionsColumn.ReadOnly = true;
            this.gcolServiceCompany.Visible = true;
            this.gcolServiceCompany.VisibleIndex = 23;
            // 
            // gcolSaleCompany
            // 
            this.gcolSaleCompany.Caption = "销售单位";
            this.gcolSaleCompany.FieldName = "SaleCompany";
            this.gcolSaleCompany.Name = "gcolSaleCompany";
            this.gcolSaleCompany.OptionsColumn.ReadOnly = true;
            this.gcolSaleCompany.Visible = true;
            this.gcolSaleCompany.VisibleIndex = 24;
            // 
            // frmOGCompanyDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcOGCompany;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmOGCompanyDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "经销商资料";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompany)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Tells the base class to load rows as a PersistenceCollection of OGCompany.
        /// </summary>
        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<OGCompany>); }
        }
    }
}
