namespace SYSATIX.Client.Dialog
{
	/// <summary>
	/// 搜索 - CDOccupation。
	/// </summary>
	public class frmCDOccupationViewDialog : ALLATRO.UI.SearchDialog3
	{
		private DevExpress.XtraGrid.GridControl grcCDOccupationView;
		private DevExpress.XtraGrid.Views.Grid.GridView grvCDOccupationView;
		private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOccupationCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 缺省构造器
        /// </summary>
        public frmCDOccupationViewDialog()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
				if (components != null) 
					components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
        	this.grcCDOccupationView = new DevExpress.XtraGrid.GridControl();
			this.grvCDOccupationView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolOccupationCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDOccupationView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDOccupationView)).BeginInit();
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
			this.panelControl2.Controls.Add(this.grcCDOccupationView);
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
			// grcCDOccupationView
			// 
			this.AuthorizProvider.SetAuthorizable(this.grcCDOccupationView, false);
			this.AuthorizProvider.SetDescription(this.grcCDOccupationView, "");
			this.grcCDOccupationView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grcCDOccupationView.EmbeddedNavigator.Name = "";
			this.AuthorizProvider.SetID(this.grcCDOccupationView, "B30CB944-509E-4A40-A1D8-90EFFB73AA05");
			this.grcCDOccupationView.Location = new System.Drawing.Point(2, 2);
			this.grcCDOccupationView.MainView = this.grvCDOccupationView;
			this.grcCDOccupationView.Name = "grcCDOccupationView";
			this.AuthorizProvider.SetParent(this.grcCDOccupationView, "");
			this.grcCDOccupationView.Size = new System.Drawing.Size(612, 232);
			this.grcCDOccupationView.TabIndex = 0;
			this.grcCDOccupationView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDOccupationView});
			// 
			// grvCDOccupationView
			// 
			this.grvCDOccupationView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolOccupationCode,
            this.gcolDescription});
			this.grvCDOccupationView.GridControl = this.grcCDOccupationView;
			this.grvCDOccupationView.Name = "grvCDOccupationView";
			this.grvCDOccupationView.OptionsDetail.AllowZoomDetail = false;
			this.grvCDOccupationView.OptionsDetail.EnableMasterViewMode = false;
			this.grvCDOccupationView.OptionsDetail.ShowDetailTabs = false;
			this.grvCDOccupationView.OptionsView.ColumnAutoWidth = false;
			this.grvCDOccupationView.OptionsView.ShowAutoFilterRow = true;
			this.grvCDOccupationView.OptionsView.ShowDetailButtons = false;
			this.grvCDOccupationView.OptionsView.ShowGroupPanel = false;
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
			// gcolOccupationCode
			// 
			this.gcolOccupationCode.Caption = "职业代码";
			this.gcolOccupationCode.FieldName = "OccupationCode";
			this.gcolOccupationCode.Name = "gcolOccupationCode";
			this.gcolOccupationCode.OptionsColumn.ReadOnly = true;
			this.gcolOccupationCode.Visible = true;
			this.gcolOccupationCode.VisibleIndex = 1;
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
			// frmCDOccupationViewDialog
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(616, 413);
			this.AuthorizProvider.SetDescription(this, "");
			this.GridControl = this.grcCDOccupationView;
			this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.MainView = this.grvCDOccupationView;
			this.Name = "frmCDOccupationViewDialog";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "职业定义";
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grcCDOccupationView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvCDOccupationView)).EndInit();
			this.ResumeLayout(false);
		}
		#endregion

   		/// <summary>
		/// 定义实体集合类型
		/// </summary>
		protected override System.Type CollectionType
		{
			get
			{
				return typeof(ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDOccupationView>);
			}
		}
   	}
}
