/*
 * Shows one city record in a WinForms dialog and binds its fields to the form's text, spin and
 * memo editors. The caller supplies the entity and an edit flag through the constructor or the two
 * properties. On load, a new, unsaved entity is first stamped with creator and updater values from
 * the current user session. The form's controls, the entity type, the entity and the flag are then
 * passed to Binding. Confirm closes with DialogResult.OK and close closes with DialogResult.None,
 * which the caller reads after the dialog returns.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Data;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using G2.Session;
using G2.Factory;
using G2.Glob;
namespace SYSATIX.Client
{
public class frmGMCity : FormEx
{
private ALLATRO.UI.Controls.Button cmdOk;
private ALLATRO.UI.Controls.Button cmdClose;
/// <summary>
/// Read only in OnLoadEx and passed to Binding there, so it must be set before the form loads to
/// take effect.
/// </summary>
private bool enableEdit;
/// <summary>
/// When null, OnLoadEx skips both stamping and binding, and the controls keep their designer
/// defaults, such as 0 in both spin editors.
/// </summary>
private BRAMENEX.Entity.GMCity entity;
private ALLATRO.UI.Controls.MemoEdit memOverview;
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

private System.ComponentModel.IContainer components = null;


public frmGMCity()
{
InitializeComponent();

}

/// <summary>
/// Only stores the values. Binding runs later in OnLoadEx, and that is the only place it is called.
/// </summary>
public frmGMCity(BRAMENEX.Entity.GMCity entity,bool enableEdit)
{
InitializeComponent();

this.Entity = entity;
this.EnableEdit=enableEdit;

}


protected override void Dispose( bool disposing )
{
if( disposing )
{
if (components != null) 
{
components.Dispose();
}
}
base.Dispose( disposing );
}
			#region "代码由窗体设计器生成"
		protected virtual void InitializeComponent(){
			this.components = new System.ComponentModel.Container();
			this.cmdOk = new ALLATRO.UI.Controls.Button();
			this.cmdClose = new ALLATRO.UI.Controls.Button();
			this.memOverview = new ALLATRO.UI.Controls.MemoEdit(this.components);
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
			this.txtProvince = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.txtArea = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.txtCity = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.txtShortName = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.txtPostalcode = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.txtGovernmentStation = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.txtGovernmentAddress = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.txtVehiclePrefixNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.spiCityArea = new ALLATRO.UI.Controls.SpinEdit(this.components);
			this.spiPopulation = new ALLATRO.UI.Controls.SpinEdit(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.memOverview.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGovernmentAddress.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVehiclePrefixNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiCityArea.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.AuthorizProvider.SetAuthorizable(this.cmdOk, true);
			this.AuthorizProvider.SetDescription(this.cmdOk, "行政信息维护");
			this.AuthorizProvider.SetID(this.cmdOk, "5C47A841-04D7-4910-A003-3162C3B11591");
			this.cmdOk.Location = new System.Drawing.Point(508, 431);
			this.cmdOk.Name = "cmdOk";
			this.AuthorizProvider.SetParent(this.cmdOk, "142DB7D4-2A0E-4507-9859-AFBF0BCA89C5");
			this.cmdOk.ReadOnly = false;
			this.cmdOk.RightEnable = true;
			this.cmdOk.Size = new System.Drawing.Size(60, 24);
			this.cmdOk.TabIndex = 11;
			this.cmdOk.Text = "确认";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
			this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
			this.AuthorizProvider.SetDescription(this.cmdClose, "");
			this.AuthorizProvider.SetID(this.cmdClose, "B3748C66-4AF5-49D9-8D98-05560D3E01C9");
			this.cmdClose.Location = new System.Drawing.Point(579, 430);
			this.cmdClose.Name = "cmdClose";
			this.AuthorizProvider.SetParent(this.cmdClose, "");
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size(60, 24);
			this.cmdClose.TabIndex = 12;
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// memOverview
			// 
			this.memOverview.AllowNullInput = true;
			this.memOverview.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
			this.memOverview.Location = new System.Drawing.Point(142, 171);
			this.memOverview.MaxLength = 0;
			this.memOverview.Name = "memOverview";
			this.memOverview.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.memOverview.ReadOnly = false;
			this.memOverview.Size = new System.Drawing.Size(471, 243);
			this.memOverview.TabIndex = 10;
			this.memOverview.ValidateGroup = null ;
			// 
			// labelCityCode
			// 
			this.labelCityCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCityCode.Location = new System.Drawing.Point(51, 12);
			this.labelCityCode.Name = "labelCityCode";
			this.labelCityCode.Size = new System.Drawing.Size(79, 14);
			this.labelCityCode.TabIndex = 44;
			this.labelCityCode.Text = "市县行政代码";
			this.labelCityCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelProvinceCode
			// 
			this.labelProvinceCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProvinceCode.Location = new System.Drawing.Point(98, 39);
			this.labelProvinceCode.Name = "labelProvinceCode";
			this.labelProvinceCode.Size = new System.Drawing.Size(31, 14);
			this.labelProvinceCode.TabIndex = 46;
			this.labelProvinceCode.Text = "省份";
			this.labelProvinceCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelCities
			// 
			this.labelCities.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelCities.Location = new System.Drawing.Point(347, 39);
			this.labelCities.Name = "labelCities";
			this.labelCities.Size = new System.Drawing.Size(55, 14);
			this.labelCities.TabIndex = 55;
			this.labelCities.Text = "所属地区";
			this.labelCities.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelShortName
			// 
			this.labelShortName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelShortName.Location = new System.Drawing.Point(362, 12);
			this.labelShortName.Name = "labelShortName";
			this.labelShortName.Size = new System.Drawing.Size(40, 16);
			this.labelShortName.TabIndex = 56;
			this.labelShortName.Text = "简称";
			this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelPostalcode
			// 
			this.labelPostalcode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPostalcode.Location = new System.Drawing.Point(107, 68);
			this.labelPostalcode.Name = "labelPostalcode";
			this.labelPostalcode.Size = new System.Drawing.Size(31, 14);
			this.labelPostalcode.TabIndex = 57;
			this.labelPostalcode.Text = "邮编";
			this.labelPostalcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelGovernmentStation
			// 
			this.labelGovernmentStation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelGovernmentStation.Location = new System.Drawing.Point(81, 95);
			this.labelGovernmentStation.Name = "labelGovernmentStation";
			this.labelGovernmentStation.Size = new System.Drawing.Size(55, 14);
			this.labelGovernmentStation.TabIndex = 58;
			this.labelGovernmentStation.Text = "政府驻地";
			this.labelGovernmentStation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelGovernmentAddress
			// 
			this.labelGovernmentAddress.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelGovernmentAddress.Location = new System.Drawing.Point(81, 122);
			this.labelGovernmentAddress.Name = "labelGovernmentAddress";
			this.labelGovernmentAddress.Size = new System.Drawing.Size(55, 14);
			this.labelGovernmentAddress.TabIndex = 59;
			this.labelGovernmentAddress.Text = "政府地址";
			this.labelGovernmentAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelVehiclePrefixNumber
			// 
			this.labelVehiclePrefixNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelVehiclePrefixNumber.Location = new System.Drawing.Point(347, 68);
			this.labelVehiclePrefixNumber.Name = "labelVehiclePrefixNumber";
			this.labelVehiclePrefixNumber.Size = new System.Drawing.Size(55, 14);
			this.labelVehiclePrefixNumber.TabIndex = 60;
			this.labelVehiclePrefixNumber.Text = "车牌前导";
			this.labelVehiclePrefixNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelArea
			// 
			this.labelArea.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelArea.Location = new System.Drawing.Point(105, 144);
			this.labelArea.Name = "labelArea";
			this.labelArea.Size = new System.Drawing.Size(31, 14);
			this.labelArea.TabIndex = 61;
			this.labelArea.Text = "面积";
			this.labelArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelPopulation
			// 
			this.labelPopulation.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelPopulation.Location = new System.Drawing.Point(371, 149);
			this.labelPopulation.Name = "labelPopulation";
			this.labelPopulation.Size = new System.Drawing.Size(31, 14);
			this.labelPopulation.TabIndex = 62;
			this.labelPopulation.Text = "人口";
			this.labelPopulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelOverview
			// 
			this.labelOverview.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelOverview.Location = new System.Drawing.Point(105, 220);
			this.labelOverview.Name = "labelOverview";
			this.labelOverview.Size = new System.Drawing.Size(31, 14);
			this.labelOverview.TabIndex = 63;
			this.labelOverview.Text = "概述";
			this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProvince
			// 
			this.txtProvince.AllowNullInput = true;
			this.txtProvince.EnterMoveNextControl = true;
			this.txtProvince.Location = new System.Drawing.Point(144, 36);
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
			this.txtProvince.ValidateGroup = null ;
			// 
			// txtArea
			// 
			this.txtArea.AllowNullInput = true;
			this.txtArea.EnterMoveNextControl = true;
			this.txtArea.Location = new System.Drawing.Point(408, 36);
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
			this.txtArea.ValidateGroup = null ;
			// 
			// txtCity
			// 
			this.txtCity.AllowNullInput = true;
			this.txtCity.EnterMoveNextControl = true;
			this.txtCity.Location = new System.Drawing.Point(144, 8);
			this.txtCity.MaxLength = 0;
			this.txtCity.Name = "txtCity";
			this.txtCity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtCity.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtCity.ReadOnly = false;
			this.txtCity.Size = new System.Drawing.Size(158, 21);
			this.txtCity.TabIndex = 0;
			this.txtCity.ValidateGroup = null ;
			// 
			// txtShortName
			// 
			this.txtShortName.AllowNullInput = true;
			this.txtShortName.EnterMoveNextControl = true;
			this.txtShortName.Location = new System.Drawing.Point(408, 8);
			this.txtShortName.MaxLength = 0;
			this.txtShortName.Name = "txtShortName";
			this.txtShortName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtShortName.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtShortName.ReadOnly = false;
			this.txtShortName.Size = new System.Drawing.Size(205, 21);
			this.txtShortName.TabIndex = 1;
			this.txtShortName.ValidateGroup = null ;
			// 
			// txtPostalcode
			// 
			this.txtPostalcode.AllowNullInput = true;
			this.txtPostalcode.EnterMoveNextControl = true;
			this.txtPostalcode.Location = new System.Drawing.Point(144, 63);
			this.txtPostalcode.MaxLength = 0;
			this.txtPostalcode.Name = "txtPostalcode";
			this.txtPostalcode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtPostalcode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtPostalcode.ReadOnly = false;
			this.txtPostalcode.Size = new System.Drawing.Size(160, 21);
			this.txtPostalcode.TabIndex = 4;
			this.txtPostalcode.ValidateGroup = null ;
			// 
			// txtGovernmentStation
			// 
			this.txtGovernmentStation.AllowNullInput = true;
			this.txtGovernmentStation.EnterMoveNextControl = true;
			this.txtGovernmentStation.Location = new System.Drawing.Point(142, 90);
			this.txtGovernmentStation.MaxLength = 0;
			this.txtGovernmentStation.Name = "txtGovernmentStation";
			this.txtGovernmentStation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtGovernmentStation.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtGovernmentStation.ReadOnly = false;
			this.txtGovernmentStation.Size = new System.Drawing.Size(471, 21);
			this.txtGovernmentStation.TabIndex = 6;
			this.txtGovernmentStation.ValidateGroup = null ;
			// 
			// txtGovernmentAddress
			// 
			this.txtGovernmentAddress.AllowNullInput = true;
			this.txtGovernmentAddress.EnterMoveNextControl = true;
			this.txtGovernmentAddress.Location = new System.Drawing.Point(142, 117);
			this.txtGovernmentAddress.MaxLength = 0;
			this.txtGovernmentAddress.Name = "txtGovernmentAddress";
			this.txtGovernmentAddress.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtGovernmentAddress.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtGovernmentAddress.ReadOnly = false;
			this.txtGovernmentAddress.Size = new System.Drawing.Size(471, 21);
			this.txtGovernmentAddress.TabIndex = 7;
			this.txtGovernmentAddress.ValidateGroup = null ;
			// 
			// txtVehiclePrefixNumber
			// 
			this.txtVehiclePrefixNumber.AllowNullInput = true;
			this.txtVehiclePrefixNumber.EnterMoveNextControl = true;
			this.txtVehiclePrefixNumber.Location = new System.Drawing.Point(408, 63);
			this.txtVehiclePrefixNumber.MaxLength = 0;
			this.txtVehiclePrefixNumber.Name = "txtVehiclePrefixNumber";
			this.txtVehiclePrefixNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtVehiclePrefixNumber.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
			this.txtVehiclePrefixNumber.ReadOnly = false;
			this.txtVehiclePrefixNumber.Size = new System.Drawing.Size(205, 21);
			this.txtVehiclePrefixNumber.TabIndex = 5;
			this.txtVehiclePrefixNumber.ValidateGroup = null ;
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
			this.spiCityArea.Location = new System.Drawing.Point(142, 144);
			this.spiCityArea.MaxLength = 0;
			this.spiCityArea.Name = "spiCityArea";
			this.spiCityArea.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.spiCityArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiCityArea.ReadOnly = false;
			this.spiCityArea.Size = new System.Drawing.Size(160, 21);
			this.spiCityArea.TabIndex = 8;
			this.spiCityArea.ValidateGroup = null ;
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
			this.spiPopulation.Location = new System.Drawing.Point(408, 144);
			this.spiPopulation.MaxLength = 0;
			this.spiPopulation.Name = "spiPopulation";
			this.spiPopulation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.spiPopulation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.spiPopulation.ReadOnly = false;
			this.spiPopulation.Size = new System.Drawing.Size(205, 21);
			this.spiPopulation.TabIndex = 9;
			this.spiPopulation.ValidateGroup = null ;
			// 
			// frmGMCity
			// 
			this.AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(665, 466);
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
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdClose);
			this.AuthorizProvider.SetDescription(this, "查看");
			this.AuthorizProvider.SetID(this, "7561AAF0-0E9F-447D-A8C9-586E4481F2FE");
			this.Name = "frmGMCity";
			this.AuthorizProvider.SetParent(this, "");
			this.Text = "查看市县";
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.memOverview.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtGovernmentAddress.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtVehiclePrefixNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiCityArea.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

public bool EnableEdit
{
get { return enableEdit; }
set { enableEdit = value; }
}

public BRAMENEX.Entity.GMCity Entity
{
get { return entity; }
set { entity = value; }
}

protected override void OnLoadEx(EventArgs e)
{
		base.OnLoadEx(e);

if(Entity!=null)
{
// Stamps only entities that are not yet persistent, and only when a session exists. Each attribute
// is set only if the entity's persistence info lists it, so an entity without audit columns is
// left unchanged. The two DateTime.Now reads are separate calls, so the creation time and update
// time can differ slightly.
if(!Entity.IsPersistent)
if(G2UserSession.GetUserSession()!=null)
{
if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);
if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);
if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
Entity.SetAttributeValue("CreateDatetime",System.DateTime.Now);
if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);
if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);
if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
Entity.SetAttributeValue("LastUpdateDatetime",System.DateTime.Now);
}
}


// Binding runs after stamping, so the stamped values are already on the entity when it is bound.
if(Entity!=null)
Binding(this.Controls,typeof(BRAMENEX.Entity.GMCity),Entity,EnableEdit);
}
private void cmdOk_Click(object sender, System.EventArgs e)
{
this.DialogResult = DialogResult.OK;
this.Close();
}

private void cmdCancel_Click(object sender, System.EventArgs e)
{
this.DialogResult = DialogResult.Cancel;
this.Close();
}

private void cmdClose_Click(object sender, System.EventArgs e)
{
// None, rather than Cancel, lets a caller tell a plain close apart from confirmation.
this.DialogResult = DialogResult.None;
this.Close();
}

protected virtual void bteProvinceCode_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
{
// A null result, such as a cancelled search, leaves the editor unchanged. The sender must be a
// ButtonEdit, or the cast throws.
BRAMENEX.Entity.GMProvince entity = (BRAMENEX.Entity.GMProvince)SearchDialog.ShowDialog(typeof(SYSATIX.Client.Dialog.frmGMProvinceDialog));
if(entity!=null)
{
((ButtonEdit)(sender)).EditValue = entity.ProvinceCode;
this.OnAfterSelectedReferenceEntity(entity);
}
}
}
}
