/*
 * Defines a SearchDialog3-based picker for MTEngineModels records. Its constructor builds a grid
 * with a tick column bound to IsSelected and two read-only columns, EngineModels and Description.
 * It then gives the grid and its view to the base through GridControl and MainView. CollectionType
 * tells the base which persistence collection the rows come from.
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
using BRAMENEX.Entity;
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
    public class frmMTEngineModelsDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcMTEngineModels;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMTEngineModels;
        /// <summary>
        /// Edited through the inherited repositoryItemSelected and left writable, unlike the other
        /// two columns, so ticking rows is the only edit the grid accepts.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolEngineModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolDescription;

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent uses controls inherited from SearchDialog3, such as panel2 and
        /// repositoryItemSelected, so it must run after the base constructor.
        /// </summary>
        public frmMTEngineModelsDialog()
            : base()
        {

            InitializeComponent();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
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
            this.grcMTEngineModels = new DevExpress.XtraGrid.GridControl();
            this.grvMTEngineModels = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolEngineModels = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTEngineModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTEngineModels)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcMTEngineModels);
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
            // grcMTEngineModels
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcMTEngineModels, false);
            this.AuthorizProvider.SetDescription(this.grcMTEngineModels, "");
            this.grcMTEngineModels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMTEngineModels.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcMTEngineModels, "56EC03E7-411F-4F58-AB77-B19E53817629");
            this.grcMTEngineModels.Location = new System.Drawing.Point(2, 2);
            this.grcMTEngineModels.MainView = this.grvMTEngineModels;
            this.grcMTEngineModels.Name = "grcMTEngineModels";
            this.AuthorizProvider.SetParent(this.grcMTEngineModels, "");
            this.grcMTEngineModels.Size = new System.Drawing.Size(612, 232);
            this.grcMTEngineModels.TabIndex = 0;
            this.grcMTEngineModels.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMTEngineModels});
            // 
            // grvMTEngineModels
            // 
            this.grvMTEngineModels.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolEngineModels,
            this.gcolDescription});
            this.grvMTEngineModels.GridControl = this.grcMTEngineModels;
            this.grvMTEngineModels.Name = "grvMTEngineModels";
            this.grvMTEngineModels.OptionsDetail.AllowZoomDetail = false;
            this.grvMTEngineModels.OptionsDetail.EnableMasterViewMode = false;
            this.grvMTEngineModels.OptionsDetail.ShowDetailTabs = false;
            this.grvMTEngineModels.OptionsView.ColumnAutoWidth = false;
            this.grvMTEngineModels.OptionsView.ShowAutoFilterRow = true;
            this.grvMTEngineModels.OptionsView.ShowDetailButtons = false;
            this.grvMTEngineModels.OptionsView.ShowGroupPanel = false;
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
            // gcolEngineModels
            // 
            this.gcolEngineModels.Caption = "发动机类别";
            this.gcolEngineModels.FieldName = "EngineModels";
            this.gcolEngineModels.Name = "gcolEngineModels";
            this.gcolEngineModels.OptionsColumn.ReadOnly = true;
            this.gcolEngineModels.Visible = true;
            this.gcolEngineModels.VisibleIndex = 1;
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
            // frmMTEngineModelsDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcMTEngineModels;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMTEngineModels;
            this.Name = "frmMTEngineModelsDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "摩托车发动机类别";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTEngineModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTEngineModels)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// The column FieldNames must name properties of MTEngineModels, since rows of this
        /// collection type are what the grid binds to.
        /// </summary>
        protected override System.Type CollectionType
        {
            get { return typeof(PersistenceCollection<MTEngineModels>); }
        }
    }
}
