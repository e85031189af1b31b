/*
 * Builds a search dialog that lists dealer legal-representative records in a DevExpress grid, with
 * a check-box column for picking rows. The constructor runs InitializeComponent, which creates the
 * grid and columns, docks the grid inside the inherited panelControl2 and hands it to the base
 * dialog as GridControl and MainView. CollectionType tells the base dialog that the rows are
 * OGCompanyCorporateInfo entities in a PersistenceCollection.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using ALLATRO.UI;
using G2.Session;
using G2.Factory;
using ALLATRO.Persistence;
using G2.Serial;
using DevExpress.XtraGrid.Views.Grid;
using SYSATIX.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.Dialog
{
	public class frmOGCompanyCorporateInfoDialog : ALLATRO.UI.SearchDialog3
{
	#region 构造函数
        public frmOGCompanyCorporateInfoDialog()
        {
            InitializeComponent();
	     }
	#endregion

        private DevExpress.XtraGrid.GridControl grcOGCompanyCorporateInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView grvOGCompanyCorporateInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCompanyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCorporateName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolIdentification;
        private DevExpress.XtraGrid.Columns.GridColumn gcolTelephone;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMobilePhone;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMail;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSex;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBirthplace;
        private DevExpress.XtraGrid.Columns.GridColumn gcolInterest;
        private DevExpress.XtraGrid.Columns.GridColumn gcolEvaluation;
        private System.ComponentModel.IContainer components = null;

        #region 以下为组件设计自动生成代码，不可修改
		
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Only the designer container is released here; the grid, as a child of panelControl2,
			// goes away with the form's controls in base.Dispose.
			if (disposing)
			{
                if (components != null)
                {

                    components.Dispose();

                }
			}

			base.Dispose(disposing);
		}
		
		/// <summary>
		/// Every column except gcolSelection is read-only, so the IsSelected check box is the only
		/// editable cell; each FieldName must match a property of the row entity or that column
		/// shows nothing.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.grcOGCompanyCorporateInfo = new DevExpress.XtraGrid.GridControl();
            this.grvOGCompanyCorporateInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCompanyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCorporateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolIdentification = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolTelephone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMobilePhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolSex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBirthplace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEvaluation = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompanyCorporateInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompanyCorporateInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(616, 32);
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcOGCompanyCorporateInfo);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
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
            this.AuthorizProvider.SetAuthorizable(this.grcOGCompanyCorporateInfo, false);
            this.AuthorizProvider.SetDescription(this.grcOGCompanyCorporateInfo, "");
            this.grcOGCompanyCorporateInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcOGCompanyCorporateInfo.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcOGCompanyCorporateInfo, "C0B90ED0-7357-4DAA-AA16-300C22FCD200");
            this.grcOGCompanyCorporateInfo.Location = new System.Drawing.Point(2, 2);
            this.grcOGCompanyCorporateInfo.MainView = this.grvOGCompanyCorporateInfo;
            this.grcOGCompanyCorporateInfo.Name = "grcOGCompanyCorporateInfo";
            this.AuthorizProvider.SetParent(this.grcOGCompanyCorporateInfo, "");
            this.grcOGCompanyCorporateInfo.Size = new System.Drawing.Size(612, 232);
            this.grcOGCompanyCorporateInfo.TabIndex = 0;
            this.grcOGCompanyCorporateInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvOGCompanyCorporateInfo});
            this.grvOGCompanyCorporateInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCompanyCode,
            this.gcolCorporateName,
            this.gcolIdentification,
            this.gcolTelephone,
            this.gcolMobilePhone,
            this.gcolMail,
            this.gcolSex,
            this.gcolBirthplace,
            this.gcolInterest,
            this.gcolEvaluation});
            this.grvOGCompanyCorporateInfo.GridControl = this.grcOGCompanyCorporateInfo;
            this.grvOGCompanyCorporateInfo.Name = "grvOGCompanyCorporateInfo";
            this.grvOGCompanyCorporateInfo.OptionsDetail.AllowZoomDetail = false;
            this.grvOGCompanyCorporateInfo.OptionsDetail.EnableMasterViewMode = false;
            this.grvOGCompanyCorporateInfo.OptionsDetail.ShowDetailTabs = false;
            this.grvOGCompanyCorporateInfo.OptionsView.ColumnAutoWidth = false;
            this.grvOGCompanyCorporateInfo.OptionsView.ShowAutoFilterRow = true;
            this.grvOGCompanyCorporateInfo.OptionsView.ShowDetailButtons = false;
            this.grvOGCompanyCorporateInfo.OptionsView.ShowGroupPanel = false;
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
            // gcolCorporateName
            // 
            this.gcolCorporateName.Caption = "法人";
            this.gcolCorporateName.FieldName = "CorporateName";
            this.gcolCorporateName.Name = "gcolCorporateName";
            this.gcolCorporateName.OptionsColumn.ReadOnly = true;
            this.gcolCorporateName.Visible = true;
            this.gcolCorporateName.VisibleIndex = 2;
            // 
            // gcolIdentification
            // 
            this.gcolIdentification.Caption = "法人身份证";
            this.gcolIdentification.FieldName = "Identification";
            this.gcolIdentification.Name = "gcolIdentification";
            this.gcolIdentification.OptionsColumn.ReadOnly = true;
            this.gcolIdentification.Visible = true;
            this.gcolIdentification.VisibleIndex = 3;
            // 
            // gcolTelephone
            // 
            this.gcolTelephone.Caption = "电话";
            this.gcolTelephone.FieldName = "Telephone";
            this.gcolTelephone.Name = "gcolTelephone";
            this.gcolTelephone.OptionsColumn.ReadOnly = true;
            this.gcolTelephone.Visible = true;
            this.gcolTelephone.VisibleIndex = 4;
            // 
            // gcolMobilePhone
            // 
            this.gcolMobilePhone.Caption = "法人联系手机";
            this.gcolMobilePhone.FieldName = "MobilePhone";
            this.gcolMobilePhone.Name = "gcolMobilePhone";
            this.gcolMobilePhone.OptionsColumn.ReadOnly = true;
            this.gcolMobilePhone.Visible = true;
            this.gcolMobilePhone.VisibleIndex = 5;
            // 
            // gcolMail
            // 
            this.gcolMail.Caption = "法人联系邮件";
            this.gcolMail.FieldName = "Mail";
            this.gcolMail.Name = "gcolMail";
            this.gcolMail.OptionsColumn.ReadOnly = true;
            this.gcolMail.Visible = true;
            this.gcolMail.VisibleIndex = 6;
            // 
            // gcolSex
            // 
            this.gcolSex.Caption = "性别";
            this.gcolSex.FieldName = "Sex";
            this.gcolSex.Name = "gcolSex";
            this.gcolSex.OptionsColumn.ReadOnly = true;
            this.gcolSex.Visible = true;
            this.gcolSex.VisibleIndex = 7;
            // 
            // gcolBirthplace
            // 
            this.gcolBirthplace.Caption = "籍贯";
            this.gcolBirthplace.FieldName = "Birthplace";
            this.gcolBirthplace.Name = "gcolBirthplace";
            this.gcolBirthplace.OptionsColumn.ReadOnly = true;
            this.gcolBirthplace.Visible = true;
            this.gcolBirthplace.VisibleIndex = 8;
            // 
            // gcolInterest
            // 
            this.gcolInterest.Caption = "兴趣爱好";
            this.gcolInterest.FieldName = "Interest";
            this.gcolInterest.Name = "gcolInterest";
            this.gcolInterest.OptionsColumn.ReadOnly = true;
            this.gcolInterest.Visible = true;
            this.gcolInterest.VisibleIndex = 9;
            // 
            // gcolEvaluation
            // 
            this.gcolEvaluation.Caption = "业务员评价";
            this.gcolEvaluation.FieldName = "Evaluation";
            this.gcolEvaluation.Name = "gcolEvaluation";
            this.gcolEvaluation.OptionsColumn.ReadOnly = true;
            this.gcolEvaluation.Visible = true;
            this.gcolEvaluation.VisibleIndex = 10;
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcOGCompanyCorporateInfo;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvOGCompanyCorporateInfo;
            this.Name = "frmOGCompanyCorporateInfoDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "经销商法人信息";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcOGCompanyCorporateInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvOGCompanyCorporateInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// The base dialog reads this type, so the row entity and the column FieldNames above must
        /// change together.
        /// </summary>
        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<OGCompanyCorporateInfo>); }
        }
    }
}
