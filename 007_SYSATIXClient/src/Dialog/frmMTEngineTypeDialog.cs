/*
 * Defines a SearchDialog3-based picker for engine-type records. Its constructor lays out a grid
 * with a tick column bound to IsSelected and read-only EngineType and Description columns. It
 * passes the grid and its view to the base through GridControl and MainView. CollectionType names
 * the persistence collection the base should load.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ALLATRO.Persistence;
using ALLATRO.UI;
using SYSATIX.Entity;
using MTEngineType = NordeTia.Entity.MTEngineType;
using ALLATRO.Utils;
using G2.Factory;
using G2.Session;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using G2.Serial;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;

namespace SYSATIX.Client.Dialog
{
    public class frmMTEngineTypeDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcMTEngineType;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMTEngineType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolEngineType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmMTEngineTypeDialog()
            : base()
        {

            // Runs after the base constructor, because the layout code positions and initialises
            // inherited controls such as panel2, Pager and chkSelected2All.
            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The designer container is released only on explicit disposal, while the base Dispose
            // is called in both cases so inherited controls are released too.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcMTEngineType = new DevExpress.XtraGrid.GridControl();
            this.grvMTEngineType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEngineType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTEngineType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTEngineType)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcMTEngineType);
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
            // grcMTEngineType
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcMTEngineType, false);
            this.AuthorizProvider.SetDescription(this.grcMTEngineType, "");
            this.grcMTEngineType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMTEngineType.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcMTEngineType, "E384E09E-4251-4E46-80FC-457BF222A158");
            this.grcMTEngineType.Location = new System.Drawing.Point(2, 2);
            this.grcMTEngineType.MainView = this.grvMTEngineType;
            this.grcMTEngineType.Name = "grcMTEngineType";
            this.AuthorizProvider.SetParent(this.grcMTEngineType, "");
            this.grcMTEngineType.Size = new System.Drawing.Size(612, 232);
            this.grcMTEngineType.TabIndex = 0;
            this.grcMTEngineType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMTEngineType});
            // 
            // grvMTEngineType
            // 
            this.grvMTEngineType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolEngineType,
            this.gcolDescription});
            this.grvMTEngineType.GridControl = this.grcMTEngineType;
            this.grvMTEngineType.Name = "grvMTEngineType";
            this.grvMTEngineType.OptionsDetail.AllowZoomDetail = false;
            this.grvMTEngineType.OptionsDetail.EnableMasterViewMode = false;
            this.grvMTEngineType.OptionsDetail.ShowDetailTabs = false;
            this.grvMTEngineType.OptionsView.ColumnAutoWidth = false;
            this.grvMTEngineType.OptionsView.ShowAutoFilterRow = true;
            this.grvMTEngineType.OptionsView.ShowDetailButtons = false;
            this.grvMTEngineType.OptionsView.ShowGroupPanel = false;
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
            // gcolEngineType
            // 
            this.gcolEngineType.Caption = "发动机排量";
            this.gcolEngineType.FieldName = "EngineType";
            this.gcolEngineType.Name = "gcolEngineType";
            this.gcolEngineType.OptionsColumn.ReadOnly = true;
            this.gcolEngineType.Visible = true;
            this.gcolEngineType.VisibleIndex = 1;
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
            // frmMTEngineTypeDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcMTEngineType;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMTEngineType;
            this.Name = "frmMTEngineTypeDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "发动机排量";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTEngineType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTEngineType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        protected override System.Type CollectionType
        {
            // MTEngineType resolves through the using alias to NordeTia.Entity.MTEngineType,
            // because an alias takes precedence over the SYSATIX.Entity namespace import.
            get { return typeof(PersistenceCollection<MTEngineType>); }
        }
    }
}
