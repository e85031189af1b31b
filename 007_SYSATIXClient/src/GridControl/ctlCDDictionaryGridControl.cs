/*
 * Shows dictionary entries in a grid with five columns (CodeType, Code, Description, EDICode,
 * Remark) and opens them in a detail dialog on double-click. InitializeComponent builds the grid,
 * view and per-column editors. OnLoadEx then attaches the double-click handler and has
 * CDDictionaryTypeProvider fill the CodeType lookup editor. With no rows, a double-click creates a
 * new CDDictionary; otherwise it opens the focused row's entry.
 */
using System;

namespace SYSATIX.Client.GridControl
{
    public class ctlCDDictionaryGridControl : ALLATRO.UI.Controls.UserControl
    {
        public ctlCDDictionaryGridControl()
        {
            InitializeComponent();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Each component gets BeginInit before its properties are set and EndInit only after
        /// layout resumes, so columns, editors and view options are applied as one batch.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDDictionaryGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gcolCDDictionaryCodeType = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolCDDictionaryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolCDDictionaryDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolCDDictionaryEDICode = new DevExpress.XtraGrid.Columns.GridColumn();
            gcolCDDictionaryRemark = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryitemCDDictionaryCodeType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            repositoryitemCDDictionaryCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryitemCDDictionaryDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            repositoryitemCDDictionaryEDICode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryitemCDDictionaryRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)this.GridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)GridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDDictionaryCodeType).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDDictionaryCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDDictionaryDescription).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDDictionaryEDICode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDDictionaryRemark).BeginInit();
            SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.First.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.GridControl.EmbeddedNavigator.Name = "";
            this.GridControl.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            this.GridControl.Location = new System.Drawing.Point(0, 22);
            this.GridControl.MainView = GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryitemCDDictionaryCodeType, repositoryitemCDDictionaryCode, repositoryitemCDDictionaryDescription, repositoryitemCDDictionaryEDICode, repositoryitemCDDictionaryRemark });
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { GridView });
            // 
            // GridView
            // 
            GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gcolCDDictionaryCodeType, gcolCDDictionaryCode, gcolCDDictionaryDescription, gcolCDDictionaryEDICode, gcolCDDictionaryRemark });
            GridView.GridControl = this.GridControl;
            GridView.Name = "GridView";
            GridView.OptionsCustomization.AllowGroup = true;
            GridView.OptionsView.ShowAutoFilterRow = true;
            GridView.OptionsDetail.AllowZoomDetail = false;
            GridView.OptionsDetail.EnableMasterViewMode = false;
            GridView.OptionsDetail.ShowDetailTabs = false;
            GridView.OptionsView.ColumnAutoWidth = false;
            GridView.OptionsView.ShowDetailButtons = false;
            GridView.OptionsView.ShowGroupPanel = false;
            // 
            // gcolCDDictionaryCodeType
            // 
            gcolCDDictionaryCodeType.Caption = "代码类型";
            gcolCDDictionaryCodeType.Name = "gcolCDDictionaryCodeType";
            gcolCDDictionaryCodeType.ColumnEdit = repositoryitemCDDictionaryCodeType;
            gcolCDDictionaryCodeType.Visible = true;
            gcolCDDictionaryCodeType.FieldName = "CodeType";
            gcolCDDictionaryCodeType.VisibleIndex = 1;
            // 
            // gcolCDDictionaryCode
            // 
            gcolCDDictionaryCode.Caption = "代码";
            gcolCDDictionaryCode.Name = "gcolCDDictionaryCode";
            gcolCDDictionaryCode.ColumnEdit = repositoryitemCDDictionaryCode;
            gcolCDDictionaryCode.Visible = true;
            gcolCDDictionaryCode.FieldName = "Code";
            gcolCDDictionaryCode.VisibleIndex = 2;
            // 
            // gcolCDDictionaryDescription
            // 
            gcolCDDictionaryDescription.Caption = "描述";
            gcolCDDictionaryDescription.Name = "gcolCDDictionaryDescription";
            gcolCDDictionaryDescription.ColumnEdit = repositoryitemCDDictionaryDescription;
            gcolCDDictionaryDescription.Visible = true;
            gcolCDDictionaryDescription.FieldName = "Description";
            gcolCDDictionaryDescription.VisibleIndex = 3;
            // 
            // gcolCDDictionaryEDICode
            // 
            gcolCDDictionaryEDICode.Caption = "外部代码";
            gcolCDDictionaryEDICode.Name = "gcolCDDictionaryEDICode";
            gcolCDDictionaryEDICode.ColumnEdit = repositoryitemCDDictionaryEDICode;
            gcolCDDictionaryEDICode.Visible = true;
            gcolCDDictionaryEDICode.FieldName = "EDICode";
            gcolCDDictionaryEDICode.VisibleIndex = 4;
            // 
            // gcolCDDictionaryRemark
            // 
            gcolCDDictionaryRemark.Caption = "说明";
            gcolCDDictionaryRemark.Name = "gcolCDDictionaryRemark";
            gcolCDDictionaryRemark.ColumnEdit = repositoryitemCDDictionaryRemark;
            gcolCDDictionaryRemark.Visible = true;
            gcolCDDictionaryRemark.FieldName = "Remark";
            gcolCDDictionaryRemark.VisibleIndex = 5;
            // 
            // repositoryitemCDDictionaryCodeType
            // 
            repositoryitemCDDictionaryCodeType.AutoHeight = false;
            repositoryitemCDDictionaryCodeType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryitemCDDictionaryCodeType.Name = "repositoryitemCDDictionaryCodeType";
            repositoryitemCDDictionaryCodeType.NullText = "";
            // 
            // repositoryitemCDDictionaryCode
            // 
            repositoryitemCDDictionaryCode.AutoHeight = false;
            repositoryitemCDDictionaryCode.Name = "repositoryitemCDDictionaryCode";
            // 
            // repositoryitemCDDictionaryDescription
            // 
            repositoryitemCDDictionaryDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryitemCDDictionaryDescription.Name = "repositoryitemCDDictionaryDescription";
            // 
            // repositoryitemCDDictionaryEDICode
            // 
            repositoryitemCDDictionaryEDICode.AutoHeight = false;
            repositoryitemCDDictionaryEDICode.Name = "repositoryitemCDDictionaryEDICode";
            // 
            // repositoryitemCDDictionaryRemark
            // 
            repositoryitemCDDictionaryRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryitemCDDictionaryRemark.Name = "repositoryitemCDDictionaryRemark";

            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScroll = true;
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(this.GridControl);
            ClientSize = new System.Drawing.Size(580, 400);
            Name = "ctlCDDictionaryGridControl";
            Text = "数据字典列表";
            ResumeLayout(false);
            PerformLayout();
            ((System.ComponentModel.ISupportInitialize)this.GridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)GridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDDictionaryCodeType).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDDictionaryCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDDictionaryDescription).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDDictionaryEDICode).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryitemCDDictionaryRemark).EndInit();
            ResumeLayout(false);
        }

        #endregion 

        #region 对象变量
        #endregion

        #region Windows 窗体设计器生成的控件

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryCodeType;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryCode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryDescription;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryEDICode;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDDictionaryRemark;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemCDDictionaryCodeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDDictionaryCode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDDictionaryDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDDictionaryEDICode;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDDictionaryRemark;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region 构造函数
        #endregion

        private bool enableEdit;

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);

            // The CodeType column displays through this lookup editor, whose list comes from
            // CDDictionaryTypeProvider; until it is filled, NullText keeps unmatched cells blank.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit (this, typeof(SYSATIX.Client.Provider.CDDictionaryTypeProvider), this.repositoryitemCDDictionaryCodeType, true, false);
            
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            // An empty grid has no row to open, so a double-click here creates a new entry, shown
            // in frmCDDictionary.
            if (GridView.RowCount == 0)
            {
                SYSATIX.Entity.CDDictionary cDDictionary = new SYSATIX.Entity.CDDictionary();

                if (ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDDictionary), cDDictionary) == System.Windows.Forms.DialogResult.OK)
                {
                    // The entry is appended only when the dialog returns OK and DataSource is this
                    // collection type; otherwise the new entry is not added to the grid.
                    if (GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDDictionary>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDDictionary> persistenceCollection = (ALLATRO.Persistence.PersistenceCollection<SYSATIX.Entity.CDDictionary>)GridControl.DataSource;

                        if (persistenceCollection != null)
                        {
                            persistenceCollection.Add(cDDictionary);
                        }

                    }
                }
            }
            else
            {
                // Negative handles, such as the auto filter row's, carry no entry, so only data
                // rows open the dialog.
                if (GridView.FocusedRowHandle > -1)
                {
                    SYSATIX.Entity.CDDictionary cDDictionary = GridView.GetRow(GridView.FocusedRowHandle) as SYSATIX.Entity.CDDictionary;

                    // The row's own object is passed, and the dialog result is not checked here.
                    ShowDialogEx(typeof(SYSATIX.Client.Detail.frmCDDictionary), cDDictionary);
                }
            }
        }

        #region 对象属性
        #endregion

        #region 对象方法
        #endregion
    }
}
