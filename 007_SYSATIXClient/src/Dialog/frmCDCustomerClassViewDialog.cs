/*
 * Sets up a SearchDialog3 pick-list for customer-class rows in a DevExpress grid. The grid has an
 * editable IsSelected checkbox column and read-only CustomerClassCode and Description columns. The
 * grid and view go to the base class through GridControl and MainView, and the CollectionType
 * override gives the collection type.
 */
using System.Windows.Forms;
using G2;
using ALLATRO.UI;
using DevExpress.XtraGrid;
using G2.Serial;
using SYSATIX.Entity;

namespace SYSATIX.Client.Dialog
{
	public class frmCDCustomerClassViewDialog : SearchDialog3
	{
		///<summary>创建新实例</summary>
		public frmCDCustomerClassViewDialog()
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
            this.grcCDCustomerClassView = new DevExpress.XtraGrid.GridControl();
            this.grvCDCustomerClassView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCustomerClassCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDCustomerClassView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDCustomerClassView)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDCustomerClassView);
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
            // grcCDCustomerClassView
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcCDCustomerClassView, false);
            this.AuthorizProvider.SetDescription(this.grcCDCustomerClassView, "");
            this.grcCDCustomerClassView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDCustomerClassView.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcCDCustomerClassView, "DE630EDE-48AB-4A3C-982C-95B14899E74B");
            this.grcCDCustomerClassView.Location = new System.Drawing.Point(2, 2);
            this.grcCDCustomerClassView.MainView = this.grvCDCustomerClassView;
            this.grcCDCustomerClassView.Name = "grcCDCustomerClassView";
            this.AuthorizProvider.SetParent(this.grcCDCustomerClassView, "");
            this.grcCDCustomerClassView.Size = new System.Drawing.Size(612, 232);
            this.grcCDCustomerClassView.TabIndex = 0;
            this.grcCDCustomerClassView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDCustomerClassView});
            // 
            // grvCDCustomerClassView
            // 
            this.grvCDCustomerClassView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCustomerClassCode,
            this.gcolDescription});
            this.grvCDCustomerClassView.GridControl = this.grcCDCustomerClassView;
            this.grvCDCustomerClassView.Name = "grvCDCustomerClassView";
            this.grvCDCustomerClassView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDCustomerClassView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDCustomerClassView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDCustomerClassView.OptionsView.ColumnAutoWidth = false;
            this.grvCDCustomerClassView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDCustomerClassView.OptionsView.ShowDetailButtons = false;
            this.grvCDCustomerClassView.OptionsView.ShowGroupPanel = false;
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
            // gcolCustomerClassCode
            // 
            this.gcolCustomerClassCode.Caption = "客户等级代码";
            this.gcolCustomerClassCode.FieldName = "CustomerClassCode";
            this.gcolCustomerClassCode.Name = "gcolCustomerClassCode";
            this.gcolCustomerClassCode.OptionsColumn.ReadOnly = true;
            this.gcolCustomerClassCode.Visible = true;
            this.gcolCustomerClassCode.VisibleIndex = 1;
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
            // frmCDCustomerClassViewDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDCustomerClassView;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDCustomerClassView;
            this.Name = "frmCDCustomerClassViewDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "用户等级";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDCustomerClassView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDCustomerClassView)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

		#region Attributes
		private DevExpress.XtraGrid.GridControl grcCDCustomerClassView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDCustomerClassView;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCustomerClassCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;
		private System.ComponentModel.IContainer components = null;
		#endregion

		/// <summary>
		/// Returns a type rather than an instance. CDCustomerClassView must expose IsSelected,
		/// CustomerClassCode and Description so the FieldName bindings of the three columns find
		/// their values.
		/// </summary>
		protected override System.Type CollectionType
		{
			get { return typeof(ALLATRO.Persistence.PersistenceCollection<CDCustomerClassView>); }
		}
	}
}
