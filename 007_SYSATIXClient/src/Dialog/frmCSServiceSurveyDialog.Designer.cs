using System ;
using System.Collections.Generic;
using System.ComponentModel ;
using System.Drawing ;
using System.Windows.Forms ;
using ALLATRO.Persistence;
using ALLATRO.UI;
using SYSATIX.Entity;

using DevExpress.XtraGrid.Columns ;
using DevExpress.XtraGrid.Views.Grid ;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraTreeList.Columns;

namespace SYSATIX.Client.Dialog
{
    public class frmCSServiceSurveyDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcCSServiceSurvey;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCSServiceSurvey;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBillNo;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCommunicationScore;
        private DevExpress.XtraGrid.Columns.GridColumn gcolServiceAttitudeScore;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMaitainSkillScore;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCustomerAdvice;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRemark;
        private System.ComponentModel.IContainer components = null;

        public frmCSServiceSurveyDialog()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ) {
            if( disposing ) {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        protected virtual void InitializeComponent()
        {
            this.grcCSServiceSurvey = new DevExpress.XtraGrid.GridControl();
            this.grvCSServiceSurvey = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCommunicationScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolServiceAttitudeScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMaitainSkillScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCustomerAdvice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCSServiceSurvey)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCSServiceSurvey)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCSServiceSurvey);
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
            // 
            // grcCSServiceSurvey
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCSServiceSurvey, false);
            this.AuthorizProvider.SetDescription(this.grcCSServiceSurvey, "");
            this.grcCSServiceSurvey.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCSServiceSurvey.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCSServiceSurvey, "9DD6C58A-7523-4CDB-B287-98E3A13BFED1");
            this.grcCSServiceSurvey.Location = new System.Drawing.Point(2, 2);
            this.grcCSServiceSurvey.MainView = this.grvCSServiceSurvey;
            this.grcCSServiceSurvey.Name = "grcCSServiceSurvey";
            this.AuthorizProvider.SetParent(this.grcCSServiceSurvey, "");
            this.grcCSServiceSurvey.Size = new System.Drawing.Size(612, 232);
            this.grcCSServiceSurvey.TabIndex = 1;
            this.grcCSServiceSurvey.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCSServiceSurvey});
            // 
            // grvCSServiceSurvey
            // 
            this.grvCSServiceSurvey.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolBillNo,
            this.gcolCommunicationScore,
            this.gcolServiceAttitudeScore,
            this.gcolMaitainSkillScore,
            this.gcolCustomerAdvice,
            this.gcolRemark});
            this.grvCSServiceSurvey.GridControl = this.grcCSServiceSurvey;
            this.grvCSServiceSurvey.Name = "grvCSServiceSurvey";
            this.grvCSServiceSurvey.OptionsDetail.AllowZoomDetail = false;
            this.grvCSServiceSurvey.OptionsDetail.EnableMasterViewMode = false;
            this.grvCSServiceSurvey.OptionsDetail.ShowDetailTabs = false;
            this.grvCSServiceSurvey.OptionsView.ColumnAutoWidth = false;
            this.grvCSServiceSurvey.OptionsView.ShowAutoFilterRow = true;
            this.grvCSServiceSurvey.OptionsView.ShowDetailButtons = false;
            this.grvCSServiceSurvey.OptionsView.ShowGroupPanel = false;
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
            // gcolBillNo
            // 
            this.gcolBillNo.Caption = "服务工单";
            this.gcolBillNo.FieldName = "BillNo";
            this.gcolBillNo.Name = "gcolBillNo";
            this.gcolBillNo.OptionsColumn.ReadOnly = true;
            this.gcolBillNo.Visible = true;
            this.gcolBillNo.VisibleIndex = 1;
            // 
            // gcolCommunicationScore
            // 
            this.gcolCommunicationScore.Caption = "服务沟通";
            this.gcolCommunicationScore.FieldName = "CommunicationScore";
            this.gcolCommunicationScore.Name = "gcolCommunicationScore";
            this.gcolCommunicationScore.OptionsColumn.ReadOnly = true;
            this.gcolCommunicationScore.Visible = true;
            this.gcolCommunicationScore.VisibleIndex = 2;
            // 
            // gcolServiceAttitudeScore
            // 
            this.gcolServiceAttitudeScore.Caption = "服务态度";
            this.gcolServiceAttitudeScore.FieldName = "ServiceAttitudeScore";
            this.gcolServiceAttitudeScore.Name = "gcolServiceAttitudeScore";
            this.gcolServiceAttitudeScore.OptionsColumn.ReadOnly = true;
            this.gcolServiceAttitudeScore.Visible = true;
            this.gcolServiceAttitudeScore.VisibleIndex = 3;
            // 
            // gcolMaitainSkillScore
            // 
            this.gcolMaitainSkillScore.Caption = "维修技术";
            this.gcolMaitainSkillScore.FieldName = "MaitainSkillScore";
            this.gcolMaitainSkillScore.Name = "gcolMaitainSkillScore";
            this.gcolMaitainSkillScore.OptionsColumn.ReadOnly = true;
            this.gcolMaitainSkillScore.Visible = true;
            this.gcolMaitainSkillScore.VisibleIndex = 4;
            // 
            // gcolCustomerAdvice
            // 
            this.gcolCustomerAdvice.Caption = "客户建议";
            this.gcolCustomerAdvice.FieldName = "CustomerAdvice";
            this.gcolCustomerAdvice.Name = "gcolCustomerAdvice";
            this.gcolCustomerAdvice.OptionsColumn.ReadOnly = true;
            this.gcolCustomerAdvice.Visible = true;
            this.gcolCustomerAdvice.VisibleIndex = 5;
            // 
            // gcolRemark
            // 
            this.gcolRemark.Caption = "备注";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.Visible = true;
            this.gcolRemark.VisibleIndex = 6;
            // 
            // frmCSServiceSurveyDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCSServiceSurvey;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCSServiceSurvey;
            this.Name = "frmCSServiceSurveyDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "服务满意度";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCSServiceSurvey)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCSServiceSurvey)).EndInit();
            this.ResumeLayout(false);

        }

        protected override Type CollectionType {
            get { return typeof(PersistenceCollection<CSServiceSurvey>); }
        }
    }
}
