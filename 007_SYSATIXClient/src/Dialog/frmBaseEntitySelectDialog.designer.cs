using System;

namespace SYSATIX.Client.Dialog
{
    public class frmCDGradesTypeViewDialog : ALLATRO.UI.SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcCDGradesTypeView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDGradesTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGradesType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
        private System.ComponentModel.IContainer components = null;

        public frmCDGradesTypeViewDialog()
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

        protected virtual void InitializeComponent()
        {
            this.grcCDGradesTypeView = new DevExpress.XtraGrid.GridControl();
            this.grvCDGradesTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGradesType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDGradesTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDGradesTypeView)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDGradesTypeView);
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
            // grcCDGradesTypeView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDGradesTypeView, false);
            this.AuthorizProvider.SetDescription(this.grcCDGradesTypeView, "");
            this.grcCDGradesTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDGradesTypeView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDGradesTypeView, "520646EA-F2B8-4EA2-8E17-5DB912656D75");
            this.grcCDGradesTypeView.Location = new System.Drawing.Point(2, 2);
            this.grcCDGradesTypeView.MainView = this.grvCDGradesTypeView;
            this.grcCDGradesTypeView.Name = "grcCDGradesTypeView";
            this.AuthorizProvider.SetParent(this.grcCDGradesTypeView, "");
            this.grcCDGradesTypeView.Size = new System.Drawing.Size(612, 232);
            this.grcCDGradesTypeView.TabIndex = 0;
            this.grcCDGradesTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDGradesTypeView});
            // 
            // grvCDGradesTypeView
            // 
            this.grvCDGradesTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolGradesType,
            this.gcolDescription});
            this.grvCDGradesTypeView.GridControl = this.grcCDGradesTypeView;
            this.grvCDGradesTypeView.Name = "grvCDGradesTypeView";
            this.grvCDGradesTypeView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDGradesTypeView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDGradesTypeView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDGradesTypeView.OptionsView.ColumnAutoWidth = false;
            this.grvCDGradesTypeView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDGradesTypeView.OptionsView.ShowDetailButtons = false;
            this.grvCDGradesTypeView.OptionsView.ShowGroupPanel = false;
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
            // gcolGradesType
            // 
            this.gcolGradesType.Caption = "档次";
            this.gcolGradesType.FieldName = "GradesType";
            this.gcolGradesType.Name = "gcolGradesType";
            this.gcolGradesType.OptionsColumn.ReadOnly = true;
            this.gcolGradesType.Visible = true;
            this.gcolGradesType.VisibleIndex = 1;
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
            // frmCDGradesTypeViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDGradesTypeView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDGradesTypeView;
            this.Name = "frmCDGradesTypeViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "档次定义";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDGradesTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDGradesTypeView)).EndInit();
            this.ResumeLayout(false);
        }

        protected override Type CollectionType
        {
            get
            {
                return typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDGradesTypeView>);
            }
        }
    }

    public class frmCDInboundTypeViewDialog : ALLATRO.UI.SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcCDInboundTypeView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDInboundTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolInboundType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
        private System.ComponentModel.IContainer components = null;

        public frmCDInboundTypeViewDialog()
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

        protected virtual void InitializeComponent()
        {
            this.grcCDInboundTypeView = new DevExpress.XtraGrid.GridControl();
            this.grvCDInboundTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolInboundType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDInboundTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDInboundTypeView)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDInboundTypeView);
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
            // grcCDInboundTypeView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDInboundTypeView, false);
            this.AuthorizProvider.SetDescription(this.grcCDInboundTypeView, "");
            this.grcCDInboundTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDInboundTypeView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDInboundTypeView, "AE15A996-52D7-4E3E-B0A9-3186819256C3");
            this.grcCDInboundTypeView.Location = new System.Drawing.Point(2, 2);
            this.grcCDInboundTypeView.MainView = this.grvCDInboundTypeView;
            this.grcCDInboundTypeView.Name = "grcCDInboundTypeView";
            this.AuthorizProvider.SetParent(this.grcCDInboundTypeView, "");
            this.grcCDInboundTypeView.Size = new System.Drawing.Size(612, 232);
            this.grcCDInboundTypeView.TabIndex = 0;
            this.grcCDInboundTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDInboundTypeView});
            // 
            // grvCDInboundTypeView
            // 
            this.grvCDInboundTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolInboundType,
            this.gcolDescription});
            this.grvCDInboundTypeView.GridControl = this.grcCDInboundTypeView;
            this.grvCDInboundTypeView.Name = "grvCDInboundTypeView";
            this.grvCDInboundTypeView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDInboundTypeView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDInboundTypeView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDInboundTypeView.OptionsView.ColumnAutoWidth = false;
            this.grvCDInboundTypeView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDInboundTypeView.OptionsView.ShowDetailButtons = false;
            this.grvCDInboundTypeView.OptionsView.ShowGroupPanel = false;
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
            // gcolInboundType
            // 
            this.gcolInboundType.Caption = "入库类型";
            this.gcolInboundType.FieldName = "InboundType";
            this.gcolInboundType.Name = "gcolInboundType";
            this.gcolInboundType.OptionsColumn.ReadOnly = true;
            this.gcolInboundType.Visible = true;
            this.gcolInboundType.VisibleIndex = 1;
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
            // frmCDInboundTypeViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDInboundTypeView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDInboundTypeView;
            this.Name = "frmCDInboundTypeViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "入库类型定义";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDInboundTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDInboundTypeView)).EndInit();
            this.ResumeLayout(false);
        }

        protected override Type CollectionType
        {
            get
            {
                return typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDInboundTypeView>);
            }
        }
    }

    public class frmCDModelTypeDialog : ALLATRO.UI.SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcCDModelType;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDModelType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolModelType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
        private System.ComponentModel.IContainer components = null;

        public frmCDModelTypeDialog()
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

        protected virtual void InitializeComponent()
        {
            this.grcCDModelType = new DevExpress.XtraGrid.GridControl();
            this.grvCDModelType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolModelType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDModelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDModelType)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDModelType);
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
            // grcCDModelType
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDModelType, false);
            this.AuthorizProvider.SetDescription(this.grcCDModelType, "");
            this.grcCDModelType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDModelType.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDModelType, "DE40CDF2-153A-4735-8BDB-607CDCA67C05");
            this.grcCDModelType.Location = new System.Drawing.Point(2, 2);
            this.grcCDModelType.MainView = this.grvCDModelType;
            this.grcCDModelType.Name = "grcCDModelType";
            this.AuthorizProvider.SetParent(this.grcCDModelType, "");
            this.grcCDModelType.Size = new System.Drawing.Size(612, 232);
            this.grcCDModelType.TabIndex = 0;
            this.grcCDModelType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDModelType});
            // 
            // grvCDModelType
            // 
            this.grvCDModelType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolModelType,
            this.gcolDescription});
            this.grvCDModelType.GridControl = this.grcCDModelType;
            this.grvCDModelType.Name = "grvCDModelType";
            this.grvCDModelType.OptionsDetail.AllowZoomDetail = false;
            this.grvCDModelType.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDModelType.OptionsDetail.ShowDetailTabs = false;
            this.grvCDModelType.OptionsView.ColumnAutoWidth = false;
            this.grvCDModelType.OptionsView.ShowAutoFilterRow = true;
            this.grvCDModelType.OptionsView.ShowDetailButtons = false;
            this.grvCDModelType.OptionsView.ShowGroupPanel = false;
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
            // gcolModelType
            // 
            this.gcolModelType.Caption = "业务模块";
            this.gcolModelType.FieldName = "ModelType";
            this.gcolModelType.Name = "gcolModelType";
            this.gcolModelType.OptionsColumn.ReadOnly = true;
            this.gcolModelType.Visible = true;
            this.gcolModelType.VisibleIndex = 1;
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
            // frmCDModelTypeDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDModelType;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDModelType;
            this.Name = "frmCDModelTypeDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "业务模块";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDModelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDModelType)).EndInit();
            this.ResumeLayout(false);
        }

        protected override Type CollectionType
        {
            get
            {
                return typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDModelType>);
            }
        }
    }
}
