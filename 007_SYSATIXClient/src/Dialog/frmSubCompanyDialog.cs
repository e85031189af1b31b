/*
 * A search dialog that lists active OGCompany records whose ParentCompany matches the logged-in
 * session's company code. It shows six columns, and the grid is added directly to the form instead
 * of to panelControl2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using ALLATRO.UI;
using G2.Session;
using ALLATRO.Persistence;

using SYSATIX.Entity;

using BRAMENEX.Entity;

namespace SYSATIX.Client.Dialog
{
    public class frmSubCompanyDialog : SearchDialog
    {
        #region Members
        private DevExpress.XtraGrid.GridControl grcOGCompany;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOGCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolServiceManager;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSalesManager;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region constructor
        public frmSubCompanyDialog()
        {
            InitializeComponent();
        }

        public override ALLATRO.Persistence.QLCondition[] NecessaryConditions
        {
            get
            {
                List<QLCondition> conditions = new List<QLCondition>();

                conditions.Add(new QLCondition(SelectionTypes.Like, "IsActivity", true));
                // The session's CompanyCode is read again each time the property is evaluated, so
                // it follows the current session instead of a value fixed at construction.
                conditions.Add(new QLCondition(SelectionTypes.Like, "ParentCompany", G2UserSession.Current.CompanyCode));

                return conditions.ToArray();
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each SetChildIndex near the end moves a control to index 0, so the grid ends up at the
        /// front, ahead of panelControl2 and panel2. The form also sets MainView, which the other
        /// dialog does not.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcOGCompany = new DevExpress.XtraGrid.GridControl();
            this.grvOGCompany = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolServiceManager = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSalesManager = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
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
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 347);
            // 
            // grcOGCompany
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcOGCompany, false);
            this.AuthorizProvider.SetDescription(this.grcOGCompany, "");
            this.grcOGCompany.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOGCompany.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcOGCompany, "BDD575D8-D95D-4921-B669-3BA4EC5CF25B");
            this.grcOGCompany.Location = new System.Drawing.Point(0, 66);
            this.grcOGCompany.MainView = this.grvOGCompany;
            this.grcOGCompany.Name = "grcOGCompany";
            this.AuthorizProvider.SetParent(this.grcOGCompany, "");
            this.grcOGCompany.Size = new System.Drawing.Size(616, 347);
            this.grcOGCompany.TabIndex = 0;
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
            this.gcolServiceManager,
            this.gcolSalesManager});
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
            this.gcolCompanyCode.Width = 96;
            // 
            // gcolShortName
            // 
            this.gcolShortName.Caption = "简称";
            this.gcolShortName.FieldName = "ShortName";
            this.gcolShortName.Name = "gcolShortName";
            this.gcolShortName.OptionsColumn.ReadOnly = true;
            this.gcolShortName.Visible = true;
            this.gcolShortName.VisibleIndex = 2;
            this.gcolShortName.Width = 119;
            // 
            // gcolCompanyName
            // 
            this.gcolCompanyName.Caption = "客户名称";
            this.gcolCompanyName.FieldName = "CompanyName";
            this.gcolCompanyName.Name = "gcolCompanyName";
            this.gcolCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolCompanyName.Visible = true;
            this.gcolCompanyName.VisibleIndex = 3;
            this.gcolCompanyName.Width = 259;
            // 
            // gcolServiceManager
            // 
            this.gcolServiceManager.Caption = "服务经理";
            this.gcolServiceManager.FieldName = "ServiceManager";
            this.gcolServiceManager.Name = "gcolServiceManager";
            this.gcolServiceManager.OptionsColumn.ReadOnly = true;
            this.gcolServiceManager.Visible = true;
            this.gcolServiceManager.VisibleIndex = 4;
            this.gcolServiceManager.Width = 107;
            // 
            // gcolSalesManager
            // 
            this.gcolSalesManager.Caption = "销售经理";
            this.gcolSalesManager.FieldName = "SalesManager";
            this.gcolSalesManager.Name = "gcolSalesManager";
            this.gcolSalesManager.OptionsColumn.ReadOnly = true;
            this.gcolSalesManager.Visible = true;
            this.gcolSalesManager.VisibleIndex = 5;
            this.gcolSalesManager.Width = 129;
            // 
            // frmSubCompanyDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.Controls.Add(this.grcOGCompany);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcOGCompany;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOGCompany;
            this.Name = "frmSubCompanyDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "乡镇网点经销商资料";
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panelControl2, 0);
            this.Controls.SetChildIndex(this.grcOGCompany, 0);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompany)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rows load as a PersistenceCollection of OGCompany, the same type the parent-company
        /// dialog uses.
        /// </summary>
        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<OGCompany>); }
        }
    }
}
