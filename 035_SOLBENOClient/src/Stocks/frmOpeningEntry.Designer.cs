namespace SOLBENO.Client.Stocks
{
	partial class frmOpeningEntry
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOpeningEntry));
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.cmdCompleted = new ALLATRO.UI.Controls.Button();
            this.cmdNext = new ALLATRO.UI.Controls.Button();
            this.cmdPrevious = new ALLATRO.UI.Controls.Button();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tab1 = new DevExpress.XtraTab.XtraTabPage();
            this.gridDatas = new DevExpress.XtraGrid.GridControl();
            this.viewDatas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn34 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn38 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn39 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn54 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn55 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn58 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn59 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn60 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn61 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn62 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel15 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.cmdExcelImport = new ALLATRO.UI.Controls.Button();
            this.tab2 = new DevExpress.XtraTab.XtraTabPage();
            this.gridErrorProd = new DevExpress.XtraGrid.GridControl();
            this.viewErrorProd = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn30 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel12 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.Remind4Step2 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.cmdCreateProd = new ALLATRO.UI.Controls.Button();
            this.cmdProdCheck = new ALLATRO.UI.Controls.Button();
            this.tab3 = new DevExpress.XtraTab.XtraTabPage();
            this.gridErrorPrice = new DevExpress.XtraGrid.GridControl();
            this.viewPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn63 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn64 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn65 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn66 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn67 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.panel18 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.rdoRange4Do = new DevExpress.XtraEditors.RadioGroup();
            this.cmdAdjustment = new ALLATRO.UI.Controls.Button();
            this.rdoRange4Show = new DevExpress.XtraEditors.RadioGroup();
            this.chkSelectedAll4AdjustPrice = new System.Windows.Forms.CheckBox();
            this.chkInclude4Retail = new System.Windows.Forms.CheckBox();
            this.chkInclude4Biz = new System.Windows.Forms.CheckBox();
            this.chkInclude4List = new System.Windows.Forms.CheckBox();
            this.cboTactics4Retail = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboTactics4Biz = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.cboTactics4List = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.txtIncrease4Retail = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtIncrease4Biz = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtIncrease4List = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.Remind4Step3 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.panel20 = new System.Windows.Forms.Panel();
            this.cmdCreatePrice = new ALLATRO.UI.Controls.Button();
            this.cmdPriceCheck = new ALLATRO.UI.Controls.Button();
            this.tab4 = new DevExpress.XtraTab.XtraTabPage();
            this.gridCompleted = new DevExpress.XtraGrid.GridControl();
            this.viewCompleted = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn68 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn69 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn70 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn72 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn73 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn76 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn77 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn78 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn79 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn80 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panel21 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tab1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDatas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDatas)).BeginInit();
            this.panel15.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.tab2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridErrorProd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewErrorProd)).BeginInit();
            this.panel12.SuspendLayout();
            this.panel13.SuspendLayout();
            this.panel14.SuspendLayout();
            this.tab3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridErrorPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.panel18.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoRange4Do.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoRange4Show.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4Retail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4Biz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4List.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4Retail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4Biz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4List.Properties)).BeginInit();
            this.panel20.SuspendLayout();
            this.tab4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCompleted)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompleted)).BeginInit();
            this.panel21.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cmdClose);
            this.panel1.Controls.Add(this.cmdCompleted);
            this.panel1.Controls.Add(this.cmdNext);
            this.panel1.Controls.Add(this.cmdPrevious);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 490);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1196, 38);
            this.panel1.TabIndex = 1;
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "EA11036E-9012-4E21-8543-491BFFC844DE");
            this.cmdClose.Location = new System.Drawing.Point(1096, 3);
            this.cmdClose.Name = "cmdClose";
            AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(93, 31);
            this.cmdClose.TabIndex = 0;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // cmdCompleted
            // 
            this.cmdCompleted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdCompleted, false);
            AuthorizProvider.SetDescription(this.cmdCompleted, "");
            this.cmdCompleted.Enabled = false;
            AuthorizProvider.SetID(this.cmdCompleted, "45F6D363-55A7-444F-A23F-88075ACC4CC2");
            this.cmdCompleted.Location = new System.Drawing.Point(386, 4);
            this.cmdCompleted.Name = "cmdCompleted";
            AuthorizProvider.SetParent(this.cmdCompleted, "");
            this.cmdCompleted.ReadOnly = false;
            this.cmdCompleted.RightEnable = true;
            this.cmdCompleted.Size = new System.Drawing.Size(93, 31);
            this.cmdCompleted.TabIndex = 0;
            this.cmdCompleted.Text = "完成";
            this.cmdCompleted.Click += new System.EventHandler(this.cmdCompleted_Click);
            // 
            // cmdNext
            // 
            this.cmdNext.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdNext, false);
            AuthorizProvider.SetDescription(this.cmdNext, "");
            this.cmdNext.Enabled = false;
            AuthorizProvider.SetID(this.cmdNext, "EB6D82C5-241C-4B65-A11B-904321A06658");
            this.cmdNext.Location = new System.Drawing.Point(251, 4);
            this.cmdNext.Name = "cmdNext";
            AuthorizProvider.SetParent(this.cmdNext, "");
            this.cmdNext.ReadOnly = false;
            this.cmdNext.RightEnable = true;
            this.cmdNext.Size = new System.Drawing.Size(93, 31);
            this.cmdNext.TabIndex = 0;
            this.cmdNext.Text = "下一步";
            this.cmdNext.Click += new System.EventHandler(this.cmdNext_Click);
            // 
            // cmdPrevious
            // 
            this.cmdPrevious.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdPrevious, false);
            AuthorizProvider.SetDescription(this.cmdPrevious, "");
            this.cmdPrevious.Enabled = false;
            AuthorizProvider.SetID(this.cmdPrevious, "80AA8459-E7D9-4A88-AFF4-5E9565274248");
            this.cmdPrevious.Location = new System.Drawing.Point(143, 4);
            this.cmdPrevious.Name = "cmdPrevious";
            AuthorizProvider.SetParent(this.cmdPrevious, "");
            this.cmdPrevious.ReadOnly = false;
            this.cmdPrevious.RightEnable = true;
            this.cmdPrevious.Size = new System.Drawing.Size(93, 31);
            this.cmdPrevious.TabIndex = 0;
            this.cmdPrevious.Text = "上一步";
            this.cmdPrevious.Click += new System.EventHandler(this.cmdPrevious_Click);
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tab1;
            this.tabControl.Size = new System.Drawing.Size(1196, 490);
            this.tabControl.TabIndex = 2;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab1,
            this.tab2,
            this.tab3,
            this.tab4});
            this.tabControl.Text = "tabControl";
            // 
            // tab1
            // 
            this.tab1.Controls.Add(this.gridDatas);
            this.tab1.Controls.Add(this.panel15);
            this.tab1.Controls.Add(this.panel16);
            this.tab1.Name = "tab1";
            this.tab1.Size = new System.Drawing.Size(1187, 458);
            this.tab1.Text = "Excel数据导入";
            // 
            // gridDatas
            // 
            AuthorizProvider.SetAuthorizable(this.gridDatas, false);
            AuthorizProvider.SetDescription(this.gridDatas, "");
            this.gridDatas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridDatas.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridDatas.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridDatas.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridDatas.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridDatas.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridDatas.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridDatas.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridDatas.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridDatas.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridDatas.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridDatas.EmbeddedNavigator.Name = "";
            this.gridDatas.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            AuthorizProvider.SetID(this.gridDatas, "0B4F3492-A6C0-489B-BE85-56BE643DA9BF");
            this.gridDatas.Location = new System.Drawing.Point(0, 42);
            this.gridDatas.MainView = this.viewDatas;
            this.gridDatas.Name = "gridDatas";
            AuthorizProvider.SetParent(this.gridDatas, "");
            this.gridDatas.Size = new System.Drawing.Size(987, 416);
            this.gridDatas.TabIndex = 14;
            this.gridDatas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewDatas});
            // 
            // viewDatas
            // 
            this.viewDatas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn34,
            this.gridColumn38,
            this.gridColumn39,
            this.gridColumn54,
            this.gridColumn55,
            this.gridColumn58,
            this.gridColumn2,
            this.gridColumn59,
            this.gridColumn60,
            this.gridColumn61,
            this.gridColumn62});
            this.viewDatas.GridControl = this.gridDatas;
            this.viewDatas.Name = "viewDatas";
            this.viewDatas.OptionsDetail.AllowZoomDetail = false;
            this.viewDatas.OptionsDetail.EnableMasterViewMode = false;
            this.viewDatas.OptionsDetail.ShowDetailTabs = false;
            this.viewDatas.OptionsView.ColumnAutoWidth = false;
            this.viewDatas.OptionsView.ShowAutoFilterRow = true;
            this.viewDatas.OptionsView.ShowDetailButtons = false;
            this.viewDatas.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn34
            // 
            this.gridColumn34.Caption = "系统代码";
            this.gridColumn34.FieldName = "ProductId";
            this.gridColumn34.Name = "gridColumn34";
            this.gridColumn34.Width = 151;
            // 
            // gridColumn38
            // 
            this.gridColumn38.Caption = "物料代码";
            this.gridColumn38.FieldName = "ProductId";
            this.gridColumn38.Name = "gridColumn38";
            this.gridColumn38.Visible = true;
            this.gridColumn38.VisibleIndex = 0;
            this.gridColumn38.Width = 175;
            // 
            // gridColumn39
            // 
            this.gridColumn39.Caption = "物料名称";
            this.gridColumn39.FieldName = "ProductName";
            this.gridColumn39.Name = "gridColumn39";
            this.gridColumn39.Visible = true;
            this.gridColumn39.VisibleIndex = 3;
            this.gridColumn39.Width = 163;
            // 
            // gridColumn54
            // 
            this.gridColumn54.Caption = "规格/型号";
            this.gridColumn54.FieldName = "ModelCode";
            this.gridColumn54.Name = "gridColumn54";
            this.gridColumn54.Visible = true;
            this.gridColumn54.VisibleIndex = 1;
            // 
            // gridColumn55
            // 
            this.gridColumn55.Caption = "颜色";
            this.gridColumn55.FieldName = "Color";
            this.gridColumn55.Name = "gridColumn55";
            this.gridColumn55.Visible = true;
            this.gridColumn55.VisibleIndex = 2;
            // 
            // gridColumn58
            // 
            this.gridColumn58.Caption = "底价";
            this.gridColumn58.DisplayFormat.FormatString = "n2";
            this.gridColumn58.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn58.FieldName = "CostPrice";
            this.gridColumn58.Name = "gridColumn58";
            this.gridColumn58.Visible = true;
            this.gridColumn58.VisibleIndex = 6;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "商务价";
            this.gridColumn2.FieldName = "BizPrice";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 9;
            // 
            // gridColumn59
            // 
            this.gridColumn59.Caption = "批发价";
            this.gridColumn59.DisplayFormat.FormatString = "n2";
            this.gridColumn59.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn59.FieldName = "ListPrice";
            this.gridColumn59.Name = "gridColumn59";
            this.gridColumn59.Visible = true;
            this.gridColumn59.VisibleIndex = 7;
            // 
            // gridColumn60
            // 
            this.gridColumn60.Caption = "零售价";
            this.gridColumn60.DisplayFormat.FormatString = "n2";
            this.gridColumn60.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn60.FieldName = "RetailPrice";
            this.gridColumn60.Name = "gridColumn60";
            this.gridColumn60.Visible = true;
            this.gridColumn60.VisibleIndex = 8;
            // 
            // gridColumn61
            // 
            this.gridColumn61.Caption = "数量";
            this.gridColumn61.FieldName = "Qty";
            this.gridColumn61.Name = "gridColumn61";
            this.gridColumn61.Visible = true;
            this.gridColumn61.VisibleIndex = 4;
            // 
            // gridColumn62
            // 
            this.gridColumn62.Caption = "库位";
            this.gridColumn62.FieldName = "Loc";
            this.gridColumn62.Name = "gridColumn62";
            this.gridColumn62.Visible = true;
            this.gridColumn62.VisibleIndex = 5;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.label6);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel15.Location = new System.Drawing.Point(0, 0);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(987, 42);
            this.panel15.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(5, 2);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(332, 35);
            this.label6.TabIndex = 0;
            this.label6.Text = "第一步：Excel数据导入";
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.textBox5);
            this.panel16.Controls.Add(this.panel17);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel16.Location = new System.Drawing.Point(987, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(200, 458);
            this.panel16.TabIndex = 12;
            // 
            // textBox5
            // 
            this.textBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox5.ForeColor = System.Drawing.Color.Blue;
            this.textBox5.Location = new System.Drawing.Point(0, 0);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(200, 395);
            this.textBox5.TabIndex = 4;
            this.textBox5.Text = resources.GetString("textBox5.Text");
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.cmdExcelImport);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel17.Location = new System.Drawing.Point(0, 395);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(200, 63);
            this.panel17.TabIndex = 5;
            // 
            // cmdExcelImport
            // 
            this.cmdExcelImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdExcelImport, false);
            AuthorizProvider.SetDescription(this.cmdExcelImport, "");
            AuthorizProvider.SetID(this.cmdExcelImport, "5F74CA91-A8B9-4C82-A300-C96C8E45AD9E");
            this.cmdExcelImport.Location = new System.Drawing.Point(51, 16);
            this.cmdExcelImport.Name = "cmdExcelImport";
            AuthorizProvider.SetParent(this.cmdExcelImport, "");
            this.cmdExcelImport.ReadOnly = false;
            this.cmdExcelImport.RightEnable = true;
            this.cmdExcelImport.Size = new System.Drawing.Size(93, 31);
            this.cmdExcelImport.TabIndex = 0;
            this.cmdExcelImport.Text = "Excel导入";
            this.cmdExcelImport.Click += new System.EventHandler(this.cmdExcelImport_Click);
            // 
            // tab2
            // 
            this.tab2.Controls.Add(this.gridErrorProd);
            this.tab2.Controls.Add(this.panel12);
            this.tab2.Controls.Add(this.panel13);
            this.tab2.Name = "tab2";
            this.tab2.Size = new System.Drawing.Size(1187, 458);
            this.tab2.Text = "物资品信息完整性检查";
            // 
            // gridErrorProd
            // 
            AuthorizProvider.SetAuthorizable(this.gridErrorProd, false);
            AuthorizProvider.SetDescription(this.gridErrorProd, "");
            this.gridErrorProd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridErrorProd.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridErrorProd.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridErrorProd.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridErrorProd.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridErrorProd.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridErrorProd.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridErrorProd.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridErrorProd.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridErrorProd.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridErrorProd.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridErrorProd.EmbeddedNavigator.Name = "";
            this.gridErrorProd.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            AuthorizProvider.SetID(this.gridErrorProd, "0B4F3492-A6C0-489B-BE85-56BE643DA9BF");
            this.gridErrorProd.Location = new System.Drawing.Point(0, 42);
            this.gridErrorProd.MainView = this.viewErrorProd;
            this.gridErrorProd.Name = "gridErrorProd";
            AuthorizProvider.SetParent(this.gridErrorProd, "");
            this.gridErrorProd.Size = new System.Drawing.Size(1055, 416);
            this.gridErrorProd.TabIndex = 11;
            this.gridErrorProd.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewErrorProd});
            // 
            // viewErrorProd
            // 
            this.viewErrorProd.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn27,
            this.gridColumn30});
            this.viewErrorProd.GridControl = this.gridErrorProd;
            this.viewErrorProd.Name = "viewErrorProd";
            this.viewErrorProd.OptionsDetail.AllowZoomDetail = false;
            this.viewErrorProd.OptionsDetail.EnableMasterViewMode = false;
            this.viewErrorProd.OptionsDetail.ShowDetailTabs = false;
            this.viewErrorProd.OptionsView.ColumnAutoWidth = false;
            this.viewErrorProd.OptionsView.ShowAutoFilterRow = true;
            this.viewErrorProd.OptionsView.ShowDetailButtons = false;
            this.viewErrorProd.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "系统代码";
            this.gridColumn9.FieldName = "ProductId";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 4;
            this.gridColumn9.Width = 151;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "物料代码";
            this.gridColumn10.FieldName = "ProductId";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 0;
            this.gridColumn10.Width = 175;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "物料名称";
            this.gridColumn11.FieldName = "ProductName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 163;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "规格/型号";
            this.gridColumn27.FieldName = "ModelCode";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 1;
            // 
            // gridColumn30
            // 
            this.gridColumn30.Caption = "颜色";
            this.gridColumn30.FieldName = "Color";
            this.gridColumn30.Name = "gridColumn30";
            this.gridColumn30.Visible = true;
            this.gridColumn30.VisibleIndex = 5;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.label5);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel12.Location = new System.Drawing.Point(0, 0);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(1055, 42);
            this.panel12.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(5, 2);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(435, 35);
            this.label5.TabIndex = 0;
            this.label5.Text = "第二步：物资品信息完整性检查";
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.Remind4Step2);
            this.panel13.Controls.Add(this.textBox4);
            this.panel13.Controls.Add(this.panel14);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(1055, 0);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(132, 458);
            this.panel13.TabIndex = 9;
            // 
            // Remind4Step2
            // 
            this.Remind4Step2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Remind4Step2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Remind4Step2.ForeColor = System.Drawing.Color.Red;
            this.Remind4Step2.Location = new System.Drawing.Point(0, 265);
            this.Remind4Step2.Name = "Remind4Step2";
            this.Remind4Step2.Size = new System.Drawing.Size(132, 111);
            this.Remind4Step2.TabIndex = 8;
            // 
            // textBox4
            // 
            this.textBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox4.ForeColor = System.Drawing.Color.Blue;
            this.textBox4.Location = new System.Drawing.Point(0, 0);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(132, 114);
            this.textBox4.TabIndex = 6;
            this.textBox4.Text = "操作说明：\r\n此步骤将检查导入物资品信息是否完整，必须输入的数据是：\r\n  1、商品条码\r\n  2、商品名称" +
                "\r\n  3、数量";
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.cmdCreateProd);
            this.panel14.Controls.Add(this.cmdProdCheck);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel14.Location = new System.Drawing.Point(0, 376);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(132, 82);
            this.panel14.TabIndex = 5;
            // 
            // cmdCreateProd
            // 
            this.cmdCreateProd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdCreateProd, false);
            AuthorizProvider.SetDescription(this.cmdCreateProd, "");
            AuthorizProvider.SetID(this.cmdCreateProd, "4AE97702-93BA-4AEB-9054-FF7611E358C8");
            this.cmdCreateProd.Location = new System.Drawing.Point(6, 43);
            this.cmdCreateProd.Name = "cmdCreateProd";
            AuthorizProvider.SetParent(this.cmdCreateProd, "");
            this.cmdCreateProd.ReadOnly = false;
            this.cmdCreateProd.RightEnable = true;
            this.cmdCreateProd.Size = new System.Drawing.Size(120, 31);
            this.cmdCreateProd.TabIndex = 0;
            this.cmdCreateProd.Text = "生成新物资信息";
            this.cmdCreateProd.Click += new System.EventHandler(this.cmdCreateProd_Click);
            // 
            // cmdProdCheck
            // 
            this.cmdProdCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdProdCheck, false);
            AuthorizProvider.SetDescription(this.cmdProdCheck, "");
            AuthorizProvider.SetID(this.cmdProdCheck, "1D2F0987-57F6-4381-8B33-B166A4CD6A2E");
            this.cmdProdCheck.Location = new System.Drawing.Point(6, 6);
            this.cmdProdCheck.Name = "cmdProdCheck";
            AuthorizProvider.SetParent(this.cmdProdCheck, "");
            this.cmdProdCheck.ReadOnly = false;
            this.cmdProdCheck.RightEnable = true;
            this.cmdProdCheck.Size = new System.Drawing.Size(120, 31);
            this.cmdProdCheck.TabIndex = 0;
            this.cmdProdCheck.Text = "信息完整性检查";
            this.cmdProdCheck.Click += new System.EventHandler(this.cmdProductCheck_Click);
            // 
            // tab3
            // 
            this.tab3.Controls.Add(this.gridErrorPrice);
            this.tab3.Controls.Add(this.panel18);
            this.tab3.Controls.Add(this.panel19);
            this.tab3.Name = "tab3";
            this.tab3.Size = new System.Drawing.Size(1187, 458);
            this.tab3.Text = "价格信息检查";
            // 
            // gridErrorPrice
            // 
            AuthorizProvider.SetAuthorizable(this.gridErrorPrice, false);
            AuthorizProvider.SetDescription(this.gridErrorPrice, "");
            this.gridErrorPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridErrorPrice.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridErrorPrice.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridErrorPrice.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridErrorPrice.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridErrorPrice.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridErrorPrice.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridErrorPrice.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridErrorPrice.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridErrorPrice.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridErrorPrice.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridErrorPrice.EmbeddedNavigator.Name = "";
            this.gridErrorPrice.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            AuthorizProvider.SetID(this.gridErrorPrice, "0B4F3492-A6C0-489B-BE85-56BE643DA9BF");
            this.gridErrorPrice.Location = new System.Drawing.Point(0, 42);
            this.gridErrorPrice.MainView = this.viewPrice;
            this.gridErrorPrice.Name = "gridErrorPrice";
            AuthorizProvider.SetParent(this.gridErrorPrice, "");
            this.gridErrorPrice.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.gridErrorPrice.Size = new System.Drawing.Size(871, 416);
            this.gridErrorPrice.TabIndex = 17;
            this.gridErrorPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPrice});
            // 
            // viewPrice
            // 
            this.viewPrice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn63,
            this.gridColumn64,
            this.gridColumn65,
            this.gridColumn1,
            this.gridColumn66,
            this.gridColumn67,
            this.gcolIsSelected});
            this.viewPrice.GridControl = this.gridErrorPrice;
            this.viewPrice.Name = "viewPrice";
            this.viewPrice.OptionsDetail.AllowZoomDetail = false;
            this.viewPrice.OptionsDetail.EnableMasterViewMode = false;
            this.viewPrice.OptionsDetail.ShowDetailTabs = false;
            this.viewPrice.OptionsView.ColumnAutoWidth = false;
            this.viewPrice.OptionsView.ShowAutoFilterRow = true;
            this.viewPrice.OptionsView.ShowDetailButtons = false;
            this.viewPrice.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn63
            // 
            this.gridColumn63.Caption = "物料代码";
            this.gridColumn63.FieldName = "ProductId";
            this.gridColumn63.Name = "gridColumn63";
            this.gridColumn63.Visible = true;
            this.gridColumn63.VisibleIndex = 1;
            this.gridColumn63.Width = 175;
            // 
            // gridColumn64
            // 
            this.gridColumn64.Caption = "物料名称";
            this.gridColumn64.FieldName = "ProductName";
            this.gridColumn64.Name = "gridColumn64";
            this.gridColumn64.Visible = true;
            this.gridColumn64.VisibleIndex = 2;
            this.gridColumn64.Width = 163;
            // 
            // gridColumn65
            // 
            this.gridColumn65.Caption = "底价";
            this.gridColumn65.DisplayFormat.FormatString = "n2";
            this.gridColumn65.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn65.FieldName = "CostPrice";
            this.gridColumn65.Name = "gridColumn65";
            this.gridColumn65.Visible = true;
            this.gridColumn65.VisibleIndex = 3;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "商务价";
            this.gridColumn1.FieldName = "BizPrice";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            // 
            // gridColumn66
            // 
            this.gridColumn66.Caption = "批发价";
            this.gridColumn66.DisplayFormat.FormatString = "n2";
            this.gridColumn66.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn66.FieldName = "ListPrice";
            this.gridColumn66.Name = "gridColumn66";
            this.gridColumn66.Visible = true;
            this.gridColumn66.VisibleIndex = 5;
            // 
            // gridColumn67
            // 
            this.gridColumn67.Caption = "零售价";
            this.gridColumn67.DisplayFormat.FormatString = "n2";
            this.gridColumn67.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn67.FieldName = "RetailPrice";
            this.gridColumn67.Name = "gridColumn67";
            this.gridColumn67.Visible = true;
            this.gridColumn67.VisibleIndex = 6;
            // 
            // gcolIsSelected
            // 
            this.gcolIsSelected.Caption = "选择";
            this.gcolIsSelected.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gcolIsSelected.FieldName = "IsSelected";
            this.gcolIsSelected.Name = "gcolIsSelected";
            this.gcolIsSelected.Visible = true;
            this.gcolIsSelected.VisibleIndex = 0;
            this.gcolIsSelected.Width = 56;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.label7);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel18.Location = new System.Drawing.Point(0, 0);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(871, 42);
            this.panel18.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(5, 2);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(315, 35);
            this.label7.TabIndex = 0;
            this.label7.Text = "第三步：价格信息检查";
            // 
            // panel19
            // 
            this.panel19.Controls.Add(this.panel2);
            this.panel19.Controls.Add(this.Remind4Step3);
            this.panel19.Controls.Add(this.textBox6);
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel19.Location = new System.Drawing.Point(871, 0);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(316, 458);
            this.panel19.TabIndex = 15;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.rdoRange4Do);
            this.panel2.Controls.Add(this.cmdAdjustment);
            this.panel2.Controls.Add(this.rdoRange4Show);
            this.panel2.Controls.Add(this.chkSelectedAll4AdjustPrice);
            this.panel2.Controls.Add(this.chkInclude4Retail);
            this.panel2.Controls.Add(this.chkInclude4Biz);
            this.panel2.Controls.Add(this.chkInclude4List);
            this.panel2.Controls.Add(this.cboTactics4Retail);
            this.panel2.Controls.Add(this.cboTactics4Biz);
            this.panel2.Controls.Add(this.cboTactics4List);
            this.panel2.Controls.Add(this.txtIncrease4Retail);
            this.panel2.Controls.Add(this.txtIncrease4Biz);
            this.panel2.Controls.Add(this.txtIncrease4List);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label12);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.label13);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 100);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(316, 221);
            this.panel2.TabIndex = 10;
            // 
            // rdoRange4Do
            // 
            this.rdoRange4Do.EditValue = 0;
            this.rdoRange4Do.Location = new System.Drawing.Point(59, 146);
            this.rdoRange4Do.Name = "rdoRange4Do";
            this.rdoRange4Do.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "列表全部"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "列表选择")});
            this.rdoRange4Do.Size = new System.Drawing.Size(133, 40);
            this.rdoRange4Do.TabIndex = 5;
            this.rdoRange4Do.SelectedIndexChanged += new System.EventHandler(this.rdoRange4Do_SelectedIndexChanged);
            // 
            // cmdAdjustment
            // 
            this.cmdAdjustment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdAdjustment, false);
            AuthorizProvider.SetDescription(this.cmdAdjustment, "");
            AuthorizProvider.SetID(this.cmdAdjustment, "F9691DAE-14A7-42B0-8C8B-CE81AA94D98C");
            this.cmdAdjustment.Location = new System.Drawing.Point(234, 187);
            this.cmdAdjustment.Name = "cmdAdjustment";
            AuthorizProvider.SetParent(this.cmdAdjustment, "");
            this.cmdAdjustment.ReadOnly = false;
            this.cmdAdjustment.RightEnable = true;
            this.cmdAdjustment.Size = new System.Drawing.Size(76, 31);
            this.cmdAdjustment.TabIndex = 0;
            this.cmdAdjustment.Text = "调整价格";
            this.cmdAdjustment.Click += new System.EventHandler(this.cmdAdjustment_Click);
            // 
            // rdoRange4Show
            // 
            this.rdoRange4Show.EditValue = 0;
            this.rdoRange4Show.Location = new System.Drawing.Point(59, 100);
            this.rdoRange4Show.Name = "rdoRange4Show";
            this.rdoRange4Show.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "无价格信息"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "全部")});
            this.rdoRange4Show.Size = new System.Drawing.Size(133, 40);
            this.rdoRange4Show.TabIndex = 5;
            this.rdoRange4Show.SelectedIndexChanged += new System.EventHandler(this.rdoRange4Show_SelectedIndexChanged);
            // 
            // chkSelectedAll4AdjustPrice
            // 
            this.chkSelectedAll4AdjustPrice.AutoSize = true;
            this.chkSelectedAll4AdjustPrice.Location = new System.Drawing.Point(59, 192);
            this.chkSelectedAll4AdjustPrice.Name = "chkSelectedAll4AdjustPrice";
            this.chkSelectedAll4AdjustPrice.Size = new System.Drawing.Size(50, 18);
            this.chkSelectedAll4AdjustPrice.TabIndex = 4;
            this.chkSelectedAll4AdjustPrice.Text = "全选";
            this.chkSelectedAll4AdjustPrice.UseVisualStyleBackColor = true;
            this.chkSelectedAll4AdjustPrice.CheckedChanged += new System.EventHandler(this.chkSelectedAll4AdjustPrice_CheckChanged);
            // 
            // chkInclude4Retail
            // 
            this.chkInclude4Retail.AutoSize = true;
            this.chkInclude4Retail.Location = new System.Drawing.Point(274, 75);
            this.chkInclude4Retail.Name = "chkInclude4Retail";
            this.chkInclude4Retail.Size = new System.Drawing.Size(15, 14);
            this.chkInclude4Retail.TabIndex = 4;
            this.chkInclude4Retail.UseVisualStyleBackColor = true;
            // 
            // chkInclude4Biz
            // 
            this.chkInclude4Biz.AutoSize = true;
            this.chkInclude4Biz.Location = new System.Drawing.Point(274, 24);
            this.chkInclude4Biz.Name = "chkInclude4Biz";
            this.chkInclude4Biz.Size = new System.Drawing.Size(15, 14);
            this.chkInclude4Biz.TabIndex = 4;
            this.chkInclude4Biz.UseVisualStyleBackColor = true;
            // 
            // chkInclude4List
            // 
            this.chkInclude4List.AutoSize = true;
            this.chkInclude4List.Location = new System.Drawing.Point(274, 48);
            this.chkInclude4List.Name = "chkInclude4List";
            this.chkInclude4List.Size = new System.Drawing.Size(15, 14);
            this.chkInclude4List.TabIndex = 4;
            this.chkInclude4List.UseVisualStyleBackColor = true;
            // 
            // cboTactics4Retail
            // 
            this.cboTactics4Retail.AllowNullInput = true;
            this.cboTactics4Retail.EditValue = "分";
            this.cboTactics4Retail.EnterMoveNextControl = true;
            this.cboTactics4Retail.Location = new System.Drawing.Point(112, 71);
            this.cboTactics4Retail.MaxLength = 0;
            this.cboTactics4Retail.Name = "cboTactics4Retail";
            this.cboTactics4Retail.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboTactics4Retail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTactics4Retail.Properties.Items.AddRange(new object[] {
            "分",
            "%"});
            this.cboTactics4Retail.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTactics4Retail.ReadOnly = false;
            this.cboTactics4Retail.Size = new System.Drawing.Size(41, 21);
            this.cboTactics4Retail.TabIndex = 3;
            this.cboTactics4Retail.ValidateGroup = null;
            this.cboTactics4Retail.SelectedIndexChanged += new System.EventHandler(this.cboTactics4Retail_SelectedIndexChanged);
            // 
            // cboTactics4Biz
            // 
            this.cboTactics4Biz.AllowNullInput = true;
            this.cboTactics4Biz.EditValue = "分";
            this.cboTactics4Biz.EnterMoveNextControl = true;
            this.cboTactics4Biz.Location = new System.Drawing.Point(112, 19);
            this.cboTactics4Biz.MaxLength = 0;
            this.cboTactics4Biz.Name = "cboTactics4Biz";
            this.cboTactics4Biz.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboTactics4Biz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTactics4Biz.Properties.Items.AddRange(new object[] {
            "分",
            "%"});
            this.cboTactics4Biz.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTactics4Biz.ReadOnly = false;
            this.cboTactics4Biz.Size = new System.Drawing.Size(41, 21);
            this.cboTactics4Biz.TabIndex = 3;
            this.cboTactics4Biz.ValidateGroup = null;
            this.cboTactics4Biz.SelectedIndexChanged += new System.EventHandler(this.cboTactics4List_SelectedIndexChanged);
            // 
            // cboTactics4List
            // 
            this.cboTactics4List.AllowNullInput = true;
            this.cboTactics4List.EditValue = "分";
            this.cboTactics4List.EnterMoveNextControl = true;
            this.cboTactics4List.Location = new System.Drawing.Point(112, 44);
            this.cboTactics4List.MaxLength = 0;
            this.cboTactics4List.Name = "cboTactics4List";
            this.cboTactics4List.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboTactics4List.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboTactics4List.Properties.Items.AddRange(new object[] {
            "分",
            "%"});
            this.cboTactics4List.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboTactics4List.ReadOnly = false;
            this.cboTactics4List.Size = new System.Drawing.Size(41, 21);
            this.cboTactics4List.TabIndex = 3;
            this.cboTactics4List.ValidateGroup = null;
            this.cboTactics4List.SelectedIndexChanged += new System.EventHandler(this.cboTactics4List_SelectedIndexChanged);
            // 
            // txtIncrease4Retail
            // 
            this.txtIncrease4Retail.AllowNullInput = true;
            this.txtIncrease4Retail.EditMaskType = ALLATRO.UI.Controls.EditMaskType.PriciePositive;
            this.txtIncrease4Retail.EditValue = "1000";
            this.txtIncrease4Retail.EnterMoveNextControl = true;
            this.txtIncrease4Retail.Location = new System.Drawing.Point(57, 71);
            this.txtIncrease4Retail.MaxLength = 0;
            this.txtIncrease4Retail.Name = "txtIncrease4Retail";
            this.txtIncrease4Retail.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtIncrease4Retail.Properties.EditFormat.FormatString = "n0";
            this.txtIncrease4Retail.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIncrease4Retail.ReadOnly = false;
            this.txtIncrease4Retail.Size = new System.Drawing.Size(55, 21);
            this.txtIncrease4Retail.TabIndex = 1;
            this.txtIncrease4Retail.ValidateGroup = null;
            // 
            // txtIncrease4Biz
            // 
            this.txtIncrease4Biz.AllowNullInput = true;
            this.txtIncrease4Biz.EditMaskType = ALLATRO.UI.Controls.EditMaskType.PriciePositive;
            this.txtIncrease4Biz.EditValue = "500";
            this.txtIncrease4Biz.EnterMoveNextControl = true;
            this.txtIncrease4Biz.Location = new System.Drawing.Point(57, 19);
            this.txtIncrease4Biz.MaxLength = 0;
            this.txtIncrease4Biz.Name = "txtIncrease4Biz";
            this.txtIncrease4Biz.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtIncrease4Biz.Properties.EditFormat.FormatString = "n0";
            this.txtIncrease4Biz.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIncrease4Biz.ReadOnly = false;
            this.txtIncrease4Biz.Size = new System.Drawing.Size(55, 21);
            this.txtIncrease4Biz.TabIndex = 1;
            this.txtIncrease4Biz.ValidateGroup = null;
            // 
            // txtIncrease4List
            // 
            this.txtIncrease4List.AllowNullInput = true;
            this.txtIncrease4List.EditMaskType = ALLATRO.UI.Controls.EditMaskType.PriciePositive;
            this.txtIncrease4List.EditValue = "500";
            this.txtIncrease4List.EnterMoveNextControl = true;
            this.txtIncrease4List.Location = new System.Drawing.Point(57, 44);
            this.txtIncrease4List.MaxLength = 0;
            this.txtIncrease4List.Name = "txtIncrease4List";
            this.txtIncrease4List.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtIncrease4List.Properties.EditFormat.FormatString = "n0";
            this.txtIncrease4List.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtIncrease4List.ReadOnly = false;
            this.txtIncrease4List.Size = new System.Drawing.Size(55, 21);
            this.txtIncrease4List.TabIndex = 1;
            this.txtIncrease4List.ValidateGroup = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(153, 74);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(115, 14);
            this.label3.TabIndex = 0;
            this.label3.Text = "的策略，生成零售价";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(153, 22);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(115, 14);
            this.label14.TabIndex = 0;
            this.label14.Text = "的策略，生成商务价";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(153, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(115, 14);
            this.label2.TabIndex = 0;
            this.label2.Text = "的策略，生成批发价";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 14);
            this.label4.TabIndex = 0;
            this.label4.Text = "按底价+";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(197, 146);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(115, 14);
            this.label12.TabIndex = 0;
            this.label12.Text = "的数据，执行此策略";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(198, 103);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(43, 14);
            this.label10.TabIndex = 0;
            this.label10.Text = "的数据";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 146);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(31, 14);
            this.label11.TabIndex = 0;
            this.label11.Text = "对于";
            this.label11.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 22);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(51, 14);
            this.label13.TabIndex = 0;
            this.label13.Text = "按底价+";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(22, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(31, 14);
            this.label9.TabIndex = 0;
            this.label9.Text = "显示";
            this.label9.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(51, 14);
            this.label1.TabIndex = 0;
            this.label1.Text = "按底价+";
            // 
            // Remind4Step3
            // 
            this.Remind4Step3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Remind4Step3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Remind4Step3.ForeColor = System.Drawing.Color.Red;
            this.Remind4Step3.Location = new System.Drawing.Point(0, 321);
            this.Remind4Step3.Name = "Remind4Step3";
            this.Remind4Step3.Size = new System.Drawing.Size(316, 54);
            this.Remind4Step3.TabIndex = 9;
            // 
            // textBox6
            // 
            this.textBox6.Dock = System.Windows.Forms.DockStyle.Top;
            this.textBox6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox6.ForeColor = System.Drawing.Color.Blue;
            this.textBox6.Location = new System.Drawing.Point(0, 0);
            this.textBox6.Multiline = true;
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(316, 100);
            this.textBox6.TabIndex = 7;
            this.textBox6.Text = "操作说明：\r\n此步骤主要是检查物资品的价格信息，系统要求必须输入：\r\n  1、进货价\r\n  2、批发价" +
                "\r\n  3、零售价";
            // 
            // panel20
            // 
            this.panel20.Controls.Add(this.cmdCreatePrice);
            this.panel20.Controls.Add(this.cmdPriceCheck);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel20.Location = new System.Drawing.Point(0, 375);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(316, 83);
            this.panel20.TabIndex = 5;
            // 
            // cmdCreatePrice
            // 
            this.cmdCreatePrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdCreatePrice, false);
            AuthorizProvider.SetDescription(this.cmdCreatePrice, "");
            AuthorizProvider.SetID(this.cmdCreatePrice, "B1202C92-78A6-4F84-81BA-C2A730310678");
            this.cmdCreatePrice.Location = new System.Drawing.Point(6, 43);
            this.cmdCreatePrice.Name = "cmdCreatePrice";
            AuthorizProvider.SetParent(this.cmdCreatePrice, "");
            this.cmdCreatePrice.ReadOnly = false;
            this.cmdCreatePrice.RightEnable = true;
            this.cmdCreatePrice.Size = new System.Drawing.Size(110, 31);
            this.cmdCreatePrice.TabIndex = 0;
            this.cmdCreatePrice.Text = "生成新价格";
            this.cmdCreatePrice.Click += new System.EventHandler(this.cmdCreatePrice_Click);
            // 
            // cmdPriceCheck
            // 
            this.cmdPriceCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdPriceCheck, false);
            AuthorizProvider.SetDescription(this.cmdPriceCheck, "");
            AuthorizProvider.SetID(this.cmdPriceCheck, "A494679F-7546-441A-B648-7A579264AA30");
            this.cmdPriceCheck.Location = new System.Drawing.Point(6, 6);
            this.cmdPriceCheck.Name = "cmdPriceCheck";
            AuthorizProvider.SetParent(this.cmdPriceCheck, "");
            this.cmdPriceCheck.ReadOnly = false;
            this.cmdPriceCheck.RightEnable = true;
            this.cmdPriceCheck.Size = new System.Drawing.Size(110, 31);
            this.cmdPriceCheck.TabIndex = 0;
            this.cmdPriceCheck.Text = "价格完整性检查";
            this.cmdPriceCheck.Click += new System.EventHandler(this.cmdPriceCheck_Click);
            // 
            // tab4
            // 
            this.tab4.Controls.Add(this.gridCompleted);
            this.tab4.Controls.Add(this.panel21);
            this.tab4.Name = "tab4";
            this.tab4.Size = new System.Drawing.Size(1187, 458);
            this.tab4.Text = "确认完成";
            // 
            // gridCompleted
            // 
            AuthorizProvider.SetAuthorizable(this.gridCompleted, false);
            AuthorizProvider.SetDescription(this.gridCompleted, "");
            this.gridCompleted.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridCompleted.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridCompleted.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridCompleted.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridCompleted.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridCompleted.EmbeddedNavigator.Buttons.First.Visible = false;
            this.gridCompleted.EmbeddedNavigator.Buttons.Last.Visible = false;
            this.gridCompleted.EmbeddedNavigator.Buttons.Next.Visible = false;
            this.gridCompleted.EmbeddedNavigator.Buttons.NextPage.Visible = false;
            this.gridCompleted.EmbeddedNavigator.Buttons.Prev.Visible = false;
            this.gridCompleted.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            this.gridCompleted.EmbeddedNavigator.Name = "";
            this.gridCompleted.EmbeddedNavigator.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.None;
            AuthorizProvider.SetID(this.gridCompleted, "0B4F3492-A6C0-489B-BE85-56BE643DA9BF");
            this.gridCompleted.Location = new System.Drawing.Point(0, 42);
            this.gridCompleted.MainView = this.viewCompleted;
            this.gridCompleted.Name = "gridCompleted";
            AuthorizProvider.SetParent(this.gridCompleted, "");
            this.gridCompleted.Size = new System.Drawing.Size(1187, 416);
            this.gridCompleted.TabIndex = 16;
            this.gridCompleted.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewCompleted});
            // 
            // viewCompleted
            // 
            this.viewCompleted.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn68,
            this.gridColumn69,
            this.gridColumn70,
            this.gridColumn72,
            this.gridColumn73,
            this.gridColumn76,
            this.gridColumn77,
            this.gridColumn78,
            this.gridColumn79,
            this.gridColumn80});
            this.viewCompleted.GridControl = this.gridCompleted;
            this.viewCompleted.Name = "viewCompleted";
            this.viewCompleted.OptionsDetail.AllowZoomDetail = false;
            this.viewCompleted.OptionsDetail.EnableMasterViewMode = false;
            this.viewCompleted.OptionsDetail.ShowDetailTabs = false;
            this.viewCompleted.OptionsView.ColumnAutoWidth = false;
            this.viewCompleted.OptionsView.ShowAutoFilterRow = true;
            this.viewCompleted.OptionsView.ShowDetailButtons = false;
            this.viewCompleted.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn68
            // 
            this.gridColumn68.Caption = "系统代码";
            this.gridColumn68.FieldName = "ProductId";
            this.gridColumn68.Name = "gridColumn68";
            this.gridColumn68.Width = 151;
            // 
            // gridColumn69
            // 
            this.gridColumn69.Caption = "物料代码";
            this.gridColumn69.FieldName = "ProductId";
            this.gridColumn69.Name = "gridColumn69";
            this.gridColumn69.Visible = true;
            this.gridColumn69.VisibleIndex = 0;
            this.gridColumn69.Width = 175;
            // 
            // gridColumn70
            // 
            this.gridColumn70.Caption = "物料名称";
            this.gridColumn70.FieldName = "ProductName";
            this.gridColumn70.Name = "gridColumn70";
            this.gridColumn70.Visible = true;
            this.gridColumn70.VisibleIndex = 3;
            this.gridColumn70.Width = 163;
            // 
            // gridColumn72
            // 
            this.gridColumn72.Caption = "规格/型号";
            this.gridColumn72.FieldName = "ModelCode";
            this.gridColumn72.Name = "gridColumn72";
            this.gridColumn72.Visible = true;
            this.gridColumn72.VisibleIndex = 1;
            // 
            // gridColumn73
            // 
            this.gridColumn73.Caption = "颜色";
            this.gridColumn73.FieldName = "Color";
            this.gridColumn73.Name = "gridColumn73";
            this.gridColumn73.Visible = true;
            this.gridColumn73.VisibleIndex = 2;
            // 
            // gridColumn76
            // 
            this.gridColumn76.Caption = "参考进价";
            this.gridColumn76.DisplayFormat.FormatString = "n2";
            this.gridColumn76.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn76.FieldName = "CostPrice";
            this.gridColumn76.Name = "gridColumn76";
            this.gridColumn76.Visible = true;
            this.gridColumn76.VisibleIndex = 6;
            // 
            // gridColumn77
            // 
            this.gridColumn77.Caption = "参考批发价";
            this.gridColumn77.DisplayFormat.FormatString = "n2";
            this.gridColumn77.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn77.FieldName = "ListPrice";
            this.gridColumn77.Name = "gridColumn77";
            this.gridColumn77.Visible = true;
            this.gridColumn77.VisibleIndex = 7;
            // 
            // gridColumn78
            // 
            this.gridColumn78.Caption = "参考零售价";
            this.gridColumn78.DisplayFormat.FormatString = "n2";
            this.gridColumn78.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.gridColumn78.FieldName = "RetailPrice";
            this.gridColumn78.Name = "gridColumn78";
            this.gridColumn78.Visible = true;
            this.gridColumn78.VisibleIndex = 8;
            // 
            // gridColumn79
            // 
            this.gridColumn79.Caption = "数量";
            this.gridColumn79.FieldName = "Qty";
            this.gridColumn79.Name = "gridColumn79";
            this.gridColumn79.Visible = true;
            this.gridColumn79.VisibleIndex = 4;
            // 
            // gridColumn80
            // 
            this.gridColumn80.Caption = "库位";
            this.gridColumn80.FieldName = "Loc";
            this.gridColumn80.Name = "gridColumn80";
            this.gridColumn80.Visible = true;
            this.gridColumn80.VisibleIndex = 5;
            // 
            // panel21
            // 
            this.panel21.Controls.Add(this.label8);
            this.panel21.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel21.Location = new System.Drawing.Point(0, 0);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(1187, 42);
            this.panel21.TabIndex = 15;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 21.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(5, 2);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(255, 35);
            this.label8.TabIndex = 0;
            this.label8.Text = "第四步：确认完成";
            // 
            // frmOpeningEntry
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1196, 528);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel1);
            AuthorizProvider.SetDescription(this, "");
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmOpeningEntry";
            AuthorizProvider.SetParent(this, "");
            this.Text = "期初入库向导";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tab1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridDatas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewDatas)).EndInit();
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.panel16.ResumeLayout(false);
            this.panel16.PerformLayout();
            this.panel17.ResumeLayout(false);
            this.tab2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridErrorProd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewErrorProd)).EndInit();
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.panel13.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.tab3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridErrorPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.panel18.ResumeLayout(false);
            this.panel18.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel19.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rdoRange4Do.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdoRange4Show.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4Retail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4Biz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboTactics4List.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4Retail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4Biz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIncrease4List.Properties)).EndInit();
            this.panel20.ResumeLayout(false);
            this.tab4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCompleted)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewCompleted)).EndInit();
            this.panel21.ResumeLayout(false);
            this.panel21.PerformLayout();
            this.ResumeLayout(false);

		}

		#endregion

        private System.Windows.Forms.Panel panel1;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Button cmdNext;
        private ALLATRO.UI.Controls.Button cmdPrevious;
        private ALLATRO.UI.Controls.Button cmdCompleted;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tab2;
        private DevExpress.XtraTab.XtraTabPage tab1;
        private DevExpress.XtraTab.XtraTabPage tab3;
        private DevExpress.XtraTab.XtraTabPage tab4;
        private DevExpress.XtraGrid.GridControl gridErrorProd;
        private DevExpress.XtraGrid.Views.Grid.GridView viewErrorProd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn30;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Panel panel14;
        private ALLATRO.UI.Controls.Button cmdProdCheck;
        private DevExpress.XtraGrid.GridControl gridDatas;
        private DevExpress.XtraGrid.Views.Grid.GridView viewDatas;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn34;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn38;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn39;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn54;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn55;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn58;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn59;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn60;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn61;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn62;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.Panel panel17;
        private ALLATRO.UI.Controls.Button cmdExcelImport;
        private DevExpress.XtraGrid.GridControl gridErrorPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPrice;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn63;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn64;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn65;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn66;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn67;
        private System.Windows.Forms.Panel panel18;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panel19;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Panel panel20;
        private ALLATRO.UI.Controls.Button cmdPriceCheck;
        private DevExpress.XtraGrid.GridControl gridCompleted;
        private DevExpress.XtraGrid.Views.Grid.GridView viewCompleted;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn68;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn69;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn70;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn72;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn73;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn76;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn77;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn78;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn79;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn80;
        private System.Windows.Forms.Panel panel21;
        private System.Windows.Forms.Label label8;
        private ALLATRO.UI.Controls.Button cmdCreateProd;
        private ALLATRO.UI.Controls.Button cmdCreatePrice;
        private System.Windows.Forms.Label Remind4Step2;
        private System.Windows.Forms.Label Remind4Step3;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label1;
        private ALLATRO.UI.Controls.TextEdit txtIncrease4Retail;
        private ALLATRO.UI.Controls.TextEdit txtIncrease4List;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private ALLATRO.UI.Controls.ComboBox cboTactics4List;
        private ALLATRO.UI.Controls.ComboBox cboTactics4Retail;
        private System.Windows.Forms.CheckBox chkInclude4Retail;
        private System.Windows.Forms.CheckBox chkInclude4List;
        private DevExpress.XtraGrid.Columns.GridColumn gcolIsSelected;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.RadioGroup rdoRange4Show;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.RadioGroup rdoRange4Do;
        private ALLATRO.UI.Controls.Button cmdAdjustment;
        private System.Windows.Forms.CheckBox chkSelectedAll4AdjustPrice;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.CheckBox chkInclude4Biz;
        private ALLATRO.UI.Controls.ComboBox cboTactics4Biz;
        private ALLATRO.UI.Controls.TextEdit txtIncrease4Biz;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
	}
}
