using System;
using ALLATRO.Persistence;
using MS.Entity;

namespace MS.Client.Dialog
{
    public class frmMSConsumeDialog : ALLATRO.UI.SearchDialog
    {
        private System.ComponentModel.IContainer components = null;

        public frmMSConsumeDialog()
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

        #region 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcMSConsume = new DevExpress.XtraGrid.GridControl();
            this.grvMSConsume = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolMemberName = new DevExpress.XtraGrid.Columns.GridColumn();


            ((System.ComponentModel.ISupportInitialize)(this.grcMSConsume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMSConsume)).BeginInit();

            this.SuspendLayout();
            this.grcMSConsume.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMSConsume.Location = new System.Drawing.Point(9, 16);
            this.grcMSConsume.MainView = this.grvMSConsume;
            this.grcMSConsume.Name = "grcMSConsume";

            this.grcMSConsume.Size = new System.Drawing.Size(595, 370);
            this.grcMSConsume.TabIndex = 0;
            this.grcMSConsume.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMSConsume});
            this.grvMSConsume.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolMemberName
            });
            this.grvMSConsume.GridControl = this.grcMSConsume;
            this.grvMSConsume.Name = "grvMSConsume";
            this.grvMSConsume.OptionsCustomization.AllowGroup = true;
            this.grvMSConsume.OptionsView.ShowAutoFilterRow = true;
            this.grvMSConsume.OptionsDetail.AllowZoomDetail = false;
            this.grvMSConsume.OptionsDetail.EnableMasterViewMode = false;
            this.grvMSConsume.OptionsDetail.ShowDetailTabs = false;
            this.grvMSConsume.OptionsView.ColumnAutoWidth = false;
            this.grvMSConsume.OptionsView.ShowDetailButtons = false;
            this.grvMSConsume.OptionsView.ShowGroupPanel = false;
            this.gcolSelection.Caption = "选择";
            this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
            this.gcolSelection.FieldName = "IsSelected";
            this.gcolSelection.Name = "gcolSelection";
            this.gcolSelection.Visible = true;
            this.gcolSelection.VisibleIndex = 0;
            this.gcolMemberName.Caption = "姓名";
            this.gcolMemberName.Name = "gcolMemberName";
            this.gcolMemberName.FieldName = "MemberName";
            this.gcolMemberName.Visible = true;
            this.gcolMemberName.OptionsColumn.ReadOnly = true;
            this.gcolMemberName.VisibleIndex = 5;
            // 
            // frmMSConsumeDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.Controls.Add(this.grcMSConsume);
            this.GridControl = this.grcMSConsume;
            this.Name = "frmMSConsumeDialog";
            this.Text = "消费记录";
            this.Controls.SetChildIndex(this.grcMSConsume, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grcMSConsume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMSConsume)).EndInit();
            this.ResumeLayout(false);
        }



        #endregion


        protected override Type CollectionType
        {
            get { return typeof(PersistenceCollection<MSConsume>); }
        }


        private DevExpress.XtraGrid.GridControl grcMSConsume;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMSConsume;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMemberName;
    }
}
