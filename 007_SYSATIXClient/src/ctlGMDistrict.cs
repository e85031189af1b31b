/*
 * A WinForms user control that shows one district record in labelled text, spin and memo editors,
 * with the city code field fixed as gray and read-only. The entity and the edit flag are only
 * stored when set, through the constructor or the properties. They take effect in OnLoadEx: for an
 * entity that is not yet persistent, audit fields are stamped from the current user session, and
 * then every child control is bound to the entity. ResetDataSource later swaps the bound entity
 * and sets whether the district field can be edited.
 */
namespace SYSATIX.Client {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using ALLATRO.UI.Controls;
    using ALLATRO.UI.Common;
    using ALLATRO.Persistence;
    using G2.Session;
    using SYSATIX.Client.Dialog;
    using SYSATIX.Entity;
    using GMDistrict = BRAMENEX.Entity.GMDistrict;
    using GMCity = BRAMENEX.Entity.GMCity;
    using ALLATRO.UI;
    using DevExpress.XtraEditors.Controls;

	public class ctlGMDistrict : ALLATRO.UI.Controls.UserControl {
		private System.ComponentModel.IContainer components = null;
	    /// <summary>
	    /// Passed to Binding in OnLoadEx as the allow-edit flag for all bound controls; changing it
	    /// after load has no effect on existing bindings.
	    /// </summary>
	    private bool enableEdit;
        private GMDistrict entity;
        private ALLATRO.UI.Controls.MemoEdit memOverview;
	    private ALLATRO.UI.Controls.Label labelDistrict;
	    private ALLATRO.UI.Controls.Label labelShortName;
	    private ALLATRO.UI.Controls.Label labelArea;
	    private ALLATRO.UI.Controls.Label labelPopulation;
	    private ALLATRO.UI.Controls.Label label1;
	    private ALLATRO.UI.Controls.Label labelPostalcode;
	    private ALLATRO.UI.Controls.Label labelGovernmentStation;
	    private ALLATRO.UI.Controls.Label labelOverview;
	    private ALLATRO.UI.Controls.TextEdit txtShortName;
	    private ALLATRO.UI.Controls.TextEdit txtDistrict;
	    private ALLATRO.UI.Controls.SpinEdit spiDistrictArea;
	    private ALLATRO.UI.Controls.TextEdit txtDistrictCode;
	    private ALLATRO.UI.Controls.SpinEdit spiPopulation;
	    private ALLATRO.UI.Controls.TextEdit txtPostalcode;
	    private ALLATRO.UI.Controls.TextEdit txtGovernmentStation;
        private ALLATRO.UI.Controls.Label labelCityCode;
        private ALLATRO.UI.Controls.TextEdit txtCity;

        /// <summary>
        /// Leaves Entity null, so OnLoadEx binds nothing unless Entity is assigned before the
        /// control loads.
        /// </summary>
        public ctlGMDistrict()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

        }

