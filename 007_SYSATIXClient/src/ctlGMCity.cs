/*
 * A WinForms user control that shows the fields of one city entity and binds them to it. The
 * constructor only stores the entity and the edit flag. Binding waits for OnLoadEx: for a new
 * entity, when a user session exists, it first stamps the audit attributes the entity declares,
 * then binds every child control. ResetDataSource later swaps the bound entity and locks the city
 * code box once that record is persisted. The province and area boxes are always read-only and
 * shown in grey.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using ALLATRO.UI.Controls;
using ALLATRO.UI;
using ALLATRO.Persistence;
using G2.Session;
using SYSATIX.Entity;

namespace SYSATIX.Client
{
    public class ctlGMCity : ALLATRO.UI.Controls.UserControl
    {
		private ALLATRO.UI.Controls.Label labelCityCode;
		private ALLATRO.UI.Controls.Label labelProvinceCode;
		private ALLATRO.UI.Controls.Label labelCities;
		private ALLATRO.UI.Controls.Label labelShortName;
		private ALLATRO.UI.Controls.Label labelPostalcode;
		private ALLATRO.UI.Controls.Label labelGovernmentStation;
		private ALLATRO.UI.Controls.Label labelGovernmentAddress;
		private ALLATRO.UI.Controls.Label labelVehiclePrefixNumber;
		private ALLATRO.UI.Controls.Label labelArea;
		private ALLATRO.UI.Controls.Label labelPopulation;
		private ALLATRO.UI.Controls.Label labelOverview;
		private ALLATRO.UI.Controls.TextEdit txtProvince;
		private ALLATRO.UI.Controls.TextEdit txtArea;
		private ALLATRO.UI.Controls.TextEdit txtCity;
		private ALLATRO.UI.Controls.TextEdit txtShortName;
		private ALLATRO.UI.Controls.TextEdit txtPostalcode;
		private ALLATRO.UI.Controls.TextEdit txtGovernmentStation;
		private ALLATRO.UI.Controls.TextEdit txtGovernmentAddress;
		private ALLATRO.UI.Controls.TextEdit txtVehiclePrefixNumber;
		private ALLATRO.UI.Controls.SpinEdit spiCityArea;
		private ALLATRO.UI.Controls.SpinEdit spiPopulation;
		private ALLATRO.UI.Controls.MemoEdit memOverview;
        private bool enableEdit=false;
        private BRAMENEX.Entity.GMCity entity = null;
        private System.ComponentModel.IContainer components = null;

        public ctlGMCity()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Stores the entity and edit flag only; nothing is bound until OnLoadEx runs, so changing
		/// either property before load takes effect.
		/// </summary>
		public ctlGMCity(BRAMENEX.Entity.GMCity entity, bool enableEdit)
		{
			InitializeComponent();	
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}

		/// <summary>
		/// components owns every label and editor created in InitializeComponent, so disposing it
		/// releases them all.
		/// </summary>
		protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelCityCode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelProvinceCode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCities = new ALLATRO.UI.Controls.Label(this.components);
            this.labelShortName = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPostalcode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelGovernmentStation = new ALLATRO.UI.Controls.Label(this.components);
            this.labelGovernmentAddress = new ALLATRO.UI.Controls.Label(this.components);
            this.labelVehiclePrefixNumber = new ALLATRO.UI.Controls.Label(this.components);
            this.labelArea = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPopulation = new ALLATRO.UI.Controls.Label(this.components);
            this.labelOverview = new ALLATRO.UI.Controls.Label(this.components);
            this.txtArea = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtProvince = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCity = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtShortName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtPostalcode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtGovernmentStation = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtGovernmentAddress = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtVehiclePrefixNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.spiCityArea = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.spiPopulation = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.memOverview = new ALLATRO.UI.Controls.MemoEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiclePrefixNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCityArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memOverview.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCityCode
            // 
            this.labelCityCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCityCode.Location = new System.Drawing.Point(22, 16);
            this.labelCityCode.Name = "labelCityCode";
            this.labelCityCode.Size = new System.Drawing.Size(79, 14);
            this.labelCityCode.TabIndex = 1;
            this.labelCityCode.Text = "市县行政代码";
            this.labelCityCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelProvinceCode
            // 
            this.labelProvinceCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelProvinceCode.Location = new System.Drawing.Point(69, 43);
            this.labelProvinceCode.Name = "labelProvinceCode";
            this.labelProvinceCode.Size = new System.Drawing.Size(31, 14);
            this.labelProvinceCode.TabIndex = 3;
            this.labelProvinceCode.Text = "省份";
            this.labelProvinceCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCities
            // 
            this.labelCities.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCities.Location = new System.Drawing.Point(318, 43);
            this.labelCities.Name = "labelCities";
            this.labelCities.Size = new System.Drawing.Size(55, 14);
            this.labelCities.TabIndex = 11;
            this.labelCities.Text = "所属地区";
            this.labelCities.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelShortName
            // 
            this.labelShortName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelShortName.Location = new System.Drawing.Point(333, 16);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(40, 16);
            this.labelShortName.TabIndex = 15;
            this.labelShortName.Text = "简称";
            this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPostalcode
            // 
            this.labelPostalcode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPostalcode.Location = new System.Drawing.Point(78, 72);
            this.labelPostalcode.Name = "labelPostalcode";
            this.labelPostalcode.Size = new System.Drawing.Size(31, 14);
            this.labelPostalcode.TabIndex = 25;
            this.labelPostalcode.Text = "邮编";
            this.labelPostalcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGovernmentStation
            // 
            this.labelGovernmentStation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelGovernmentStation.Location = new System.Drawing.Point(52, 99);
            this.labelGovernmentStation.Name = "labelGovernmentStation";
            this.labelGovernmentStation.Size = new System.Drawing.Size(55, 14);
            this.labelGovernmentStation.TabIndex = 29;
            this.labelGovernmentStation.Text = "政府驻地";
            this.labelGovernmentStation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGovernmentAddress
            // 
            this.labelGovernmentAddress.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelGovernmentAddress.Location = new System.Drawing.Point(52, 126);
            this.labelGovernmentAddress.Name = "labelGovernmentAddress";
            this.labelGovernmentAddress.Size = new System.Drawing.Size(55, 14);
            this.labelGovernmentAddress.TabIndex = 31;
            this.labelGovernmentAddress.Text = "政府地址";
            this.labelGovernmentAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelVehiclePrefixNumber
            // 
            this.labelVehiclePrefixNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelVehiclePrefixNumber.Location = new System.Drawing.Point(318, 72);
            this.labelVehiclePrefixNumber.Name = "labelVehiclePrefixNumber";
            this.labelVehiclePrefixNumber.Size = new System.Drawing.Size(55, 14);
            this.labelVehiclePrefixNumber.TabIndex = 35;
            this.labelVehiclePrefixNumber.Text = "车牌前导";
            this.labelVehiclePrefixNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelArea
            // 
            this.labelArea.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelArea.Location = new System.Drawing.Point(76, 148);
            this.labelArea.Name = "labelArea";
            this.labelArea.Size = new System.Drawing.Size(31, 14);
            this.labelArea.TabIndex = 37;
            this.labelArea.Text = "面积";
            this.labelArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPopulation
            // 
            this.labelPopulation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPopulation.Location = new System.Drawing.Point(342, 153);
            this.labelPopulation.Name = "labelPopulation";
            this.labelPopulation.Size = new System.Drawing.Size(31, 14);
            this.labelPopulation.TabIndex = 39;
            this.labelPopulation.Text = "人口";
            this.labelPopulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOverview
            // 
            this.labelOverview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelOverview.Location = new System.Drawing.Point(76, 224);
            this.labelOverview.Name = "labelOverview";
            this.labelOverview.Size = new System.Drawing.Size(31, 14);
            this.labelOverview.TabIndex = 41;
            this.labelOverview.Text = "概述";
            this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtArea
            // 
            this.txtArea.AllowNullInput = true;
            this.txtArea.EnterMoveNextControl = true;
            this.txtArea.Location = new System.Drawing.Point(379, 40);
            this.txtArea.MaxLength = 0;
            this.txtArea.Name = "txtArea";
            this.txtArea.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtArea.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtArea.Properties.Appearance.Options.UseBackColor = true;
            this.txtArea.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtArea.Properties.ReadOnly = true;
            this.txtArea.ReadOnly = true;
            this.txtArea.Size = new System.Drawing.Size(205, 21);
            this.txtArea.TabIndex = 3;
            this.txtArea.ValidateGroup = null;
            // 
            // txtProvince
            // 
            this.txtProvince.AllowNullInput = true;
            this.txtProvince.EnterMoveNextControl = true;
            this.txtProvince.Location = new System.Drawing.Point(115, 40);
            this.txtProvince.MaxLength = 0;
            this.txtProvince.Name = "txtProvince";
            this.txtProvince.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtProvince.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtProvince.Properties.Appearance.Options.UseBackColor = true;
            this.txtProvince.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtProvince.Properties.ReadOnly = true;
            this.txtProvince.ReadOnly = true;
            this.txtProvince.Size = new System.Drawing.Size(158, 21);
            this.txtProvince.TabIndex = 2;
            this.txtProvince.ValidateGroup = null;
            // 
            // txtCity
            // 
            this.txtCity.AllowNullInput = true;
            this.txtCity.EnterMoveNextControl = true;
            this.txtCity.Location = new System.Drawing.Point(115, 12);
            this.txtCity.MaxLength = 0;
            this.txtCity.Name = "txtCity";
            this.txtCity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtCity.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtCity.ReadOnly = false;
            this.txtCity.Size = new System.Drawing.Size(158, 21);
            this.txtCity.TabIndex = 0;
            this.txtCity.ValidateGroup = null;
            // 
            // txtShortName
            // 
            this.txtShortName.AllowNullInput = true;
            this.txtShortName.EnterMoveNextControl = true;
            this.txtShortName.Location = new System.Drawing.Point(379, 12);
            this.txtShortName.MaxLength = 0;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtShortName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtShortName.ReadOnly = false;
            this.txtShortName.Size = new System.Drawing.Size(205, 21);
            this.txtShortName.TabIndex = 1;
            this.txtShortName.ValidateGroup = null;
            // 
            // txtPostalcode
            // 
            this.txtPostalcode.AllowNullInput = true;
            this.txtPostalcode.EnterMoveNextControl = true;
            this.txtPostalcode.Location = new System.Drawing.Point(115, 67);
            this.txtPostalcode.MaxLength = 0;
            this.txtPostalcode.Name = "txtPostalcode";
            this.txtPostalcode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtPostalcode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtPostalcode.ReadOnly = false;
            this.txtPostalcode.Size = new System.Drawing.Size(160, 21);
            this.txtPostalcode.TabIndex = 4;
            this.txtPostalcode.ValidateGroup = null;
            // 
            // txtGovernmentStation
            // 
            this.txtGovernmentStation.AllowNullInput = true;
            this.txtGovernmentStation.EnterMoveNextControl = true;
            this.txtGovernmentStation.Location = new System.Drawing.Point(113, 94);
            this.txtGovernmentStation.MaxLength = 0;
            this.txtGovernmentStation.Name = "txtGovernmentStation";
            this.txtGovernmentStation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtGovernmentStation.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtGovernmentStation.ReadOnly = false;
            this.txtGovernmentStation.Size = new System.Drawing.Size(471, 21);
            this.txtGovernmentStation.TabIndex = 6;
            this.txtGovernmentStation.ValidateGroup = null;
            // 
            // txtGovernmentAddress
            // 
            this.txtGovernmentAddress.AllowNullInput = true;
            this.txtGovernmentAddress.EnterMoveNextControl = true;
            this.txtGovernmentAddress.Location = new System.Drawing.Point(113, 121);
            this.txtGovernmentAddress.MaxLength = 0;
            this.txtGovernmentAddress.Name = "txtGovernmentAddress";
            this.txtGovernmentAddress.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtGovernmentAddress.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtGovernmentAddress.ReadOnly = false;
            this.txtGovernmentAddress.Size = new System.Drawing.Size(471, 21);
            this.txtGovernmentAddress.TabIndex = 7;
            this.txtGovernmentAddress.ValidateGroup = null;
            // 
            // txtVehiclePrefixNumber
            // 
            this.txtVehiclePrefixNumber.AllowNullInput = true;
            this.txtVehiclePrefixNumber.EnterMoveNextControl = true;
            this.txtVehiclePrefixNumber.Location = new System.Drawing.Point(379, 67);
            this.txtVehiclePrefixNumber.MaxLength = 0;
            this.txtVehiclePrefixNumber.Name = "txtVehiclePrefixNumber";
            this.txtVehiclePrefixNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtVehiclePrefixNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtVehiclePrefixNumber.ReadOnly = false;
            this.txtVehiclePrefixNumber.Size = new System.Drawing.Size(205, 21);
            this.txtVehiclePrefixNumber.TabIndex = 5;
            this.txtVehiclePrefixNumber.ValidateGroup = null;
            // 
            // spiCityArea
            // 
            this.spiCityArea.AllowNullInput = true;
            this.spiCityArea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiCityArea.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiCityArea.Location = new System.Drawing.Point(113, 148);
            this.spiCityArea.MaxLength = 0;
            this.spiCityArea.Name = "spiCityArea";
            this.spiCityArea.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spiCityArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiCityArea.ReadOnly = false;
            this.spiCityArea.Size = new System.Drawing.Size(160, 21);
            this.spiCityArea.TabIndex = 8;
            this.spiCityArea.ValidateGroup = null;
            // 
            // spiPopulation
            // 
            this.spiPopulation.AllowNullInput = true;
            this.spiPopulation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiPopulation.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiPopulation.Location = new System.Drawing.Point(379, 148);
            this.spiPopulation.MaxLength = 0;
            this.spiPopulation.Name = "spiPopulation";
            this.spiPopulation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.spiPopulation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiPopulation.ReadOnly = false;
            this.spiPopulation.Size = new System.Drawing.Size(205, 21);
            this.spiPopulation.TabIndex = 9;
            this.spiPopulation.ValidateGroup = null;
            // 
            // memOverview
            // 
            this.memOverview.AllowNullInput = true;
            this.memOverview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Bottom));
            this.memOverview.Location = new System.Drawing.Point(113, 175);
            this.memOverview.MaxLength = 0;
            this.memOverview.Name = "memOverview";
            this.memOverview.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.memOverview.ReadOnly = false;
            this.memOverview.Size = new System.Drawing.Size(471, 288);
            this.memOverview.TabIndex = 10;
            this.memOverview.ValidateGroup = null;
            // 
            // ctlGMCity
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.Controls.Add(this.memOverview);
            this.Controls.Add(this.labelCityCode);
            this.Controls.Add(this.labelProvinceCode);
            this.Controls.Add(this.labelCities);
            this.Controls.Add(this.labelShortName);
            this.Controls.Add(this.labelPostalcode);
            this.Controls.Add(this.labelGovernmentStation);
            this.Controls.Add(this.labelGovernmentAddress);
            this.Controls.Add(this.labelVehiclePrefixNumber);
            this.Controls.Add(this.labelArea);
            this.Controls.Add(this.labelPopulation);
            this.Controls.Add(this.labelOverview);
            this.Controls.Add(this.txtProvince);
            this.Controls.Add(this.txtArea);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.txtPostalcode);
            this.Controls.Add(this.txtGovernmentStation);
            this.Controls.Add(this.txtGovernmentAddress);
            this.Controls.Add(this.txtVehiclePrefixNumber);
            this.Controls.Add(this.spiCityArea);
            this.Controls.Add(this.spiPopulation);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "BB134898-A002-4C7B-B6E4-7B5CA00A5A24");
            this.Name = "ctlGMCity";
            AuthorizProvider.SetParent(this, "");
            this.Size = new System.Drawing.Size(661, 480);
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiclePrefixNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCityArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memOverview.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

		public bool EnableEdit
		{
			get
			{ 
				return this.enableEdit;
			}
			set
			{
				this.enableEdit=value;
			}
		}

        public BRAMENEX.Entity.GMCity Entity
		{
			get
			{
				return this.entity;
			}
			set
			{
				this.entity = value;
			}
		}

		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			// The three nested ifs stamp audit fields only when the entity is non-null, not yet
			// persistent, and a user session exists. Each attribute is written only if the
			// entity's persistence info declares that property, so missing columns are skipped.
			// Creator and last updater get the same user, office and current time.
			if (this.Entity != null)
			if (!this.Entity.IsPersistent)
			if(G2UserSession.GetUserSession() != null)
			{
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))				this.Entity.SetAttributeValue("CreateUser",	G2UserSession.GetUserSession().UserCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))			this.Entity.SetAttributeValue("CreateUserOffice",	G2UserSession.GetUserSession().OfficeCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))			this.Entity.SetAttributeValue("CreateDatetime",	System.DateTime.Now);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))			this.Entity.SetAttributeValue("LastUpdateUser",	G2UserSession.GetUserSession().UserCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))			this.Entity.SetAttributeValue("LastUserOffice",	G2UserSession.GetUserSession().OfficeCode);
				if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))		this.Entity.SetAttributeValue("LastUpdateDatetime",	System.DateTime.Now);
			}
			// Binds after stamping so the controls show the stamped values; persistent entities
			// are bound too, just without stamping.
			if( this.Entity != null )	this.Binding(this.Controls,typeof(BRAMENEX.Entity.GMCity),this.Entity,this.EnableEdit);
		}


		/// <summary>
		/// A null result from the province dialog leaves the editor's value unchanged. sender must
		/// be a ButtonEdit, or the cast throws.
		/// </summary>
		protected virtual void bteProvinceCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) 
		{
			BRAMENEX.Entity.GMProvince province=(BRAMENEX.Entity.GMProvince)SearchDialog.ShowDialog(typeof(SYSATIX.Client.Dialog.frmGMProvinceDialog));
			if(province!=null)
			{
				((ButtonEdit)sender).EditValue				=province.ProvinceCode;
			}
		}

        public override void ResetDataSource(object entity, bool allowEdit)
        {
            base.ResetDataSource(entity, allowEdit);
            // The cast throws if entity is not a GMCity. A persisted record locks the city code
            // box; a new one leaves it editable.
            txtCity.ReadOnly = ((BRAMENEX.Entity.GMCity)entity).IsPersistent;
        }
    }
}
