/*
 * Shows city records in a DevExpress grid inside a SearchDialog, with one selection column bound
 * to IsSelected and one read-only column for each city attribute. The constructor calls
 * InitializeComponent, which builds the grid and hands it to the base dialog through GridControl.
 * CollectionType tells the base dialog which collection type, a persistence collection of GMCity,
 * backs the rows. Dispose releases the component container before the base dialog disposes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using ALLATRO.UI;




using MS.Entity;
using ALLATRO.Persistence;
namespace MS.Client.Dialog
{
	/// <summary>
	/// A dialog for users to select cities in the internal system city data
	/// </summary>
	public class frmGMCityDialog : SearchDialog
    {
        /// <summary>
        /// Columns find their values by FieldName. The selection column is the only one not marked
        /// ReadOnly, so it is the only cell a user can change.
        /// </summary>
        private DevExpress.XtraGrid.GridControl grcGMCity;
        private DevExpress.XtraGrid.Views.Grid.GridView grvGMCity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolSelection;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCity;
        private DevExpress.XtraGrid.Columns.GridColumn gcolCityCode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAdministrativeLevel;
        private DevExpress.XtraGrid.Columns.GridColumn gcolProvince;
        private DevExpress.XtraGrid.Columns.GridColumn gcolArea;
        private DevExpress.XtraGrid.Columns.GridColumn gcolShortName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolAnotherName;
        private DevExpress.XtraGrid.Columns.GridColumn gcolName_EN;
        private DevExpress.XtraGrid.Columns.GridColumn gcolShortName_EN;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPostalcode;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGovernmentStation;
        private DevExpress.XtraGrid.Columns.GridColumn gcolGovernmentAddress;
        private DevExpress.XtraGrid.Columns.GridColumn gcolPinYing;
        private DevExpress.XtraGrid.Columns.GridColumn gcolVehiclePrefixNumber;
        private DevExpress.XtraGrid.Columns.GridColumn gcolOverview;
        #region Private Fields

		private System.ComponentModel.IContainer components = null;

		#endregion Private Fields

		#region Construct

		/// <summary>
		/// Constructor
		/// </summary>
		public frmGMCityDialog()
		{
            

            // Initialize variables
            InitializeComponent();

		}

		#endregion Construct

		#region Protected Methods

		/// <summary>
		/// Overwrite Dispose to release resources
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The container is released only on explicit disposal, while the base call runs on
			// both paths.
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

        /// <summary>
        /// Settings are applied between BeginInit/SuspendLayout and EndInit/ResumeLayout so the
        /// grid and form apply them together.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.grcGMCity = new DevExpress.XtraGrid.GridControl();
            this.grvGMCity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gcolSelection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolCityCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAdministrativeLevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolProvince = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolArea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolAnotherName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolShortName_EN = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPostalcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGovernmentStation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolGovernmentAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolPinYing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolVehiclePrefixNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gcolOverview = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grcGMCity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMCity)).BeginInit();
            this.SuspendLayout();
            // 
            // grcGMCity
            // 
            this.grcGMCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grcGMCity.Location = new System.Drawing.Point(9, 16);
            this.grcGMCity.MainView = this.grvGMCity;
            this.grcGMCity.Name = "grcGMCity";
            this.grcGMCity.Size = new System.Drawing.Size(595, 370);
            this.grcGMCity.TabIndex = 0;
            this.grcGMCity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvGMCity});
            // 
            // grvGMCity
            // 
            this.grvGMCity.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gcolSelection,
            this.gcolCity,
            this.gcolCityCode,
            this.gcolAdministrativeLevel,
            this.gcolProvince,
            this.gcolArea,
            this.gcolShortName,
            this.gcolAnotherName,
            this.gcolName_EN,
            this.gcolShortName_EN,
            this.gcolPostalcode,
            this.gcolGovernmentStation,
            this.gcolGovernmentAddress,
            this.gcolPinYing,
            this.gcolVehiclePrefixNumber,
            this.gcolOverview});
            this.grvGMCity.GridControl = this.grcGMCity;
            this.grvGMCity.Name = "grvGMCity";
            this.grvGMCity.OptionsCustomization.AllowGroup = true;
            this.grvGMCity.OptionsView.ShowAutoFilterRow = true;
            this.grvGMCity.OptionsDetail.AllowZoomDetail = false;
            this.grvGMCity.OptionsDetail.EnableMasterViewMode = false;
            this.grvGMCity.OptionsDetail.ShowDetailTabs = false;
            this.grvGMCity.OptionsView.ColumnAutoWidth = false;
            this.grvGMCity.OptionsView.ShowDetailButtons = false;
            this.grvGMCity.OptionsView.ShowGroupPanel = false;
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
            // gcolCity
            // 
            this.gcolCity.Caption = "市县";
            this.gcolCity.Name = "gcolCity";
            this.gcolCity.FieldName = "City";
            this.gcolCity.Visible = true;
            this.gcolCity.OptionsColumn.ReadOnly = true;
            this.gcolCity.VisibleIndex = 1;
            // 
            // gcolCityCode
            // 
            this.gcolCityCode.Caption = "行政代码";
            this.gcolCityCode.Name = "gcolCityCode";
            this.gcolCityCode.FieldName = "CityCode";
            this.gcolCityCode.Visible = true;
            this.gcolCityCode.OptionsColumn.ReadOnly = true;
            this.gcolCityCode.VisibleIndex = 2;
            // 
            // gcolAdministrativeLevel
            // 
            this.gcolAdministrativeLevel.Caption = "行政级别";
            this.gcolAdministrativeLevel.Name = "gcolAdministrativeLevel";
            this.gcolAdministrativeLevel.FieldName = "AdministrativeLevel";
            this.gcolAdministrativeLevel.Visible = true;
            this.gcolAdministrativeLevel.OptionsColumn.ReadOnly = true;
            this.gcolAdministrativeLevel.VisibleIndex = 3;
            // 
            // gcolProvince
            // 
            this.gcolProvince.Caption = "省市";
            this.gcolProvince.Name = "gcolProvince";
            this.gcolProvince.FieldName = "Province";
            this.gcolProvince.Visible = true;
            this.gcolProvince.OptionsColumn.ReadOnly = true;
            this.gcolProvince.VisibleIndex = 4;
            // 
            // gcolArea
            // 
            this.gcolArea.Caption = "地区";
            this.gcolArea.Name = "gcolArea";
            this.gcolArea.FieldName = "Area";
            this.gcolArea.Visible = true;
            this.gcolArea.OptionsColumn.ReadOnly = true;
            this.gcolArea.VisibleIndex = 5;
            // 
            // gcolShortName
            // 
            this.gcolShortName.Caption = "简称";
            this.gcolShortName.Name = "gcolShortName";
            this.gcolShortName.FieldName = "ShortName";
            this.gcolShortName.Visible = true;
            this.gcolShortName.OptionsColumn.ReadOnly = true;
            this.gcolShortName.VisibleIndex = 6;
            // 
            // gcolAnotherName
            // 
            this.gcolAnotherName.Caption = "别称";
            this.gcolAnotherName.Name = "gcolAnotherName";
            this.gcolAnotherName.FieldName = "AnotherName";
            this.gcolAnotherName.Visible = true;
            this.gcolAnotherName.OptionsColumn.ReadOnly = true;
            this.gcolAnotherName.VisibleIndex = 7;
            // 
            // gcolName_EN
            // 
            this.gcolName_EN.Caption = "英文名称";
            this.gcolName_EN.Name = "gcolName_EN";
            this.gcolName_EN.FieldName = "Name_EN";
            this.gcolName_EN.Visible = true;
            this.gcolName_EN.OptionsColumn.ReadOnly = true;
            this.gcolName_EN.VisibleIndex = 8;
            // 
            // gcolShortName_EN
            // 
            this.gcolShortName_EN.Caption = "英文简称";
            this.gcolShortName_EN.Name = "gcolShortName_EN";
            this.gcolShortName_EN.FieldName = "ShortName_EN";
            this.gcolShortName_EN.Visible = true;
            this.gcolShortName_EN.OptionsColumn.ReadOnly = true;
            this.gcolShortName_EN.VisibleIndex = 9;
            // 
            // gcolPostalcode
            // 
            this.gcolPostalcode.Caption = "邮编";
            this.gcolPostalcode.Name = "gcolPostalcode";
            this.gcolPostalcode.FieldName = "Postalcode";
            this.gcolPostalcode.Visible = true;
            this.gcolPostalcode.OptionsColumn.ReadOnly = true;
            this.gcolPostalcode.VisibleIndex = 10;
            // 
            // gcolGovernmentStation
            // 
            this.gcolGovernmentStation.Caption = "政府驻地";
            this.gcolGovernmentStation.Name = "gcolGovernmentStation";
            this.gcolGovernmentStation.FieldName = "GovernmentStation";
            this.gcolGovernmentStation.Visible = true;
            this.gcolGovernmentStation.OptionsColumn.ReadOnly = true;
            this.gcolGovernmentStation.VisibleIndex = 11;
            // 
            // gcolGovernmentAddress
            // 
            this.gcolGovernmentAddress.Caption = "政府地址";
            this.gcolGovernmentAddress.Name = "gcolGovernmentAddress";
            this.gcolGovernmentAddress.FieldName = "GovernmentAddress";
            this.gcolGovernmentAddress.Visible = true;
            this.gcolGovernmentAddress.OptionsColumn.ReadOnly = true;
            this.gcolGovernmentAddress.VisibleIndex = 12;
            // 
            // gcolPinYing
            // 
            this.gcolPinYing.Caption = "拼音";
            this.gcolPinYing.Name = "gcolPinYing";
            this.gcolPinYing.FieldName = "PinYing";
            this.gcolPinYing.Visible = true;
            this.gcolPinYing.OptionsColumn.ReadOnly = true;
            this.gcolPinYing.VisibleIndex = 13;
            // 
            // gcolVehiclePrefixNumber
            // 
            this.gcolVehiclePrefixNumber.Caption = "车牌前导";
            this.gcolVehiclePrefixNumber.Name = "gcolVehiclePrefixNumber";
            this.gcolVehiclePrefixNumber.FieldName = "VehiclePrefixNumber";
            this.gcolVehiclePrefixNumber.Visible = true;
            this.gcolVehiclePrefixNumber.OptionsColumn.ReadOnly = true;
            this.gcolVehiclePrefixNumber.VisibleIndex = 14;
            // 
            // gcolOverview
            // 
            this.gcolOverview.Caption = "概述";
            this.gcolOverview.Name = "gcolOverview";
            this.gcolOverview.FieldName = "Overview";
            this.gcolOverview.Visible = true;
            this.gcolOverview.OptionsColumn.ReadOnly = true;
            this.gcolOverview.VisibleIndex = 17;
            // 
            // frmGMCityDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(616, 413);
            this.Controls.Add(this.grcGMCity);
            this.GridControl = this.grcGMCity;
            this.Name = "frmGMCityDialog";
            this.Text = "市县";
            this.Controls.SetChildIndex(this.grcGMCity, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grcGMCity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvGMCity)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion Protected Methods

        #region Protected Property

        /// <summary>
        /// Passes the base dialog a Type, not an instance.
        /// </summary>
        protected override System.Type CollectionType
        {
            get { return typeof(ALLATRO.Persistence.PersistenceCollection<GMCity>); }
        }

        #endregion Protected Property

    }
}
