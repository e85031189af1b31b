/*
 * Defines a search dialog on SearchDialog3 that lists customer type view records in a DevExpress
 * grid with an auto filter row and no group panel. InitializeComponent docks the grid in the
 * inherited panelControl2. It binds a checkbox column to IsSelected and read-only columns to
 * CustomerType and Description, then gives the grid and view to the base through GridControl and
 * MainView. CollectionType returns the PersistenceCollection type of CDCustomerTypeView.
 */
namespace SYSATIX.Client.Dialog
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using global::G2;
	using global::ALLATRO.Persistence;
	using global::G2.Serial;
	using global::ALLATRO.UI;
	using DevExpress.XtraGrid.Columns;

	/// <summary>
	/// frmCDCustomerTypeViewDialog 的摘要说明。
	/// </summary>
	public class frmCDCustomerTypeViewDialog : global::ALLATRO.UI.SearchDialog3
	{
        private DevExpress.XtraGrid.GridControl grcCDCustomerTypeView;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDCustomerTypeView;
        /// <summary>
        /// The only editable column; it uses the inherited repositoryItemSelected editor.
        /// </summary>
        private GridColumn gcolSelection;
        private GridColumn gcolCustomerType;
        private GridColumn gcolDescription;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmCDCustomerTypeViewDialog()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.grcCDCustomerTypeView = new DevExpress.XtraGrid.GridControl();
            this.grvCDCustomerTypeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCustomerType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDCustomerTypeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDCustomerTypeView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 34);
            this.panel2.Size = new System.Drawing.Size(616, 32);
            // 
            // Pager
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.Pager, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.Pager, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            ALLATRO.UI.AuthorizProvider.SetParent(this.Pager, "");
            this.Pager.Size = new System.Drawing.Size(612, 28);
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.grcCDCustomerTypeView);
            this.panelControl2.Location = new System.Drawing.Point(0, 66);
            this.panelControl2.Size = new System.Drawing.Size(616, 236);
            // 
            // linkLabel1
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.linkLabel1, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.linkLabel1, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.linkLabel1, "1D32E8A6-68CB-4890-A1D6-91BDEBBCD38B");
            ALLATRO.UI.AuthorizProvider.SetParent(this.linkLabel1, "");
            // 
            // cmdMoveUp
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdMoveUp, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdMoveUp, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdMoveUp, "3E120639-E039-4E8D-A178-05D3BF6A1F1C");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdMoveUp, "");
            // 
            // cmdMoveDown
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdMoveDown, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdMoveDown, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdMoveDown, "36B37654-C2F0-4981-A341-67F6F514A108");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdMoveDown, "");
            // 
            // grcCDCustomerTypeView
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.grcCDCustomerTypeView, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.grcCDCustomerTypeView, "");
            this.grcCDCustomerTypeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDCustomerTypeView.EmbeddedNavigator.Name = "";
            ALLATRO.UI.AuthorizProvider.SetID(this.grcCDCustomerTypeView, "1BD4FE2A-AABC-47EE-BF3F-303FA46C11EB");
            this.grcCDCustomerTypeView.Location = new System.Drawing.Point(2, 2);
            this.grcCDCustomerTypeView.MainView = this.grvCDCustomerTypeView;
            this.grcCDCustomerTypeView.Name = "grcCDCustomerTypeView";
            ALLATRO.UI.AuthorizProvider.SetParent(this.grcCDCustomerTypeView, "");
            this.grcCDCustomerTypeView.Size = new System.Drawing.Size(612, 232);
            this.grcCDCustomerTypeView.TabIndex = 0;
            this.grcCDCustomerTypeView.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDCustomerTypeView});
            // 
            // grvCDCustomerTypeView
            // 
            this.grvCDCustomerTypeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCustomerType,
            this.gcolDescription});
            this.grvCDCustomerTypeView.GridControl = this.grcCDCustomerTypeView;
            this.grvCDCustomerTypeView.Name = "grvCDCustomerTypeView";
            this.grvCDCustomerTypeView.OptionsDetail.AllowZoomDetail = false;
            this.grvCDCustomerTypeView.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDCustomerTypeView.OptionsDetail.ShowDetailTabs = false;
            this.grvCDCustomerTypeView.OptionsView.ColumnAutoWidth = false;
            this.grvCDCustomerTypeView.OptionsView.ShowAutoFilterRow = true;
            this.grvCDCustomerTypeView.OptionsView.ShowDetailButtons = false;
            this.grvCDCustomerTypeView.OptionsView.ShowGroupPanel = false;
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
            // gcolCustomerType
            // 
            this.gcolCustomerType.Caption = "客户类型";
            this.gcolCustomerType.FieldName = "CustomerType";
            this.gcolCustomerType.Name = "gcolCustomerType";
            this.gcolCustomerType.OptionsColumn.ReadOnly = true;
            this.gcolCustomerType.Visible = true;
            this.gcolCustomerType.VisibleIndex = 1;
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
            // frmCDCustomerTypeViewDialog
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDCustomerTypeView;
            ALLATRO.UI.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDCustomerTypeView;
            this.Name = "frmCDCustomerTypeViewDialog";
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");
            this.Text = "用户类型";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDCustomerTypeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDCustomerTypeView)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        #region Method - protected override Type CollectionType()

        protected override Type CollectionType
		{
			get
			{
                return typeof(PersistenceCollection<global::SYSATIX.Entity.CDCustomerTypeView>);
			}
		}
        #endregion
    }
}