        /// <summary>
        /// Runs the designer setup first through this(), so the editors exist before Entity and
        /// EnableEdit are stored.
        /// </summary>
        public ctlGMDistrict(GMDistrict entity, bool enableEdit)
            : this() {

            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        /// <summary>
        /// Change the data source of the underlined controls or entity.
        /// </summary>
        /// <param name="entity"> New data source of the specified entity</param>
        /// <param name="allowEdit"> Indicate to allow to edit the control's value</param>
        public override void ResetDataSource(object entity, bool allowEdit) {
            // The base call rebinds first; the cast then requires entity to be a GMDistrict, and a
            // different type throws InvalidCastException.
            base.ResetDataSource(entity, allowEdit);
            // A saved entity (IsPersistent true) gets a read-only district field, and a new one
            // gets an editable field.
            txtDistrict.ReadOnly = ((GMDistrict)entity).IsPersistent;
        }

        #region Component Designer generated code
	    protected override void Dispose(bool disposing) {
		    if (disposing) {
		        if (this.components != null)
                    this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.memOverview = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.labelDistrict = new ALLATRO.UI.Controls.Label(this.components);
            this.labelShortName = new ALLATRO.UI.Controls.Label(this.components);
            this.labelArea = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPopulation = new ALLATRO.UI.Controls.Label(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPostalcode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelGovernmentStation = new ALLATRO.UI.Controls.Label(this.components);
            this.labelOverview = new ALLATRO.UI.Controls.Label(this.components);
            this.txtShortName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDistrict = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.spiDistrictArea = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.txtDistrictCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.spiPopulation = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.txtPostalcode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtGovernmentStation = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.labelCityCode = new ALLATRO.UI.Controls.Label(this.components);
            this.txtCity = new ALLATRO.UI.Controls.TextEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.memOverview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDistrictArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrictCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // memOverview
            // 
            this.memOverview.AllowNullInput = true;
            this.memOverview.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.memOverview.Location = new System.Drawing.Point(141, 157);
            this.memOverview.MaxLength = 0;
            this.memOverview.Name = "memOverview";
            this.memOverview.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.memOverview.ReadOnly = false;
            this.memOverview.Size = new System.Drawing.Size(426, 271);
            this.memOverview.TabIndex = 8;
            this.memOverview.ValidateGroup = null;
            // 
            // labelDistrict
            // 
            this.labelDistrict.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelDistrict.Location = new System.Drawing.Point(302, 21);
            this.labelDistrict.Name = "labelDistrict";
            this.labelDistrict.Size = new System.Drawing.Size(31, 14);
            this.labelDistrict.TabIndex = 59;
            this.labelDistrict.Text = "乡镇";
            this.labelDistrict.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelShortName
            // 
            this.labelShortName.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelShortName.Location = new System.Drawing.Point(91, 75);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(31, 14);
            this.labelShortName.TabIndex = 61;
            this.labelShortName.Text = "简称";
            this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelArea
            // 
            this.labelArea.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelArea.Location = new System.Drawing.Point(103, 108);
            this.labelArea.Name = "labelArea";
            this.labelArea.Size = new System.Drawing.Size(31, 14);
            this.labelArea.TabIndex = 62;
            this.labelArea.Text = "面积";
            this.labelArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPopulation
            // 
            this.labelPopulation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPopulation.Location = new System.Drawing.Point(290, 108);
            this.labelPopulation.Name = "labelPopulation";
            this.labelPopulation.Size = new System.Drawing.Size(31, 14);
            this.labelPopulation.TabIndex = 63;
            this.labelPopulation.Text = "人口";
            this.labelPopulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.Location = new System.Drawing.Point(278, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 64;
            this.label1.Text = "行政代码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPostalcode
            // 
            this.labelPostalcode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPostalcode.Location = new System.Drawing.Point(103, 48);
            this.labelPostalcode.Name = "labelPostalcode";
            this.labelPostalcode.Size = new System.Drawing.Size(31, 14);
            this.labelPostalcode.TabIndex = 65;
            this.labelPostalcode.Text = "邮编";
            this.labelPostalcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGovernmentStation
            // 
            this.labelGovernmentStation.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelGovernmentStation.Location = new System.Drawing.Point(80, 137);
            this.labelGovernmentStation.Name = "labelGovernmentStation";
            this.labelGovernmentStation.Size = new System.Drawing.Size(55, 14);
            this.labelGovernmentStation.TabIndex = 66;
            this.labelGovernmentStation.Text = "政府驻地";
            this.labelGovernmentStation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelOverview
            // 
            this.labelOverview.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelOverview.Location = new System.Drawing.Point(104, 157);
            this.labelOverview.Name = "labelOverview";
            this.labelOverview.Size = new System.Drawing.Size(31, 14);
            this.labelOverview.TabIndex = 67;
            this.labelOverview.Text = "概述";
            this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShortName
            // 
            this.txtShortName.AllowNullInput = true;
            this.txtShortName.EnterMoveNextControl = true;
            this.txtShortName.Location = new System.Drawing.Point(140, 72);
            this.txtShortName.MaxLength = 0;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtShortName.ReadOnly = false;
            this.txtShortName.Size = new System.Drawing.Size(425, 21);
            this.txtShortName.TabIndex = 4;
            this.txtShortName.ValidateGroup = null;
            // 
            // txtDistrict
            // 
            this.txtDistrict.AllowNullInput = true;
            this.txtDistrict.EnterMoveNextControl = true;
            this.txtDistrict.Location = new System.Drawing.Point(339, 18);
            this.txtDistrict.MaxLength = 0;
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDistrict.ReadOnly = false;
            this.txtDistrict.Size = new System.Drawing.Size(226, 21);
            this.txtDistrict.TabIndex = 1;
            this.txtDistrict.ValidateGroup = null;
            // 
            // spiDistrictArea
            // 
            this.spiDistrictArea.AllowNullInput = true;
            this.spiDistrictArea.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiDistrictArea.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiDistrictArea.Location = new System.Drawing.Point(140, 105);
            this.spiDistrictArea.MaxLength = 0;
            this.spiDistrictArea.Name = "spiDistrictArea";
            this.spiDistrictArea.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spiDistrictArea.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiDistrictArea.ReadOnly = false;
            this.spiDistrictArea.Size = new System.Drawing.Size(115, 21);
            this.spiDistrictArea.TabIndex = 5;
            this.spiDistrictArea.ValidateGroup = null;
            // 
            // txtDistrictCode
            // 
            this.txtDistrictCode.AllowNullInput = true;
            this.txtDistrictCode.EnterMoveNextControl = true;
            this.txtDistrictCode.Location = new System.Drawing.Point(339, 45);
            this.txtDistrictCode.MaxLength = 0;
            this.txtDistrictCode.Name = "txtDistrictCode";
            this.txtDistrictCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDistrictCode.ReadOnly = false;
            this.txtDistrictCode.Size = new System.Drawing.Size(226, 21);
            this.txtDistrictCode.TabIndex = 3;
            this.txtDistrictCode.ValidateGroup = null;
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
            this.spiPopulation.Location = new System.Drawing.Point(339, 105);
            this.spiPopulation.MaxLength = 0;
            this.spiPopulation.Name = "spiPopulation";
            this.spiPopulation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spiPopulation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiPopulation.ReadOnly = false;
            this.spiPopulation.Size = new System.Drawing.Size(226, 21);
            this.spiPopulation.TabIndex = 6;
            this.spiPopulation.ValidateGroup = null;
            // 
            // txtPostalcode
            // 
            this.txtPostalcode.AllowNullInput = true;
            this.txtPostalcode.EnterMoveNextControl = true;
            this.txtPostalcode.Location = new System.Drawing.Point(140, 45);
            this.txtPostalcode.MaxLength = 0;
            this.txtPostalcode.Name = "txtPostalcode";
            this.txtPostalcode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPostalcode.ReadOnly = false;
            this.txtPostalcode.Size = new System.Drawing.Size(116, 21);
            this.txtPostalcode.TabIndex = 2;
            this.txtPostalcode.ValidateGroup = null;
            // 
            // txtGovernmentStation
            // 
            this.txtGovernmentStation.AllowNullInput = true;
            this.txtGovernmentStation.EnterMoveNextControl = true;
            this.txtGovernmentStation.Location = new System.Drawing.Point(141, 132);
            this.txtGovernmentStation.MaxLength = 0;
            this.txtGovernmentStation.Name = "txtGovernmentStation";
            this.txtGovernmentStation.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtGovernmentStation.ReadOnly = false;
            this.txtGovernmentStation.Size = new System.Drawing.Size(426, 21);
            this.txtGovernmentStation.TabIndex = 7;
            this.txtGovernmentStation.ValidateGroup = null;
            // 
            // labelCityCode
            // 
            this.labelCityCode.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCityCode.Location = new System.Drawing.Point(45, 22);
            this.labelCityCode.Name = "labelCityCode";
            this.labelCityCode.Size = new System.Drawing.Size(79, 14);
            this.labelCityCode.TabIndex = 69;
            this.labelCityCode.Text = "市县行政代码";
            this.labelCityCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCity
            // 
            this.txtCity.AllowNullInput = true;
            this.txtCity.EnterMoveNextControl = true;
            this.txtCity.Location = new System.Drawing.Point(138, 18);
            this.txtCity.MaxLength = 0;
            this.txtCity.Name = "txtCity";
            this.txtCity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCity.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCity.Properties.Appearance.Options.UseBackColor = true;
            this.txtCity.Properties.ReadOnly = true;
            this.txtCity.ReadOnly = true;
            this.txtCity.Size = new System.Drawing.Size(118, 21);
            this.txtCity.TabIndex = 68;
            this.txtCity.ValidateGroup = null;
            // 
            // ctlGMDistrict
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.Controls.Add(this.labelCityCode);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.memOverview);
            this.Controls.Add(this.labelDistrict);
            this.Controls.Add(this.labelShortName);
            this.Controls.Add(this.labelArea);
            this.Controls.Add(this.labelPopulation);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelPostalcode);
            this.Controls.Add(this.labelGovernmentStation);
            this.Controls.Add(this.labelOverview);
            this.Controls.Add(this.txtShortName);
            this.Controls.Add(this.txtDistrict);
            this.Controls.Add(this.spiDistrictArea);
            this.Controls.Add(this.txtDistrictCode);
            this.Controls.Add(this.spiPopulation);
            this.Controls.Add(this.txtPostalcode);
            this.Controls.Add(this.txtGovernmentStation);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "ADEBE103-00FE-4237-8226-B4572BB8C676");
            this.Name = "ctlGMDistrict";
            AuthorizProvider.SetParent(this, "");
            this.Size = new System.Drawing.Size(647, 448);
            ((System.ComponentModel.ISupportInitialize)(this.memOverview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiDistrictArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrictCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostalcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGovernmentStation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCity.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

	    public bool EnableEdit {
	        get { return enableEdit; }
	        set { enableEdit = value; }
	    }

	    public GMDistrict Entity {
	        get { return entity; }
	        set { entity = value; }
	    }

        protected override void OnLoadEx(System.EventArgs e)
        {
            // The base load runs before stamping and binding, so anything the base prepares is in
            // place first.
            base.OnLoadEx(e);
            if (this.Entity != null)
                if (!this.Entity.IsPersistent) // If entity is not persistent, set default values to some attributes
                    if (G2UserSession.GetUserSession() != null)
                    {
                        // Each audit property is written only if the entity's persistence metadata
                        // lists it, so an entity type without, say, LastUserOffice just skips that
                        // field.
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                            Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                            Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                        // CreateDatetime and LastUpdateDatetime each read DateTime.Now separately,
                        // so the two stamps can differ by a few ticks.
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                            Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                            Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                            Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                            Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
                    }
            // Binding runs for new and persistent entities alike, and after the stamping so the
            // stamped values are already on the entity when it is bound.
            if (this.Entity != null)
                Binding(this.Controls, typeof(GMDistrict), this.Entity, this.EnableEdit);
        }

        protected virtual void bteCityCode_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            GMCity citys = (GMCity)SearchDialog.ShowDialog(typeof(frmGMCityDialog));
            if (citys != null)
            {
                ((ButtonEdit)sender).EditValue = citys.CityCode;
            }
        }
	}
}
