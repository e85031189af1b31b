/*
 * Company picker that loads rows from the SP_CD_USER_COMPANY stored procedure instead of paging
 * through the base class. GetData passes the current user's code, ParentCompany, BizType and
 * Models to the procedure. It then drops rows whose CompanyName lacks the quick-search text and
 * deserializes what is left into OGCompany entities, which InitializeComponent's grid shows.
 * ParentCompany falls back to the session's company code, and BizType and Models start as
 * "Service" and "Under".
 */
namespace SYSATIX.Client.Dialog
{
    using System;
    using System.Collections.Generic;
    using System.Security;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using G2.Glob;
    using ALLATRO.Persistence;

    using ALLATRO.UI;

    public class frmCompanyWithParamDialog : SearchDialog3
    {
        /// <summary>
        /// A null value means no parent company has been chosen. Setting the property back to null
        /// makes the next read fall back to the session company again.
        /// </summary>
        private string parentCompany;
        private GridControl grcGMCity;
        private GridView grvGMCity;
        private GridColumn gcolSelection;
        private RepositoryItemCheckEdit rpiIsSelected;
        private GridColumn gcolCompanyCode;
        private GridColumn gcolShortName;
        private GridColumn gcolCompanyName;
        private GridColumn gcolAddress;
        private GridColumn gcolParentCompany;
        private GridColumn gcolArea;
        private GridColumn gcolCity;

        public string ParentCompany
        {
            get
            {
                if (parentCompany == null)
                {
                    parentCompany = G2.Session.G2UserSession.Current.CompanyCode;
                }
                return parentCompany;
            }
            set
            {
                parentCompany = value;
            }
        }

        public string BizType
        {
            get
            {
                return this.bizType;
            }
            set
            {
                this.bizType = value;
            }
        }

        public string Models
        {
            get
            {
                return this.models;
            }
            set
            {
                this.models = value;
            }
        }

        public frmCompanyWithParamDialog()
        {
            this.InitializeComponent();
        }

        protected override Type CollectionType
        {
            get
            {
                return typeof(PersistenceCollection<BRAMENEX.Entity.OGCompany>);
            }
        }

        /// <summary>
        /// The current and size arguments are not used. All matching rows come back as one page, so
        /// pages is 1 and records is the filtered row count, or both are 0 when the procedure
        /// returns no rows. useingTime holds the elapsed milliseconds.
        /// </summary>
        protected override IPersistenceCollection GetData(int current, int size, ref int pages, ref int records, ref int useingTime)
        {
            PersistenceCollection<BRAMENEX.Entity.OGCompany> collection = new PersistenceCollection<BRAMENEX.Entity.OGCompany>();
            DateTime now = System.DateTime.Now;
            string quickText = (string)this.bbiQuickText.EditValue;
            DataSet set = SqlProcedureBroker.ExecuteSPAsDataSet("TORLALIO", "SP_CD_USER_COMPANY", new object[] { G2.Session.G2UserSession.Current.UserCode, ParentCompany, BizType, Models });
            // These are reset before the row check, so an empty or missing result set reports 0
            // pages and 0 records.
            pages = 0;
            records = 0;
            if (((set != null) && (set.Tables.Count > 0)) && (set.Tables[0].Rows.Count > 0))
            {

                // A null or empty quick text skips filtering and keeps every returned row.
                if (!string.IsNullOrEmpty(quickText))
                {
                    // This selects the rows that do not contain the text and deletes them, which
                    // leaves only the matches. For example, "Ab" keeps "XAbY" and removes "XY".
                    System.Data.DataRow[] rows = set.Tables[0].Select("CompanyName not like '%" + EscapeLikeValue(quickText) + "%'");
                    if (rows != null)
                    {
                        foreach (System.Data.DataRow row in rows)
                        {
                            row.Delete();
                        }
                    }
                }

                // Delete only marks rows as deleted. AcceptChanges removes them, so the Rows.Count
                // below and Deserialize see only the remaining rows.
                set.AcceptChanges();
                set.Tables[0].TableName = "OGCompany";
                pages = 1;
                records = set.Tables[0].Rows.Count;
                collection = PersistenceCollection<BRAMENEX.Entity.OGCompany>.Deserialize(set.Tables[0]);
            }
            useingTime = (int)(System.DateTime.Now - now).TotalMilliseconds;
            return collection;
        }

        /// <summary>
        /// Wraps each of *, % , [ and ] in brackets so it matches literally in a DataTable LIKE
        /// pattern. Each single quote is doubled so it cannot close the string literal. For
        /// example, "50%'s" becomes "50[%]''s".
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder builder = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                if (c == '*' || c == '%' || c == '[' || c == ']')
                {
                    builder.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    builder.Append("''");
                }
                else
                {
                    builder.Append(c);
                }
            }
            return builder.ToString();
        }

        private string bizType = "Service";
        private string models = "Under";

        private System.ComponentModel.IContainer components = null;
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Unlike the ABC dialog, this grid registers its own rpiIsSelected check editor for the
        /// selection column. It then assigns grcGMCity and grvGMCity as the base's GridControl and
        /// MainView.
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
            this.panel2.Size = new System.Drawing.Size(852, 32);
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(848, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcGMCity);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(852, 236);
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
            this.grcGMCity.Size = new System.Drawing.Size(848, 232);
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
            // frmCompanyWithParamDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 616);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMCity;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvGMCity;
            this.Name = "frmCompanyWithParamDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "经销商";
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
    }
}
