namespace MS.Client.Detail
{
    partial class frmGMCity
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
         protected  virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGMCity));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelCity = new ALLATRO.UI.Controls.Label();
            this.labelCityCode = new ALLATRO.UI.Controls.Label();
            this.labelAdministrativeLevel = new ALLATRO.UI.Controls.Label();
            this.labelProvince = new ALLATRO.UI.Controls.Label();
            this.labelArea = new ALLATRO.UI.Controls.Label();
            this.labelShortName = new ALLATRO.UI.Controls.Label();
            this.labelAnotherName = new ALLATRO.UI.Controls.Label();
            this.labelName_EN = new ALLATRO.UI.Controls.Label();
            this.labelShortName_EN = new ALLATRO.UI.Controls.Label();
            this.labelPostalcode = new ALLATRO.UI.Controls.Label();
            this.labelGovernmentStation = new ALLATRO.UI.Controls.Label();
            this.labelGovernmentAddress = new ALLATRO.UI.Controls.Label();
            this.labelPinYing = new ALLATRO.UI.Controls.Label();
            this.labelVehiclePrefixNumber = new ALLATRO.UI.Controls.Label();
            this.labelCityArea = new ALLATRO.UI.Controls.Label();
            this.labelPopulation = new ALLATRO.UI.Controls.Label();
            this.labelOverview = new ALLATRO.UI.Controls.Label();
            this.labelMapReference = new ALLATRO.UI.Controls.Label();
            this.txtCity = new ALLATRO.UI.Controls.TextEdit();
            this.txtCityCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtAdministrativeLevel = new ALLATRO.UI.Controls.TextEdit();
            this.lkpProvince = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtArea = new ALLATRO.UI.Controls.TextEdit();
            this.txtShortName = new ALLATRO.UI.Controls.TextEdit();
            this.txtAnotherName = new ALLATRO.UI.Controls.TextEdit();
            this.txtName_EN = new ALLATRO.UI.Controls.TextEdit();
            this.txtShortName_EN = new ALLATRO.UI.Controls.TextEdit();
            this.txtPostalcode = new ALLATRO.UI.Controls.TextEdit();
            this.txtGovernmentStation = new ALLATRO.UI.Controls.TextEdit();
            this.txtGovernmentAddress = new ALLATRO.UI.Controls.TextEdit();
            this.txtPinYing = new ALLATRO.UI.Controls.TextEdit();
            this.txtVehiclePrefixNumber = new ALLATRO.UI.Controls.TextEdit();
            this.spiCityArea = new ALLATRO.UI.Controls.SpinEdit();
            this.spiPopulation = new ALLATRO.UI.Controls.SpinEdit();
            this.txtOverview = new ALLATRO.UI.Controls.TextEdit();
            this.txtMapReference = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdministrativeLevel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnotherName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName_EN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName_EN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinYing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiclePrefixNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCityArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).BeginInit();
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
            // labelCityCode
            // 
            this.labelCityCode.AutoSize = false;
            this.labelCityCode.Location = new System.Drawing.Point(260, 17);
            this.labelCityCode.Name = "labelCityCode";
            this.labelCityCode.Size = new System.Drawing.Size(80, 16);
            this.labelCityCode.TabIndex = 3;
            this.labelCityCode.Text = "行政代码";
            this.labelCityCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCityCode);
            // 
            // labelAdministrativeLevel
            // 
            this.labelAdministrativeLevel.AutoSize = false;
            this.labelAdministrativeLevel.Location = new System.Drawing.Point(10, 39);
            this.labelAdministrativeLevel.Name = "labelAdministrativeLevel";
            this.labelAdministrativeLevel.Size = new System.Drawing.Size(80, 16);
            this.labelAdministrativeLevel.TabIndex = 5;
            this.labelAdministrativeLevel.Text = "行政级别";
            this.labelAdministrativeLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelAdministrativeLevel);
            // 
            // labelProvince
            // 
            this.labelProvince.AutoSize = false;
            this.labelProvince.Location = new System.Drawing.Point(10, 61);
            this.labelProvince.Name = "labelProvince";
            this.labelProvince.Size = new System.Drawing.Size(80, 16);
            this.labelProvince.TabIndex = 7;
            this.labelProvince.Text = "省市";
            this.labelProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProvince);
            // 
            // labelArea
            // 
            this.labelArea.AutoSize = false;
            this.labelArea.Location = new System.Drawing.Point(10, 83);
            this.labelArea.Name = "labelArea";
            this.labelArea.Size = new System.Drawing.Size(80, 16);
            this.labelArea.TabIndex = 9;
            this.labelArea.Text = "地区";
            this.labelArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelArea);
            // 
            // labelShortName
            // 
            this.labelShortName.AutoSize = false;
            this.labelShortName.Location = new System.Drawing.Point(260, 83);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(80, 16);
            this.labelShortName.TabIndex = 11;
            this.labelShortName.Text = "简称";
            this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelShortName);
            // 
            // labelAnotherName
            // 
            this.labelAnotherName.AutoSize = false;
            this.labelAnotherName.Location = new System.Drawing.Point(10, 105);
            this.labelAnotherName.Name = "labelAnotherName";
            this.labelAnotherName.Size = new System.Drawing.Size(80, 16);
            this.labelAnotherName.TabIndex = 13;
            this.labelAnotherName.Text = "别称";
            this.labelAnotherName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelAnotherName);
            // 
            // labelName_EN
            // 
            this.labelName_EN.AutoSize = false;
            this.labelName_EN.Location = new System.Drawing.Point(260, 105);
            this.labelName_EN.Name = "labelName_EN";
            this.labelName_EN.Size = new System.Drawing.Size(80, 16);
            this.labelName_EN.TabIndex = 15;
            this.labelName_EN.Text = "英文名称";
            this.labelName_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelName_EN);
            // 
            // labelShortName_EN
            // 
            this.labelShortName_EN.AutoSize = false;
            this.labelShortName_EN.Location = new System.Drawing.Point(10, 127);
            this.labelShortName_EN.Name = "labelShortName_EN";
            this.labelShortName_EN.Size = new System.Drawing.Size(80, 16);
            this.labelShortName_EN.TabIndex = 17;
            this.labelShortName_EN.Text = "英文简称";
            this.labelShortName_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelShortName_EN);
            // 
            // labelPostalcode
            // 
            this.labelPostalcode.AutoSize = false;
            this.labelPostalcode.Location = new System.Drawing.Point(260, 127);
            this.labelPostalcode.Name = "labelPostalcode";
            this.labelPostalcode.Size = new System.Drawing.Size(80, 16);
            this.labelPostalcode.TabIndex = 19;
            this.labelPostalcode.Text = "邮编";
            this.labelPostalcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPostalcode);
            // 
            // labelGovernmentStation
            // 
            this.labelGovernmentStation.AutoSize = false;
            this.labelGovernmentStation.Location = new System.Drawing.Point(10, 149);
            this.labelGovernmentStation.Name = "labelGovernmentStation";
            this.labelGovernmentStation.Size = new System.Drawing.Size(80, 16);
            this.labelGovernmentStation.TabIndex = 21;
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
            this.labelGovernmentAddress.TabIndex = 23;
            this.labelGovernmentAddress.Text = "政府地址";
            this.labelGovernmentAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelGovernmentAddress);
            // 
            // labelPinYing
            // 
            this.labelPinYing.AutoSize = false;
            this.labelPinYing.Location = new System.Drawing.Point(10, 171);
            this.labelPinYing.Name = "labelPinYing";
            this.labelPinYing.Size = new System.Drawing.Size(80, 16);
            this.labelPinYing.TabIndex = 25;
            this.labelPinYing.Text = "拼音";
            this.labelPinYing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPinYing);
            // 
            // labelVehiclePrefixNumber
            // 
            this.labelVehiclePrefixNumber.AutoSize = false;
            this.labelVehiclePrefixNumber.Location = new System.Drawing.Point(260, 171);
            this.labelVehiclePrefixNumber.Name = "labelVehiclePrefixNumber";
            this.labelVehiclePrefixNumber.Size = new System.Drawing.Size(80, 16);
            this.labelVehiclePrefixNumber.TabIndex = 27;
            this.labelVehiclePrefixNumber.Text = "车牌前导";
            this.labelVehiclePrefixNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelVehiclePrefixNumber);
            // 
            // labelCityArea
            // 
            this.labelCityArea.AutoSize = false;
            this.labelCityArea.Location = new System.Drawing.Point(10, 193);
            this.labelCityArea.Name = "labelCityArea";
            this.labelCityArea.Size = new System.Drawing.Size(80, 16);
            this.labelCityArea.TabIndex = 29;
            this.labelCityArea.Text = "面积";
            this.labelCityArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCityArea);
            // 
            // labelPopulation
            // 
            this.labelPopulation.AutoSize = false;
            this.labelPopulation.Location = new System.Drawing.Point(260, 193);
            this.labelPopulation.Name = "labelPopulation";
            this.labelPopulation.Size = new System.Drawing.Size(80, 16);
            this.labelPopulation.TabIndex = 31;
            this.labelPopulation.Text = "人口";
            this.labelPopulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPopulation);
            // 
            // labelOverview
            // 
            this.labelOverview.AutoSize = false;
            this.labelOverview.Location = new System.Drawing.Point(10, 215);
            this.labelOverview.Name = "labelOverview";
            this.labelOverview.Size = new System.Drawing.Size(80, 16);
            this.labelOverview.TabIndex = 33;
            this.labelOverview.Text = "概述";
            this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOverview);
            // 
            // labelMapReference
            // 
            this.labelMapReference.AutoSize = false;
            this.labelMapReference.Location = new System.Drawing.Point(10, 237);
            this.labelMapReference.Name = "labelMapReference";
            this.labelMapReference.Size = new System.Drawing.Size(80, 16);
            this.labelMapReference.TabIndex = 35;
            this.labelMapReference.Text = "地图索引号";
            this.labelMapReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMapReference);
            // 
            // txtCity
            // 
            this.txtCity.Location = new System.Drawing.Point(100, 12);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new System.Drawing.Size(160, 160);
            this.txtCity.TabIndex = 2;
            this.txtCity.ReadOnly = false;
            this.Controls.Add(this.txtCity);
            // 
            // txtCityCode
            // 
            this.txtCityCode.Location = new System.Drawing.Point(350, 12);
            this.txtCityCode.Name = "txtCityCode";
            this.txtCityCode.Size = new System.Drawing.Size(160, 160);
            this.txtCityCode.TabIndex = 4;
            this.txtCityCode.ReadOnly = false;
            this.Controls.Add(this.txtCityCode);
            // 
            // txtAdministrativeLevel
            // 
            this.txtAdministrativeLevel.Location = new System.Drawing.Point(100, 34);
            this.txtAdministrativeLevel.Name = "txtAdministrativeLevel";
            this.txtAdministrativeLevel.Size = new System.Drawing.Size(160, 160);
            this.txtAdministrativeLevel.TabIndex = 6;
            this.txtAdministrativeLevel.ReadOnly = false;
            this.Controls.Add(this.txtAdministrativeLevel);
            // 
            // lkpProvince
            // 
            this.lkpProvince.Location = new System.Drawing.Point(100, 56);
            this.lkpProvince.Name = "lkpProvince";
            this.lkpProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpProvince.Size = new System.Drawing.Size(410, 410);
            this.lkpProvince.TabIndex = 8;
            this.lkpProvince.ReadOnly = false;
            this.Controls.Add(this.lkpProvince);
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(100, 78);
            this.txtArea.Name = "txtArea";
            this.txtArea.Size = new System.Drawing.Size(160, 160);
            this.txtArea.TabIndex = 10;
            this.txtArea.ReadOnly = false;
            this.Controls.Add(this.txtArea);
            // 
            // txtShortName
            // 
            this.txtShortName.Location = new System.Drawing.Point(350, 78);
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Size = new System.Drawing.Size(160, 160);
            this.txtShortName.TabIndex = 12;
            this.txtShortName.ReadOnly = false;
            this.Controls.Add(this.txtShortName);
            // 
            // txtAnotherName
            // 
            this.txtAnotherName.Location = new System.Drawing.Point(100, 100);
            this.txtAnotherName.Name = "txtAnotherName";
            this.txtAnotherName.Size = new System.Drawing.Size(160, 160);
            this.txtAnotherName.TabIndex = 14;
            this.txtAnotherName.ReadOnly = false;
            this.Controls.Add(this.txtAnotherName);
            // 
            // txtName_EN
            // 
            this.txtName_EN.Location = new System.Drawing.Point(350, 100);
            this.txtName_EN.Name = "txtName_EN";
            this.txtName_EN.Size = new System.Drawing.Size(160, 160);
            this.txtName_EN.TabIndex = 16;
            this.txtName_EN.ReadOnly = false;
            this.Controls.Add(this.txtName_EN);
            // 
            // txtShortName_EN
            // 
            this.txtShortName_EN.Location = new System.Drawing.Point(100, 122);
            this.txtShortName_EN.Name = "txtShortName_EN";
            this.txtShortName_EN.Size = new System.Drawing.Size(160, 160);
            this.txtShortName_EN.TabIndex = 18;
            this.txtShortName_EN.ReadOnly = false;
            this.Controls.Add(this.txtShortName_EN);
            // 
            // txtPostalcode
            // 
            this.txtPostalcode.Location = new System.Drawing.Point(350, 122);
            this.txtPostalcode.Name = "txtPostalcode";
            this.txtPostalcode.Size = new System.Drawing.Size(160, 160);
            this.txtPostalcode.TabIndex = 20;
            this.txtPostalcode.ReadOnly = false;
            this.Controls.Add(this.txtPostalcode);
            // 
            // txtGovernmentStation
            // 
            this.txtGovernmentStation.Location = new System.Drawing.Point(100, 144);
            this.txtGovernmentStation.Name = "txtGovernmentStation";
            this.txtGovernmentStation.Size = new System.Drawing.Size(160, 160);
            this.txtGovernmentStation.TabIndex = 22;
            this.txtGovernmentStation.ReadOnly = false;
            this.Controls.Add(this.txtGovernmentStation);
            // 
            // txtGovernmentAddress
            // 
            this.txtGovernmentAddress.Location = new System.Drawing.Point(350, 144);
            this.txtGovernmentAddress.Name = "txtGovernmentAddress";
            this.txtGovernmentAddress.Size = new System.Drawing.Size(160, 160);
            this.txtGovernmentAddress.TabIndex = 24;
            this.txtGovernmentAddress.ReadOnly = false;
            this.Controls.Add(this.txtGovernmentAddress);
            // 
            // txtPinYing
            // 
            this.txtPinYing.Location = new System.Drawing.Point(100, 166);
            this.txtPinYing.Name = "txtPinYing";
            this.txtPinYing.Size = new System.Drawing.Size(160, 160);
            this.txtPinYing.TabIndex = 26;
            this.txtPinYing.ReadOnly = false;
            this.Controls.Add(this.txtPinYing);
            // 
            // txtVehiclePrefixNumber
            // 
            this.txtVehiclePrefixNumber.Location = new System.Drawing.Point(350, 166);
            this.txtVehiclePrefixNumber.Name = "txtVehiclePrefixNumber";
            this.txtVehiclePrefixNumber.Size = new System.Drawing.Size(160, 160);
            this.txtVehiclePrefixNumber.TabIndex = 28;
            this.txtVehiclePrefixNumber.ReadOnly = false;
            this.Controls.Add(this.txtVehiclePrefixNumber);
            // 
            // spiCityArea
            // 
            this.spiCityArea.Location = new System.Drawing.Point(100, 188);
            this.spiCityArea.Name = "spiCityArea";
            this.spiCityArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiCityArea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiCityArea.Size = new System.Drawing.Size(160, 160);
            this.spiCityArea.TabIndex = 30;
            this.spiCityArea.ReadOnly = false;
            this.Controls.Add(this.spiCityArea);
            // 
            // spiPopulation
            // 
            this.spiPopulation.Location = new System.Drawing.Point(350, 188);
            this.spiPopulation.Name = "spiPopulation";
            this.spiPopulation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiPopulation.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiPopulation.Size = new System.Drawing.Size(160, 160);
            this.spiPopulation.TabIndex = 32;
            this.spiPopulation.ReadOnly = false;
            this.Controls.Add(this.spiPopulation);
            // 
            // txtOverview
            // 
            this.txtOverview.Location = new System.Drawing.Point(100, 210);
            this.txtOverview.Name = "txtOverview";
            this.txtOverview.Size = new System.Drawing.Size(410, 410);
            this.txtOverview.TabIndex = 34;
            this.txtOverview.ReadOnly = false;
            this.Controls.Add(this.txtOverview);
            // 
            // txtMapReference
            // 
            this.txtMapReference.Location = new System.Drawing.Point(100, 232);
            this.txtMapReference.Name = "txtMapReference";
            this.txtMapReference.Size = new System.Drawing.Size(160, 160);
            this.txtMapReference.TabIndex = 36;
            this.txtMapReference.ReadOnly = false;
            this.Controls.Add(this.txtMapReference);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(385, 258);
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
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetParent(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(450, 258);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCityCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAdministrativeLevel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnotherName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName_EN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName_EN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPinYing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVehiclePrefixNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCityArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMapReference.Properties)).EndInit();
            // 
            // frmGMCity
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(530, 293);
            this.Name = "frmGMCity";
            this.Text = "查看市县";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelCity;
        private ALLATRO.UI.Controls.Label labelCityCode;
        private ALLATRO.UI.Controls.Label labelAdministrativeLevel;
        private ALLATRO.UI.Controls.Label labelProvince;
        private ALLATRO.UI.Controls.Label labelArea;
        private ALLATRO.UI.Controls.Label labelShortName;
        private ALLATRO.UI.Controls.Label labelAnotherName;
        private ALLATRO.UI.Controls.Label labelName_EN;
        private ALLATRO.UI.Controls.Label labelShortName_EN;
        private ALLATRO.UI.Controls.Label labelPostalcode;
        private ALLATRO.UI.Controls.Label labelGovernmentStation;
        private ALLATRO.UI.Controls.Label labelGovernmentAddress;
        private ALLATRO.UI.Controls.Label labelPinYing;
        private ALLATRO.UI.Controls.Label labelVehiclePrefixNumber;
        private ALLATRO.UI.Controls.Label labelCityArea;
        private ALLATRO.UI.Controls.Label labelPopulation;
        private ALLATRO.UI.Controls.Label labelOverview;
        private ALLATRO.UI.Controls.Label labelMapReference;
        private ALLATRO.UI.Controls.TextEdit txtCity;
        private ALLATRO.UI.Controls.TextEdit txtCityCode;
        private ALLATRO.UI.Controls.TextEdit txtAdministrativeLevel;
        private ALLATRO.UI.Controls.LookUpEdit lkpProvince;
        private ALLATRO.UI.Controls.TextEdit txtArea;
        private ALLATRO.UI.Controls.TextEdit txtShortName;
        private ALLATRO.UI.Controls.TextEdit txtAnotherName;
        private ALLATRO.UI.Controls.TextEdit txtName_EN;
        private ALLATRO.UI.Controls.TextEdit txtShortName_EN;
        private ALLATRO.UI.Controls.TextEdit txtPostalcode;
        private ALLATRO.UI.Controls.TextEdit txtGovernmentStation;
        private ALLATRO.UI.Controls.TextEdit txtGovernmentAddress;
        private ALLATRO.UI.Controls.TextEdit txtPinYing;
        private ALLATRO.UI.Controls.TextEdit txtVehiclePrefixNumber;
        private ALLATRO.UI.Controls.SpinEdit spiCityArea;
        private ALLATRO.UI.Controls.SpinEdit spiPopulation;
        private ALLATRO.UI.Controls.TextEdit txtOverview;
        private ALLATRO.UI.Controls.TextEdit txtMapReference;
    }
}
