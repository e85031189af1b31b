using System;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using G2.Session;
using G2.MsgBox;
using G2.Glob;
using ALLATRO.Persistence;
using SOLBENO.Entity.Enum;
using SOLBENO.Entity;
namespace SOLBENO.Client.Price {
	public class frmBizPricingStrategy : FormEx {
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBizPricingStrategy));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtabProduct = new DevExpress.XtraTab.XtraTabPage();
            this.gridProdSpecial = new DevExpress.XtraGrid.GridControl();
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolOption = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rbteOption = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gcolSwitch = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rchkSwitchOn = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.gcolProduct = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolBizModel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rcboIncreaseType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.gcolBizIncrease = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rtxtIncrease = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.gcolBizPrecision = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.rspiPrecision = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolListModel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolListIncrease = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolListPrecision = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.gcolRetailModel = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolRetailIncrease = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gcolRetailPrecision = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.panel1 = new ALLATRO.UI.Controls.Panel(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.panel2 = new ALLATRO.UI.Controls.Panel(this.components);
            this.cmdAllSwitchOff = new ALLATRO.UI.Controls.Button();
            this.cmdAllSwitchOn = new ALLATRO.UI.Controls.Button();
            this.cmdAddSpecial = new ALLATRO.UI.Controls.Button();
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtabProduct.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridProdSpecial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbteOption)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkSwitchOn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcboIncreaseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtIncrease)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rspiPrecision)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.xtraTabControl1.Location = new System.Drawing.Point(12, 12);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtabProduct;
            this.xtraTabControl1.Size = new System.Drawing.Size(965, 413);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtabProduct});
            this.xtraTabControl1.Text = "xtraTabControl1";
            // 
            // xtabProduct
            // 
            this.xtabProduct.Controls.Add(this.gridProdSpecial);
            this.xtabProduct.Controls.Add(this.panel1);
            this.xtabProduct.Controls.Add(this.panel2);
            this.xtabProduct.Name = "xtabProduct";
            this.xtabProduct.Size = new System.Drawing.Size(956, 381);
            this.xtabProduct.Text = "商务价格策略";
            // 
            // gridProdSpecial
            // 
            AuthorizProvider.SetAuthorizable(this.gridProdSpecial, false);
            AuthorizProvider.SetDescription(this.gridProdSpecial, "");
            this.gridProdSpecial.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridProdSpecial.EmbeddedNavigator.Name = "";
            AuthorizProvider.SetID(this.gridProdSpecial, "2BBCE54D-EF87-489F-95D1-A3307AC551F5");
            this.gridProdSpecial.Location = new System.Drawing.Point(0, 0);
            this.gridProdSpecial.MainView = this.advBandedGridView1;
            this.gridProdSpecial.Name = "gridProdSpecial";
            AuthorizProvider.SetParent(this.gridProdSpecial, "");
            this.gridProdSpecial.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rspiPrecision,
            this.rcboIncreaseType,
            this.rtxtIncrease,
            this.rchkSwitchOn,
            this.rbteOption});
            this.gridProdSpecial.Size = new System.Drawing.Size(956, 259);
            this.gridProdSpecial.TabIndex = 4;
            this.gridProdSpecial.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.gcolOption,
            this.gcolSwitch,
            this.gcolProduct,
            this.gcolBizModel,
            this.gcolBizIncrease,
            this.gcolBizPrecision,
            this.gcolListModel,
            this.gcolListIncrease,
            this.gcolListPrecision,
            this.gcolRetailModel,
            this.gcolRetailIncrease,
            this.gcolRetailPrecision});
            this.advBandedGridView1.GridControl = this.gridProdSpecial;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsDetail.AllowZoomDetail = false;
            this.advBandedGridView1.OptionsDetail.EnableMasterViewMode = false;
            this.advBandedGridView1.OptionsDetail.ShowDetailTabs = false;
            this.advBandedGridView1.OptionsView.ShowDetailButtons = false;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            this.advBandedGridView1.SynchronizeClones = false;
            // 
            // gridBand1
            // 
            this.gridBand1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand1.Caption = "产品范围";
            this.gridBand1.Columns.Add(this.gcolOption);
            this.gridBand1.Columns.Add(this.gcolSwitch);
            this.gridBand1.Columns.Add(this.gcolProduct);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.Width = 305;
            // 
            // gcolOption
            // 
            this.gcolOption.Caption = "操作";
            this.gcolOption.ColumnEdit = this.rbteOption;
            this.gcolOption.Name = "gcolOption";
            this.gcolOption.Visible = true;
            this.gcolOption.Width = 58;
            // 
            // rbteOption
            // 
            this.rbteOption.AutoHeight = false;
            this.rbteOption.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "删除", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.rbteOption.Name = "rbteOption";
            this.rbteOption.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // gcolSwitch
            // 
            this.gcolSwitch.Caption = "启用";
            this.gcolSwitch.ColumnEdit = this.rchkSwitchOn;
            this.gcolSwitch.FieldName = "SwitchOn";
            this.gcolSwitch.Name = "gcolSwitch";
            this.gcolSwitch.Visible = true;
            this.gcolSwitch.Width = 55;
            // 
            // rchkSwitchOn
            // 
            this.rchkSwitchOn.AutoHeight = false;
            this.rchkSwitchOn.Name = "rchkSwitchOn";
            // 
            // gcolProduct
            // 
            this.gcolProduct.Caption = "产品范围";
            this.gcolProduct.FieldName = "ProductPrefix";
            this.gcolProduct.Name = "gcolProduct";
            this.gcolProduct.Visible = true;
            this.gcolProduct.Width = 192;
            // 
            // gridBand2
            // 
            this.gridBand2.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand2.Caption = "商务价";
            this.gridBand2.Columns.Add(this.gcolBizModel);
            this.gridBand2.Columns.Add(this.gcolBizIncrease);
            this.gridBand2.Columns.Add(this.gcolBizPrecision);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.Width = 197;
            // 
            // gcolBizModel
            // 
            this.gcolBizModel.Caption = "方式";
            this.gcolBizModel.ColumnEdit = this.rcboIncreaseType;
            this.gcolBizModel.FieldName = "BizModel";
            this.gcolBizModel.Name = "gcolBizModel";
            this.gcolBizModel.Visible = true;
            this.gcolBizModel.Width = 63;
            // 
            // rcboIncreaseType
            // 
            this.rcboIncreaseType.AutoHeight = false;
            this.rcboIncreaseType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.rcboIncreaseType.Items.AddRange(new object[] {
            "$",
            "%",
            "="});
            this.rcboIncreaseType.Name = "rcboIncreaseType";
            // 
            // gcolBizIncrease
            // 
            this.gcolBizIncrease.Caption = "幅度";
            this.gcolBizIncrease.ColumnEdit = this.rtxtIncrease;
            this.gcolBizIncrease.FieldName = "BizIncrease";
            this.gcolBizIncrease.Name = "gcolBizIncrease";
            this.gcolBizIncrease.Visible = true;
            this.gcolBizIncrease.Width = 55;
            // 
            // rtxtIncrease
            // 
            this.rtxtIncrease.AutoHeight = false;
            this.rtxtIncrease.Mask.EditMask = "n0";
            this.rtxtIncrease.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.rtxtIncrease.Name = "rtxtIncrease";
            // 
            // gcolBizPrecision
            // 
            this.gcolBizPrecision.Caption = "精度";
            this.gcolBizPrecision.ColumnEdit = this.rspiPrecision;
            this.gcolBizPrecision.FieldName = "BizPrecision";
            this.gcolBizPrecision.Name = "gcolBizPrecision";
            this.gcolBizPrecision.Visible = true;
            this.gcolBizPrecision.Width = 79;
            // 
            // rspiPrecision
            // 
            this.rspiPrecision.AutoHeight = false;
            this.rspiPrecision.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.rspiPrecision.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.rspiPrecision.Name = "rspiPrecision";
            // 
            // gridBand3
            // 
            this.gridBand3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand3.Caption = "批发价";
            this.gridBand3.Columns.Add(this.gcolListModel);
            this.gridBand3.Columns.Add(this.gcolListIncrease);
            this.gridBand3.Columns.Add(this.gcolListPrecision);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.Width = 225;
            // 
            // gcolListModel
            // 
            this.gcolListModel.Caption = "方式";
            this.gcolListModel.ColumnEdit = this.rcboIncreaseType;
            this.gcolListModel.FieldName = "ListModel";
            this.gcolListModel.Name = "gcolListModel";
            this.gcolListModel.Visible = true;
            // 
            // gcolListIncrease
            // 
            this.gcolListIncrease.Caption = "幅度";
            this.gcolListIncrease.ColumnEdit = this.rtxtIncrease;
            this.gcolListIncrease.FieldName = "ListIncrease";
            this.gcolListIncrease.Name = "gcolListIncrease";
            this.gcolListIncrease.Visible = true;
            // 
            // gcolListPrecision
            // 
            this.gcolListPrecision.Caption = "精度";
            this.gcolListPrecision.ColumnEdit = this.rspiPrecision;
            this.gcolListPrecision.FieldName = "ListPrecision";
            this.gcolListPrecision.Name = "gcolListPrecision";
            this.gcolListPrecision.Visible = true;
            // 
            // gridBand4
            // 
            this.gridBand4.AppearanceHeader.Options.UseTextOptions = true;
            this.gridBand4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridBand4.Caption = "零售价";
            this.gridBand4.Columns.Add(this.gcolRetailModel);
            this.gridBand4.Columns.Add(this.gcolRetailIncrease);
            this.gridBand4.Columns.Add(this.gcolRetailPrecision);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.Width = 225;
            // 
            // gcolRetailModel
            // 
            this.gcolRetailModel.Caption = "方式";
            this.gcolRetailModel.ColumnEdit = this.rcboIncreaseType;
            this.gcolRetailModel.FieldName = "RetailModel";
            this.gcolRetailModel.Name = "gcolRetailModel";
            this.gcolRetailModel.Visible = true;
            // 
            // gcolRetailIncrease
            // 
            this.gcolRetailIncrease.Caption = "幅度";
            this.gcolRetailIncrease.ColumnEdit = this.rtxtIncrease;
            this.gcolRetailIncrease.FieldName = "ReailIncrease";
            this.gcolRetailIncrease.Name = "gcolRetailIncrease";
            this.gcolRetailIncrease.Visible = true;
            // 
            // gcolRetailPrecision
            // 
            this.gcolRetailPrecision.Caption = "精度";
            this.gcolRetailPrecision.ColumnEdit = this.rspiPrecision;
            this.gcolRetailPrecision.FieldName = "RetailPrecision";
            this.gcolRetailPrecision.Name = "gcolRetailPrecision";
            this.gcolRetailPrecision.Visible = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 259);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(956, 87);
            this.panel1.TabIndex = 8;
            this.panel1.Text = "panel1";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.MidnightBlue;
            this.label1.Location = new System.Drawing.Point(2, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(952, 83);
            this.label1.TabIndex = 0;
            this.label1.Text = resources.GetString("label1.Text");
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cmdAllSwitchOff);
            this.panel2.Controls.Add(this.cmdAllSwitchOn);
            this.panel2.Controls.Add(this.cmdAddSpecial);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 346);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(956, 35);
            this.panel2.TabIndex = 7;
            this.panel2.Text = "panel2";
            // 
            // cmdAllSwitchOff
            // 
            this.cmdAllSwitchOff.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdAllSwitchOff, true);
            AuthorizProvider.SetDescription(this.cmdAllSwitchOff, "");
            AuthorizProvider.SetID(this.cmdAllSwitchOff, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdAllSwitchOff.Location = new System.Drawing.Point(260, 8);
            this.cmdAllSwitchOff.Name = "cmdAllSwitchOff";
            AuthorizProvider.SetParent(this.cmdAllSwitchOff, "");
            this.cmdAllSwitchOff.ReadOnly = false;
            this.cmdAllSwitchOff.RightEnable = true;
            this.cmdAllSwitchOff.Size = new System.Drawing.Size(110, 24);
            this.cmdAllSwitchOff.TabIndex = 5;
            this.cmdAllSwitchOff.Text = "使所有条目失效";
            this.cmdAllSwitchOff.Click += new System.EventHandler(this.cmdAllSwitchOff_Click);
            // 
            // cmdAllSwitchOn
            // 
            this.cmdAllSwitchOn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdAllSwitchOn, true);
            AuthorizProvider.SetDescription(this.cmdAllSwitchOn, "");
            AuthorizProvider.SetID(this.cmdAllSwitchOn, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdAllSwitchOn.Location = new System.Drawing.Point(144, 8);
            this.cmdAllSwitchOn.Name = "cmdAllSwitchOn";
            AuthorizProvider.SetParent(this.cmdAllSwitchOn, "");
            this.cmdAllSwitchOn.ReadOnly = false;
            this.cmdAllSwitchOn.RightEnable = true;
            this.cmdAllSwitchOn.Size = new System.Drawing.Size(110, 24);
            this.cmdAllSwitchOn.TabIndex = 5;
            this.cmdAllSwitchOn.Text = "使所有条目生效";
            this.cmdAllSwitchOn.Click += new System.EventHandler(this.cmdAllSwitchOn_Click);
            // 
            // cmdAddSpecial
            // 
            this.cmdAddSpecial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdAddSpecial, true);
            AuthorizProvider.SetDescription(this.cmdAddSpecial, "");
            AuthorizProvider.SetID(this.cmdAddSpecial, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdAddSpecial.Location = new System.Drawing.Point(32, 8);
            this.cmdAddSpecial.Name = "cmdAddSpecial";
            AuthorizProvider.SetParent(this.cmdAddSpecial, "");
            this.cmdAddSpecial.ReadOnly = false;
            this.cmdAddSpecial.RightEnable = true;
            this.cmdAddSpecial.Size = new System.Drawing.Size(75, 24);
            this.cmdAddSpecial.TabIndex = 5;
            this.cmdAddSpecial.Text = "新增条目";
            this.cmdAddSpecial.Click += new System.EventHandler(this.cmdAddSpecial_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            AuthorizProvider.SetAuthorizable(this.cmdSave, true);
            AuthorizProvider.SetDescription(this.cmdSave, "");
            AuthorizProvider.SetID(this.cmdSave, "4610896F-8D71-426F-88A0-01D2AE3834BA");
            this.cmdSave.Location = new System.Drawing.Point(449, 431);
            this.cmdSave.Name = "cmdSave";
            AuthorizProvider.SetParent(this.cmdSave, "");
            this.cmdSave.ReadOnly = false;
            this.cmdSave.RightEnable = true;
            this.cmdSave.Size = new System.Drawing.Size(117, 38);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "保存当前策略";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "73A25F72-CC11-4CC7-BB4E-FFD78C6C646C");
            this.cmdClose.Location = new System.Drawing.Point(902, 431);
            this.cmdClose.Name = "cmdClose";
            AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(75, 38);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = " 关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // frmBizPricingStrategy
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(989, 481);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.xtraTabControl1);
            AuthorizProvider.SetDescription(this, "");
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmBizPricingStrategy";
            AuthorizProvider.SetParent(this, "");
            this.Text = "商务价格策略";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtabProduct.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridProdSpecial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbteOption)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rchkSwitchOn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rcboIncreaseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rtxtIncrease)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rspiPrecision)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panel2)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion
        private System.ComponentModel.IContainer components = null;


        #region 控件定义
        #region 自动生成的控件

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtabProduct;
        private ALLATRO.UI.Controls.Button cmdSave;
        private ALLATRO.UI.Controls.Button cmdClose;

        #endregion
        private GridControl gridProdSpecial;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit rspiPrecision;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox rcboIncreaseType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit rtxtIncrease;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit rbteOption;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit rchkSwitchOn;
        private ALLATRO.UI.Controls.Panel panel2;
        private ALLATRO.UI.Controls.Button cmdAddSpecial;
        private ALLATRO.UI.Controls.Button cmdAllSwitchOff;
        private ALLATRO.UI.Controls.Button cmdAllSwitchOn;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolOption;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolSwitch;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolProduct;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolBizModel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolBizIncrease;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolBizPrecision;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolListModel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolListIncrease;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolListPrecision;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolRetailModel;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolRetailIncrease;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn gcolRetailPrecision;
        private ALLATRO.UI.Controls.Panel panel1;
        private ALLATRO.UI.Controls.Label label1;
        #endregion
        private SOLBENOSpecialGroup Specials = null;
		
		#region Event Handlers

        public frmBizPricingStrategy() {
			//
			// Required for Windows Form Designer support
			//
            InitializeComponent();
		}

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            LoadData();
            rbteOption.Buttons[0].Enabled = cmdSave.Enabled;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        private void LoadData()
        {
            Specials =  SOLBENOSpecialGroup.GetBizSpecialGroup();
            BindingGroup(Specials);
        }

        /// <summary>
        /// 绑定对象
        /// </summary>
        /// <param name="g"></param>
        private void BindingGroup(SOLBENOSpecialGroup g)
        {
            gridProdSpecial.DataSource = (g == null ? null : g.Specials);
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            if (Specials != null)
            {
                if(Specials.SaveMax())
                {
                    ShowAutoHideTips("数据保存成功!");
                }
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdAddSpecial_Click(object sender, EventArgs e)
        {
            if (Specials != null)
            {
                Specials.AddSpecial(PriceTypes.BizPrice);
                gridProdSpecial.RefreshDataSource();
            }
        }
     
        private void cmdAllSwitchOn_Click(object sender, EventArgs e)
        {
            if (Specials != null)
                Specials.Specials.ForEach(t => t.SwitchOn = true);
            gridProdSpecial.RefreshDataSource();
        }

        private void cmdAllSwitchOff_Click(object sender, EventArgs e)
        {
            if (Specials != null)
                Specials.Specials.ForEach(t => t.SwitchOn = false);
            gridProdSpecial.RefreshDataSource();
        }
        #endregion
    }
}
