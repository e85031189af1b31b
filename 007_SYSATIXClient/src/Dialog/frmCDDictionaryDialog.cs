/*
 * Defines a SearchDialog3 search dialog that lists data dictionary entries in a DevExpress grid
 * with an auto filter row and no group panel. InitializeComponent docks the grid in the inherited
 * panelControl2 and binds a checkbox column to IsSelected through the inherited
 * repositoryItemSelected editor. It adds five read-only columns: CodeType, Code, Description,
 * EDICode and Remark. The grid and view then go to the base's GridControl and MainView, and
 * CollectionType returns the PersistenceCollection type of CDDictionary.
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
	/// frmCDDictionaryDialog 的摘要说明。
	/// </summary>
	public class frmCDDictionaryDialog : global::ALLATRO.UI.SearchDialog3
	{
        private DevExpress.XtraGrid.GridControl grcCDDictionary;
        private DevExpress.XtraGrid.Views.Grid.GridView grvCDDictionary;
        /// <summary>
        /// Only this column can be edited; the other five are set read-only in InitializeComponent.
        /// </summary>
        private GridColumn gcolSelection;
        private GridColumn gcolCodeType;
        private GridColumn gcolCode;
        private GridColumn gcolDescription;
        private GridColumn gcolEDICode;
        private GridColumn gcolRemark;

		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmCDDictionaryDialog()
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
			// The components container is disposed only when disposing is true and it is not null.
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
            this.grcCDDictionary = new DevExpress.XtraGrid.GridControl();
            this.grvCDDictionary = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCodeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEDICode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDDictionary)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDDictionary)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcCDDictionary);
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
            // grcCDDictionary
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.grcCDDictionary, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.grcCDDictionary, "");
            this.grcCDDictionary.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcCDDictionary.EmbeddedNavigator.Name = "";
            ALLATRO.UI.AuthorizProvider.SetID(this.grcCDDictionary, "E92A72C7-A1FE-4462-AA95-0EA20CD577A1");
            this.grcCDDictionary.Location = new System.Drawing.Point(2, 2);
            this.grcCDDictionary.MainView = this.grvCDDictionary;
            this.grcCDDictionary.Name = "grcCDDictionary";
            ALLATRO.UI.AuthorizProvider.SetParent(this.grcCDDictionary, "");
            this.grcCDDictionary.Size = new System.Drawing.Size(612, 232);
            this.grcCDDictionary.TabIndex = 0;
            this.grcCDDictionary.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCDDictionary});
            // 
            // grvCDDictionary
            // 
            this.grvCDDictionary.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCodeType,
            this.gcolCode,
            this.gcolDescription,
            this.gcolEDICode,
            this.gcolRemark});
            this.grvCDDictionary.GridControl = this.grcCDDictionary;
            this.grvCDDictionary.Name = "grvCDDictionary";
            this.grvCDDictionary.OptionsDetail.AllowZoomDetail = false;
            this.grvCDDictionary.OptionsDetail.EnableMasterViewMode = false;
            this.grvCDDictionary.OptionsDetail.ShowDetailTabs = false;
            this.grvCDDictionary.OptionsView.ColumnAutoWidth = false;
            this.grvCDDictionary.OptionsView.ShowAutoFilterRow = true;
            this.grvCDDictionary.OptionsView.ShowDetailButtons = false;
            this.grvCDDictionary.OptionsView.ShowGroupPanel = false;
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
            // gcolCode
            // 
            this.gcolCode.Caption = "代码";
            this.gcolCode.FieldName = "Code";
            this.gcolCode.Name = "gcolCode";
            this.gcolCode.OptionsColumn.ReadOnly = true;
            this.gcolCode.Visible = true;
            this.gcolCode.VisibleIndex = 2;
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
            // gcolEDICode
            // 
            this.gcolEDICode.Caption = "外部代码";
            this.gcolEDICode.FieldName = "EDICode";
            this.gcolEDICode.Name = "gcolEDICode";
            this.gcolEDICode.OptionsColumn.ReadOnly = true;
            this.gcolEDICode.Visible = true;
            this.gcolEDICode.VisibleIndex = 4;
            // 
            // gcolRemark
            // 
            this.gcolRemark.Caption = "说明";
            this.gcolRemark.FieldName = "Remark";
            this.gcolRemark.Name = "gcolRemark";
            this.gcolRemark.OptionsColumn.ReadOnly = true;
            this.gcolRemark.Visible = true;
            this.gcolRemark.VisibleIndex = 5;
            // 
            // frmCDDictionaryDialog
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcCDDictionary;
            ALLATRO.UI.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvCDDictionary;
            this.Name = "frmCDDictionaryDialog";
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");
            this.Text = "数据字典";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcCDDictionary)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvCDDictionary)).EndInit();
            this.ResumeLayout(false);

		}
        #endregion

        #region Method - protected override Type CollectionType()

        protected override Type CollectionType
		{
			get
			{
                return typeof(PersistenceCollection<global::SYSATIX.Entity.CDDictionary>);
			}
		}
        #endregion
    }
}
