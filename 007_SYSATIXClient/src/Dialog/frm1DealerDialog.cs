/*
 * Fetches one page of company rows for a SearchDialog3 form and shows them in a selectable grid.
 * GetData calls the SP_CD_SEARCH_1DEALER stored procedure with the current session's user code,
 * the quick-search text, the page index and the page size. It then reads the total page and row
 * counts from the first returned row and deserializes the first table into OGCompany objects.
 * CollectionType names that same collection type. InitializeComponent builds the grid and hands it
 * to the inherited GridControl and MainView properties.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using ALLATRO.Persistence;
using ALLATRO.UI;
using G2.Session;
using ALLATRO.Utils;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using SYSATIX.Entity;
using BRAMENEX.Entity;



namespace SYSATIX.Client.Dialog
{
	public class frm1DealerDialog : ALLATRO.UI.SearchDialog3 
	{
        /// <summary>
        /// The grid is placed inside panelControl2 and docked to fill it.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grcGMCity;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMCity;
        /// <summary>
        /// This is the only column without ReadOnly set; its checkbox editor is bound to
        /// IsSelected.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rpiIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcolParentCompany;
        private DevExpress.XtraGrid.Columns.GridColumn gcolArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCity;
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frm1DealerDialog()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must stay in step with the collection type that GetData builds and returns.
        /// </summary>
        protected override Type CollectionType { get { return typeof(PersistenceCollection<OGCompany>);} }
        /// <summary>
        /// The pages, records and useingTime out-values are all assigned on every path that returns
        /// normally.
        /// </summary>
        protected override IPersistenceCollection GetData(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            PersistenceCollection<OGCompany> collection = new PersistenceCollection<OGCompany>();
            DateTime now = DateTime.Now;
            // An empty or null quick-search value is sent as null rather than as an empty string.
            DataSet ds = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_SEARCH_1DEALER",
                                                                G2UserSession.Current.UserCode,
                                                                string.IsNullOrEmpty((string)bbiQuickText.EditValue) ? null : (string)bbiQuickText.EditValue,
                                                                current, size);
            // The counts are zeroed first, so a null DataSet, no tables or zero rows return an
            // empty collection with 0 pages and 0 records.
            pages = 0;
            records = 0;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                ds.Tables[0].TableName = "OGCompany";
                // The totals come from the first row only; Convert.ToInt32 throws if PageCount or
                // RowCount holds DBNull.
                pages = Convert.ToInt32(ds.Tables[0].Rows[0]["PageCount"]);
                records = Convert.ToInt32(ds.Tables[0].Rows[0]["RowCount"]);
                collection = PersistenceCollection<OGCompany>.Deserialize(ds.Tables[0]);
            }
            // The cast truncates, so 250.9 ms elapsed is reported as 250.
            useingTime = (int)(DateTime.Now - now).TotalMilliseconds;
            return collection;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // When called from the finalizer (disposing false), only the base cleanup runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcGMCity = new DevExpress.XtraGrid.GridControl();
            this.grvGMCity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rpiIsSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolParentCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCity = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiIsSelected)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(858, 32);
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(854, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcGMCity);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(858, 236);
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            this.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            this.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            this.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            this.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            this.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            this.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            // 
            // grcGMCity
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcGMCity, false);
            this.AuthorizProvider.SetDescription(this.grcGMCity, "");
            this.grcGMCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGMCity.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcGMCity, "CD083C8B-07F9-44A2-9871-DB9591D05A0C");
            this.grcGMCity.Location = new System.Drawing.Point(2, 2);
            this.grcGMCity.MainView = this.grvGMCity;
            this.grcGMCity.Name = "grcGMCity";
            this.AuthorizProvider.SetParent(this.grcGMCity, "");
            this.grcGMCity.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rpiIsSelected});
            this.grcGMCity.Size = new System.Drawing.Size(854, 232);
            this.grcGMCity.TabIndex = 0;
            this.grcGMCity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGMCity});
            // 
            // grvGMCity
            // 
            this.grvGMCity.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCompanyCode,
            this.gcolShortName,
            this.gcolCompanyName,
            this.gcolAddress,
            this.gcolParentCompany,
            this.gcolArea,
            this.gcolCity});
            this.grvGMCity.GridControl = this.grcGMCity;
            this.grvGMCity.Name = "grvGMCity";
            this.grvGMCity.OptionsDetail.AllowZoomDetail = false;
            this.grvGMCity.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMCity.OptionsDetail.ShowDetailTabs = false;
            this.grvGMCity.OptionsView.ColumnAutoWidth = false;
            this.grvGMCity.OptionsView.ShowAutoFilterRow = true;
            this.grvGMCity.OptionsView.ShowDetailButtons = false;
            this.grvGMCity.OptionsView.ShowGroupPanel = false;
            // 
            // gcolSelection
            // 
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.rpiIsSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            this.gcolSelection.Width = 63;
            // 
            // rpiIsSelected
            // 
            this.rpiIsSelected.AutoHeight = false;
            this.rpiIsSelected.Name = "rpiIsSelected";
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
            this.gcolShortName.Width = 130;
            // 
            // gcolCompanyName
            // 
            this.gcolCompanyName.Caption = "客户名称";
            this.gcolCompanyName.FieldName = "CompanyName";
            this.gcolCompanyName.Name = "gcolCompanyName";
            this.gcolCompanyName.OptionsColumn.ReadOnly = true;
            this.gcolCompanyName.Visible = true;
            this.gcolCompanyName.VisibleIndex = 3;
            this.gcolCompanyName.Width = 174;
            // 
            // gcolAddress
            // 
            this.gcolAddress.Caption = "地址";
            this.gcolAddress.FieldName = "Address";
            this.gcolAddress.Name = "gcolAddress";
            this.gcolAddress.OptionsColumn.ReadOnly = true;
            this.gcolAddress.Visible = true;
            this.gcolAddress.VisibleIndex = 4;
            this.gcolAddress.Width = 207;
            // 
            // gcolParentCompany
            // 
            this.gcolParentCompany.Caption = "上级公司";
            this.gcolParentCompany.FieldName = "ParentCompany";
            this.gcolParentCompany.Name = "gcolParentCompany";
            this.gcolParentCompany.OptionsColumn.ReadOnly = true;
            this.gcolParentCompany.Visible = true;
            this.gcolParentCompany.VisibleIndex = 5;
            // 
            // gcolArea
            // 
            this.gcolArea.Caption = "地区";
            this.gcolArea.FieldName = "Area";
            this.gcolArea.Name = "gcolArea";
            this.gcolArea.OptionsColumn.ReadOnly = true;
            this.gcolArea.Visible = true;
            this.gcolArea.VisibleIndex = 6;
            // 
            // gcolCity
            // 
            this.gcolCity.Caption = "市县";
            this.gcolCity.FieldName = "City";
            this.gcolCity.Name = "gcolCity";
            this.gcolCity.OptionsColumn.ReadOnly = true;
            this.gcolCity.Visible = true;
            this.gcolCity.VisibleIndex = 7;
            // 
            // frm1DealerDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 639);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMCity;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvGMCity;
            this.Name = "frm1DealerDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "一级经销商";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rpiIsSelected)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
