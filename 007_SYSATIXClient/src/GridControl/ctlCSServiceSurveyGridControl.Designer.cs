using System;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
namespace SYSATIX.Client.GridControl
{
    public class ctlCSServiceSurveyGridControl : global::ALLATRO.UI.Controls.UserControl
    {
        public global::DevExpress.XtraGrid.GridControl GridControl;
        public global::DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public global::DevExpress.XtraGrid.Columns.GridColumn gcolCSServiceSurveyBillNo;
        public global::DevExpress.XtraGrid.Columns.GridColumn gcolCSServiceSurveyCommunicationScore;
        public global::DevExpress.XtraGrid.Columns.GridColumn gcolCSServiceSurveyServiceAttitudeScore;
        public global::DevExpress.XtraGrid.Columns.GridColumn gcolCSServiceSurveyMaitainSkillScore;
        public global::DevExpress.XtraGrid.Columns.GridColumn gcolCSServiceSurveyCustomerAdvice;
        public global::DevExpress.XtraGrid.Columns.GridColumn gcolCSServiceSurveyCreateDatetime;
        public global::DevExpress.XtraGrid.Columns.GridColumn gcolCSServiceSurveyRemark;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCSServiceSurveyBillNo;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemCSServiceSurveyCommunicationScore;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemCSServiceSurveyServiceAttitudeScore;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemCSServiceSurveyMaitainSkillScore;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCSServiceSurveyCustomerAdvice;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemCSServiceSurveyCreateDatetime;
        private global::DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCSServiceSurveyRemark;
        
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        public ctlCSServiceSurveyGridControl()
        {
            InitializeComponent();
        }
        
        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCSServiceSurveyGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCSServiceSurveyBillNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCSServiceSurveyCommunicationScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCSServiceSurveyServiceAttitudeScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCSServiceSurveyMaitainSkillScore = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCSServiceSurveyCustomerAdvice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCSServiceSurveyCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCSServiceSurveyRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCSServiceSurveyBillNo = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCSServiceSurveyCommunicationScore = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemCSServiceSurveyServiceAttitudeScore = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemCSServiceSurveyMaitainSkillScore = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemCSServiceSurveyCustomerAdvice = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemCSServiceSurveyCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.repositoryitemCSServiceSurveyRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyBillNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyCommunicationScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyServiceAttitudeScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyMaitainSkillScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyCustomerAdvice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyCreateDatetime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyRemark)).BeginInit();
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
            this.repositoryitemCSServiceSurveyBillNo,
            this.repositoryitemCSServiceSurveyCommunicationScore,
            this.repositoryitemCSServiceSurveyServiceAttitudeScore,
            this.repositoryitemCSServiceSurveyMaitainSkillScore,
            this.repositoryitemCSServiceSurveyCustomerAdvice,
            this.repositoryitemCSServiceSurveyCreateDatetime,
            this.repositoryitemCSServiceSurveyRemark});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCSServiceSurveyBillNo,
            this.gcolCSServiceSurveyCommunicationScore,
            this.gcolCSServiceSurveyServiceAttitudeScore,
            this.gcolCSServiceSurveyMaitainSkillScore,
            this.gcolCSServiceSurveyCustomerAdvice,
            this.gcolCSServiceSurveyCreateDatetime,
            this.gcolCSServiceSurveyRemark});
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
            // gcolCSServiceSurveyBillNo
            // 
            this.gcolCSServiceSurveyBillNo.Caption = "服务工单";
            this.gcolCSServiceSurveyBillNo.Name = "gcolCSServiceSurveyBillNo";
            this.gcolCSServiceSurveyBillNo.ColumnEdit = this.repositoryitemCSServiceSurveyBillNo;
            this.gcolCSServiceSurveyBillNo.Visible = true;
            this.gcolCSServiceSurveyBillNo.FieldName = "BillNo";
            this.gcolCSServiceSurveyBillNo.VisibleIndex = 1;
            // 
            // gcolCSServiceSurveyCommunicationScore
            // 
            this.gcolCSServiceSurveyCommunicationScore.Caption = "服务沟通";
            this.gcolCSServiceSurveyCommunicationScore.Name = "gcolCSServiceSurveyCommunicationScore";
            this.gcolCSServiceSurveyCommunicationScore.ColumnEdit = this.repositoryitemCSServiceSurveyCommunicationScore;
            this.gcolCSServiceSurveyCommunicationScore.Visible = true;
            this.gcolCSServiceSurveyCommunicationScore.FieldName = "CommunicationScore";
            this.gcolCSServiceSurveyCommunicationScore.VisibleIndex = 2;
            // 
            // gcolCSServiceSurveyServiceAttitudeScore
            // 
            this.gcolCSServiceSurveyServiceAttitudeScore.Caption = "服务态度";
            this.gcolCSServiceSurveyServiceAttitudeScore.Name = "gcolCSServiceSurveyServiceAttitudeScore";
            this.gcolCSServiceSurveyServiceAttitudeScore.ColumnEdit = this.repositoryitemCSServiceSurveyServiceAttitudeScore;
            this.gcolCSServiceSurveyServiceAttitudeScore.Visible = true;
            this.gcolCSServiceSurveyServiceAttitudeScore.FieldName = "ServiceAttitudeScore";
            this.gcolCSServiceSurveyServiceAttitudeScore.VisibleIndex = 3;
            // 
            // gcolCSServiceSurveyMaitainSkillScore
            // 
            this.gcolCSServiceSurveyMaitainSkillScore.Caption = "维修技术";
            this.gcolCSServiceSurveyMaitainSkillScore.Name = "gcolCSServiceSurveyMaitainSkillScore";
            this.gcolCSServiceSurveyMaitainSkillScore.ColumnEdit = this.repositoryitemCSServiceSurveyMaitainSkillScore;
            this.gcolCSServiceSurveyMaitainSkillScore.Visible = true;
            this.gcolCSServiceSurveyMaitainSkillScore.FieldName = "MaitainSkillScore";
            this.gcolCSServiceSurveyMaitainSkillScore.VisibleIndex = 4;
            // 
            // gcolCSServiceSurveyCustomerAdvice
            // 
            this.gcolCSServiceSurveyCustomerAdvice.Caption = "客户建议";
            this.gcolCSServiceSurveyCustomerAdvice.Name = "gcolCSServiceSurveyCustomerAdvice";
            this.gcolCSServiceSurveyCustomerAdvice.ColumnEdit = this.repositoryitemCSServiceSurveyCustomerAdvice;
            this.gcolCSServiceSurveyCustomerAdvice.Visible = true;
            this.gcolCSServiceSurveyCustomerAdvice.FieldName = "CustomerAdvice";
            this.gcolCSServiceSurveyCustomerAdvice.VisibleIndex = 5;
            // 
            // gcolCSServiceSurveyCreateDatetime
            // 
            this.gcolCSServiceSurveyCreateDatetime.Caption = "填写时间";
            this.gcolCSServiceSurveyCreateDatetime.Name = "gcolCSServiceSurveyCreateDatetime";
            this.gcolCSServiceSurveyCreateDatetime.ColumnEdit = this.repositoryitemCSServiceSurveyCreateDatetime;
            this.gcolCSServiceSurveyCreateDatetime.Visible = true;
            this.gcolCSServiceSurveyCreateDatetime.FieldName = "CreateDatetime";
            this.gcolCSServiceSurveyCreateDatetime.VisibleIndex = 6;
            // 
            // gcolCSServiceSurveyRemark
            // 
            this.gcolCSServiceSurveyRemark.Caption = "备注";
            this.gcolCSServiceSurveyRemark.Name = "gcolCSServiceSurveyRemark";
            this.gcolCSServiceSurveyRemark.ColumnEdit = this.repositoryitemCSServiceSurveyRemark;
            this.gcolCSServiceSurveyRemark.Visible = true;
            this.gcolCSServiceSurveyRemark.FieldName = "Remark";
            this.gcolCSServiceSurveyRemark.VisibleIndex = 7;
            // 
            // repositoryitemCSServiceSurveyBillNo
            // 
            this.repositoryitemCSServiceSurveyBillNo.AutoHeight = false;
            this.repositoryitemCSServiceSurveyBillNo.Name = "repositoryitemCSServiceSurveyBillNo";
            // 
            // repositoryitemCSServiceSurveyCommunicationScore
            // 
            this.repositoryitemCSServiceSurveyCommunicationScore.AutoHeight = false;
            this.repositoryitemCSServiceSurveyCommunicationScore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCSServiceSurveyCommunicationScore.Name = "repositoryitemCSServiceSurveyCommunicationScore";
            this.repositoryitemCSServiceSurveyCommunicationScore.NullText = "";
            // 
            // repositoryitemCSServiceSurveyServiceAttitudeScore
            // 
            this.repositoryitemCSServiceSurveyServiceAttitudeScore.AutoHeight = false;
            this.repositoryitemCSServiceSurveyServiceAttitudeScore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCSServiceSurveyServiceAttitudeScore.Name = "repositoryitemCSServiceSurveyServiceAttitudeScore";
            this.repositoryitemCSServiceSurveyServiceAttitudeScore.NullText = "";
            // 
            // repositoryitemCSServiceSurveyMaitainSkillScore
            // 
            this.repositoryitemCSServiceSurveyMaitainSkillScore.AutoHeight = false;
            this.repositoryitemCSServiceSurveyMaitainSkillScore.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCSServiceSurveyMaitainSkillScore.Name = "repositoryitemCSServiceSurveyMaitainSkillScore";
            this.repositoryitemCSServiceSurveyMaitainSkillScore.NullText = "";
            // 
            // repositoryitemCSServiceSurveyCustomerAdvice
            // 
            this.repositoryitemCSServiceSurveyCustomerAdvice.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCSServiceSurveyCustomerAdvice.Name = "repositoryitemCSServiceSurveyCustomerAdvice";
            // 
            // repositoryitemCSServiceSurveyCreateDatetime
            // 
            this.repositoryitemCSServiceSurveyCreateDatetime.AutoHeight = false;
            this.repositoryitemCSServiceSurveyCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCSServiceSurveyCreateDatetime.Name = "repositoryitemCSServiceSurveyCreateDatetime";
            // 
            // repositoryitemCSServiceSurveyRemark
            // 
            this.repositoryitemCSServiceSurveyRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemCSServiceSurveyRemark.Name = "repositoryitemCSServiceSurveyRemark";
            // 
            // 授权控制者
            // 
            ALLATRO.UI.Provider.AuthorizProvider.SetAuthorizable(this, false);
            ALLATRO.UI.Provider.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.Provider.AuthorizProvider.SetID(this, "");
            ALLATRO.UI.Provider.AuthorizProvider.SetParent(this, "");
            // 
            // ctlCSServiceSurveyGridControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlCSServiceSurveyGridControl";
            this.Text = "服务满意度列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyBillNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyCommunicationScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyServiceAttitudeScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyMaitainSkillScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyCustomerAdvice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyCreateDatetime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCSServiceSurveyRemark)).EndInit();
            this.ResumeLayout(false);
            
        }
        
        #endregion

        private bool enableEdit;
        
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDServiceScoreViewProvider), this.repositoryitemCSServiceSurveyCommunicationScore, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDServiceScoreViewProvider), this.repositoryitemCSServiceSurveyServiceAttitudeScore, true, false);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDServiceScoreViewProvider), this.repositoryitemCSServiceSurveyMaitainSkillScore, true, false);
        }
        
        private void GridControl_DoubleClick(object sender, System.EventArgs e)
        {
            if (GridView.RowCount == 0)
            {
                SYSATIX.Entity.CSServiceSurvey csServiceSurvey = new SYSATIX.Entity.CSServiceSurvey();
                if (ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCSServiceSurvey), csServiceSurvey) == System.Windows.Forms.DialogResult.OK)
                {
                    if (GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CSServiceSurvey>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CSServiceSurvey> source = (ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CSServiceSurvey>)GridControl.DataSource;
                        if (source != null)
                        {
                            source.Add(csServiceSurvey);
                        }
                    }
                }
            }
            else
            {
                if (GridView.FocusedRowHandle > -1)
                {
                    SYSATIX.Entity.CSServiceSurvey obj = GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.CSServiceSurvey;
                    ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCSServiceSurvey), obj);
                }
            }
        }
        
    }
}
