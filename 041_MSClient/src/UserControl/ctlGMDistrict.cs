/*
 * A WinForms user control that shows one GMDistrict record as labelled editors, with a city lookup
 * plus text and spin fields. The caller supplies the entity and an edit flag, either through the
 * two-argument constructor or through the properties. On load, a new, unsaved entity gets its
 * audit fields stamped from the current user session. Then the controls are bound to the entity
 * and the city lookup is populated. Both steps read Entity and EnableEdit, so those must be set
 * before the control loads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using G2.Session;
using MS.Entity;
using MS.Client.Provider;

namespace MS.Client.UserControl
{
    public class ctlGMDistrict : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Handed to Binding on load, so changing it after load has no effect in this class.
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// Record being shown; while null, OnLoadEx skips both audit stamping and binding.
        /// </summary>
        private GMDistrict entity;
        
        private ALLATRO.UI.Controls.Label labelCity;
        private ALLATRO.UI.Controls.Label labelDistrict;
        private ALLATRO.UI.Controls.Label labelDistrictCode;
        private ALLATRO.UI.Controls.Label labelAdministrativeLevel;
        private ALLATRO.UI.Controls.Label labelShortName;
        private ALLATRO.UI.Controls.Label labelAnotherName;
        private ALLATRO.UI.Controls.Label labelName_EN;
        private ALLATRO.UI.Controls.Label labelShortName_EN;
        private ALLATRO.UI.Controls.Label labelDistrictArea;
        private ALLATRO.UI.Controls.Label labelPopulation;
        private ALLATRO.UI.Controls.Label labelPostalcode;
        private ALLATRO.UI.Controls.Label labelPinYing;
        private ALLATRO.UI.Controls.Label labelGovernmentStation;
        private ALLATRO.UI.Controls.Label labelGovernmentAddress;
        private ALLATRO.UI.Controls.Label labelVehiclePrefixNumber;
        private ALLATRO.UI.Controls.Label labelOverview;
        private ALLATRO.UI.Controls.Label labelMapReference;

        private ALLATRO.UI.Controls.LookUpEdit lkpCity;
        private ALLATRO.UI.Controls.TextEdit txtDistrict;
        private ALLATRO.UI.Controls.TextEdit txtDistrictCode;
        private ALLATRO.UI.Controls.TextEdit txtAdministrativeLevel;
        private ALLATRO.UI.Controls.TextEdit txtShortName;
        private ALLATRO.UI.Controls.TextEdit txtAnotherName;
        private ALLATRO.UI.Controls.TextEdit txtName_EN;
        private ALLATRO.UI.Controls.TextEdit txtShortName_EN;
        private ALLATRO.UI.Controls.SpinEdit spiDistrictArea;
        private ALLATRO.UI.Controls.SpinEdit spiPopulation;
        private ALLATRO.UI.Controls.TextEdit txtPostalcode;
        private ALLATRO.UI.Controls.TextEdit txtPinYing;
        private ALLATRO.UI.Controls.TextEdit txtGovernmentStation;
        private ALLATRO.UI.Controls.TextEdit txtGovernmentAddress;
        private ALLATRO.UI.Controls.TextEdit txtVehiclePrefixNumber;
        private ALLATRO.UI.Controls.TextEdit txtOverview;
        private ALLATRO.UI.Controls.TextEdit txtMapReference;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves Entity null, so nothing is bound unless Entity is assigned before the control
        /// loads.
        /// </summary>
        public ctlGMDistrict()
        {
            InitializeComponent();
        }

        public ctlGMDistrict(GMDistrict entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public GMDistrict Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Stamping runs only for records not yet persisted and only when a user session
            // exists. Already-saved records keep their stored audit values.
            if (Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                // Each audit field is written only if the entity's persistence metadata declares
                // it. Creator and last updater both get the same user and office codes. Each
                // timestamp comes from its own DateTime.Now call, so the values may differ
                // slightly.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }
            //数据绑定
            if (Entity != null) Binding(this.Controls, typeof(GMDistrict), Entity, EnableEdit);
            // Called after binding, on every load, even when Entity is null; it passes the lookup
            // and the city provider type.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(GMCityProvider), lkpCity, true, true);
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Places labels at x 10 and 260 and editors at x 100 and 350, in rows 22 pixels apart.
        /// Labels take odd tab indexes and editors the even one after them. The overview editor
        /// alone is 410 wide. BeginInit/EndInit brackets each editor's property setup.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMDistrict));
            this.labelCity = new ALLATRO.UI.Controls.Label();
            this.labelDistrict = new ALLATRO.UI.Controls.Label();
            this.labelDistrictCode = new ALLATRO.UI.Controls.Label();
            this.labelAdministrativeLevel = new ALLATRO.UI.Controls.Label();
            this.labelShortName = new ALLATRO.UI.Controls.Label();
            this.labelAnotherName = new ALLATRO.UI.Controls.Label();
            this.labelName_EN = new ALLATRO.UI.Controls.Label();
            this.labelShortName_EN = new ALLATRO.UI.Controls.Label();
            this.labelDistrictArea = new ALLATRO.UI.Controls.Label();
            this.labelPopulation = new ALLATRO.UI.Controls.Label();
            this.labelPostalcode = new ALLATRO.UI.Controls.Label();
            this.labelPinYing = new ALLATRO.UI.Controls.Label();
            this.labelGovernmentStation = new ALLATRO.UI.Controls.Label();
            this.labelGovernmentAddress = new ALLATRO.UI.Controls.Label();
            this.labelVehiclePrefixNumber = new ALLATRO.UI.Controls.Label();
            this.labelOverview = new ALLATRO.UI.Controls.Label();
            this.labelMapReference = new ALLATRO.UI.Controls.Label();
            this.lkpCity = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtDistrict = new ALLATRO.UI.Controls.TextEdit();
            this.txtDistrictCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtAdministrativeLevel = new ALLATRO.UI.Controls.TextEdit();
            this.txtShortName = new ALLATRO.UI.Controls.TextEdit();
            this.txtAnotherName = new ALLATRO.UI.Controls.TextEdit();
            this.txtName_EN = new ALLATRO.UI.Controls.TextEdit();
            this.txtShortName_EN = new ALLATRO.UI.Controls.TextEdit();
            this.spiDistrictArea = new ALLATRO.UI.Controls.SpinEdit();
            this.spiPopulation = new ALLATRO.UI.Controls.SpinEdit();
            this.txtPostalcode = new ALLATRO.UI.Controls.TextEdit();
            this.txtPinYing = new ALLATRO.UI.Controls.TextEdit();
            this.txtGovernmentStation = new ALLATRO.UI.Controls.TextEdit();
            this.txtGovernmentAddress = new ALLATRO.UI.Controls.TextEdit();
            this.txtVehiclePrefixNumber = new ALLATRO.UI.Controls.TextEdit();
            this.txtOverview = new ALLATRO.UI.Controls.TextEdit();
            this.txtMapReference = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrictCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdministrativeLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnotherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName_EN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName_EN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDistrictArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinYing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiclePrefixNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMapReference.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCity
            // 
            this.labelCity.AutoSize = false;
            this.labelCity.Location = new System.Drawing.Point(10, 17);
            this.labelCity.Name = "labelCity";
            this.labelCity.Size = new System.Drawing.Size(80, 16);
            this.labelCity.TabIndex = 1;
            this.labelCity.Text = "市县";
            this.labelCity.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCity);
            // 
            // labelDistrict
            // 
            this.labelDistrict.AutoSize = false;
            this.labelDistrict.Location = new System.Drawing.Point(260, 17);
            this.labelDistrict.Name = "labelDistrict";
            this.labelDistrict.Size = new System.Drawing.Size(80, 16);
            this.labelDistrict.TabIndex = 3;
            this.labelDistrict.Text = "乡镇街道";
            this.labelDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDistrict);
            // 
            // labelDistrictCode
            // 
            this.labelDistrictCode.AutoSize = false;
            this.labelDistrictCode.Location = new System.Drawing.Point(10, 39);
            this.labelDistrictCode.Name = "labelDistrictCode";
            this.labelDistrictCode.Size = new System.Drawing.Size(80, 16);
            this.labelDistrictCode.TabIndex = 5;
            this.labelDistrictCode.Text = "行政代码";
            this.labelDistrictCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDistrictCode);
            // 
            // labelAdministrativeLevel
            // 
            this.labelAdministrativeLevel.AutoSize = false;
            this.labelAdministrativeLevel.Location = new System.Drawing.Point(260, 39);
            this.labelAdministrativeLevel.Name = "labelAdministrativeLevel";
            this.labelAdministrativeLevel.Size = new System.Drawing.Size(80, 16);
            this.labelAdministrativeLevel.TabIndex = 7;
            this.labelAdministrativeLevel.Text = "行政级别";
            this.labelAdministrativeLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelAdministrativeLevel);
            // 
            // labelShortName
            // 
            this.labelShortName.AutoSize = false;
            this.labelShortName.Location = new System.Drawing.Point(10, 61);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(80, 16);
            this.labelShortName.TabIndex = 9;
            this.labelShortName.Text = "简称";
            this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelShortName);
            // 
            // labelAnotherName
            // 
            this.labelAnotherName.AutoSize = false;
            this.labelAnotherName.Location = new System.Drawing.Point(260, 61);
            this.labelAnotherName.Name = "labelAnotherName";
            this.labelAnotherName.Size = new System.Drawing.Size(80, 16);
            this.labelAnotherName.TabIndex = 11;
            this.labelAnotherName.Text = "别称";
            this.labelAnotherName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelAnotherName);
            // 
            // labelName_EN
            // 
            this.labelName_EN.AutoSize = false;
            this.labelName_EN.Location = new System.Drawing.Point(10, 83);
            this.labelName_EN.Name = "labelName_EN";
            this.labelName_EN.Size = new System.Drawing.Size(80, 16);
            this.labelName_EN.TabIndex = 13;
            this.labelName_EN.Text = "英文名称";
            this.labelName_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelName_EN);
            // 
            // labelShortName_EN
            // 
            this.labelShortName_EN.AutoSize = false;
            this.labelShortName_EN.Location = new System.Drawing.Point(260, 83);
            this.labelShortName_EN.Name = "labelShortName_EN";
            this.labelShortName_EN.Size = new System.Drawing.Size(80, 16);
            this.labelShortName_EN.TabIndex = 15;
            this.labelShortName_EN.Text = "英文简称";
            this.labelShortName_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelShortName_EN);
            // 
            // labelDistrictArea
            // 
            this.labelDistrictArea.AutoSize = false;
            this.labelDistrictArea.Location = new System.Drawing.Point(10, 105);
            this.labelDistrictArea.Name = "labelDistrictArea";
            this.labelDistrictArea.Size = new System.Drawing.Size(80, 16);
            this.labelDistrictArea.TabIndex = 17;
            this.labelDistrictArea.Text = "面积";
            this.labelDistrictArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDistrictArea);
            // 
            // labelPopulation
            // 
            this.labelPopulation.AutoSize = false;
            this.labelPopulation.Location = new System.Drawing.Point(260, 105);
            this.labelPopulation.Name = "labelPopulation";
            this.labelPopulation.Size = new System.Drawing.Size(80, 16);
            this.labelPopulation.TabIndex = 19;
            this.labelPopulation.Text = "人口";
            this.labelPopulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPopulation);
            // 
            // labelPostalcode
            // 
            this.labelPostalcode.AutoSize = false;
            this.labelPostalcode.Location = new System.Drawing.Point(10, 127);
            this.labelPostalcode.Name = "labelPostalcode";
            this.labelPostalcode.Size = new System.Drawing.Size(80, 16);
            this.labelPostalcode.TabIndex = 21;
            this.labelPostalcode.Text = "邮编";
            this.labelPostalcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPostalcode);
            // 
            // labelPinYing
            // 
            this.labelPinYing.AutoSize = false;
            this.labelPinYing.Location = new System.Drawing.Point(260, 127);
            this.labelPinYing.Name = "labelPinYing";
            this.labelPinYing.Size = new System.Drawing.Size(80, 16);
            this.labelPinYing.TabIndex = 23;
            this.labelPinYing.Text = "拼音";
            this.labelPinYing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPinYing);
            // 
            // labelGovernmentStation
            // 
            this.labelGovernmentStation.AutoSize = false;
            this.labelGovernmentStation.Location = new System.Drawing.Point(10, 149);
            this.labelGovernmentStation.Name = "labelGovernmentStation";
            this.labelGovernmentStation.Size = new System.Drawing.Size(80, 16);
            this.labelGovernmentStation.TabIndex = 25;
            this.labelGovernmentStation.Text = "政府驻地";
            this.labelGovernmentStation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelGovernmentStation);
            // 
            // labelGovernmentAddress
            // 
            this.labelGovernmentAddress.AutoSize = false;
            this.labelGovernmentAddress.Location = new System.Drawing.Point(260, 149);
            this.labelGovernmentAddress.Name = "labelGovernmentAddress";
            this.labelGovernmentAddress.Size = new System.Drawing.Size(80, 16);
            this.labelGovernmentAddress.TabIndex = 27;
            this.labelGovernmentAddress.Text = "政府地址";
            this.labelGovernmentAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelGovernmentAddress);
            // 
            // labelVehiclePrefixNumber
            // 
            this.labelVehiclePrefixNumber.AutoSize = false;
            this.labelVehiclePrefixNumber.Location = new System.Drawing.Point(10, 171);
            this.labelVehiclePrefixNumber.Name = "labelVehiclePrefixNumber";
            this.labelVehiclePrefixNumber.Size = new System.Drawing.Size(80, 16);
            this.labelVehiclePrefixNumber.TabIndex = 29;
            this.labelVehiclePrefixNumber.Text = "车牌前导";
            this.labelVehiclePrefixNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelVehiclePrefixNumber);
            // 
            // labelOverview
            // 
            this.labelOverview.AutoSize = false;
            this.labelOverview.Location = new System.Drawing.Point(10, 193);
            this.labelOverview.Name = "labelOverview";
            this.labelOverview.Size = new System.Drawing.Size(80, 16);
            this.labelOverview.TabIndex = 31;
            this.labelOverview.Text = "概述";
            this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOverview);
            // 
            // labelMapReference
            // 
            this.labelMapReference.AutoSize = false;
            this.labelMapReference.Location = new System.Drawing.Point(10, 215);
            this.labelMapReference.Name = "labelMapReference";
            this.labelMapReference.Size = new System.Drawing.Size(80, 16);
            this.labelMapReference.TabIndex = 33;
            this.labelMapReference.Text = "地图索引号";
            this.labelMapReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMapReference);
            // 
            // lkpCity
            // 
            this.lkpCity.Location = new System.Drawing.Point(100, 12);
            this.lkpCity.Name = "lkpCity";
            this.lkpCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCity.ReadOnly = false;
            this.lkpCity.Size = new System.Drawing.Size(160, 160);
            this.lkpCity.TabIndex = 2;
            this.Controls.Add(this.lkpCity);
            // 
            // txtDistrict
            // 
            this.txtDistrict.Location = new System.Drawing.Point(350, 12);
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.ReadOnly = false;
            this.txtDistrict.Size = new System.Drawing.Size(160, 160);
            this.txtDistrict.TabIndex = 4;
            this.Controls.Add(this.txtDistrict);
            // 
            // txtDistrictCode
            // 
            this.txtDistrictCode.Location = new System.Drawing.Point(100, 34);
            this.txtDistrictCode.Name = "txtDistrictCode";
            this.txtDistrictCode.ReadOnly = false;
            this.txtDistrictCode.Size = new System.Drawing.Size(160, 160);
            this.txtDistrictCode.TabIndex = 6;
            this.Controls.Add(this.txtDistrictCode);
            // 
            // txtAdministrativeLevel
            // 
            this.txtAdministrativeLevel.Location = new System.Drawing.Point(350, 34);
            this.txtAdministrativeLevel.Name = "txtAdministrativeLevel";
            this.txtAdministrativeLevel.ReadOnly = false;
            this.txtAdministrativeLevel.Size = new System.Drawing.Size(160, 160);
            this.txtAdministrativeLevel.TabIndex = 8;
            this.Controls.Add(this.txtAdministrativeLevel);
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(100, 56);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.ReadOnly = false;
            this.txtShortName.Size = new System.Drawing.Size(160, 160);
            this.txtShortName.TabIndex = 10;
            this.Controls.Add(this.txtShortName);
            // 
            // txtAnotherName
            // 
            this.txtAnotherName.Location = new System.Drawing.Point(350, 56);
            this.txtAnotherName.Name = "txtAnotherName";
            this.txtAnotherName.ReadOnly = false;
            this.txtAnotherName.Size = new System.Drawing.Size(160, 160);
            this.txtAnotherName.TabIndex = 12;
            this.Controls.Add(this.txtAnotherName);
            // 
            // txtName_EN
            // 
            this.txtName_EN.Location = new System.Drawing.Point(100, 78);
            this.txtName_EN.Name = "txtName_EN";
            this.txtName_EN.ReadOnly = false;
            this.txtName_EN.Size = new System.Drawing.Size(160, 160);
            this.txtName_EN.TabIndex = 14;
            this.Controls.Add(this.txtName_EN);
            // 
            // txtShortName_EN
            // 
            this.txtShortName_EN.Location = new System.Drawing.Point(350, 78);
            this.txtShortName_EN.Name = "txtShortName_EN";
            this.txtShortName_EN.ReadOnly = false;
            this.txtShortName_EN.Size = new System.Drawing.Size(160, 160);
            this.txtShortName_EN.TabIndex = 16;
            this.Controls.Add(this.txtShortName_EN);
            // 
            // spiDistrictArea
            // 
            this.spiDistrictArea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDistrictArea.Location = new System.Drawing.Point(100, 100);
            this.spiDistrictArea.Name = "spiDistrictArea";
            this.spiDistrictArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDistrictArea.ReadOnly = false;
            this.spiDistrictArea.Size = new System.Drawing.Size(160, 160);
            this.spiDistrictArea.TabIndex = 18;
            this.Controls.Add(this.spiDistrictArea);
            // 
            // spiPopulation
            // 
            this.spiPopulation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiPopulation.Location = new System.Drawing.Point(350, 100);
            this.spiPopulation.Name = "spiPopulation";
            this.spiPopulation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiPopulation.ReadOnly = false;
            this.spiPopulation.Size = new System.Drawing.Size(160, 160);
            this.spiPopulation.TabIndex = 20;
            this.Controls.Add(this.spiPopulation);
            // 
            // txtPostalcode
            // 
            this.txtPostalcode.Location = new System.Drawing.Point(100, 122);
            this.txtPostalcode.Name = "txtPostalcode";
            this.txtPostalcode.ReadOnly = false;
            this.txtPostalcode.Size = new System.Drawing.Size(160, 160);
            this.txtPostalcode.TabIndex = 22;
            this.Controls.Add(this.txtPostalcode);
            // 
            // txtPinYing
            // 
            this.txtPinYing.Location = new System.Drawing.Point(350, 122);
            this.txtPinYing.Name = "txtPinYing";
            this.txtPinYing.ReadOnly = false;
            this.txtPinYing.Size = new System.Drawing.Size(160, 160);
            this.txtPinYing.TabIndex = 24;
            this.Controls.Add(this.txtPinYing);
            // 
            // txtGovernmentStation
            // 
            this.txtGovernmentStation.Location = new System.Drawing.Point(100, 144);
            this.txtGovernmentStation.Name = "txtGovernmentStation";
            this.txtGovernmentStation.ReadOnly = false;
            this.txtGovernmentStation.Size = new System.Drawing.Size(160, 160);
            this.txtGovernmentStation.TabIndex = 26;
            this.Controls.Add(this.txtGovernmentStation);
            // 
            // txtGovernmentAddress
            // 
            this.txtGovernmentAddress.Location = new System.Drawing.Point(350, 144);
            this.txtGovernmentAddress.Name = "txtGovernmentAddress";
            this.txtGovernmentAddress.ReadOnly = false;
            this.txtGovernmentAddress.Size = new System.Drawing.Size(160, 160);
            this.txtGovernmentAddress.TabIndex = 28;
            this.Controls.Add(this.txtGovernmentAddress);
            // 
            // txtVehiclePrefixNumber
            // 
            this.txtVehiclePrefixNumber.Location = new System.Drawing.Point(100, 166);
            this.txtVehiclePrefixNumber.Name = "txtVehiclePrefixNumber";
            this.txtVehiclePrefixNumber.ReadOnly = false;
            this.txtVehiclePrefixNumber.Size = new System.Drawing.Size(160, 160);
            this.txtVehiclePrefixNumber.TabIndex = 30;
            this.Controls.Add(this.txtVehiclePrefixNumber);
            // 
            // txtOverview
            // 
            this.txtOverview.Location = new System.Drawing.Point(100, 188);
            this.txtOverview.Name = "txtOverview";
            this.txtOverview.ReadOnly = false;
            this.txtOverview.Size = new System.Drawing.Size(410, 410);
            this.txtOverview.TabIndex = 32;
            this.Controls.Add(this.txtOverview);
            // 
            // txtMapReference
            // 
            this.txtMapReference.Location = new System.Drawing.Point(100, 210);
            this.txtMapReference.Name = "txtMapReference";
            this.txtMapReference.ReadOnly = false;
            this.txtMapReference.Size = new System.Drawing.Size(160, 160);
            this.txtMapReference.TabIndex = 34;
            this.Controls.Add(this.txtMapReference);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrictCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdministrativeLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnotherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName_EN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName_EN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDistrictArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinYing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiclePrefixNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMapReference.Properties)).EndInit();
            // 
            // ctlGMDistrict
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(530, 271);
            this.Name = "ctlGMDistrict";
            this.Text = "查看乡镇街道";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
