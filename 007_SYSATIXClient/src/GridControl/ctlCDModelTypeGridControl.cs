/*
 * Shows business module records, captioned 业务模块, in a DevExpress grid with ModelType and
 * Description columns bound by field name to CDModelType. InitializeComponent builds the grid in
 * the constructor, while the double-click handler is only attached in OnLoadEx. A double-click on
 * an empty grid creates a CDModelType, opens frmCDModelType on it and appends it to the bound
 * collection if the dialog returns OK; with rows present, it opens the focused one.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Client.Detail;
using G2;
using ALLATRO.UI.Controls;
using G2.Session;
using G2.Serial;
using G2.Glob;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views;
using SYSATIX.Entity;

namespace SYSATIX.Client.GridControl {
	/// <summary>
	/// Summary description for ctlCDModelTypeGridControl
	/// </summary>
    public class ctlCDModelTypeGridControl : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Designer 到期所需方法
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Constructore
        /// </summary>
        public ctlCDModelTypeGridControl()
        {
            // 該函式為 Windows.Forms 窗體設計工具所必需
            InitializeComponent();
        }
        /// <summary>
        /// The description column uses an MRU editor with an ellipsis button, while the model type
        /// column uses a plain text editor; both are registered in RepositoryItems so ColumnEdit
        /// can refer to them.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDModelTypeGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolCDModelTypeModelType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCDModelTypeDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemCDModelTypeModelType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemCDModelTypeDescription = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDModelTypeModelType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDModelTypeDescription)).BeginInit();
            this.SuspendLayout();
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
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryitemCDModelTypeModelType,
            this.repositoryitemCDModelTypeDescription});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolCDModelTypeModelType,
            this.gcolCDModelTypeDescription});
            
            
            
            this.GridView.GridControl = this.GridControl;
            this.GridView.Name = "GridView";
            this.GridView.OptionsCustomization.AllowGroup = true;
            this.GridView.OptionsView.ShowAutoFilterRow = true;
            this.GridView.OptionsDetail.AllowZoomDetail = false;
            this.GridView.OptionsDetail.EnableMasterViewMode = false;
            this.GridView.OptionsDetail.ShowDetailTabs = false;
            this.GridView.OptionsView.ColumnAutoWidth = false;
            this.GridView.OptionsView.ShowDetailButtons = false;
            this.GridView.OptionsView.ShowGroupPanel = false;
            gcolCDModelTypeModelType.Caption = "业务模块";
            gcolCDModelTypeModelType.Name = "gcolCDModelTypeModelType";
            gcolCDModelTypeModelType.ColumnEdit = this.repositoryitemCDModelTypeModelType;
            
            gcolCDModelTypeModelType.Visible = true;
            gcolCDModelTypeModelType.FieldName = "ModelType";
            gcolCDModelTypeModelType.VisibleIndex = 1;
            gcolCDModelTypeDescription.Caption = "描述";
            gcolCDModelTypeDescription.Name = "gcolCDModelTypeDescription";
            gcolCDModelTypeDescription.ColumnEdit = this.repositoryitemCDModelTypeDescription;
            
            gcolCDModelTypeDescription.Visible = true;
            gcolCDModelTypeDescription.FieldName = "Description";
            gcolCDModelTypeDescription.VisibleIndex = 2;
            // 
            // repositoryitemCDModelTypeModelType
            // 
            this.repositoryitemCDModelTypeModelType.AutoHeight = false;
            this.repositoryitemCDModelTypeModelType.Name = "repositoryitemCDModelTypeModelType";
            // 
            // repositoryitemCDModelTypeDescription
            // 
            this.repositoryitemCDModelTypeDescription.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.repositoryitemCDModelTypeDescription.Name = "repositoryitemCDModelTypeDescription";
            // 
            // ctlCDModelTypeGridControl
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new System.Drawing.Size(580, 400);
            this.Name = "ctlCDModelTypeGridControl";
            this.Text = "业务模块列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDModelTypeModelType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemCDModelTypeDescription)).EndInit();
            this.ResumeLayout(false);
        }
        /// <summary>
        /// 該值指示是否允許編輯以編輯控制項所顯示表格中的資料列。
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// 該值指示是否允許編輯以編輯控制項所顯示表格中的資料列。
        /// </summary>
        public bool EnableEdit
        {
            get
            {
                return this.enableEdit;
            }
            set
            {
                this.enableEdit = value;
            }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Wiring happens here, after the base load step, so the grid reacts to double-clicks
            // only once the control has loaded.
            this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
        }

        private void GridControl_DoubleClick(object sender, EventArgs e)
        {
            if (this.GridView.RowCount == 0)
            {
                CDModelType CDModelType = new CDModelType();
                // Only an OK result leads to the record being added; a cancelled dialog leaves the
                // new CDModelType unreferenced.
                if (this.ShowDialogEx(typeof(frmCDModelType), CDModelType) == DialogResult.OK)
                {
                    if (this.GridControl.DataSource is ALLATRO.Persistence.PersistenceCollection<CDModelType>)
                    {
                        ALLATRO.Persistence.PersistenceCollection<CDModelType> persistenceCollection = (ALLATRO.Persistence.PersistenceCollection<CDModelType>)this.GridControl.DataSource;
                        if (persistenceCollection != null)
                        {
                            persistenceCollection.Add(CDModelType);
                        }
                    }
                }
            }
            else if (this.GridView.FocusedRowHandle > -1)
            {
                // With the auto-filter row or a group row focused the handle is negative and no
                // dialog opens; the dialog's result is not checked here.
                CDModelType sa = this.GridView.GetRow(this.GridView.FocusedRowHandle) as CDModelType;
                this.ShowDialogEx(typeof(frmCDModelType), sa);
            }
        }

        public DevExpress.XtraGrid.GridControl GridControl;
        public DevExpress.XtraGrid.Views.Grid.GridView GridView;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDModelTypeModelType;
        public DevExpress.XtraGrid.Columns.GridColumn gcolCDModelTypeDescription;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemCDModelTypeModelType;
        private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemCDModelTypeDescription;

    }
}
