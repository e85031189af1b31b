/*
 * A WinForms dialog that shows one GMDistrict entity in labelled editors, one per entity field,
 * with a city lookup. The constructor stores the entity and the edit flag. OnLoadEx then stamps
 * audit fields from the current user session onto entities that are not yet persisted. It binds
 * the form's controls to the entity with the edit flag and starts filling the city lookup through
 * GMCityProvider. Entity and EnableEdit are read only at load, so they must be set before the form
 * is shown. The two buttons set DialogResult and close the form.
 */
#region  框架 using 区域

using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.Persistence;
using G2.Session;

#endregion

namespace MS.Client.Detail
{
    /// <summary>
    ///   乡镇街道管理。用于操作 乡镇街道 业务实体类。
    /// </summary>
    public class frmGMDistrict : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// Passed to Binding in OnLoadEx as the editability switch, so it must be set before the
        /// form loads.
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// When null, OnLoadEx skips both audit stamping and binding, but the city lookup is still
        /// initialised.
        /// </summary>
        private MS.Entity.GMDistrict entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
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

        /// <summary>
        ///   必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///   构造 乡镇街道 编辑窗体实例。
        /// </summary>
        public frmGMDistrict()
        {
            // Leaves Entity null, so the form binds nothing unless Entity is assigned before it
            // loads.
            InitializeComponent();
        }

        public frmGMDistrict(MS.Entity.GMDistrict entity, bool enableEdit)
        {
            InitializeComponent();

            // Both values go through the public properties and are consumed only in OnLoadEx, so
            // assigning them later still works if it happens before load.
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        /// <summary>
        ///   界面可编辑性。
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        public bool EnableEdit
        {
            set { this.enableEdit = value; }
            get { return this.enableEdit; }
        }

        /// <summary>
        ///   实体变量。
        /// </summary>
        [Browsable(true)]
        [DefaultValue(true)]
        public MS.Entity.GMDistrict Entity
        {
            set { this.entity = value; }
            get { return this.entity; }
        }

        /// <summary>
        /// 载入窗体动作
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            // The base load runs first, before any stamping or binding.
            base.OnLoadEx(e);

            // Only unsaved entities are stamped, and only when a user session exists; an already
            // persisted entity keeps its stored audit values.
            if (this.Entity != null && !this.Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
                // Each audit field is written only if the entity's persistence metadata declares a
                // property with that exact name; a name missing from the metadata is skipped.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);

                // The create and last-update timestamps come from two separate DateTime.Now calls,
                // so they can differ slightly.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }

            // 绑定控件。

            if (this.Entity != null)
                this.Binding(this.Controls, typeof(MS.Entity.GMDistrict), this.Entity, EnableEdit);


            // 设置查找编辑字段的编辑值。
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(MS.Client.Provider.GMCityProvider), this.lkpCity, true, true);

        }

        #region 菜单响应 事件

        /// <summary>
        ///   响应 确定 菜单命令。
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // DialogResult is set before Close so that a ShowDialog caller receives OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        ///   响应 取消 菜单命令。
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        ///   响应 关闭 菜单命令。
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // The result is set to None rather than OK, so the caller does not get the OK result
            // that the confirm button gives.
            this.DialogResult = DialogResult.None;
            this.Close();
        }


        #endregion

        ///   <summary>
        ///  注销资源
        ///   </summary>
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call; only then is the designer
            // container, with the components it holds, disposed.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // The base class is called on both paths so that it can release the form's own
            // resources.
            base.Dispose(disposing);
        }

        #region Windows Form 设计器生成的代码

        /// <summary>
        ///   设计器支持所需的方法 - 不要使用代码编辑器修改
        ///   此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager
                resources = new System.ComponentModel.ComponentResourceManager(typeof (frmGMDistrict));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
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
            ((System.ComponentModel.ISupportInitialize) (this.lkpCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtDistrictCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtAdministrativeLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtAnotherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtName_EN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtShortName_EN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.spiDistrictArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.spiPopulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtPostalcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtPinYing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtGovernmentStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtGovernmentAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtVehiclePrefixNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtOverview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtMapReference.Properties)).BeginInit();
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
            this.lkpCity.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.
                    EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)
            });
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
            this.spiDistrictArea.EditValue =
                new decimal(new int[] {0, 0, 0, 0});
            this.spiDistrictArea.Location = new System.Drawing.Point(100, 100);
            this.spiDistrictArea.Name = "spiDistrictArea";
            this.spiDistrictArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            this.spiDistrictArea.ReadOnly = false;
            this.spiDistrictArea.Size = new System.Drawing.Size(160, 160);
            this.Controls.Add(this.spiDistrictArea);
            this.spiDistrictArea.TabIndex = 18;
            // 
            // spiPopulation
            // 
            this.spiPopulation.EditValue =
                new decimal(new int[] {0, 0, 0, 0});
            this.spiPopulation.Location = new System.Drawing.Point(350, 100);
            this.spiPopulation.Name = "spiPopulation";
            this.spiPopulation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[]
            {
                new DevExpress.XtraEditors.Controls.EditorButton()
            });
            this.spiPopulation.ReadOnly = false;
            this.spiPopulation.Size = new System.Drawing.Size(160, 160);
            this.Controls.Add(this.spiPopulation);
            this.spiPopulation.TabIndex = 20;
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
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                    ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdOk, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdOk, "");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(385, 236);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.Controls.Add(this.cmdOk);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor =
                ((System.Windows.Forms.AnchorStyles)
                    ((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this.cmdClose, "");
            ALLATRO.UI.AuthorizProvider.SetID(this.cmdClose, "");
            ALLATRO.UI.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(450, 236);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            // 
            // frmGMDistrict
            // 
            ALLATRO.UI.AuthorizProvider.SetAuthorizable(this, false);
            ALLATRO.UI.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.AuthorizProvider.SetID(this, "");
            ALLATRO.UI.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(530, 271);
            this.Name = "frmGMDistrict";
            this.Text = "查看乡镇街道";
            ((System.ComponentModel.ISupportInitialize) (this.lkpCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtDistrictCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtAdministrativeLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtAnotherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtName_EN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtShortName_EN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.spiDistrictArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.spiPopulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtPostalcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtPinYing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtGovernmentStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtGovernmentAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtVehiclePrefixNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtOverview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.txtMapReference.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
