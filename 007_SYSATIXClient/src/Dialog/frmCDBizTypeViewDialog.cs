/*
 * Defines a pick-list dialog on SearchDialog3 that shows business-type rows in a DevExpress grid.
 * The grid has a checkbox column editing IsSelected through the inherited editor, followed by
 * read-only BizType and Description columns. The grid and its view are passed to the base class
 * through GridControl and MainView, and CollectionType names the collection type to list.
 */
using System.Windows.Forms;
using G2;
using ALLATRO.UI;
using DevExpress.XtraGrid;
using G2.Serial;
using SYSATIX.Entity;

namespace SYSATIX.Client.Dialog
{
	public class frmCDBizTypeViewDialog : SearchDialog3
	{
		///<summary>创建新实例</summary>
		public frmCDBizTypeViewDialog()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		///<summary>清理全部正在使用的资源。</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		
		///<summary>设计器支持所需的方法 - 不要使用代码编辑器
		///修改此方法的内容。</summary>
		protected virtual void InitializeComponent()
		{
            this.grcCDBizTypeView = new DevExpress.XtraGrid.GridControl();
            this.grvCDBizTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolBizType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDBizTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDBizTypeView)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDBizTypeView);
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
            // grcCDBizTypeView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDBizTypeView, false);
            this.AuthorizProvider.SetDescription(this.grcCDBizTypeView, "");
            this.grcCDBizTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDBizTypeView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDBizTypeView, "15E508C3-7E0B-4CAC-BE47-1B84D7BCA208");
            this.grcCDBizTypeView.Location = new System.Drawing.Point(2, 2);
            this.grcCDBizTypeView.MainView = this.grvCDBizTypeView;
            this.grcCDBizTypeView.Name = "grcCDBizTypeView";
            this.AuthorizProvider.SetParent(this.grcCDBizTypeView, "");
            this.grcCDBizTypeView.Size = new System.Drawing.Size(612, 232);
            this.grcCDBizTypeView.TabIndex = 0;
            this.grcCDBizTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDBizTypeView});
            // 
            // grvCDBizTypeView
            // 
            this.grvCDBizTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolBizType,
            this.gcolDescription});
            this.grvCDBizTypeView.GridControl = this.grcCDBizTypeView;
            this.grvCDBizTypeView.Name = "grvCDBizTypeView";
            this.grvCDBizTypeView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDBizTypeView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDBizTypeView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDBizTypeView.OptionsView.ColumnAutoWidth = false;
            this.grvCDBizTypeView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDBizTypeView.OptionsView.ShowDetailButtons = false;
            this.grvCDBizTypeView.OptionsView.ShowGroupPanel = false;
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
            // gcolBizType
            // 
            this.gcolBizType.Caption = "业务类型";
            this.gcolBizType.FieldName = "BizType";
            this.gcolBizType.Name = "gcolBizType";
            this.gcolBizType.OptionsColumn.ReadOnly = true;
            this.gcolBizType.Visible = true;
            this.gcolBizType.VisibleIndex = 1;
            // 
            // gcolDescription
            // 
            this.gcolDescription.Caption = "类型描述";
            this.gcolDescription.FieldName = "Description";
            this.gcolDescription.Name = "gcolDescription";
            this.gcolDescription.OptionsColumn.ReadOnly = true;
            this.gcolDescription.Visible = true;
            this.gcolDescription.VisibleIndex = 2;
            // 
            // frmCDBizTypeViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDBizTypeView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDBizTypeView;
            this.Name = "frmCDBizTypeViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "业务类型";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDBizTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDBizTypeView)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Attributes
		private DevExpress.XtraGrid.GridControl grcCDBizTypeView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDBizTypeView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolBizType;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
		private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Returns a type, not an instance. CDBizTypeView must expose IsSelected, BizType and
		/// Description, because the columns bind by FieldName.
		/// </summary>
		protected override System.Type CollectionType
		{
			get { return typeof(ALLATRO.Persistence.PersistenceCollection<CDBizTypeView>); }
		}
	}
}
