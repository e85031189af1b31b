/*
 * Defines a SearchDialog3-based picker for MTFrameType records. Its constructor builds a grid with
 * a writable IsSelected tick column and read-only FrameType and FrameName columns. It then assigns
 * the grid and view to the base's GridControl and MainView. CollectionType reports the persistence
 * collection the base loads into it.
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
    public class frmMTFrameTypeDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcMTFrameType;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMTFrameType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolFrameType;
        /// <summary>
        /// Captioned as the description column, yet bound to the entity's FrameName property.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolFrameName;
      
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmMTFrameTypeDialog()
            : base()
        {

            // InitializeComponent calls BeginInit and SuspendLayout on inherited controls, so it
            // depends on the base constructor having run first.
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
            this.grcMTFrameType = new DevExpress.XtraGrid.GridControl();
            this.grvMTFrameType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFrameType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolFrameName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTFrameType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTFrameType)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcMTFrameType);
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
            // grcMTFrameType
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcMTFrameType, false);
            this.AuthorizProvider.SetDescription(this.grcMTFrameType, "");
            this.grcMTFrameType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcMTFrameType.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcMTFrameType, "8446B8F9-6BB1-4270-B450-DB4C949110CF");
            this.grcMTFrameType.Location = new System.Drawing.Point(2, 2);
            this.grcMTFrameType.MainView = this.grvMTFrameType;
            this.grcMTFrameType.Name = "grcMTFrameType";
            this.AuthorizProvider.SetParent(this.grcMTFrameType, "");
            this.grcMTFrameType.Size = new System.Drawing.Size(612, 232);
            this.grcMTFrameType.TabIndex = 0;
            this.grcMTFrameType.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMTFrameType});
            // 
            // grvMTFrameType
            // 
            this.grvMTFrameType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolFrameType,
            this.gcolFrameName});
            this.grvMTFrameType.GridControl = this.grcMTFrameType;
            this.grvMTFrameType.Name = "grvMTFrameType";
            this.grvMTFrameType.OptionsDetail.AllowZoomDetail = false;
            this.grvMTFrameType.OptionsDetail.EnableMasterViewMode = false;
            this.grvMTFrameType.OptionsDetail.ShowDetailTabs = false;
            this.grvMTFrameType.OptionsView.ColumnAutoWidth = false;
            this.grvMTFrameType.OptionsView.ShowAutoFilterRow = true;
            this.grvMTFrameType.OptionsView.ShowDetailButtons = false;
            this.grvMTFrameType.OptionsView.ShowGroupPanel = false;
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
            // gcolFrameType
            // 
            this.gcolFrameType.Caption = "车体类型";
            this.gcolFrameType.FieldName = "FrameType";
            this.gcolFrameType.Name = "gcolFrameType";
            this.gcolFrameType.OptionsColumn.ReadOnly = true;
            this.gcolFrameType.Visible = true;
            this.gcolFrameType.VisibleIndex = 1;
            // 
            // gcolFrameName
            // 
            this.gcolFrameName.Caption = "描述";
            this.gcolFrameName.FieldName = "FrameName";
            this.gcolFrameName.Name = "gcolFrameName";
            this.gcolFrameName.OptionsColumn.ReadOnly = true;
            this.gcolFrameName.Visible = true;
            this.gcolFrameName.VisibleIndex = 2;
            // 
            // frmMTFrameTypeDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcMTFrameType;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvMTFrameType;
            this.Name = "frmMTFrameTypeDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "车体类型";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcMTFrameType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMTFrameType)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// FrameType and FrameName must be properties of MTFrameType, since rows of this collection
        /// fill the grid.
        /// </summary>
        protected override System.Type CollectionType
        {
            get { return typeof(PersistenceCollection<MTFrameType>); }
        }
    }
}
