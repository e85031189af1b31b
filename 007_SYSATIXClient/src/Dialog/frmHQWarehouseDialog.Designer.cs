using System;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.UI;

namespace SYSATIX.Client.Dialog
{
    public class frmHQWarehouseDialog:SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcHQWarehouse;
        private GridView grvHQWarehouse;

        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCustomerCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCustomerName;


        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmHQWarehouseDialog()
        {
            InitializeComponent();
        }


        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcHQWarehouse = new DevExpress.XtraGrid.GridControl();
            this.grvHQWarehouse = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCustomerCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcHQWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHQWarehouse)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcHQWarehouse);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // linkLabel1
            // 
            this.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            this.AuthorizProvider.SetDescription(this.linkLabel1, "");
            this.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            this.AuthorizProvider.SetParent(this.linkLabel1, "");
            this.chkSelected2All.Size = new System.Drawing.Size(64, 19);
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
            // grcHQWarehouse
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcHQWarehouse, false);
            this.AuthorizProvider.SetDescription(this.grcHQWarehouse, "");
            this.grcHQWarehouse.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcHQWarehouse.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcHQWarehouse, "BE737D42-C5D6-4B13-8AB2-E94E7FF16D7E");
            this.grcHQWarehouse.Location = new System.Drawing.Point(2, 2);
            this.grcHQWarehouse.MainView = this.grvHQWarehouse;
            this.grcHQWarehouse.Name = "grcHQWarehouse";
            this.AuthorizProvider.SetParent(this.grcHQWarehouse, "");
            this.grcHQWarehouse.Size = new System.Drawing.Size(612, 232);
            this.grcHQWarehouse.TabIndex = 0;
            this.grcHQWarehouse.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                                                                                                          this.grvHQWarehouse});
            // 
            // grvHQWarehouse
            // 
            this.grvHQWarehouse.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                                                                                                 this.gcolSelection,
                                                                                                 this.gcolCustomerCode,
                                                                                                 this.gcolCustomerName});
            this.grvHQWarehouse.GridControl = this.grcHQWarehouse;
            this.grvHQWarehouse.Name = "grvHQWarehouse";
            this.grvHQWarehouse.OptionsDetail.AllowZoomDetail = false;
            this.grvHQWarehouse.OptionsDetail.EnableMasterViewMode = false;
            this.grvHQWarehouse.OptionsDetail.ShowDetailTabs = false;
            this.grvHQWarehouse.OptionsView.ColumnAutoWidth = false;
            this.grvHQWarehouse.OptionsView.ShowAutoFilterRow = true;
            this.grvHQWarehouse.OptionsView.ShowDetailButtons = false;
            this.grvHQWarehouse.OptionsView.ShowGroupPanel = false;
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
            // gcolCustomerCode
            // 
            this.gcolCustomerCode.Caption = "代码";
            this.gcolCustomerCode.FieldName = "OUID";
            this.gcolCustomerCode.Name = "gcolCustomerCode";
            this.gcolCustomerCode.OptionsColumn.ReadOnly = true;
            this.gcolCustomerCode.Visible = true;
            this.gcolCustomerCode.VisibleIndex = 1;
            this.gcolCustomerCode.Width = 148;
            // 
            // gcolCustomerName
            // 
            this.gcolCustomerName.Caption = "名称";
            this.gcolCustomerName.FieldName = "WarehouseCode";
            this.gcolCustomerName.Name = "gcolCustomerName";
            this.gcolCustomerName.OptionsColumn.ReadOnly = true;
            this.gcolCustomerName.Visible = true;
            this.gcolCustomerName.VisibleIndex = 2;
            this.gcolCustomerName.Width = 279;
            // 
            // frmHQWarehouseDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcHQWarehouse;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvHQWarehouse;
            this.Name = "frmHQWarehouseDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "集团分库";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcHQWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvHQWarehouse)).EndInit();
            this.ResumeLayout(false);
        }

        protected  override Type CollectionType
        {
	        get
            {
                return typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.HQWarehouse>);
            }
        }

        #endregion
    }
}
