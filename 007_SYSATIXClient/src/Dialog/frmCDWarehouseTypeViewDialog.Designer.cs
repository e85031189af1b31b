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
    public class frmCDWarehouseTypeViewDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcCDWarehouseTypeView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDWarehouseTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolWarehouseType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
        private System.ComponentModel.IContainer components = null;

        public frmCDWarehouseTypeViewDialog()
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
            this.grcCDWarehouseTypeView = new DevExpress.XtraGrid.GridControl();
            this.grvCDWarehouseTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWarehouseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDWarehouseTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDWarehouseTypeView)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDWarehouseTypeView);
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
            // grcCDWarehouseTypeView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDWarehouseTypeView, false);
            this.AuthorizProvider.SetDescription(this.grcCDWarehouseTypeView, "");
            this.grcCDWarehouseTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDWarehouseTypeView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDWarehouseTypeView, "37EDD81B-6D47-497E-BC59-EF36DFA32553");
            this.grcCDWarehouseTypeView.Location = new System.Drawing.Point(2, 2);
            this.grcCDWarehouseTypeView.MainView = this.grvCDWarehouseTypeView;
            this.grcCDWarehouseTypeView.Name = "grcCDWarehouseTypeView";
            this.AuthorizProvider.SetParent(this.grcCDWarehouseTypeView, "");
            this.grcCDWarehouseTypeView.Size = new System.Drawing.Size(612, 232);
            this.grcCDWarehouseTypeView.TabIndex = 0;
            this.grcCDWarehouseTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDWarehouseTypeView});
            // 
            // grvCDWarehouseTypeView
            // 
            this.grvCDWarehouseTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolWarehouseType,
            this.gcolDescription});
            this.grvCDWarehouseTypeView.GridControl = this.grcCDWarehouseTypeView;
            this.grvCDWarehouseTypeView.Name = "grvCDWarehouseTypeView";
            this.grvCDWarehouseTypeView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDWarehouseTypeView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDWarehouseTypeView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDWarehouseTypeView.OptionsView.ColumnAutoWidth = false;
            this.grvCDWarehouseTypeView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDWarehouseTypeView.OptionsView.ShowDetailButtons = false;
            this.grvCDWarehouseTypeView.OptionsView.ShowGroupPanel = false;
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
            // gcolWarehouseType
            // 
            this.gcolWarehouseType.Caption = "仓库类型";
            this.gcolWarehouseType.FieldName = "WarehouseType";
            this.gcolWarehouseType.Name = "gcolWarehouseType";
            this.gcolWarehouseType.OptionsColumn.ReadOnly = true;
            this.gcolWarehouseType.Visible = true;
            this.gcolWarehouseType.VisibleIndex = 1;
            // 
            // gcolDescription
            // 
            this.gcolDescription.Caption = "描述";
            this.gcolDescription.FieldName = "Description";
            this.gcolDescription.Name = "gcolDescription";
            this.gcolDescription.OptionsColumn.ReadOnly = true;
            this.gcolDescription.Visible = true;
            this.gcolDescription.VisibleIndex = 2;
            // 
            // frmCDWarehouseTypeViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDWarehouseTypeView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDWarehouseTypeView;
            this.Name = "frmCDWarehouseTypeViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "仓库类型";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDWarehouseTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDWarehouseTypeView)).EndInit();
            this.ResumeLayout(false);

        }

        protected override Type CollectionType {
            get { return typeof(PersistenceCollection<CDWarehouseTypeView>); }
        }
    }
}
