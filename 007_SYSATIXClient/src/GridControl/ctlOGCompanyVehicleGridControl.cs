/*
 * A WinForms user control that shows OGCompanyVehicle records in a DevExpress grid with four
 * columns: company code, model code, model name and rated stock. InitializeComponent builds the
 * grid, its columns and their editors. OnLoadEx then fills the two lookup editors from providers
 * and hooks double-click. Double-clicking an empty grid opens the detail form for a new record and
 * appends it to the bound collection on OK. Otherwise it opens the focused record.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.Utils;
using G2.Glob;
using ALLATRO.Persistence;
using G2.Session;
using G2.Factory;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using SYSATIX.Entity;
using OGCompanyVehicle = PRIROLOR.Entity.OGCompanyVehicle;
using SYSATIX.Client;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;

namespace SYSATIX.Client.GridControl
{
    /// <summary>
    /// 经销商主营车型列表
    /// </summary>
    public class ctlOGCompanyVehicleGridControl : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Public so the host can set DataSource. Adding through double-click only works when
        /// DataSource is a PersistenceCollection&lt;OGCompanyVehicle&gt;.
        /// </summary>
        public DevExpress.XtraGrid.GridControl GridControl;
        public GridView GridView;
        public GridColumn gcolOGCompanyVehicleCompanyCode;
        public GridColumn gcolOGCompanyVehicleTorlalioModels;
        public GridColumn gcolOGCompanyVehicleModelsName;
        public GridColumn gcolOGCompanyVehicleRatedStock;
        private RepositoryItemLookUpEdit repositoryitemOGCompanyVehicleCompanyCode;
        private RepositoryItemLookUpEdit repositoryitemOGCompanyVehicleTorlalioModels;
        private RepositoryItemTextEdit repositoryitemOGCompanyVehicleModelsName;
        private RepositoryItemSpinEdit repositoryitemOGCompanyVehicleRatedStock;
        private bool enableEdit;
        private System.ComponentModel.IContainer components = null;

        public ctlOGCompanyVehicleGridControl()
        {
            InitializeComponent();
        }

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGCompanyVehicleGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new GridView();
            this.gcolOGCompanyVehicleCompanyCode = new GridColumn();
            this.gcolOGCompanyVehicleTorlalioModels = new GridColumn();
            this.gcolOGCompanyVehicleModelsName = new GridColumn();
            this.gcolOGCompanyVehicleRatedStock = new GridColumn();
            this.repositoryitemOGCompanyVehicleCompanyCode = new RepositoryItemLookUpEdit();
            this.repositoryitemOGCompanyVehicleTorlalioModels = new RepositoryItemLookUpEdit();
            this.repositoryitemOGCompanyVehicleModelsName = new RepositoryItemTextEdit();
            this.repositoryitemOGCompanyVehicleRatedStock = new RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyVehicleCompanyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyVehicleTorlalioModels)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyVehicleModelsName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyVehicleRatedStock)).BeginInit();
            this.SuspendLayout();
            // 
            // GridControl
            // 
            this.GridControl.Dock = DockStyle.Fill;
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
            this.GridControl.EmbeddedNavigator.TextLocation = NavigatorButtonsTextLocation.Center;
            this.GridControl.Location = new Point(0, 22);
            this.GridControl.MainView = this.GridView;
            this.GridControl.Name = "GridControl";
            this.GridControl.RepositoryItems.AddRange(new RepositoryItem[] {
                this.repositoryitemOGCompanyVehicleCompanyCode,
                this.repositoryitemOGCompanyVehicleTorlalioModels,
                this.repositoryitemOGCompanyVehicleModelsName,
                this.repositoryitemOGCompanyVehicleRatedStock});
            this.GridControl.Size = new Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new BaseView[] {
                this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new GridColumn[] {
                this.gcolOGCompanyVehicleCompanyCode,
                this.gcolOGCompanyVehicleTorlalioModels,
                this.gcolOGCompanyVehicleModelsName,
                this.gcolOGCompanyVehicleRatedStock});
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
            // 
            // gcolOGCompanyVehicleCompanyCode
            // 
            this.gcolOGCompanyVehicleCompanyCode.Caption = "客户代码";
            this.gcolOGCompanyVehicleCompanyCode.Name = "gcolOGCompanyVehicleCompanyCode";
            this.gcolOGCompanyVehicleCompanyCode.ColumnEdit = this.repositoryitemOGCompanyVehicleCompanyCode;
            this.gcolOGCompanyVehicleCompanyCode.Visible = true;
            this.gcolOGCompanyVehicleCompanyCode.FieldName = "CompanyCode";
            this.gcolOGCompanyVehicleCompanyCode.VisibleIndex = 1;
            // 
            // gcolOGCompanyVehicleTorlalioModels
            // 
            this.gcolOGCompanyVehicleTorlalioModels.Caption = "车型代码";
            this.gcolOGCompanyVehicleTorlalioModels.Name = "gcolOGCompanyVehicleTorlalioModels";
            this.gcolOGCompanyVehicleTorlalioModels.ColumnEdit = this.repositoryitemOGCompanyVehicleTorlalioModels;
            this.gcolOGCompanyVehicleTorlalioModels.Visible = true;
            this.gcolOGCompanyVehicleTorlalioModels.FieldName = "TorlalioModels";
            this.gcolOGCompanyVehicleTorlalioModels.VisibleIndex = 2;
            // 
            // gcolOGCompanyVehicleModelsName
            // 
            this.gcolOGCompanyVehicleModelsName.Caption = "车型名称";
            this.gcolOGCompanyVehicleModelsName.Name = "gcolOGCompanyVehicleModelsName";
            this.gcolOGCompanyVehicleModelsName.ColumnEdit = this.repositoryitemOGCompanyVehicleModelsName;
            this.gcolOGCompanyVehicleModelsName.Visible = true;
            this.gcolOGCompanyVehicleModelsName.FieldName = "ModelsName";
            this.gcolOGCompanyVehicleModelsName.VisibleIndex = 3;
            // 
            // gcolOGCompanyVehicleRatedStock
            // 
            this.gcolOGCompanyVehicleRatedStock.Caption = "额定库存";
            this.gcolOGCompanyVehicleRatedStock.Name = "gcolOGCompanyVehicleRatedStock";
            this.gcolOGCompanyVehicleRatedStock.ColumnEdit = this.repositoryitemOGCompanyVehicleRatedStock;
            this.gcolOGCompanyVehicleRatedStock.Visible = true;
            this.gcolOGCompanyVehicleRatedStock.FieldName = "RatedStock";
            this.gcolOGCompanyVehicleRatedStock.VisibleIndex = 4;
            // 
            // repositoryitemOGCompanyVehicleCompanyCode
            // 
            this.repositoryitemOGCompanyVehicleCompanyCode.AutoHeight = false;
            this.repositoryitemOGCompanyVehicleCompanyCode.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyVehicleCompanyCode.Name = "repositoryitemOGCompanyVehicleCompanyCode";
            this.repositoryitemOGCompanyVehicleCompanyCode.NullText = "";
            // 
            // repositoryitemOGCompanyVehicleTorlalioModels
            // 
            this.repositoryitemOGCompanyVehicleTorlalioModels.AutoHeight = false;
            this.repositoryitemOGCompanyVehicleTorlalioModels.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            this.repositoryitemOGCompanyVehicleTorlalioModels.Name = "repositoryitemOGCompanyVehicleTorlalioModels";
            this.repositoryitemOGCompanyVehicleTorlalioModels.NullText = "";
            // 
            // repositoryitemOGCompanyVehicleModelsName
            // 
            this.repositoryitemOGCompanyVehicleModelsName.AutoHeight = false;
            this.repositoryitemOGCompanyVehicleModelsName.Name = "repositoryitemOGCompanyVehicleModelsName";
            // 
            // repositoryitemOGCompanyVehicleRatedStock
            // 
            this.repositoryitemOGCompanyVehicleRatedStock.AutoHeight = false;
            this.repositoryitemOGCompanyVehicleRatedStock.Buttons.AddRange(new EditorButton[] {
                new EditorButton()});
            this.repositoryitemOGCompanyVehicleRatedStock.Name = "repositoryitemOGCompanyVehicleRatedStock";
            // 
            // ctlOGCompanyVehicleGridControl
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScroll = true;
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.GridControl);
            this.ClientSize = new Size(580, 400);
            this.Name = "ctlOGCompanyVehicleGridControl";
            this.Text = "经销商主营车型列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyVehicleCompanyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyVehicleTorlalioModels)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyVehicleModelsName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemOGCompanyVehicleRatedStock)).EndInit();
            this.ResumeLayout(false);
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
			//绑定编辑类型
            this.GridControl.DoubleClick += new System.EventHandler(GridControl_DoubleClick);
			// The company code and model code columns get their lookup lists from these providers
			// at load time rather than in InitializeComponent.
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), repositoryitemOGCompanyVehicleCompanyCode, true, false);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioModelsProvider), repositoryitemOGCompanyVehicleTorlalioModels, true, false);
		}
		
		/// <summary>
		/// Grid双击事件
		/// </summary>
		/// <param name="sender">事件发起者</param>
		/// <param name="e">事件数据</param>
        private void GridControl_DoubleClick(object sender, EventArgs e)
        {      
            // RowCount counts visible rows, so an auto-filter that hides every row also leads
            // here. The new record is kept only if the dialog returns OK and the grid is bound to
            // a PersistenceCollection. Otherwise it is dropped.
            if (GridView.RowCount == 0)
            {
                OGCompanyVehicle item = new OGCompanyVehicle();
                if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGCompanyVehicle), new object[] { item }) == DialogResult.OK)
                {
                    if (this.GridControl.DataSource is PersistenceCollection<OGCompanyVehicle>)
                    {
                        PersistenceCollection<OGCompanyVehicle> list = this.GridControl.DataSource as PersistenceCollection<OGCompanyVehicle>;
                        if (list != null) 
                        {
                            list.Add(item);
                        }
                    }
                }
            }
            else if (GridView.FocusedRowHandle > -1)
            {
                // Negative handles are excluded above. The focused row's own object is passed, and
                // the dialog result is not checked.
                OGCompanyVehicle item = GridView.GetRow(GridView.FocusedRowHandle) as OGCompanyVehicle;
                this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmOGCompanyVehicle), new object[] { item });
            }
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
    }
}
