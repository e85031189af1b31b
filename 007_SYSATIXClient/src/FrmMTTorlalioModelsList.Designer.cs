using System;

namespace SYSATIX.Client
{
	public class frmMTTorlalioModelsList : ALLATRO.UI.TableEdite
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// 构造
        /// </summary>
        public frmMTTorlalioModelsList()
        {
            this.InitializeComponent();
            CollectionType = typeof( ALLATRO.Persistence.PersistenceCollection<BRAMENEX.Entity.MTTorlalioModels>);
            EditorTypeName = "SYSATIX.Client.frmMTTorlalioModels,SYSATIX.Client";
            this.AllowEdit = false;
        }

        /// <summary>
        /// 读取控制属性
        /// </summary>
        public bool EnableEdit
        {
            get
            {
                return enableEdit;
            }
            set
            {
                enableEdit = value;
            }
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoadEx(EventArgs e)
        {
            //绑定双击事件以进入编辑状态
            base.OnLoadEx(e);
            this.grdList.DoubleClick += new EventHandler(this.gridControl_DoubleClick);
        }

        protected override void OnDatasourceChanged(ALLATRO.Persistence.IPersistenceCollection datasource)
        {
            base.OnDatasourceChanged(datasource);
            this.SetGridViewReadonly(this.grvList, true);
            //可编辑顺序号
            this.gcolMTTorlalioModelsSeqNum.OptionsColumn.ReadOnly = false;
        }

        /// <summary>
        /// 顺序号列高亮显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvList_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            this.gcolMTTorlalioModelsSeqNum.OptionsColumn.ReadOnly = false;
            if (e.Column == this.gcolMTTorlalioModelsSeqNum)
            {
                e.Column.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
                e.Column.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
                e.Column.AppearanceCell.Options.UseBackColor = true;
                e.Column.AppearanceCell.Options.UseFont = true;
            }
            else
            {
                e.Column.AppearanceCell.BackColor = System.Drawing.SystemColors.Window;
                e.Column.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular);
                e.Column.AppearanceCell.Options.UseBackColor = true;
                e.Column.AppearanceCell.Options.UseFont = true;
            }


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

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.grdList = new DevExpress.XtraGrid.GridControl();
			this.grvList = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gcolMTTorlalioModelsTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsSeqNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.gcolMTTorlalioModelsModelsId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsEngineModels = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsGradesType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsFrameType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsEngineType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsSalesGrade = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsConfiguration = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsProperties = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsSellingPoint = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsFuelCapacity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsFuelEconomy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsMarketTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsCutOffTime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsIsActivity = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsIsNewTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsRemark = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gcolMTTorlalioModelsLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			this.SuspendLayout();
			// 
			// panel2
			// 
			this.panel2.Location = new System.Drawing.Point(0, 26);
			this.panel2.Size = new System.Drawing.Size(852, 32);
			// 
			// Pager
			// 
			this.AuthorizProvider.SetAuthorizable(this.Pager, false);
			this.AuthorizProvider.SetDescription(this.Pager, "");
			this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
			this.AuthorizProvider.SetParent(this.Pager, "");
			this.Pager.Size = new System.Drawing.Size(848, 28);
			// 
			// panelControl2
			// 
			this.panelControl2.Controls.Add(this.grdList);
			this.panelControl2.Location = new System.Drawing.Point(0, 58);
			this.panelControl2.Size = new System.Drawing.Size(852, 558);
			this.panelControl2.Controls.SetChildIndex(this.panel1, 0);
			this.panelControl2.Controls.SetChildIndex(this.grdList, 0);
			// 
			// panel1
			// 
			this.panel1.Location = new System.Drawing.Point(2, 531);
			this.panel1.Size = new System.Drawing.Size(848, 25);
			// 
			// grdList
			// 
			this.AuthorizProvider.SetAuthorizable(this.grdList, false);
			this.AuthorizProvider.SetDescription(this.grdList, "");
			this.grdList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grdList.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.grdList.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.grdList.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.grdList.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.grdList.EmbeddedNavigator.Buttons.First.Visible = false;
			this.grdList.EmbeddedNavigator.Buttons.Last.Visible = false;
			this.grdList.EmbeddedNavigator.Buttons.Next.Visible = false;
			this.grdList.EmbeddedNavigator.Buttons.NextPage.Visible = false;
			this.grdList.EmbeddedNavigator.Buttons.Prev.Visible = false;
			this.grdList.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
			this.grdList.EmbeddedNavigator.Name = "";
			this.grdList.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
			this.AuthorizProvider.SetID(this.grdList, "84D08384-BA7C-46A2-815B-ECB0F5DD86D8");
			this.grdList.Location = new System.Drawing.Point(2, 2);
			this.grdList.MainView = this.grvList;
			this.grdList.Name = "grdList";
			this.AuthorizProvider.SetParent(this.grdList, "");
			this.grdList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1});
			this.grdList.Size = new System.Drawing.Size(848, 529);
			this.grdList.TabIndex = 1;
			this.grdList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvList});
			// 
			// grvList
			// 
			this.grvList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioModelsTorlalioModels,
            this.gcolMTTorlalioModelsSeqNum,
            this.gcolMTTorlalioModelsModelsId,
            this.gcolMTTorlalioModelsModelsName,
            this.gcolMTTorlalioModelsTorlalioBrand,
            this.gcolMTTorlalioModelsTorlalioCategory,
            this.gcolMTTorlalioModelsTorlalioSeries,
            this.gcolMTTorlalioModelsEngineModels,
            this.gcolMTTorlalioModelsGradesType,
            this.gcolMTTorlalioModelsPackageType,
            this.gcolMTTorlalioModelsFrameType,
            this.gcolMTTorlalioModelsEngineType,
            this.gcolMTTorlalioModelsSalesGrade,
            this.gcolMTTorlalioModelsConfiguration,
            this.gcolMTTorlalioModelsProperties,
            this.gcolMTTorlalioModelsSellingPoint,
            this.gcolMTTorlalioModelsFuelCapacity,
            this.gcolMTTorlalioModelsFuelEconomy,
            this.gcolMTTorlalioModelsMarketTime,
            this.gcolMTTorlalioModelsCutOffTime,
            this.gcolMTTorlalioModelsIsActivity,
            this.gcolMTTorlalioModelsIsNewTorlalioModels,
            this.gcolMTTorlalioModelsRemark,
            this.gcolMTTorlalioModelsCreateUser,
            this.gcolMTTorlalioModelsCreateDatetime,
            this.gcolMTTorlalioModelsLastUpdateUser,
            this.gcolMTTorlalioModelsLastUpdateDatetime,
            this.gridColumn1,
            this.gridColumn2});
			this.grvList.GridControl = this.grdList;
			this.grvList.Name = "grvList";
			this.grvList.OptionsDetail.AllowZoomDetail = false;
			this.grvList.OptionsDetail.EnableMasterViewMode = false;
			this.grvList.OptionsDetail.ShowDetailTabs = false;
			this.grvList.OptionsView.ColumnAutoWidth = false;
			this.grvList.OptionsView.ShowAutoFilterRow = true;
			this.grvList.OptionsView.ShowDetailButtons = false;
			this.grvList.OptionsView.ShowGroupPanel = false;
			this.grvList.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvList_RowCellStyle);
			// 
			// gcolMTTorlalioModelsTorlalioModels
			// 
			this.gcolMTTorlalioModelsTorlalioModels.Caption = "车型代码";
			this.gcolMTTorlalioModelsTorlalioModels.FieldName = "TorlalioModels";
			this.gcolMTTorlalioModelsTorlalioModels.Name = "gcolMTTorlalioModelsTorlalioModels";
			this.gcolMTTorlalioModelsTorlalioModels.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsTorlalioModels.Visible = true;
			this.gcolMTTorlalioModelsTorlalioModels.VisibleIndex = 1;
			this.gcolMTTorlalioModelsTorlalioModels.Width = 85;
			// 
			// gcolMTTorlalioModelsSeqNum
			// 
			this.gcolMTTorlalioModelsSeqNum.AppearanceCell.BackColor = System.Drawing.SystemColors.Info;
			this.gcolMTTorlalioModelsSeqNum.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
			this.gcolMTTorlalioModelsSeqNum.AppearanceCell.Options.UseBackColor = true;
			this.gcolMTTorlalioModelsSeqNum.AppearanceCell.Options.UseFont = true;
			this.gcolMTTorlalioModelsSeqNum.Caption = "顺序号";
			this.gcolMTTorlalioModelsSeqNum.ColumnEdit = this.repositoryItemTextEdit1;
			this.gcolMTTorlalioModelsSeqNum.FieldName = "SeqNum";
			this.gcolMTTorlalioModelsSeqNum.Name = "gcolMTTorlalioModelsSeqNum";
			this.gcolMTTorlalioModelsSeqNum.Visible = true;
			this.gcolMTTorlalioModelsSeqNum.VisibleIndex = 4;
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Mask.EditMask = "n0";
			this.repositoryItemTextEdit1.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// gcolMTTorlalioModelsModelsId
			// 
			this.gcolMTTorlalioModelsModelsId.Caption = "ModelsId";
			this.gcolMTTorlalioModelsModelsId.FieldName = "ModelsId";
			this.gcolMTTorlalioModelsModelsId.Name = "gcolMTTorlalioModelsModelsId";
			this.gcolMTTorlalioModelsModelsId.OptionsColumn.ReadOnly = true;
			// 
			// gcolMTTorlalioModelsModelsName
			// 
			this.gcolMTTorlalioModelsModelsName.Caption = "车型名称";
			this.gcolMTTorlalioModelsModelsName.FieldName = "ModelsName";
			this.gcolMTTorlalioModelsModelsName.Name = "gcolMTTorlalioModelsModelsName";
			this.gcolMTTorlalioModelsModelsName.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsModelsName.Visible = true;
			this.gcolMTTorlalioModelsModelsName.VisibleIndex = 5;
			this.gcolMTTorlalioModelsModelsName.Width = 136;
			// 
			// gcolMTTorlalioModelsTorlalioBrand
			// 
			this.gcolMTTorlalioModelsTorlalioBrand.Caption = "品牌";
			this.gcolMTTorlalioModelsTorlalioBrand.FieldName = "TorlalioBrand";
			this.gcolMTTorlalioModelsTorlalioBrand.Name = "gcolMTTorlalioModelsTorlalioBrand";
			this.gcolMTTorlalioModelsTorlalioBrand.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsTorlalioBrand.Visible = true;
			this.gcolMTTorlalioModelsTorlalioBrand.VisibleIndex = 6;
			// 
			// gcolMTTorlalioModelsTorlalioCategory
			// 
			this.gcolMTTorlalioModelsTorlalioCategory.Caption = "车型类别";
			this.gcolMTTorlalioModelsTorlalioCategory.FieldName = "TorlalioCategory";
			this.gcolMTTorlalioModelsTorlalioCategory.Name = "gcolMTTorlalioModelsTorlalioCategory";
			this.gcolMTTorlalioModelsTorlalioCategory.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsTorlalioCategory.Visible = true;
			this.gcolMTTorlalioModelsTorlalioCategory.VisibleIndex = 7;
			// 
			// gcolMTTorlalioModelsTorlalioSeries
			// 
			this.gcolMTTorlalioModelsTorlalioSeries.Caption = "系列";
			this.gcolMTTorlalioModelsTorlalioSeries.FieldName = "TorlalioSeries";
			this.gcolMTTorlalioModelsTorlalioSeries.Name = "gcolMTTorlalioModelsTorlalioSeries";
			this.gcolMTTorlalioModelsTorlalioSeries.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsTorlalioSeries.Visible = true;
			this.gcolMTTorlalioModelsTorlalioSeries.VisibleIndex = 0;
			this.gcolMTTorlalioModelsTorlalioSeries.Width = 104;
			// 
			// gcolMTTorlalioModelsEngineModels
			// 
			this.gcolMTTorlalioModelsEngineModels.Caption = "发动机类别";
			this.gcolMTTorlalioModelsEngineModels.FieldName = "EngineModels";
			this.gcolMTTorlalioModelsEngineModels.Name = "gcolMTTorlalioModelsEngineModels";
			this.gcolMTTorlalioModelsEngineModels.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsEngineModels.Visible = true;
			this.gcolMTTorlalioModelsEngineModels.VisibleIndex = 8;
			// 
			// gcolMTTorlalioModelsGradesType
			// 
			this.gcolMTTorlalioModelsGradesType.Caption = "档次";
			this.gcolMTTorlalioModelsGradesType.FieldName = "GradesType";
			this.gcolMTTorlalioModelsGradesType.Name = "gcolMTTorlalioModelsGradesType";
			this.gcolMTTorlalioModelsGradesType.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsGradesType.Visible = true;
			this.gcolMTTorlalioModelsGradesType.VisibleIndex = 9;
			// 
			// gcolMTTorlalioModelsPackageType
			// 
			this.gcolMTTorlalioModelsPackageType.Caption = "包装类型";
			this.gcolMTTorlalioModelsPackageType.FieldName = "PackageType";
			this.gcolMTTorlalioModelsPackageType.Name = "gcolMTTorlalioModelsPackageType";
			this.gcolMTTorlalioModelsPackageType.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsPackageType.Visible = true;
			this.gcolMTTorlalioModelsPackageType.VisibleIndex = 10;
			// 
			// gcolMTTorlalioModelsFrameType
			// 
			this.gcolMTTorlalioModelsFrameType.Caption = "车体类别";
			this.gcolMTTorlalioModelsFrameType.FieldName = "FrameType";
			this.gcolMTTorlalioModelsFrameType.Name = "gcolMTTorlalioModelsFrameType";
			this.gcolMTTorlalioModelsFrameType.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsFrameType.Visible = true;
			this.gcolMTTorlalioModelsFrameType.VisibleIndex = 11;
			// 
			// gcolMTTorlalioModelsEngineType
			// 
			this.gcolMTTorlalioModelsEngineType.Caption = "发动机排量";
			this.gcolMTTorlalioModelsEngineType.FieldName = "EngineType";
			this.gcolMTTorlalioModelsEngineType.Name = "gcolMTTorlalioModelsEngineType";
			this.gcolMTTorlalioModelsEngineType.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsEngineType.Visible = true;
			this.gcolMTTorlalioModelsEngineType.VisibleIndex = 12;
			// 
			// gcolMTTorlalioModelsSalesGrade
			// 
			this.gcolMTTorlalioModelsSalesGrade.Caption = "市场主推性";
			this.gcolMTTorlalioModelsSalesGrade.FieldName = "SalesGrade";
			this.gcolMTTorlalioModelsSalesGrade.Name = "gcolMTTorlalioModelsSalesGrade";
			this.gcolMTTorlalioModelsSalesGrade.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsSalesGrade.Visible = true;
			this.gcolMTTorlalioModelsSalesGrade.VisibleIndex = 13;
			// 
			// gcolMTTorlalioModelsConfiguration
			// 
			this.gcolMTTorlalioModelsConfiguration.Caption = "配置";
			this.gcolMTTorlalioModelsConfiguration.FieldName = "Configuration";
			this.gcolMTTorlalioModelsConfiguration.Name = "gcolMTTorlalioModelsConfiguration";
			this.gcolMTTorlalioModelsConfiguration.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsConfiguration.Visible = true;
			this.gcolMTTorlalioModelsConfiguration.VisibleIndex = 14;
			// 
			// gcolMTTorlalioModelsProperties
			// 
			this.gcolMTTorlalioModelsProperties.Caption = "产品主要特点说明";
			this.gcolMTTorlalioModelsProperties.FieldName = "Properties";
			this.gcolMTTorlalioModelsProperties.Name = "gcolMTTorlalioModelsProperties";
			this.gcolMTTorlalioModelsProperties.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsProperties.Visible = true;
			this.gcolMTTorlalioModelsProperties.VisibleIndex = 15;
			// 
			// gcolMTTorlalioModelsSellingPoint
			// 
			this.gcolMTTorlalioModelsSellingPoint.Caption = "产品主要卖点";
			this.gcolMTTorlalioModelsSellingPoint.FieldName = "SellingPoint";
			this.gcolMTTorlalioModelsSellingPoint.Name = "gcolMTTorlalioModelsSellingPoint";
			this.gcolMTTorlalioModelsSellingPoint.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsSellingPoint.Visible = true;
			this.gcolMTTorlalioModelsSellingPoint.VisibleIndex = 16;
			// 
			// gcolMTTorlalioModelsFuelCapacity
			// 
			this.gcolMTTorlalioModelsFuelCapacity.Caption = "油箱容量(L)";
			this.gcolMTTorlalioModelsFuelCapacity.FieldName = "FuelCapacity";
			this.gcolMTTorlalioModelsFuelCapacity.Name = "gcolMTTorlalioModelsFuelCapacity";
			this.gcolMTTorlalioModelsFuelCapacity.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsFuelCapacity.Visible = true;
			this.gcolMTTorlalioModelsFuelCapacity.VisibleIndex = 17;
			// 
			// gcolMTTorlalioModelsFuelEconomy
			// 
			this.gcolMTTorlalioModelsFuelEconomy.Caption = "经济油耗(L/100KM)";
			this.gcolMTTorlalioModelsFuelEconomy.FieldName = "FuelEconomy";
			this.gcolMTTorlalioModelsFuelEconomy.Name = "gcolMTTorlalioModelsFuelEconomy";
			this.gcolMTTorlalioModelsFuelEconomy.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsFuelEconomy.Visible = true;
			this.gcolMTTorlalioModelsFuelEconomy.VisibleIndex = 18;
			// 
			// gcolMTTorlalioModelsMarketTime
			// 
			this.gcolMTTorlalioModelsMarketTime.Caption = "投放市场时间";
			this.gcolMTTorlalioModelsMarketTime.FieldName = "MarketTime";
			this.gcolMTTorlalioModelsMarketTime.Name = "gcolMTTorlalioModelsMarketTime";
			this.gcolMTTorlalioModelsMarketTime.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsMarketTime.Visible = true;
			this.gcolMTTorlalioModelsMarketTime.VisibleIndex = 19;
			// 
			// gcolMTTorlalioModelsCutOffTime
			// 
			this.gcolMTTorlalioModelsCutOffTime.Caption = "停产时间";
			this.gcolMTTorlalioModelsCutOffTime.FieldName = "CutOffTime";
			this.gcolMTTorlalioModelsCutOffTime.Name = "gcolMTTorlalioModelsCutOffTime";
			this.gcolMTTorlalioModelsCutOffTime.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsCutOffTime.Visible = true;
			this.gcolMTTorlalioModelsCutOffTime.VisibleIndex = 20;
			// 
			// gcolMTTorlalioModelsIsActivity
			// 
			this.gcolMTTorlalioModelsIsActivity.Caption = "是否使用";
			this.gcolMTTorlalioModelsIsActivity.FieldName = "IsActivity";
			this.gcolMTTorlalioModelsIsActivity.Name = "gcolMTTorlalioModelsIsActivity";
			this.gcolMTTorlalioModelsIsActivity.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsIsActivity.Visible = true;
			this.gcolMTTorlalioModelsIsActivity.VisibleIndex = 21;
			// 
			// gcolMTTorlalioModelsIsNewTorlalioModels
			// 
			this.gcolMTTorlalioModelsIsNewTorlalioModels.Caption = "是否是新车型";
			this.gcolMTTorlalioModelsIsNewTorlalioModels.FieldName = "IsNewTorlalioModels";
			this.gcolMTTorlalioModelsIsNewTorlalioModels.Name = "gcolMTTorlalioModelsIsNewTorlalioModels";
			this.gcolMTTorlalioModelsIsNewTorlalioModels.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsIsNewTorlalioModels.Visible = true;
			this.gcolMTTorlalioModelsIsNewTorlalioModels.VisibleIndex = 22;
			// 
			// gcolMTTorlalioModelsRemark
			// 
			this.gcolMTTorlalioModelsRemark.Caption = "备注";
			this.gcolMTTorlalioModelsRemark.FieldName = "Remark";
			this.gcolMTTorlalioModelsRemark.Name = "gcolMTTorlalioModelsRemark";
			this.gcolMTTorlalioModelsRemark.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsRemark.Visible = true;
			this.gcolMTTorlalioModelsRemark.VisibleIndex = 23;
			// 
			// gcolMTTorlalioModelsCreateUser
			// 
			this.gcolMTTorlalioModelsCreateUser.Caption = "创建用户";
			this.gcolMTTorlalioModelsCreateUser.FieldName = "CreateUser";
			this.gcolMTTorlalioModelsCreateUser.Name = "gcolMTTorlalioModelsCreateUser";
			this.gcolMTTorlalioModelsCreateUser.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsCreateUser.Visible = true;
			this.gcolMTTorlalioModelsCreateUser.VisibleIndex = 24;
			// 
			// gcolMTTorlalioModelsCreateDatetime
			// 
			this.gcolMTTorlalioModelsCreateDatetime.Caption = "创建日期";
			this.gcolMTTorlalioModelsCreateDatetime.FieldName = "CreateDatetime";
			this.gcolMTTorlalioModelsCreateDatetime.Name = "gcolMTTorlalioModelsCreateDatetime";
			this.gcolMTTorlalioModelsCreateDatetime.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsCreateDatetime.Visible = true;
			this.gcolMTTorlalioModelsCreateDatetime.VisibleIndex = 25;
			// 
			// gcolMTTorlalioModelsLastUpdateUser
			// 
			this.gcolMTTorlalioModelsLastUpdateUser.Caption = "修改用户";
			this.gcolMTTorlalioModelsLastUpdateUser.FieldName = "LastUpdateUser";
			this.gcolMTTorlalioModelsLastUpdateUser.Name = "gcolMTTorlalioModelsLastUpdateUser";
			this.gcolMTTorlalioModelsLastUpdateUser.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsLastUpdateUser.Visible = true;
			this.gcolMTTorlalioModelsLastUpdateUser.VisibleIndex = 26;
			// 
			// gcolMTTorlalioModelsLastUpdateDatetime
			// 
			this.gcolMTTorlalioModelsLastUpdateDatetime.Caption = "修改日期";
			this.gcolMTTorlalioModelsLastUpdateDatetime.FieldName = "LastUpdateDatetime";
			this.gcolMTTorlalioModelsLastUpdateDatetime.Name = "gcolMTTorlalioModelsLastUpdateDatetime";
			this.gcolMTTorlalioModelsLastUpdateDatetime.OptionsColumn.ReadOnly = true;
			this.gcolMTTorlalioModelsLastUpdateDatetime.Visible = true;
			this.gcolMTTorlalioModelsLastUpdateDatetime.VisibleIndex = 27;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "国标类别";
			this.gridColumn1.FieldName = "GBClass";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 3;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "款式";
			this.gridColumn2.FieldName = "TorlalioClass";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			// 
			// frmMTTorlalioModelsList
			// 
			this.AllowEdit = true;
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.BaritemAdvancedVisibility = false;
			this.BaritemCopyVisibility = false;
			this.BaritemDeleteVisibility = false;
			this.BaritemNewVisibility = false;
			this.BaritemToolsVisibility = false;
			this.ClientSize = new System.Drawing.Size(852, 616);
			this.AuthorizProvider.SetDescription(this, "查看");
			this.GridControl = this.grdList;
			this.AuthorizProvider.SetID(this, "2721B9A4-5BA0-4D59-AD25-7D64EAFA33DC");
			this.MainView = this.grvList;
			this.Name = "frmMTTorlalioModelsList";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "摩托车车型列表";
			((System.ComponentModel.ISupportInitialize)(this.txtQuickText)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion
        private bool enableEdit;
        private DevExpress.XtraGrid.GridControl grdList;
        private DevExpress.XtraGrid.Views.Grid.GridView grvList;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsTorlalioModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsSeqNum;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsModelsId;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsModelsName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsTorlalioBrand;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsTorlalioCategory;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsTorlalioSeries;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsEngineModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsGradesType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsPackageType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsFrameType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsEngineType;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsSalesGrade;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsConfiguration;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsProperties;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsSellingPoint;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsFuelCapacity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsFuelEconomy;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsMarketTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsCutOffTime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsIsActivity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsIsNewTorlalioModels;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsRemark;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsCreateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsCreateDatetime;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsLastUpdateUser;
        private DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioModelsLastUpdateDatetime;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;

    }
}
