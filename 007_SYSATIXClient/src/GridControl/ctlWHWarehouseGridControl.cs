/*
 * Shows warehouse records in a DevExpress grid. InitializeComponent builds fourteen columns, each
 * bound by FieldName to a warehouse property and given its own editor from the grid's repository.
 * OnLoadEx runs after construction: it attaches the double-click handler and fills the company and
 * warehouse-type lookup editors through BasicProvide. Double-clicking an empty grid creates a new
 * WHWarehouse in the detail dialog. Double-clicking a populated grid opens the focused record in
 * the same dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Utils;
using G2.Glob;
using ALLATRO.Persistence;
using G2.Session;
using G2.Factory;
using ALLATRO.UI.Provider;

using SYSATIX.Entity;

using BRAMENEX.Entity;
using SYSATIX.Client;
using SYSATIX.Client.Provider;

using GridColumn = DevExpress.XtraGrid.Columns.GridColumn;
using CheckEdit = DevExpress.XtraEditors.CheckEdit;
using MemoEdit = DevExpress.XtraEditors.MemoEdit;
using MRUEdit = DevExpress.XtraEditors.MRUEdit;
using SpinEdit = DevExpress.XtraEditors.SpinEdit;
using GridView = DevExpress.XtraGrid.Views.Grid.GridView;

namespace SYSATIX.Client.GridControl
{
	/// <summary>
	/// The data source is assigned from outside this class; the double-click handler depends on it
	/// being a PersistenceCollection&lt;WHWarehouse&gt; to show newly created records.
	/// </summary>
	public class ctlWHWarehouseGridControl : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// Public so that containing forms can set DataSource; GridControl_DoubleClick reads
		/// DataSource back to append new records.
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl;
		public DevExpress.XtraGrid.Views.Grid.GridView GridView;

		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseWarehouseCode;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseCompany;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseExternalCode;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseWarehouseType;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseTurnoverRate;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseShortName;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseIsDefault;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseAddress;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseContacter;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseTel;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseFax;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseMail;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseAutoSlotNumber;
		public DevExpress.XtraGrid.Columns.GridColumn gcolWHWarehouseStatus;

		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseWarehouseCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHWarehouseCompany;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseExternalCode;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemWHWarehouseWarehouseType;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemWHWarehouseTurnoverRate;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseShortName;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemWHWarehouseIsDefault;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemWHWarehouseAddress;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseContacter;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseTel;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseFax;
		private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemWHWarehouseMail;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemWHWarehouseAutoSlotNumber;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemWHWarehouseStatus;

		/// <summary>
		/// Backing field of EnableEdit, false until a caller sets it.
		/// </summary>
		private bool enableEdit;

		private System.ComponentModel.IContainer components = null;

		public ctlWHWarehouseGridControl()	: base()
		{
			InitializeComponent();
		}        
		
		#region Draw
		
		/// <summary>
		/// Called from the constructor. Every control and repository item is wrapped in
		/// BeginInit/EndInit so the grid applies its settings in one pass. Each column's FieldName
		/// must match a property name on the bound objects, or that column stays empty.
		/// </summary>
		protected virtual void InitializeComponent() 
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlWHWarehouseGridControl));
            this.GridControl = new DevExpress.XtraGrid.GridControl();
            this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolWHWarehouseWarehouseCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseExternalCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseWarehouseType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseTurnoverRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseContacter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseTel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseMail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseAutoSlotNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolWHWarehouseStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryitemWHWarehouseWarehouseCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseCompany = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemWHWarehouseExternalCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseWarehouseType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.repositoryitemWHWarehouseTurnoverRate = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.repositoryitemWHWarehouseShortName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseIsDefault = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemWHWarehouseAddress = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemWHWarehouseContacter = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseTel = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseFax = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryitemWHWarehouseMail = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
            this.repositoryitemWHWarehouseAutoSlotNumber = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryitemWHWarehouseStatus = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseWarehouseCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseCompany)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseExternalCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseWarehouseType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseTurnoverRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseIsDefault)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseContacter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseAutoSlotNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseStatus)).BeginInit();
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
            this.repositoryitemWHWarehouseWarehouseCode,
            this.repositoryitemWHWarehouseCompany,
            this.repositoryitemWHWarehouseExternalCode,
            this.repositoryitemWHWarehouseWarehouseType,
            this.repositoryitemWHWarehouseTurnoverRate,
            this.repositoryitemWHWarehouseShortName,
            this.repositoryitemWHWarehouseIsDefault,
            this.repositoryitemWHWarehouseAddress,
            this.repositoryitemWHWarehouseContacter,
            this.repositoryitemWHWarehouseTel,
            this.repositoryitemWHWarehouseFax,
            this.repositoryitemWHWarehouseMail,
            this.repositoryitemWHWarehouseAutoSlotNumber,
            this.repositoryitemWHWarehouseStatus});
            this.GridControl.Size = new System.Drawing.Size(895, 322);
            this.GridControl.TabIndex = 1;
            this.GridControl.UseEmbeddedNavigator = true;
            this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
            // 
            // GridView
            // 
            this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolWHWarehouseWarehouseCode,
            this.gcolWHWarehouseCompany,
            this.gcolWHWarehouseExternalCode,
            this.gcolWHWarehouseWarehouseType,
            this.gcolWHWarehouseTurnoverRate,
            this.gcolWHWarehouseShortName,
            this.gcolWHWarehouseIsDefault,
            this.gcolWHWarehouseAddress,
            this.gcolWHWarehouseContacter,
            this.gcolWHWarehouseTel,
            this.gcolWHWarehouseFax,
            this.gcolWHWarehouseMail,
            this.gcolWHWarehouseAutoSlotNumber,
            this.gcolWHWarehouseStatus});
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
            // gcolWHWarehouseWarehouseCode
            // 
            this.gcolWHWarehouseWarehouseCode.Caption = "仓库编码";
            this.gcolWHWarehouseWarehouseCode.Name = "gcolWHWarehouseWarehouseCode";
            this.gcolWHWarehouseWarehouseCode.ColumnEdit = this.repositoryitemWHWarehouseWarehouseCode;
            this.gcolWHWarehouseWarehouseCode.Visible = true;
            this.gcolWHWarehouseWarehouseCode.FieldName = "WarehouseCode";
            this.gcolWHWarehouseWarehouseCode.VisibleIndex = 1;
            // 
            // gcolWHWarehouseCompany
            // 
            this.gcolWHWarehouseCompany.Caption = "所属公司";
            this.gcolWHWarehouseCompany.Name = "gcolWHWarehouseCompany";
            this.gcolWHWarehouseCompany.ColumnEdit = this.repositoryitemWHWarehouseCompany;
            this.gcolWHWarehouseCompany.Visible = true;
            this.gcolWHWarehouseCompany.FieldName = "Company";
            this.gcolWHWarehouseCompany.VisibleIndex = 2;
            // 
            // gcolWHWarehouseExternalCode
            // 
            this.gcolWHWarehouseExternalCode.Caption = "外部编码";
            this.gcolWHWarehouseExternalCode.Name = "gcolWHWarehouseExternalCode";
            this.gcolWHWarehouseExternalCode.ColumnEdit = this.repositoryitemWHWarehouseExternalCode;
            this.gcolWHWarehouseExternalCode.Visible = true;
            this.gcolWHWarehouseExternalCode.FieldName = "ExternalCode";
            this.gcolWHWarehouseExternalCode.VisibleIndex = 3;
            // 
            // gcolWHWarehouseWarehouseType
            // 
            this.gcolWHWarehouseWarehouseType.Caption = "仓库类型";
            this.gcolWHWarehouseWarehouseType.Name = "gcolWHWarehouseWarehouseType";
            this.gcolWHWarehouseWarehouseType.ColumnEdit = this.repositoryitemWHWarehouseWarehouseType;
            this.gcolWHWarehouseWarehouseType.Visible = true;
            this.gcolWHWarehouseWarehouseType.FieldName = "WarehouseType";
            this.gcolWHWarehouseWarehouseType.VisibleIndex = 4;
            // 
            // gcolWHWarehouseTurnoverRate
            // 
            this.gcolWHWarehouseTurnoverRate.Caption = "库存周转率";
            this.gcolWHWarehouseTurnoverRate.Name = "gcolWHWarehouseTurnoverRate";
            this.gcolWHWarehouseTurnoverRate.ColumnEdit = this.repositoryitemWHWarehouseTurnoverRate;
            this.gcolWHWarehouseTurnoverRate.Visible = true;
            this.gcolWHWarehouseTurnoverRate.FieldName = "TurnoverRate";
            this.gcolWHWarehouseTurnoverRate.VisibleIndex = 5;
            // 
            // gcolWHWarehouseShortName
            // 
            this.gcolWHWarehouseShortName.Caption = "简称";
            this.gcolWHWarehouseShortName.Name = "gcolWHWarehouseShortName";
            this.gcolWHWarehouseShortName.ColumnEdit = this.repositoryitemWHWarehouseShortName;
            this.gcolWHWarehouseShortName.Visible = true;
            this.gcolWHWarehouseShortName.FieldName = "ShortName";
            this.gcolWHWarehouseShortName.VisibleIndex = 6;
            // 
            // gcolWHWarehouseIsDefault
            // 
            this.gcolWHWarehouseIsDefault.Caption = "是缺省仓库";
            this.gcolWHWarehouseIsDefault.Name = "gcolWHWarehouseIsDefault";
            this.gcolWHWarehouseIsDefault.ColumnEdit = this.repositoryitemWHWarehouseIsDefault;
            this.gcolWHWarehouseIsDefault.Visible = true;
            this.gcolWHWarehouseIsDefault.FieldName = "IsDefault";
            this.gcolWHWarehouseIsDefault.VisibleIndex = 7;
            // 
            // gcolWHWarehouseAddress
            // 
            this.gcolWHWarehouseAddress.Caption = "仓库地址";
            this.gcolWHWarehouseAddress.Name = "gcolWHWarehouseAddress";
            this.gcolWHWarehouseAddress.ColumnEdit = this.repositoryitemWHWarehouseAddress;
            this.gcolWHWarehouseAddress.Visible = true;
            this.gcolWHWarehouseAddress.FieldName = "Address";
            this.gcolWHWarehouseAddress.VisibleIndex = 8;
            // 
            // gcolWHWarehouseContacter
            // 
            this.gcolWHWarehouseContacter.Caption = "联系人";
            this.gcolWHWarehouseContacter.Name = "gcolWHWarehouseContacter";
            this.gcolWHWarehouseContacter.ColumnEdit = this.repositoryitemWHWarehouseContacter;
            this.gcolWHWarehouseContacter.Visible = true;
            this.gcolWHWarehouseContacter.FieldName = "Contacter";
            this.gcolWHWarehouseContacter.VisibleIndex = 9;
            // 
            // gcolWHWarehouseTel
            // 
            this.gcolWHWarehouseTel.Caption = "联系电话";
            this.gcolWHWarehouseTel.Name = "gcolWHWarehouseTel";
            this.gcolWHWarehouseTel.ColumnEdit = this.repositoryitemWHWarehouseTel;
            this.gcolWHWarehouseTel.Visible = true;
            this.gcolWHWarehouseTel.FieldName = "Tel";
            this.gcolWHWarehouseTel.VisibleIndex = 10;
            // 
            // gcolWHWarehouseFax
            // 
            this.gcolWHWarehouseFax.Caption = "传真";
            this.gcolWHWarehouseFax.Name = "gcolWHWarehouseFax";
            this.gcolWHWarehouseFax.ColumnEdit = this.repositoryitemWHWarehouseFax;
            this.gcolWHWarehouseFax.Visible = true;
            this.gcolWHWarehouseFax.FieldName = "Fax";
            this.gcolWHWarehouseFax.VisibleIndex = 11;
            // 
            // gcolWHWarehouseMail
            // 
            this.gcolWHWarehouseMail.Caption = "邮件";
            this.gcolWHWarehouseMail.Name = "gcolWHWarehouseMail";
            this.gcolWHWarehouseMail.ColumnEdit = this.repositoryitemWHWarehouseMail;
            this.gcolWHWarehouseMail.Visible = true;
            this.gcolWHWarehouseMail.FieldName = "Mail";
            this.gcolWHWarehouseMail.VisibleIndex = 12;
            // 
            // gcolWHWarehouseAutoSlotNumber
            // 
            this.gcolWHWarehouseAutoSlotNumber.Caption = "库位自动编码";
            this.gcolWHWarehouseAutoSlotNumber.Name = "gcolWHWarehouseAutoSlotNumber";
            this.gcolWHWarehouseAutoSlotNumber.ColumnEdit = this.repositoryitemWHWarehouseAutoSlotNumber;
            this.gcolWHWarehouseAutoSlotNumber.Visible = true;
            this.gcolWHWarehouseAutoSlotNumber.FieldName = "AutoSlotNumber";
            this.gcolWHWarehouseAutoSlotNumber.VisibleIndex = 13;
            // 
            // gcolWHWarehouseStatus
            // 
            this.gcolWHWarehouseStatus.Caption = "状态";
            this.gcolWHWarehouseStatus.Name = "gcolWHWarehouseStatus";
            this.gcolWHWarehouseStatus.ColumnEdit = this.repositoryitemWHWarehouseStatus;
            this.gcolWHWarehouseStatus.Visible = true;
            this.gcolWHWarehouseStatus.FieldName = "Status";
            this.gcolWHWarehouseStatus.VisibleIndex = 14;
            // 
            // repositoryitemWHWarehouseWarehouseCode
            // 
            this.repositoryitemWHWarehouseWarehouseCode.AutoHeight = false;
            this.repositoryitemWHWarehouseWarehouseCode.Name = "repositoryitemWHWarehouseWarehouseCode";
            // 
            // repositoryitemWHWarehouseCompany
            // 
            this.repositoryitemWHWarehouseCompany.AutoHeight = false;
            this.repositoryitemWHWarehouseCompany.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemWHWarehouseCompany.Name = "repositoryitemWHWarehouseCompany";
            this.repositoryitemWHWarehouseCompany.NullText = "";
            // 
            // repositoryitemWHWarehouseExternalCode
            // 
            this.repositoryitemWHWarehouseExternalCode.AutoHeight = false;
            this.repositoryitemWHWarehouseExternalCode.Name = "repositoryitemWHWarehouseExternalCode";
            // 
            // repositoryitemWHWarehouseWarehouseType
            // 
            this.repositoryitemWHWarehouseWarehouseType.AutoHeight = false;
            this.repositoryitemWHWarehouseWarehouseType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemWHWarehouseWarehouseType.Name = "repositoryitemWHWarehouseWarehouseType";
            this.repositoryitemWHWarehouseWarehouseType.NullText = "";
            // 
            // repositoryitemWHWarehouseTurnoverRate
            // 
            this.repositoryitemWHWarehouseTurnoverRate.AutoHeight = false;
            this.repositoryitemWHWarehouseTurnoverRate.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryitemWHWarehouseTurnoverRate.Name = "repositoryitemWHWarehouseTurnoverRate";
            // 
            // repositoryitemWHWarehouseShortName
            // 
            this.repositoryitemWHWarehouseShortName.AutoHeight = false;
            this.repositoryitemWHWarehouseShortName.Name = "repositoryitemWHWarehouseShortName";
            // 
            // repositoryitemWHWarehouseIsDefault
            // 
            this.repositoryitemWHWarehouseIsDefault.AutoHeight = false;
            this.repositoryitemWHWarehouseIsDefault.Name = "repositoryitemWHWarehouseIsDefault";
            // 
            // repositoryitemWHWarehouseAddress
            // 
            this.repositoryitemWHWarehouseAddress.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemWHWarehouseAddress.Name = "repositoryitemWHWarehouseAddress";
            // 
            // repositoryitemWHWarehouseContacter
            // 
            this.repositoryitemWHWarehouseContacter.AutoHeight = false;
            this.repositoryitemWHWarehouseContacter.Name = "repositoryitemWHWarehouseContacter";
            // 
            // repositoryitemWHWarehouseTel
            // 
            this.repositoryitemWHWarehouseTel.AutoHeight = false;
            this.repositoryitemWHWarehouseTel.Name = "repositoryitemWHWarehouseTel";
            // 
            // repositoryitemWHWarehouseFax
            // 
            this.repositoryitemWHWarehouseFax.AutoHeight = false;
            this.repositoryitemWHWarehouseFax.Name = "repositoryitemWHWarehouseFax";
            // 
            // repositoryitemWHWarehouseMail
            // 
            this.repositoryitemWHWarehouseMail.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryitemWHWarehouseMail.Name = "repositoryitemWHWarehouseMail";
            // 
            // repositoryitemWHWarehouseAutoSlotNumber
            // 
            this.repositoryitemWHWarehouseAutoSlotNumber.AutoHeight = false;
            this.repositoryitemWHWarehouseAutoSlotNumber.Name = "repositoryitemWHWarehouseAutoSlotNumber";
            // 
            // repositoryitemWHWarehouseStatus
            // 
            this.repositoryitemWHWarehouseStatus.AutoHeight = false;
            this.repositoryitemWHWarehouseStatus.Name = "repositoryitemWHWarehouseStatus";
            // 
            // ctlWHWarehouseGridControl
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
            this.Name = "ctlWHWarehouseGridControl";
            this.Text = "仓库资料列表";
            this.ResumeLayout(false);
            this.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseWarehouseCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseCompany)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseExternalCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseWarehouseType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseTurnoverRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseIsDefault)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseContacter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseAutoSlotNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryitemWHWarehouseStatus)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion		 
		
		/// <summary>
		/// 是否允许编辑
		/// </summary>
		public bool EnableEdit
		{
			set
			{
				this.enableEdit = value;
			}
			get
			{
				return this.enableEdit;
			}
		}

		#region Event Method
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);

			this.GridControl.DoubleClick += new System.EventHandler(this.GridControl_DoubleClick);
			
			// Fills the Company column's lookup from the Dealer1Provider type and the
			// WarehouseType column's lookup from CDWarehouseTypeViewProvider; until then those
			// cells show an empty NullText.
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), repositoryitemWHWarehouseCompany, true, false);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDWarehouseTypeViewProvider), repositoryitemWHWarehouseWarehouseType, true, false);
		}
		#endregion

		private void GridControl_DoubleClick(object sender, System.EventArgs e)
		{
			// With no rows there is nothing to open, so the double-click is treated as a request
			// to create a record.
			if (this.GridView.RowCount == 0)
			{
				WHWarehouse _object = new WHWarehouse();	
				// The dialog fills in _object; only an OK result keeps it.
				if (this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmWHWarehouse), _object) == DialogResult.OK)
				{
					// If the data source is any other type, the saved record is not added to the
					// grid here.
					if (this.GridControl.DataSource is PersistenceCollection<WHWarehouse>)
					{
						PersistenceCollection<WHWarehouse> _table = this.GridControl.DataSource as PersistenceCollection<WHWarehouse>;
						if (_table != null) _table.Add(_object);
					}
				}
				// Returning keeps the create path from falling through to the open-existing path.
				return;
			}				

			// Group rows and the enabled auto-filter row have negative handles, so this test lets
			// only data rows open the dialog.
			if (this.GridView.FocusedRowHandle > -1)
			{
				WHWarehouse _object = this.GridView.GetRow(this.GridView.FocusedRowHandle) as WHWarehouse;
				
				// The dialog result is ignored here because the row object is passed and edited
				// directly.
				this.ShowDialogEx(typeof(SYSATIX.Client.Detail.frmWHWarehouse), _object);
			}
		}
		
	}
}
