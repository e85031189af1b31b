/*
 * Provides a search dialog for administrative regions built on SearchDialog3. InitializeComponent
 * places a grid in the inherited panelControl2 and binds its columns to IsSelected, Region,
 * Country and Overview. It then hands the grid and its view to the base class through GridControl
 * and MainView. CollectionType reports PersistenceCollection of GMRegion as the collection type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using G2.Session;
using ALLATRO.Persistence;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// 类名：frmGMRegionDialog
    /// 描述：行政区搜索对话框程序。
    /// </summary>
    public class frmGMRegionDialog : SearchDialog3
    {
        private DevExpress.XtraGrid.GridControl grcGMRegion;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMRegion;
        /// <summary>
        /// Checkbox column bound to IsSelected that uses the inherited repositoryItemSelected
        /// editor; it is the only one of the four columns not set read-only, so it is where the
        /// user marks rows.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolRegion;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCountry;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOverview;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmGMRegionDialog()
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
                if(components != null)components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcGMRegion = new DevExpress.XtraGrid.GridControl();
            this.grvGMRegion = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolRegion = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCountry = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOverview = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMRegion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMRegion)).BeginInit();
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
            this.panelControl2.Controls.Add(this.grcGMRegion);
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
            // grcGMRegion
            // 
            this.AuthorizProvider.SetAuthorizable(this.grcGMRegion, false);
            this.AuthorizProvider.SetDescription(this.grcGMRegion, "");
            this.grcGMRegion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGMRegion.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.grcGMRegion, "067FEF1A-AE83-4746-A9F9-925745F339C7");
            this.grcGMRegion.Location = new System.Drawing.Point(2, 2);
            this.grcGMRegion.MainView = this.grvGMRegion;
            this.grcGMRegion.Name = "grcGMRegion";
            this.AuthorizProvider.SetParent(this.grcGMRegion, "");
            this.grcGMRegion.Size = new System.Drawing.Size(612, 232);
            this.grcGMRegion.TabIndex = 0;
            this.grcGMRegion.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGMRegion});
            // 
            // grvGMRegion
            // 
            this.grvGMRegion.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolRegion,
            this.gcolCountry,
            this.gcolOverview});
            this.grvGMRegion.GridControl = this.grcGMRegion;
            this.grvGMRegion.Name = "grvGMRegion";
            this.grvGMRegion.OptionsDetail.AllowZoomDetail = false;
            this.grvGMRegion.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMRegion.OptionsDetail.ShowDetailTabs = false;
            this.grvGMRegion.OptionsView.ColumnAutoWidth = false;
            this.grvGMRegion.OptionsView.ShowAutoFilterRow = true;
            this.grvGMRegion.OptionsView.ShowDetailButtons = false;
            this.grvGMRegion.OptionsView.ShowGroupPanel = false;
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
            // gcolRegion
            // 
            this.gcolRegion.Caption = "行政区";
            this.gcolRegion.FieldName = "Region";
            this.gcolRegion.Name = "gcolRegion";
            this.gcolRegion.OptionsColumn.ReadOnly = true;
            this.gcolRegion.Visible = true;
            this.gcolRegion.VisibleIndex = 1;
            // 
            // gcolCountry
            // 
            this.gcolCountry.Caption = "国家";
            this.gcolCountry.FieldName = "Country";
            this.gcolCountry.Name = "gcolCountry";
            this.gcolCountry.OptionsColumn.ReadOnly = true;
            this.gcolCountry.Visible = true;
            this.gcolCountry.VisibleIndex = 2;
            // 
            // gcolOverview
            // 
            this.gcolOverview.Caption = "概述";
            this.gcolOverview.FieldName = "Overview";
            this.gcolOverview.Name = "gcolOverview";
            this.gcolOverview.OptionsColumn.ReadOnly = true;
            this.gcolOverview.Visible = true;
            this.gcolOverview.VisibleIndex = 3;
            // 
            // frmGMRegionDialog
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.AuthorizProvider.SetDescription(this, "");
            this.GridControl = this.grcGMRegion;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MainView = this.grvGMRegion;
            this.Name = "frmGMRegionDialog";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "行政区";
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkSelected2All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMRegion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMRegion)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// 集合类型。
        /// </summary>
        protected override System.Type CollectionType
        {
            // The grid columns bind by FieldName, so if this entity type changes, its properties
            // must still supply IsSelected, Region, Country and Overview.
            get { return typeof(PersistenceCollection<SYSATIX.Entity.GMRegion>); }
        }
    }
}
