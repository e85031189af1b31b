/*
 * Defines a SearchDialog3 search dialog that lists dictionary type definitions in a DevExpress
 * grid with an auto filter row and no group panel. InitializeComponent docks the grid in the
 * inherited panelControl2 and binds a checkbox column to IsSelected with the inherited
 * repositoryItemSelected editor. It adds six read-only columns for CodeType, ModelType,
 * Description, Prefix, RegularExpression and Remark. It then sets the base's GridControl and
 * MainView, and CollectionType returns the PersistenceCollection type of CDDictionaryType.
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
	/// frmCDDictionaryTypeDialog 的摘要说明。
	/// </summary>
	public class frmCDDictionaryTypeDialog : global::ALLATRO.UI.SearchDialog3
	{
        private DevExpress.XtraGrid.GridControl grcCDDictionaryType;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDDictionaryType;
        /// <summary>
        /// The selection column is the only editable one; every other column is read-only.
        /// </summary>
        private GridColumn gcolSelection;
        private GridColumn gcolCodeType;
        private GridColumn gcolModelType;
        private GridColumn gcolDescription;
        private GridColumn gcolPrefix;
        private GridColumn gcolRegularExpression;
        private GridColumn gcolRemark;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmCDDictionaryTypeDialog()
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
			// Managed resources are released only on an explicit dispose; base.Dispose runs in
			// every case.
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
            this.grcCDDictionaryType = new DevExpress.XtraGrid.GridControl();
            this.grvCDDictionaryType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCodeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolModelType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPrefix = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRegularExpression = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDDictionaryType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDDictionaryType)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDDictionaryType);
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
            // grcCDDictionaryType
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.grcCDDictionaryType, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.grcCDDictionaryType, "");
            this.grcCDDictionaryType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDDictionaryType.EmbeddedNavigator.Name = "";
            ALLATRO.UI.AuthorizProvider.SetID(this.grcCDDictionaryType, "35B5BADF-3F7C-4E17-9231-C69E7984D6DC");
            this.grcCDDictionaryType.Location = new System.Drawing.Point(2, 2);
            this.grcCDDictionaryType.MainView = this.grvCDDictionaryType;
            this.grcCDDictionaryType.Name = "grcCDDictionaryType";
            ALLATRO.UI.AuthorizProvider.SetParent(this.grcCDDictionaryType, "");
            this.grcCDDictionaryType.Size = new System.Drawing.Size(612, 232);
            this.grcCDDictionaryType.TabIndex = 0;
            this.grcCDDictionaryType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDDictionaryType});
            // 
            // grvCDDictionaryType
            // 
            this.grvCDDictionaryType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCodeType,
            this.gcolModelType,
            this.gcolDescription,
            this.gcolPrefix,
            this.gcolRegularExpression,
            this.gcolRemark});
            this.grvCDDictionaryType.GridControl = this.grcCDDictionaryType;
            this.grvCDDictionaryType.Name = "grvCDDictionaryType";
            this.grvCDDictionaryType.OptionsDetail.AllowZoomDetail = false;
            this.grvCDDictionaryType.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDDictionaryType.OptionsDetail.ShowDetailTabs = false;
            this.grvCDDictionaryType.OptionsView.ColumnAutoWidth = false;
            this.grvCDDictionaryType.OptionsView.ShowAutoFilterRow = true;
            this.grvCDDictionaryType.OptionsView.ShowDetailButtons = false;
            this.grvCDDictionaryType.OptionsView.ShowGroupPanel = false;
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
            // gcolCodeType
            // 
            this.gcolCodeType.Caption = "代码类型";
            this.gcolCodeType.FieldName = "CodeType";
            this.gcolCodeType.Name = "gcolCodeType";
            this.gcolCodeType.OptionsColumn.ReadOnly = true;
            this.gcolCodeType.Visible = true;
            this.gcolCodeType.VisibleIndex = 1;
            // 
            // gcolModelType
            // 
            this.gcolModelType.Caption = "业务模块";
            this.gcolModelType.FieldName = "ModelType";
            this.gcolModelType.Name = "gcolModelType";
            this.gcolModelType.OptionsColumn.ReadOnly = true;
            this.gcolModelType.Visible = true;
            this.gcolModelType.VisibleIndex = 2;
            // 
            // gcolDescription
            // 
            this.gcolDescription.Caption = "描述";
            this.gcolDescription.FieldName = "Description";
            this.gcolDescription.Name = "gcolDescription";
            this.gcolDescription.OptionsColumn.ReadOnly = true;
            this.gcolDescription.Visible = true;
            this.gcolDescription.VisibleIndex = 3;
            // 
            // gcolPrefix
            // 
            this.gcolPrefix.Caption = "代码前缀";
            this.gcolPrefix.FieldName = "Prefix";
            this.gcolPrefix.Name = "gcolPrefix";
            this.gcolPrefix.OptionsColumn.ReadOnly = true;
            this.gcolPrefix.Visible = true;
            this.gcolPrefix.VisibleIndex = 4;
            // 
            // gcolRegularExpression
            // 
            this.gcolRegularExpression.Caption = "代码校验正则表达式";
            this.gcolRegularExpression.FieldName = "RegularExpression";
            this.gcolRegularExpression.Name = "gcolRegularExpression";
            this.gcolRegularExpression.OptionsColumn.ReadOnly = true;
            this.gcolRegularExpression.Visible = true;
            this.gcolRegularExpression.VisibleIndex = 5;
            // 
            // gcolRemark
            // 
            this.gcolRemark.Caption = "说明";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.Visible = true;
            this.gcolRemark.VisibleIndex = 6;
            // 
            // frmCDDictionaryTypeDialog
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDDictionaryType;
            ALLATRO.UI.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDDictionaryType;
            this.Name = "frmCDDictionaryTypeDialog";
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");
            this.Text = "代码类型定义";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDDictionaryType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDDictionaryType)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        #region Method - protected override Type CollectionType()

        protected override Type CollectionType
		{
			get
			{
                return typeof(PersistenceCollection<global::SYSATIX.Entity.CDDictionaryType>);
			}
		}
        #endregion
    }
}
