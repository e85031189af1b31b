/*
 * Provides a search dialog over township and street records. The constructor builds a grid whose
 * first column is an editable selection box bound to IsSelected, while every other column is
 * read-only. The grid is handed to the SearchDialog base through its GridControl property.
 * CollectionType supplies the collection type the rows come from.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ALLATRO.Persistence;
using ALLATRO.UI;
using DevExpress.XtraGrid.Columns;
using MS.Entity;

namespace MS.Client.Dialog
{
	/// <summary>
	/// 乡镇街道检索窗体
	/// </summary>
	public class frmGMDistrictDialog : SearchDialog
	{
		/// <summary>
		/// Assigned to the inherited GridControl property, so the base dialog works against this
		/// grid.
		/// </summary>
		private DevExpress.XtraGrid.GridControl grcGMDistrict;
		private DevExpress.XtraGrid.Views.Grid.GridView grvGMDistrict;
        /// <summary>
        /// The only editable column; it uses the inherited repositoryItemSelected editor on each
        /// row's IsSelected field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
		private DevExpress.XtraGrid.Columns.GridColumn gcolCity;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDistrict;
		private DevExpress.XtraGrid.Columns.GridColumn gcolDistrictCode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolAdministrativeLevel;
		private DevExpress.XtraGrid.Columns.GridColumn gcolShortName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolAnotherName;
		private DevExpress.XtraGrid.Columns.GridColumn gcolName_EN;
		private DevExpress.XtraGrid.Columns.GridColumn gcolShortName_EN;
		private DevExpress.XtraGrid.Columns.GridColumn gcolPostalcode;
		private DevExpress.XtraGrid.Columns.GridColumn gcolPinYing;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGovernmentStation;
		private DevExpress.XtraGrid.Columns.GridColumn gcolGovernmentAddress;
		private DevExpress.XtraGrid.Columns.GridColumn gcolVehiclePrefixNumber;
		private DevExpress.XtraGrid.Columns.GridColumn gcolOverview;
	
		/// <summary> 必需的设计器变量。</summary>
		private System.ComponentModel.IContainer components = null;

		public frmGMDistrictDialog()
		{
			// Must run before the form is used, because the grid, view and columns stay null until
			// this builds them.
			InitializeComponent();
		}

		/// <summary> 清理所有正在使用的资源。</summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// Runs whether disposing is true or false, so the base form always gets its own
			// cleanup.
			base.Dispose( disposing );
		}
		
        #region Windows 窗体设计器生成的代码
        
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// 
        /// </summary>
        protected virtual void InitializeComponent()
        {
		this.grcGMDistrict = new DevExpress.XtraGrid.GridControl();
		this.grvGMDistrict = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolCity = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolDistrict = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolDistrictCode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolAdministrativeLevel = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolShortName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolAnotherName = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolShortName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolPostalcode = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolPinYing = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolGovernmentStation = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolGovernmentAddress = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolVehiclePrefixNumber = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gcolOverview = new DevExpress.XtraGrid.Columns.GridColumn();

		((System.ComponentModel.ISupportInitialize)(this.grcGMDistrict)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.grvGMDistrict)).BeginInit();

		this.SuspendLayout();
		// 
		// grcGMDistrict
		// 
		this.grcGMDistrict.Dock = System.Windows.Forms.DockStyle.Fill;
		this.grcGMDistrict.Location = new System.Drawing.Point(9, 16);
		this.grcGMDistrict.MainView = this.grvGMDistrict;
		this.grcGMDistrict.Name = "grcGMDistrict";
		this.grcGMDistrict.Size = new System.Drawing.Size(595, 370);
		this.grcGMDistrict.TabIndex = 0;
		this.grcGMDistrict.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
		this.grvGMDistrict});
		// 
		// grvGMDistrict
		// 
		this.grvGMDistrict.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
		this.gcolSelection,
		this.gcolCity,
		this.gcolDistrict,
		this.gcolDistrictCode,
		this.gcolAdministrativeLevel,
		this.gcolShortName,
		this.gcolAnotherName,
		this.gcolName_EN,
		this.gcolShortName_EN,
		this.gcolPostalcode,
		this.gcolPinYing,
		this.gcolGovernmentStation,
		this.gcolGovernmentAddress,
		this.gcolVehiclePrefixNumber,
		this.gcolOverview});
		this.grvGMDistrict.GridControl = this.grcGMDistrict;
		this.grvGMDistrict.Name = "grvGMDistrict";
		this.grvGMDistrict.OptionsCustomization.AllowGroup = true;
		this.grvGMDistrict.OptionsView.ShowAutoFilterRow = true;
		this.grvGMDistrict.OptionsDetail.AllowZoomDetail = false;
		this.grvGMDistrict.OptionsDetail.EnableMasterViewMode = false;
		this.grvGMDistrict.OptionsDetail.ShowDetailTabs = false;
		this.grvGMDistrict.OptionsView.ColumnAutoWidth = false;
		this.grvGMDistrict.OptionsView.ShowDetailButtons = false;
		this.grvGMDistrict.OptionsView.ShowGroupPanel = false;
		this.gcolSelection.Caption = "选择";
		this.gcolSelection.ColumnEdit = this.repositoryItemSelected;
		this.gcolSelection.FieldName = "IsSelected";
		this.gcolSelection.Name = "gcolSelection";
		this.gcolSelection.Visible = true;
		this.gcolSelection.VisibleIndex = 0;
		this.gcolCity.Caption = "市县";
		this.gcolCity.Name = "gcolCity";
		this.gcolCity.FieldName = "City";
		this.gcolCity.Visible = true;
		this.gcolCity.OptionsColumn.ReadOnly = true;
		this.gcolCity.VisibleIndex = 1;
		this.gcolDistrict.Caption = "乡镇街道";
		this.gcolDistrict.Name = "gcolDistrict";
		this.gcolDistrict.FieldName = "District";
		this.gcolDistrict.Visible = true;
		this.gcolDistrict.OptionsColumn.ReadOnly = true;
		this.gcolDistrict.VisibleIndex = 2;
		this.gcolDistrictCode.Caption = "行政代码";
		this.gcolDistrictCode.Name = "gcolDistrictCode";
		this.gcolDistrictCode.FieldName = "DistrictCode";
		this.gcolDistrictCode.Visible = true;
		this.gcolDistrictCode.OptionsColumn.ReadOnly = true;
		this.gcolDistrictCode.VisibleIndex = 3;
		this.gcolAdministrativeLevel.Caption = "行政级别";
		this.gcolAdministrativeLevel.Name = "gcolAdministrativeLevel";
		this.gcolAdministrativeLevel.FieldName = "AdministrativeLevel";
		this.gcolAdministrativeLevel.Visible = true;
		this.gcolAdministrativeLevel.OptionsColumn.ReadOnly = true;
		this.gcolAdministrativeLevel.VisibleIndex = 4;
		this.gcolShortName.Caption = "简称";
		this.gcolShortName.Name = "gcolShortName";
		this.gcolShortName.FieldName = "ShortName";
		this.gcolShortName.Visible = true;
		this.gcolShortName.OptionsColumn.ReadOnly = true;
		this.gcolShortName.VisibleIndex = 5;
		this.gcolAnotherName.Caption = "别称";
		this.gcolAnotherName.Name = "gcolAnotherName";
		this.gcolAnotherName.FieldName = "AnotherName";
		this.gcolAnotherName.Visible = true;
		this.gcolAnotherName.OptionsColumn.ReadOnly = true;
		this.gcolAnotherName.VisibleIndex = 6;
		this.gcolName_EN.Caption = "英文名称";
		this.gcolName_EN.Name = "gcolName_EN";
		this.gcolName_EN.FieldName = "Name_EN";
		this.gcolName_EN.Visible = true;
		this.gcolName_EN.OptionsColumn.ReadOnly = true;
		this.gcolName_EN.VisibleIndex = 7;
		this.gcolShortName_EN.Caption = "英文简称";
		this.gcolShortName_EN.Name = "gcolShortName_EN";
		this.gcolShortName_EN.FieldName = "ShortName_EN";
		this.gcolShortName_EN.Visible = true;
		this.gcolShortName_EN.OptionsColumn.ReadOnly = true;
		this.gcolShortName_EN.VisibleIndex = 8;
		this.gcolPostalcode.Caption = "邮编";
		this.gcolPostalcode.Name = "gcolPostalcode";
		this.gcolPostalcode.FieldName = "Postalcode";
		this.gcolPostalcode.Visible = true;
		this.gcolPostalcode.OptionsColumn.ReadOnly = true;
		this.gcolPostalcode.VisibleIndex = 11;
		this.gcolPinYing.Caption = "拼音";
		this.gcolPinYing.Name = "gcolPinYing";
		this.gcolPinYing.FieldName = "PinYing";
		this.gcolPinYing.Visible = true;
		this.gcolPinYing.OptionsColumn.ReadOnly = true;
		this.gcolPinYing.VisibleIndex = 12;
		this.gcolGovernmentStation.Caption = "政府驻地";
		this.gcolGovernmentStation.Name = "gcolGovernmentStation";
		this.gcolGovernmentStation.FieldName = "GovernmentStation";
		this.gcolGovernmentStation.Visible = true;
		this.gcolGovernmentStation.OptionsColumn.ReadOnly = true;
		this.gcolGovernmentStation.VisibleIndex = 13;
		this.gcolGovernmentAddress.Caption = "政府地址";
		this.gcolGovernmentAddress.Name = "gcolGovernmentAddress";
		this.gcolGovernmentAddress.FieldName = "GovernmentAddress";
		this.gcolGovernmentAddress.Visible = true;
		this.gcolGovernmentAddress.OptionsColumn.ReadOnly = true;
		this.gcolGovernmentAddress.VisibleIndex = 14;
		this.gcolVehiclePrefixNumber.Caption = "车牌前导";
		this.gcolVehiclePrefixNumber.Name = "gcolVehiclePrefixNumber";
		this.gcolVehiclePrefixNumber.FieldName = "VehiclePrefixNumber";
		this.gcolVehiclePrefixNumber.Visible = true;
		this.gcolVehiclePrefixNumber.OptionsColumn.ReadOnly = true;
		this.gcolVehiclePrefixNumber.VisibleIndex = 15;
		this.gcolOverview.Caption = "概述";
		this.gcolOverview.Name = "gcolOverview";
		this.gcolOverview.FieldName = "Overview";
		this.gcolOverview.Visible = true;
		this.gcolOverview.OptionsColumn.ReadOnly = true;
		this.gcolOverview.VisibleIndex = 16;
		// 
		// frmGMDistrictDialog
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
		this.ClientSize = new System.Drawing.Size(616, 413);
		this.Controls.Add(this.grcGMDistrict);
		this.GridControl = this.grcGMDistrict;
		this.Name = "frmGMDistrictDialog";
		this.Text = "乡镇街道";
		this.Controls.SetChildIndex(this.grcGMDistrict, 0);

		((System.ComponentModel.ISupportInitialize)(this.grcGMDistrict)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.grvGMDistrict)).EndInit();
		this.ResumeLayout(false);        
        }
        #endregion Windows 窗体设计器生成的代码


        #region Property

        protected override Type CollectionType
        {
              // The column FieldNames above have to match properties of GMDistrict, the element
              // type named here.
              get { return typeof( PersistenceCollection<GMDistrict>); }
        }

        #endregion Property
	}
}
