/*
 * Shows motorcycle product records in a DevExpress grid with one column per entity field, each
 * column edited by its own in-cell editor chosen by field type. InitializeComponent builds the
 * grid, its single view, 26 columns and 26 repository items, then registers the control's
 * permission description with AuthorizProvider. OnLoadEx runs later: it hooks the double-click
 * handler and fills eight lookup editors from provider types. Double-clicking an empty grid
 * creates a product through frmMTTorlalioProduct, and double-clicking a focused row opens that
 * row's product in the same form. Nothing here assigns GridControl.DataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Provider;
using SYSATIX.Client.Detail;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.GridControl
{
	/// <summary>
	/// List of motorcycle products with one column per MTTorlalioProduct field, named by FieldName;
	/// double-clicking opens or creates a product through frmMTTorlalioProduct.
	/// </summary>
	public class ctlMTTorlalioProductGridControl : ALLATRO.UI.Controls.UserControl
	{
		#region Designer
		/// <summary>
		/// Public, so code outside the control can reach the grid; the double-click handler reads
		/// its DataSource to decide whether a new product can be appended.
		/// </summary>
		public DevExpress.XtraGrid.GridControl GridControl;
/// <summary>
/// Each repository item is registered once in GridControl.RepositoryItems and attached to exactly
/// one column through ColumnEdit; the lookup-edit items start empty and get their lists in
/// OnLoadEx.
/// </summary>
private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioProductProductId;
private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductProductName;
private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioModels;
private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioProductModelsName;
private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioBrand;
private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioCategory;
private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductTorlalioSeries;
private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductEngineModels;
private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductGradesType;
private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductPackageType;
/// <summary>
/// This lookup editor is filled from MTTorlalioColorProvider, while the TorlalioColor column below
/// uses a plain MRU editor with no lookup list.
/// </summary>
private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryitemMTTorlalioProductColorCode;
private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductTorlalioColor;
private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductConfiguration;
private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductProperties;
private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductSellingPoint;
private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioProductFuelCapacity;
private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryitemMTTorlalioProductFuelEconomy;
private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioProductMarketTime;
private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioProductCutOffTime;
private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryitemMTTorlalioProductIsActivity;
private DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit repositoryitemMTTorlalioProductRemark;
private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioProductQMSCode;
private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioProductCreateUser;
private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioProductCreateDatetime;
private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryitemMTTorlalioProductLastUpdateUser;
private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryitemMTTorlalioProductLastUpdateDatetime;
/// <summary>
/// The grid's main and only view: it shows an auto filter row and no group panel, and
/// ColumnAutoWidth is off, so the 26 columns keep their own widths instead of being squeezed to fit
/// the control.
/// </summary>
public DevExpress.XtraGrid.Views.Grid.GridView GridView;
/// <summary>
/// Columns are shown in VisibleIndex order, here 1 to 26 in declaration order, and each one binds
/// to the row property named by its FieldName.
/// </summary>
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductProductId;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductProductName;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioModels;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductModelsName;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioBrand;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioCategory;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioSeries;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductEngineModels;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductGradesType;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductPackageType;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductColorCode;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductTorlalioColor;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductConfiguration;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductProperties;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductSellingPoint;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductFuelCapacity;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductFuelEconomy;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductMarketTime;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductCutOffTime;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductIsActivity;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductRemark;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductQMSCode;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductCreateUser;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductCreateDatetime;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductLastUpdateUser;
public DevExpress.XtraGrid.Columns.GridColumn gcolMTTorlalioProductLastUpdateDatetime;
/// <summary>
/// Holds designer components so they can be disposed with the control.
/// </summary>
private System.ComponentModel.IContainer components = null;

/// <summary>
/// Column FieldName values must match MTTorlalioProduct property names exactly, or the column stays
/// blank.
/// </summary>
protected virtual void InitializeComponent()
{
    this.components = new System.ComponentModel.Container();
    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTTorlalioProductGridControl));
    this.GridControl = new DevExpress.XtraGrid.GridControl();
    this.GridView = new DevExpress.XtraGrid.Views.Grid.GridView();
    this.gcolMTTorlalioProductProductId = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductProductName = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductTorlalioModels = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductModelsName = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductTorlalioBrand = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductTorlalioCategory = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductTorlalioSeries = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductEngineModels = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductGradesType = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductPackageType = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductColorCode = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductTorlalioColor = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductConfiguration = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductProperties = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductSellingPoint = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductFuelCapacity = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductFuelEconomy = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductMarketTime = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductCutOffTime = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductIsActivity = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductRemark = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductQMSCode = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductCreateUser = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductCreateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductLastUpdateUser = new DevExpress.XtraGrid.Columns.GridColumn();
    this.gcolMTTorlalioProductLastUpdateDatetime = new DevExpress.XtraGrid.Columns.GridColumn();
    this.repositoryitemMTTorlalioProductProductId = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.repositoryitemMTTorlalioProductProductName = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
    this.repositoryitemMTTorlalioProductTorlalioModels = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
    this.repositoryitemMTTorlalioProductModelsName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.repositoryitemMTTorlalioProductTorlalioBrand = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
    this.repositoryitemMTTorlalioProductTorlalioCategory = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
    this.repositoryitemMTTorlalioProductTorlalioSeries = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
    this.repositoryitemMTTorlalioProductEngineModels = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
    this.repositoryitemMTTorlalioProductGradesType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
    this.repositoryitemMTTorlalioProductPackageType = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
    this.repositoryitemMTTorlalioProductColorCode = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
    this.repositoryitemMTTorlalioProductTorlalioColor = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
    this.repositoryitemMTTorlalioProductConfiguration = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
    this.repositoryitemMTTorlalioProductProperties = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
    this.repositoryitemMTTorlalioProductSellingPoint = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
    this.repositoryitemMTTorlalioProductFuelCapacity = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
    this.repositoryitemMTTorlalioProductFuelEconomy = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
    this.repositoryitemMTTorlalioProductMarketTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
    this.repositoryitemMTTorlalioProductCutOffTime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
    this.repositoryitemMTTorlalioProductIsActivity = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
    this.repositoryitemMTTorlalioProductRemark = new DevExpress.XtraEditors.Repository.RepositoryItemMRUEdit();
    this.repositoryitemMTTorlalioProductQMSCode = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.repositoryitemMTTorlalioProductCreateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.repositoryitemMTTorlalioProductCreateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
    this.repositoryitemMTTorlalioProductLastUpdateUser = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
    this.repositoryitemMTTorlalioProductLastUpdateDatetime = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
    ((System.ComponentModel.ISupportInitialize)(this.GridControl)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.GridView)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProductId)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProductName)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioModels)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductModelsName)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioBrand)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioCategory)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioSeries)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductEngineModels)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductGradesType)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductPackageType)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductColorCode)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioColor)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductConfiguration)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProperties)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductSellingPoint)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductFuelCapacity)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductFuelEconomy)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductMarketTime)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCutOffTime)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductIsActivity)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductRemark)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductQMSCode)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCreateUser)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCreateDatetime)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductLastUpdateUser)).BeginInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductLastUpdateDatetime)).BeginInit();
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
            this.repositoryitemMTTorlalioProductProductId,
            this.repositoryitemMTTorlalioProductProductName,
            this.repositoryitemMTTorlalioProductTorlalioModels,
            this.repositoryitemMTTorlalioProductModelsName,
            this.repositoryitemMTTorlalioProductTorlalioBrand,
            this.repositoryitemMTTorlalioProductTorlalioCategory,
            this.repositoryitemMTTorlalioProductTorlalioSeries,
            this.repositoryitemMTTorlalioProductEngineModels,
            this.repositoryitemMTTorlalioProductGradesType,
            this.repositoryitemMTTorlalioProductPackageType,
            this.repositoryitemMTTorlalioProductColorCode,
            this.repositoryitemMTTorlalioProductTorlalioColor,
            this.repositoryitemMTTorlalioProductConfiguration,
            this.repositoryitemMTTorlalioProductProperties,
            this.repositoryitemMTTorlalioProductSellingPoint,
            this.repositoryitemMTTorlalioProductFuelCapacity,
            this.repositoryitemMTTorlalioProductFuelEconomy,
            this.repositoryitemMTTorlalioProductMarketTime,
            this.repositoryitemMTTorlalioProductCutOffTime,
            this.repositoryitemMTTorlalioProductIsActivity,
            this.repositoryitemMTTorlalioProductRemark,
            this.repositoryitemMTTorlalioProductQMSCode,
            this.repositoryitemMTTorlalioProductCreateUser,
            this.repositoryitemMTTorlalioProductCreateDatetime,
            this.repositoryitemMTTorlalioProductLastUpdateUser,
            this.repositoryitemMTTorlalioProductLastUpdateDatetime});
    this.GridControl.Size = new System.Drawing.Size(895, 322);
    this.GridControl.TabIndex = 1;
    this.GridControl.UseEmbeddedNavigator = true;
    this.GridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.GridView});
    // 
    // GridView
    // 
    this.GridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolMTTorlalioProductProductId,
            this.gcolMTTorlalioProductProductName,
            this.gcolMTTorlalioProductTorlalioModels,
            this.gcolMTTorlalioProductModelsName,
            this.gcolMTTorlalioProductTorlalioBrand,
            this.gcolMTTorlalioProductTorlalioCategory,
            this.gcolMTTorlalioProductTorlalioSeries,
            this.gcolMTTorlalioProductEngineModels,
            this.gcolMTTorlalioProductGradesType,
            this.gcolMTTorlalioProductPackageType,
            this.gcolMTTorlalioProductColorCode,
            this.gcolMTTorlalioProductTorlalioColor,
            this.gcolMTTorlalioProductConfiguration,
            this.gcolMTTorlalioProductProperties,
            this.gcolMTTorlalioProductSellingPoint,
            this.gcolMTTorlalioProductFuelCapacity,
            this.gcolMTTorlalioProductFuelEconomy,
            this.gcolMTTorlalioProductMarketTime,
            this.gcolMTTorlalioProductCutOffTime,
            this.gcolMTTorlalioProductIsActivity,
            this.gcolMTTorlalioProductRemark,
            this.gcolMTTorlalioProductQMSCode,
            this.gcolMTTorlalioProductCreateUser,
            this.gcolMTTorlalioProductCreateDatetime,
            this.gcolMTTorlalioProductLastUpdateUser,
            this.gcolMTTorlalioProductLastUpdateDatetime});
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
    // gcolMTTorlalioProductProductId
    // 
    this.gcolMTTorlalioProductProductId.Caption = "产品编码";
    this.gcolMTTorlalioProductProductId.Name = "gcolMTTorlalioProductProductId";
    this.gcolMTTorlalioProductProductId.ColumnEdit = this.repositoryitemMTTorlalioProductProductId;
    this.gcolMTTorlalioProductProductId.Visible = true;
    this.gcolMTTorlalioProductProductId.FieldName = "ProductId";
    this.gcolMTTorlalioProductProductId.VisibleIndex = 1;
    // 
    // gcolMTTorlalioProductProductName
    // 
    this.gcolMTTorlalioProductProductName.Caption = "产品名称";
    this.gcolMTTorlalioProductProductName.Name = "gcolMTTorlalioProductProductName";
    this.gcolMTTorlalioProductProductName.ColumnEdit = this.repositoryitemMTTorlalioProductProductName;
    this.gcolMTTorlalioProductProductName.Visible = true;
    this.gcolMTTorlalioProductProductName.FieldName = "ProductName";
    this.gcolMTTorlalioProductProductName.VisibleIndex = 2;
    // 
    // gcolMTTorlalioProductTorlalioModels
    // 
    this.gcolMTTorlalioProductTorlalioModels.Caption = "车型代码";
    this.gcolMTTorlalioProductTorlalioModels.Name = "gcolMTTorlalioProductTorlalioModels";
    this.gcolMTTorlalioProductTorlalioModels.ColumnEdit = this.repositoryitemMTTorlalioProductTorlalioModels;
    this.gcolMTTorlalioProductTorlalioModels.Visible = true;
    this.gcolMTTorlalioProductTorlalioModels.FieldName = "TorlalioModels";
    this.gcolMTTorlalioProductTorlalioModels.VisibleIndex = 3;
    // 
    // gcolMTTorlalioProductModelsName
    // 
    this.gcolMTTorlalioProductModelsName.Caption = "车型名称";
    this.gcolMTTorlalioProductModelsName.Name = "gcolMTTorlalioProductModelsName";
    this.gcolMTTorlalioProductModelsName.ColumnEdit = this.repositoryitemMTTorlalioProductModelsName;
    this.gcolMTTorlalioProductModelsName.Visible = true;
    this.gcolMTTorlalioProductModelsName.FieldName = "ModelsName";
    this.gcolMTTorlalioProductModelsName.VisibleIndex = 4;
    // 
    // gcolMTTorlalioProductTorlalioBrand
    // 
    this.gcolMTTorlalioProductTorlalioBrand.Caption = "品牌";
    this.gcolMTTorlalioProductTorlalioBrand.Name = "gcolMTTorlalioProductTorlalioBrand";
    this.gcolMTTorlalioProductTorlalioBrand.ColumnEdit = this.repositoryitemMTTorlalioProductTorlalioBrand;
    this.gcolMTTorlalioProductTorlalioBrand.Visible = true;
    this.gcolMTTorlalioProductTorlalioBrand.FieldName = "TorlalioBrand";
    this.gcolMTTorlalioProductTorlalioBrand.VisibleIndex = 5;
    // 
    // gcolMTTorlalioProductTorlalioCategory
    // 
    this.gcolMTTorlalioProductTorlalioCategory.Caption = "车型类别";
    this.gcolMTTorlalioProductTorlalioCategory.Name = "gcolMTTorlalioProductTorlalioCategory";
    this.gcolMTTorlalioProductTorlalioCategory.ColumnEdit = this.repositoryitemMTTorlalioProductTorlalioCategory;
    this.gcolMTTorlalioProductTorlalioCategory.Visible = true;
    this.gcolMTTorlalioProductTorlalioCategory.FieldName = "TorlalioCategory";
    this.gcolMTTorlalioProductTorlalioCategory.VisibleIndex = 6;
    // 
    // gcolMTTorlalioProductTorlalioSeries
    // 
    this.gcolMTTorlalioProductTorlalioSeries.Caption = "系列";
    this.gcolMTTorlalioProductTorlalioSeries.Name = "gcolMTTorlalioProductTorlalioSeries";
    this.gcolMTTorlalioProductTorlalioSeries.ColumnEdit = this.repositoryitemMTTorlalioProductTorlalioSeries;
    this.gcolMTTorlalioProductTorlalioSeries.Visible = true;
    this.gcolMTTorlalioProductTorlalioSeries.FieldName = "TorlalioSeries";
    this.gcolMTTorlalioProductTorlalioSeries.VisibleIndex = 7;
    // 
    // gcolMTTorlalioProductEngineModels
    // 
    this.gcolMTTorlalioProductEngineModels.Caption = "发动机类别";
    this.gcolMTTorlalioProductEngineModels.Name = "gcolMTTorlalioProductEngineModels";
    this.gcolMTTorlalioProductEngineModels.ColumnEdit = this.repositoryitemMTTorlalioProductEngineModels;
    this.gcolMTTorlalioProductEngineModels.Visible = true;
    this.gcolMTTorlalioProductEngineModels.FieldName = "EngineModels";
    this.gcolMTTorlalioProductEngineModels.VisibleIndex = 8;
    // 
    // gcolMTTorlalioProductGradesType
    // 
    this.gcolMTTorlalioProductGradesType.Caption = "档次";
    this.gcolMTTorlalioProductGradesType.Name = "gcolMTTorlalioProductGradesType";
    this.gcolMTTorlalioProductGradesType.ColumnEdit = this.repositoryitemMTTorlalioProductGradesType;
    this.gcolMTTorlalioProductGradesType.Visible = true;
    this.gcolMTTorlalioProductGradesType.FieldName = "GradesType";
    this.gcolMTTorlalioProductGradesType.VisibleIndex = 9;
    // 
    // gcolMTTorlalioProductPackageType
    // 
    this.gcolMTTorlalioProductPackageType.Caption = "包装类型";
    this.gcolMTTorlalioProductPackageType.Name = "gcolMTTorlalioProductPackageType";
    this.gcolMTTorlalioProductPackageType.ColumnEdit = this.repositoryitemMTTorlalioProductPackageType;
    this.gcolMTTorlalioProductPackageType.Visible = true;
    this.gcolMTTorlalioProductPackageType.FieldName = "PackageType";
    this.gcolMTTorlalioProductPackageType.VisibleIndex = 10;
    // 
    // gcolMTTorlalioProductColorCode
    // 
    this.gcolMTTorlalioProductColorCode.Caption = "颜色代码";
    this.gcolMTTorlalioProductColorCode.Name = "gcolMTTorlalioProductColorCode";
    this.gcolMTTorlalioProductColorCode.ColumnEdit = this.repositoryitemMTTorlalioProductColorCode;
    this.gcolMTTorlalioProductColorCode.Visible = true;
    this.gcolMTTorlalioProductColorCode.FieldName = "ColorCode";
    this.gcolMTTorlalioProductColorCode.VisibleIndex = 11;
    // 
    // gcolMTTorlalioProductTorlalioColor
    // 
    this.gcolMTTorlalioProductTorlalioColor.Caption = "颜色";
    this.gcolMTTorlalioProductTorlalioColor.Name = "gcolMTTorlalioProductTorlalioColor";
    this.gcolMTTorlalioProductTorlalioColor.ColumnEdit = this.repositoryitemMTTorlalioProductTorlalioColor;
    this.gcolMTTorlalioProductTorlalioColor.Visible = true;
    this.gcolMTTorlalioProductTorlalioColor.FieldName = "TorlalioColor";
    this.gcolMTTorlalioProductTorlalioColor.VisibleIndex = 12;
    // 
    // gcolMTTorlalioProductConfiguration
    // 
    this.gcolMTTorlalioProductConfiguration.Caption = "配置";
    this.gcolMTTorlalioProductConfiguration.Name = "gcolMTTorlalioProductConfiguration";
    this.gcolMTTorlalioProductConfiguration.ColumnEdit = this.repositoryitemMTTorlalioProductConfiguration;
    this.gcolMTTorlalioProductConfiguration.Visible = true;
    this.gcolMTTorlalioProductConfiguration.FieldName = "Configuration";
    this.gcolMTTorlalioProductConfiguration.VisibleIndex = 13;
    // 
    // gcolMTTorlalioProductProperties
    // 
    this.gcolMTTorlalioProductProperties.Caption = "产品主要特点说明";
    this.gcolMTTorlalioProductProperties.Name = "gcolMTTorlalioProductProperties";
    this.gcolMTTorlalioProductProperties.ColumnEdit = this.repositoryitemMTTorlalioProductProperties;
    this.gcolMTTorlalioProductProperties.Visible = true;
    this.gcolMTTorlalioProductProperties.FieldName = "Properties";
    this.gcolMTTorlalioProductProperties.VisibleIndex = 14;
    // 
    // gcolMTTorlalioProductSellingPoint
    // 
    this.gcolMTTorlalioProductSellingPoint.Caption = "产品主要卖点";
    this.gcolMTTorlalioProductSellingPoint.Name = "gcolMTTorlalioProductSellingPoint";
    this.gcolMTTorlalioProductSellingPoint.ColumnEdit = this.repositoryitemMTTorlalioProductSellingPoint;
    this.gcolMTTorlalioProductSellingPoint.Visible = true;
    this.gcolMTTorlalioProductSellingPoint.FieldName = "SellingPoint";
    this.gcolMTTorlalioProductSellingPoint.VisibleIndex = 15;
    // 
    // gcolMTTorlalioProductFuelCapacity
    // 
    this.gcolMTTorlalioProductFuelCapacity.Caption = "油箱容量(L)";
    this.gcolMTTorlalioProductFuelCapacity.Name = "gcolMTTorlalioProductFuelCapacity";
    this.gcolMTTorlalioProductFuelCapacity.ColumnEdit = this.repositoryitemMTTorlalioProductFuelCapacity;
    this.gcolMTTorlalioProductFuelCapacity.Visible = true;
    this.gcolMTTorlalioProductFuelCapacity.FieldName = "FuelCapacity";
    this.gcolMTTorlalioProductFuelCapacity.VisibleIndex = 16;
    // 
    // gcolMTTorlalioProductFuelEconomy
    // 
    this.gcolMTTorlalioProductFuelEconomy.Caption = "经济油耗(L/100KM)";
    this.gcolMTTorlalioProductFuelEconomy.Name = "gcolMTTorlalioProductFuelEconomy";
    this.gcolMTTorlalioProductFuelEconomy.ColumnEdit = this.repositoryitemMTTorlalioProductFuelEconomy;
    this.gcolMTTorlalioProductFuelEconomy.Visible = true;
    this.gcolMTTorlalioProductFuelEconomy.FieldName = "FuelEconomy";
    this.gcolMTTorlalioProductFuelEconomy.VisibleIndex = 17;
    // 
    // gcolMTTorlalioProductMarketTime
    // 
    this.gcolMTTorlalioProductMarketTime.Caption = "投放市场时间";
    this.gcolMTTorlalioProductMarketTime.Name = "gcolMTTorlalioProductMarketTime";
    this.gcolMTTorlalioProductMarketTime.ColumnEdit = this.repositoryitemMTTorlalioProductMarketTime;
    this.gcolMTTorlalioProductMarketTime.Visible = true;
    this.gcolMTTorlalioProductMarketTime.FieldName = "MarketTime";
    this.gcolMTTorlalioProductMarketTime.VisibleIndex = 18;
    // 
    // gcolMTTorlalioProductCutOffTime
    // 
    this.gcolMTTorlalioProductCutOffTime.Caption = "停产时间";
    this.gcolMTTorlalioProductCutOffTime.Name = "gcolMTTorlalioProductCutOffTime";
    this.gcolMTTorlalioProductCutOffTime.ColumnEdit = this.repositoryitemMTTorlalioProductCutOffTime;
    this.gcolMTTorlalioProductCutOffTime.Visible = true;
    this.gcolMTTorlalioProductCutOffTime.FieldName = "CutOffTime";
    this.gcolMTTorlalioProductCutOffTime.VisibleIndex = 19;
    // 
    // gcolMTTorlalioProductIsActivity
    // 
    this.gcolMTTorlalioProductIsActivity.Caption = "是否使用";
    this.gcolMTTorlalioProductIsActivity.Name = "gcolMTTorlalioProductIsActivity";
    this.gcolMTTorlalioProductIsActivity.ColumnEdit = this.repositoryitemMTTorlalioProductIsActivity;
    this.gcolMTTorlalioProductIsActivity.Visible = true;
    this.gcolMTTorlalioProductIsActivity.FieldName = "IsActivity";
    this.gcolMTTorlalioProductIsActivity.VisibleIndex = 20;
    // 
    // gcolMTTorlalioProductRemark
    // 
    this.gcolMTTorlalioProductRemark.Caption = "备注";
    this.gcolMTTorlalioProductRemark.Name = "gcolMTTorlalioProductRemark";
    this.gcolMTTorlalioProductRemark.ColumnEdit = this.repositoryitemMTTorlalioProductRemark;
    this.gcolMTTorlalioProductRemark.Visible = true;
    this.gcolMTTorlalioProductRemark.FieldName = "Remark";
    this.gcolMTTorlalioProductRemark.VisibleIndex = 21;
    // 
    // gcolMTTorlalioProductQMSCode
    // 
    this.gcolMTTorlalioProductQMSCode.Caption = "QMSCode";
    this.gcolMTTorlalioProductQMSCode.Name = "gcolMTTorlalioProductQMSCode";
    this.gcolMTTorlalioProductQMSCode.ColumnEdit = this.repositoryitemMTTorlalioProductQMSCode;
    this.gcolMTTorlalioProductQMSCode.Visible = true;
    this.gcolMTTorlalioProductQMSCode.FieldName = "QMSCode";
    this.gcolMTTorlalioProductQMSCode.VisibleIndex = 22;
    // 
    // gcolMTTorlalioProductCreateUser
    // 
    this.gcolMTTorlalioProductCreateUser.Caption = "创建用户";
    this.gcolMTTorlalioProductCreateUser.Name = "gcolMTTorlalioProductCreateUser";
    this.gcolMTTorlalioProductCreateUser.ColumnEdit = this.repositoryitemMTTorlalioProductCreateUser;
    this.gcolMTTorlalioProductCreateUser.Visible = true;
    this.gcolMTTorlalioProductCreateUser.FieldName = "CreateUser";
    this.gcolMTTorlalioProductCreateUser.VisibleIndex = 23;
    // 
    // gcolMTTorlalioProductCreateDatetime
    // 
    this.gcolMTTorlalioProductCreateDatetime.Caption = "创建日期";
    this.gcolMTTorlalioProductCreateDatetime.Name = "gcolMTTorlalioProductCreateDatetime";
    this.gcolMTTorlalioProductCreateDatetime.ColumnEdit = this.repositoryitemMTTorlalioProductCreateDatetime;
    this.gcolMTTorlalioProductCreateDatetime.Visible = true;
    this.gcolMTTorlalioProductCreateDatetime.FieldName = "CreateDatetime";
    this.gcolMTTorlalioProductCreateDatetime.VisibleIndex = 24;
    // 
    // gcolMTTorlalioProductLastUpdateUser
    // 
    this.gcolMTTorlalioProductLastUpdateUser.Caption = "修改用户";
    this.gcolMTTorlalioProductLastUpdateUser.Name = "gcolMTTorlalioProductLastUpdateUser";
    this.gcolMTTorlalioProductLastUpdateUser.ColumnEdit = this.repositoryitemMTTorlalioProductLastUpdateUser;
    this.gcolMTTorlalioProductLastUpdateUser.Visible = true;
    this.gcolMTTorlalioProductLastUpdateUser.FieldName = "LastUpdateUser";
    this.gcolMTTorlalioProductLastUpdateUser.VisibleIndex = 25;
    // 
    // gcolMTTorlalioProductLastUpdateDatetime
    // 
    this.gcolMTTorlalioProductLastUpdateDatetime.Caption = "修改日期";
    this.gcolMTTorlalioProductLastUpdateDatetime.Name = "gcolMTTorlalioProductLastUpdateDatetime";
    this.gcolMTTorlalioProductLastUpdateDatetime.ColumnEdit = this.repositoryitemMTTorlalioProductLastUpdateDatetime;
    this.gcolMTTorlalioProductLastUpdateDatetime.Visible = true;
    this.gcolMTTorlalioProductLastUpdateDatetime.FieldName = "LastUpdateDatetime";
    this.gcolMTTorlalioProductLastUpdateDatetime.VisibleIndex = 26;
    // 
    // repositoryitemMTTorlalioProductProductId
    // 
    this.repositoryitemMTTorlalioProductProductId.AutoHeight = false;
    this.repositoryitemMTTorlalioProductProductId.Name = "repositoryitemMTTorlalioProductProductId";
    // 
    // repositoryitemMTTorlalioProductProductName
    // 
    this.repositoryitemMTTorlalioProductProductName.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductProductName.Name = "repositoryitemMTTorlalioProductProductName";
    // 
    // repositoryitemMTTorlalioProductTorlalioModels
    // 
    this.repositoryitemMTTorlalioProductTorlalioModels.AutoHeight = false;
    this.repositoryitemMTTorlalioProductTorlalioModels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductTorlalioModels.Name = "repositoryitemMTTorlalioProductTorlalioModels";
    this.repositoryitemMTTorlalioProductTorlalioModels.NullText = "";
    // 
    // repositoryitemMTTorlalioProductModelsName
    // 
    this.repositoryitemMTTorlalioProductModelsName.AutoHeight = false;
    this.repositoryitemMTTorlalioProductModelsName.Name = "repositoryitemMTTorlalioProductModelsName";
    // 
    // repositoryitemMTTorlalioProductTorlalioBrand
    // 
    this.repositoryitemMTTorlalioProductTorlalioBrand.AutoHeight = false;
    this.repositoryitemMTTorlalioProductTorlalioBrand.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductTorlalioBrand.Name = "repositoryitemMTTorlalioProductTorlalioBrand";
    this.repositoryitemMTTorlalioProductTorlalioBrand.NullText = "";
    // 
    // repositoryitemMTTorlalioProductTorlalioCategory
    // 
    this.repositoryitemMTTorlalioProductTorlalioCategory.AutoHeight = false;
    this.repositoryitemMTTorlalioProductTorlalioCategory.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductTorlalioCategory.Name = "repositoryitemMTTorlalioProductTorlalioCategory";
    this.repositoryitemMTTorlalioProductTorlalioCategory.NullText = "";
    // 
    // repositoryitemMTTorlalioProductTorlalioSeries
    // 
    this.repositoryitemMTTorlalioProductTorlalioSeries.AutoHeight = false;
    this.repositoryitemMTTorlalioProductTorlalioSeries.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductTorlalioSeries.Name = "repositoryitemMTTorlalioProductTorlalioSeries";
    this.repositoryitemMTTorlalioProductTorlalioSeries.NullText = "";
    // 
    // repositoryitemMTTorlalioProductEngineModels
    // 
    this.repositoryitemMTTorlalioProductEngineModels.AutoHeight = false;
    this.repositoryitemMTTorlalioProductEngineModels.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductEngineModels.Name = "repositoryitemMTTorlalioProductEngineModels";
    this.repositoryitemMTTorlalioProductEngineModels.NullText = "";
    // 
    // repositoryitemMTTorlalioProductGradesType
    // 
    this.repositoryitemMTTorlalioProductGradesType.AutoHeight = false;
    this.repositoryitemMTTorlalioProductGradesType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductGradesType.Name = "repositoryitemMTTorlalioProductGradesType";
    this.repositoryitemMTTorlalioProductGradesType.NullText = "";
    // 
    // repositoryitemMTTorlalioProductPackageType
    // 
    this.repositoryitemMTTorlalioProductPackageType.AutoHeight = false;
    this.repositoryitemMTTorlalioProductPackageType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductPackageType.Name = "repositoryitemMTTorlalioProductPackageType";
    this.repositoryitemMTTorlalioProductPackageType.NullText = "";
    // 
    // repositoryitemMTTorlalioProductColorCode
    // 
    this.repositoryitemMTTorlalioProductColorCode.AutoHeight = false;
    this.repositoryitemMTTorlalioProductColorCode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductColorCode.Name = "repositoryitemMTTorlalioProductColorCode";
    this.repositoryitemMTTorlalioProductColorCode.NullText = "";
    // 
    // repositoryitemMTTorlalioProductTorlalioColor
    // 
    this.repositoryitemMTTorlalioProductTorlalioColor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductTorlalioColor.Name = "repositoryitemMTTorlalioProductTorlalioColor";
    // 
    // repositoryitemMTTorlalioProductConfiguration
    // 
    this.repositoryitemMTTorlalioProductConfiguration.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductConfiguration.Name = "repositoryitemMTTorlalioProductConfiguration";
    // 
    // repositoryitemMTTorlalioProductProperties
    // 
    this.repositoryitemMTTorlalioProductProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductProperties.Name = "repositoryitemMTTorlalioProductProperties";
    // 
    // repositoryitemMTTorlalioProductSellingPoint
    // 
    this.repositoryitemMTTorlalioProductSellingPoint.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductSellingPoint.Name = "repositoryitemMTTorlalioProductSellingPoint";
    // 
    // repositoryitemMTTorlalioProductFuelCapacity
    // 
    this.repositoryitemMTTorlalioProductFuelCapacity.AutoHeight = false;
    this.repositoryitemMTTorlalioProductFuelCapacity.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
    this.repositoryitemMTTorlalioProductFuelCapacity.Name = "repositoryitemMTTorlalioProductFuelCapacity";
    // 
    // repositoryitemMTTorlalioProductFuelEconomy
    // 
    this.repositoryitemMTTorlalioProductFuelEconomy.AutoHeight = false;
    this.repositoryitemMTTorlalioProductFuelEconomy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
    this.repositoryitemMTTorlalioProductFuelEconomy.Name = "repositoryitemMTTorlalioProductFuelEconomy";
    // 
    // repositoryitemMTTorlalioProductMarketTime
    // 
    this.repositoryitemMTTorlalioProductMarketTime.AutoHeight = false;
    this.repositoryitemMTTorlalioProductMarketTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductMarketTime.Name = "repositoryitemMTTorlalioProductMarketTime";
    // 
    // repositoryitemMTTorlalioProductCutOffTime
    // 
    this.repositoryitemMTTorlalioProductCutOffTime.AutoHeight = false;
    this.repositoryitemMTTorlalioProductCutOffTime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductCutOffTime.Name = "repositoryitemMTTorlalioProductCutOffTime";
    // 
    // repositoryitemMTTorlalioProductIsActivity
    // 
    this.repositoryitemMTTorlalioProductIsActivity.AutoHeight = false;
    this.repositoryitemMTTorlalioProductIsActivity.Name = "repositoryitemMTTorlalioProductIsActivity";
    // 
    // repositoryitemMTTorlalioProductRemark
    // 
    this.repositoryitemMTTorlalioProductRemark.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductRemark.Name = "repositoryitemMTTorlalioProductRemark";
    // 
    // repositoryitemMTTorlalioProductQMSCode
    // 
    this.repositoryitemMTTorlalioProductQMSCode.AutoHeight = false;
    this.repositoryitemMTTorlalioProductQMSCode.Name = "repositoryitemMTTorlalioProductQMSCode";
    // 
    // repositoryitemMTTorlalioProductCreateUser
    // 
    this.repositoryitemMTTorlalioProductCreateUser.AutoHeight = false;
    this.repositoryitemMTTorlalioProductCreateUser.Name = "repositoryitemMTTorlalioProductCreateUser";
    // 
    // repositoryitemMTTorlalioProductCreateDatetime
    // 
    this.repositoryitemMTTorlalioProductCreateDatetime.AutoHeight = false;
    this.repositoryitemMTTorlalioProductCreateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductCreateDatetime.Name = "repositoryitemMTTorlalioProductCreateDatetime";
    // 
    // repositoryitemMTTorlalioProductLastUpdateUser
    // 
    this.repositoryitemMTTorlalioProductLastUpdateUser.AutoHeight = false;
    this.repositoryitemMTTorlalioProductLastUpdateUser.Name = "repositoryitemMTTorlalioProductLastUpdateUser";
    // 
    // repositoryitemMTTorlalioProductLastUpdateDatetime
    // 
    this.repositoryitemMTTorlalioProductLastUpdateDatetime.AutoHeight = false;
    this.repositoryitemMTTorlalioProductLastUpdateDatetime.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
    this.repositoryitemMTTorlalioProductLastUpdateDatetime.Name = "repositoryitemMTTorlalioProductLastUpdateDatetime";
    AuthorizProvider.SetAuthorizable(this, false);
    AuthorizProvider.SetDescription(this, "查看");
    AuthorizProvider.SetID(this, "");
    AuthorizProvider.SetParent(this, "");
    this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
    this.AutoScroll = true;
    this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
    this.Controls.Add(this.GridControl);
    this.ClientSize = new System.Drawing.Size(580, 400);
    this.Name = "ctlMTTorlalioProductGridControl";
    this.Text = "摩托车产品列表";
    this.ResumeLayout(false);
    this.PerformLayout();
    ((System.ComponentModel.ISupportInitialize)(this.GridControl)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.GridView)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProductId)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProductName)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioModels)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductModelsName)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioBrand)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioCategory)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioSeries)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductEngineModels)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductGradesType)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductPackageType)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductColorCode)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductTorlalioColor)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductConfiguration)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductProperties)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductSellingPoint)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductFuelCapacity)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductFuelEconomy)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductMarketTime)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCutOffTime)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductIsActivity)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductRemark)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductQMSCode)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCreateUser)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductCreateDatetime)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductLastUpdateUser)).EndInit();
    ((System.ComponentModel.ISupportInitialize)(this.repositoryitemMTTorlalioProductLastUpdateDatetime)).EndInit();
    this.ResumeLayout(false);

}
		#endregion
		
		#region Constructor
		public ctlMTTorlalioProductGridControl()
		{
			// Only builds the layout; the lookup lists and the double-click handler are set up in
			// OnLoadEx.
			InitializeComponent();
		}
		
		protected override void OnLoadEx(EventArgs e)
		{
			// The base load logic runs first, before this control adds its own handler and lookup
			// sources.
			base.OnLoadEx(e);
			this.GridControl.DoubleClick += new EventHandler(GridControl_DoubleClick);
			// Each call ties one lookup repository item to one provider type, and all eight calls
			// pass the same two flags, true and false.
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioModelsProvider), this.repositoryitemMTTorlalioProductTorlalioModels, true, false);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioBrandProvider), this.repositoryitemMTTorlalioProductTorlalioBrand, true, false);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioCategoryProvider), this.repositoryitemMTTorlalioProductTorlalioCategory, true, false);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioSeriesProvider), this.repositoryitemMTTorlalioProductTorlalioSeries, true, false);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTEngineModelsProvider), this.repositoryitemMTTorlalioProductEngineModels, true, false);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(CDGradesTypeViewProvider), this.repositoryitemMTTorlalioProductGradesType, true, false);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(CDPackageTypeViewProvider), this.repositoryitemMTTorlalioProductPackageType, true, false);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioColorProvider), this.repositoryitemMTTorlalioProductColorCode, true, false);
		}
		#endregion

		#region Event
		/// <summary>
		/// Chooses between creating and editing: with zero rows it creates a new product, otherwise
		/// it edits the focused row. For example, with three rows and row handle 0 focused, the
		/// dialog opens with the product in row 0. Negative handles, which the grid uses for
		/// special rows such as the auto filter row, open nothing.
		/// </summary>
		private void GridControl_DoubleClick(object sender, EventArgs e)
		{
			// RowCount counts the rows the view currently shows, so a filter that hides every row
			// also leads to the create branch.
			if(this.GridView.RowCount == 0)
			{
				// A fresh entity is built before the dialog opens so the form fills this same
				// object in place.
				MTTorlalioProduct mTTorlalioProduct = new MTTorlalioProduct();
				// The product is the form's only argument; it reaches the grid only when the
				// dialog returns OK, so cancelling discards it.
				if(this.ShowDialogEx(typeof(frmMTTorlalioProduct), new object[]{mTTorlalioProduct}) == DialogResult.OK)
				{
					{
						// The new product is added to the grid only when the data source is a
						// PersistenceCollection of MTTorlalioProduct; any other source leaves the grid
						// unchanged even after the dialog returns OK.
						if(this.GridControl.DataSource is PersistenceCollection<MTTorlalioProduct>)
						{
							PersistenceCollection<MTTorlalioProduct> perCol = (PersistenceCollection<MTTorlalioProduct>)this.GridControl.DataSource;
						if(perCol != null)
						{ perCol.Add(mTTorlalioProduct); }
						}
					}
				}
			}
			else if(this.GridView.FocusedRowHandle > -1)
			{
				// The focused row may not be an MTTorlalioProduct, in which case the dialog receives
				// null.
				MTTorlalioProduct mTTorlalioProduct = this.GridView.GetRow(this.GridView.FocusedRowHandle) as MTTorlalioProduct;
				// The dialog's result is not checked here, and this branch neither adds nor
				// removes rows.
				this.ShowDialogEx(typeof(frmMTTorlalioProduct), new object[]{mTTorlalioProduct});
			}
		}
		#endregion

		#region Property
		public bool EnableEdit
		{
			get { return enableEdit; }
			set { enableEdit=value; }
		}

		private bool enableEdit;

		#endregion

	}
}
