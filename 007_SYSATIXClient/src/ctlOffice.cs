/*
 * Edits one office entity on a form of bound editors, saves it after validation, and can change
 * its office code. A constructor stores the entity, and when the entity is not yet persistent it
 * stamps the creating and updating user and time first. OnLoadEx takes the edit permission from
 * the save button, fills the type list and assigns Office; the Office setter binds the controls
 * and locks the identity and audit editors. Saving gets an OUID from the organization service when
 * it is empty, and a successful code change writes the new code back and rebinds.
 */
using System;
using System.ComponentModel;

using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using G2.Session;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using System.Windows.Forms;

namespace SYSATIX.Client {
    public class ctlOffice : ALLATRO.UI.Controls.UserControl {
        /// <summary>
        /// Passed to Binding on each Office assignment; OnLoadEx copies it from the save button's
        /// RightEnable, so editing follows save permission.
        /// </summary>
        bool enableEdit;
        OGOffice office;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Label labelOfficeCode;
        private ALLATRO.UI.Controls.Label labelShortName;
        private ALLATRO.UI.Controls.Label labelManager;
        private ALLATRO.UI.Controls.Label labelStaffNumber;
        private ALLATRO.UI.Controls.Label labelFunctions;
        private ALLATRO.UI.Controls.Label labelPhone;
        private ALLATRO.UI.Controls.Label labelFax;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.TextEdit txtOfficeCode;
        private ALLATRO.UI.Controls.TextEdit txtOfficeName;
        private ALLATRO.UI.Controls.TextEdit txtCompanyName;
        private ALLATRO.UI.Controls.TextEdit txtManager;
        private ALLATRO.UI.Controls.SpinEdit spiStaffNumber;
        private ALLATRO.UI.Controls.TextEdit txtPhone;
        private ALLATRO.UI.Controls.TextEdit txtFax;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtCompanyCode;
        private ALLATRO.UI.Controls.ComboBox cboOfficeType;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.MemoEdit txtFunctions;
        private ALLATRO.UI.Controls.MemoEdit txtRemark;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.TextEdit txtOUID;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.Button cmdReplaceCode;
        private ALLATRO.UI.Controls.TextEdit txtExternalCode;
        private ALLATRO.UI.Controls.Label label4;
        private System.ComponentModel.IContainer components = null;

        public ctlOffice() {
            InitializeComponent();
            office = new OGOffice();
        }

        public ctlOffice(IContainer container) : base(container) {
            InitializeComponent();
            office = new OGOffice();
        }

        /// <summary>
        /// For an unsaved entity, both user fields get the session user and both times get one
        /// server time, so creation and last update start equal.
        /// </summary>
        public ctlOffice(OGOffice entity, bool enableEdit) {
            InitializeComponent();
            if (!entity.IsPersistent) {
                entity.LastUpdateUser = entity.CreateUser = G2UserSession.Current.UserCode;
                entity.LastUpdateDatetime = entity.CreateDatetime = entity.GetServerDatetime();
            }
            office = entity;
        }

        public bool EnableEdit {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public BRAMENEX.Entity.OGOffice Office {
            get { return office; }
            set {
                office = value;
                // The read-only settings below come after Binding, so these seven editors stay
                // locked whatever EnableEdit is.
                Binding(Controls, typeof(BRAMENEX.Entity.OGOffice), value, EnableEdit);

                txtOUID.ReadOnly = true;
                txtCompanyCode.ReadOnly = true;
                txtCompanyName.ReadOnly = true;
                txtCreateUser.ReadOnly = true;
                dteCreateDatetime.ReadOnly = true;
                txtLastUpdateUser.ReadOnly = true;
                dteLastUpdateDatetime.ReadOnly = true;
            }
        }
        
        #region 事件处理

        protected override void OnLoadEx(EventArgs e) {
            base.OnLoadEx(e);

            // Covers a null Office assignment made before load, so the setter below always binds
            // an entity.
            if (office == null) office = new OGOffice();

            // Must run before Office is assigned below, because the setter hands EnableEdit to
            // Binding.
            EnableEdit = cmdOk.RightEnable;

            // The list holds the enum member names as text, not their numeric values.
            cboOfficeType.Properties.Items.AddRange(Enum.GetNames(typeof(SYSATIX.Entity.OfficeTypes)));

            Office = office;

            txtCompanyCode.ReadOnly = true;
            txtCompanyName.ReadOnly = true;
        }

        private void cmdOk_Click(object sender, EventArgs e) {
            // FieldValidity returns one message per failed check, and an empty list means the
            // entity may be saved.
            System.Collections.Generic.List<string> msgText = Office.FieldValidity();
            if (msgText.Count == 0) {
                // The service derives the OUID from the company code only when none exists yet, so
                // a saved office keeps its code.
                if (string.IsNullOrEmpty(Office.OUID)) Office.OUID = Controller.OrganizationController.Service.GetOfficeUUID(Office.CompanyCode);
                if( Office.Save() ) { }
            }
            else {
                // All failures are shown at once, one message per line.
                MessageBox.Show(string.Join("\r\n", msgText.ToArray()));
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e) {
        }

        private void cmdClose_Click(object sender, EventArgs e) {
        }

        #endregion

        #region 组件设计器生成的代码

        protected override void Dispose(bool disposing) {
            // The container disposes the labels and editors that were created with it; the two
            // buttons were not created with it.
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.labelOfficeCode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelShortName = new ALLATRO.UI.Controls.Label(this.components);
            this.labelManager = new ALLATRO.UI.Controls.Label(this.components);
            this.labelStaffNumber = new ALLATRO.UI.Controls.Label(this.components);
            this.labelFunctions = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPhone = new ALLATRO.UI.Controls.Label(this.components);
            this.labelFax = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.txtOfficeCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtOfficeName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCompanyName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtManager = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.spiStaffNumber = new ALLATRO.UI.Controls.SpinEdit(this.components);
            this.txtPhone = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtFax = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtCompanyCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.cboOfficeType = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtFunctions = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtOUID = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdReplaceCode = new ALLATRO.UI.Controls.Button();
            this.txtExternalCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiStaffNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOfficeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOUID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, true);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "48018F9E-1A88-46DE-B233-BA21F8B339C8");
            this.cmdOk.Location = new System.Drawing.Point(470, 497);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(95, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "保存";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // labelOfficeCode
            // 
            this.labelOfficeCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOfficeCode.Location = new System.Drawing.Point(212, 20);
            this.labelOfficeCode.Name = "labelOfficeCode";
            this.labelOfficeCode.Size = new System.Drawing.Size(55, 14);
            this.labelOfficeCode.TabIndex = 1;
            this.labelOfficeCode.Text = "机构简称";
            this.labelOfficeCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelShortName
            // 
            this.labelShortName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelShortName.Location = new System.Drawing.Point(24, 76);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(55, 14);
            this.labelShortName.TabIndex = 7;
            this.labelShortName.Text = "所属公司";
            this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelManager
            // 
            this.labelManager.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelManager.Location = new System.Drawing.Point(24, 101);
            this.labelManager.Name = "labelManager";
            this.labelManager.Size = new System.Drawing.Size(55, 14);
            this.labelManager.TabIndex = 11;
            this.labelManager.Text = "主管经理";
            this.labelManager.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelStaffNumber
            // 
            this.labelStaffNumber.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelStaffNumber.Location = new System.Drawing.Point(212, 100);
            this.labelStaffNumber.Name = "labelStaffNumber";
            this.labelStaffNumber.Size = new System.Drawing.Size(67, 14);
            this.labelStaffNumber.TabIndex = 13;
            this.labelStaffNumber.Text = "在编人员数";
            this.labelStaffNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFunctions
            // 
            this.labelFunctions.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFunctions.Location = new System.Drawing.Point(24, 152);
            this.labelFunctions.Name = "labelFunctions";
            this.labelFunctions.Size = new System.Drawing.Size(55, 14);
            this.labelFunctions.TabIndex = 15;
            this.labelFunctions.Text = "机构职能";
            this.labelFunctions.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPhone
            // 
            this.labelPhone.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPhone.Location = new System.Drawing.Point(24, 128);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(55, 14);
            this.labelPhone.TabIndex = 25;
            this.labelPhone.Text = "联系电话";
            this.labelPhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelFax
            // 
            this.labelFax.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelFax.Location = new System.Drawing.Point(248, 131);
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(31, 14);
            this.labelFax.TabIndex = 27;
            this.labelFax.Text = "传真";
            this.labelFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(24, 432);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(55, 14);
            this.labelCreateUser.TabIndex = 29;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point(24, 459);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(55, 14);
            this.labelCreateDatetime.TabIndex = 33;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(338, 435);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(55, 14);
            this.labelLastUpdateUser.TabIndex = 35;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(338, 465);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(55, 14);
            this.labelLastUpdateDatetime.TabIndex = 39;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(48, 210);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(31, 14);
            this.labelRemark.TabIndex = 41;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOfficeCode
            // 
            this.txtOfficeCode.AllowNullInput = true;
            this.txtOfficeCode.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtOfficeCode.EnterMoveNextControl = true;
            this.txtOfficeCode.Location = new System.Drawing.Point(269, 17);
            this.txtOfficeCode.MaxLength = 0;
            this.txtOfficeCode.Name = "txtOfficeCode";
            this.txtOfficeCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtOfficeCode.ReadOnly = false;
            this.txtOfficeCode.Size = new System.Drawing.Size(146, 21);
            this.txtOfficeCode.TabIndex = 0;
            this.txtOfficeCode.ValidateGroup = null;
            // 
            // txtOfficeName
            // 
            this.txtOfficeName.AllowNullInput = true;
            this.txtOfficeName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtOfficeName.EnterMoveNextControl = true;
            this.txtOfficeName.Location = new System.Drawing.Point(85, 46);
            this.txtOfficeName.MaxLength = 0;
            this.txtOfficeName.Name = "txtOfficeName";
            this.txtOfficeName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtOfficeName.ReadOnly = false;
            this.txtOfficeName.Size = new System.Drawing.Size(474, 21);
            this.txtOfficeName.TabIndex = 2;
            this.txtOfficeName.ValidateGroup = null;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.AllowNullInput = true;
            this.txtCompanyName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtCompanyName.EnterMoveNextControl = true;
            this.txtCompanyName.Location = new System.Drawing.Point(211, 70);
            this.txtCompanyName.MaxLength = 0;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCompanyName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCompanyName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCompanyName.Properties.ReadOnly = true;
            this.txtCompanyName.ReadOnly = true;
            this.txtCompanyName.Size = new System.Drawing.Size(348, 21);
            this.txtCompanyName.TabIndex = 4;
            this.txtCompanyName.ValidateGroup = null;
            // 
            // txtManager
            // 
            this.txtManager.AllowNullInput = true;
            this.txtManager.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtManager.EnterMoveNextControl = true;
            this.txtManager.Location = new System.Drawing.Point(85, 95);
            this.txtManager.MaxLength = 0;
            this.txtManager.Name = "txtManager";
            this.txtManager.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtManager.ReadOnly = false;
            this.txtManager.Size = new System.Drawing.Size(120, 21);
            this.txtManager.TabIndex = 5;
            this.txtManager.ValidateGroup = null;
            // 
            // spiStaffNumber
            // 
            this.spiStaffNumber.AllowNullInput = true;
            this.spiStaffNumber.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiStaffNumber.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.spiStaffNumber.Location = new System.Drawing.Point(285, 94);
            this.spiStaffNumber.MaxLength = 0;
            this.spiStaffNumber.Name = "spiStaffNumber";
            this.spiStaffNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.spiStaffNumber.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiStaffNumber.ReadOnly = false;
            this.spiStaffNumber.Size = new System.Drawing.Size(59, 21);
            this.spiStaffNumber.TabIndex = 6;
            this.spiStaffNumber.ValidateGroup = null;
            // 
            // txtPhone
            // 
            this.txtPhone.AllowNullInput = true;
            this.txtPhone.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(85, 122);
            this.txtPhone.MaxLength = 0;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPhone.ReadOnly = false;
            this.txtPhone.Size = new System.Drawing.Size(120, 21);
            this.txtPhone.TabIndex = 7;
            this.txtPhone.ValidateGroup = null;
            // 
            // txtFax
            // 
            this.txtFax.AllowNullInput = true;
            this.txtFax.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(285, 125);
            this.txtFax.MaxLength = 0;
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtFax.ReadOnly = false;
            this.txtFax.Size = new System.Drawing.Size(160, 21);
            this.txtFax.TabIndex = 8;
            this.txtFax.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCreateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(85, 426);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 21);
            this.txtCreateUser.TabIndex = 30;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.NormalDate;
            this.dteCreateDatetime.EditValue = new System.DateTime(2008, 9, 16, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(85, 453);
            this.dteCreateDatetime.MaxLength = 0;
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteCreateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteCreateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteCreateDatetime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteCreateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCreateDatetime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteCreateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteCreateDatetime.Properties.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteCreateDatetime.TabIndex = 34;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLastUpdateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(399, 432);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 36;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.NormalDate;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2008, 9, 16, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(399, 459);
            this.dteLastUpdateDatetime.MaxLength = 0;
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteLastUpdateDatetime.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.dteLastUpdateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteLastUpdateDatetime.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteLastUpdateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteLastUpdateDatetime.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteLastUpdateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteLastUpdateDatetime.Properties.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteLastUpdateDatetime.TabIndex = 40;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // txtCompanyCode
            // 
            this.txtCompanyCode.AllowNullInput = true;
            this.txtCompanyCode.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtCompanyCode.EnterMoveNextControl = true;
            this.txtCompanyCode.Location = new System.Drawing.Point(85, 70);
            this.txtCompanyCode.MaxLength = 0;
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCompanyCode.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCompanyCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtCompanyCode.Properties.ReadOnly = true;
            this.txtCompanyCode.ReadOnly = true;
            this.txtCompanyCode.Size = new System.Drawing.Size(120, 21);
            this.txtCompanyCode.TabIndex = 3;
            this.txtCompanyCode.ValidateGroup = null;
            // 
            // cboOfficeType
            // 
            this.cboOfficeType.AllowNullInput = true;
            this.cboOfficeType.EnterMoveNextControl = true;
            this.cboOfficeType.Location = new System.Drawing.Point(458, 17);
            this.cboOfficeType.MaxLength = 0;
            this.cboOfficeType.Name = "cboOfficeType";
            this.cboOfficeType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cboOfficeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOfficeType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboOfficeType.ReadOnly = false;
            this.cboOfficeType.Size = new System.Drawing.Size(100, 21);
            this.cboOfficeType.TabIndex = 1;
            this.cboOfficeType.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(421, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "类型";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFunctions
            // 
            this.txtFunctions.AllowNullInput = true;
            this.txtFunctions.Location = new System.Drawing.Point(85, 150);
            this.txtFunctions.MaxLength = 0;
            this.txtFunctions.Name = "txtFunctions";
            this.txtFunctions.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtFunctions.ReadOnly = false;
            this.txtFunctions.Size = new System.Drawing.Size(474, 52);
            this.txtFunctions.TabIndex = 9;
            this.txtFunctions.ValidateGroup = null;
            // 
            // txtRemark
            // 
            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemark.Location = new System.Drawing.Point(85, 208);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(474, 212);
            this.txtRemark.TabIndex = 10;
            this.txtRemark.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(48, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(31, 14);
            this.label2.TabIndex = 42;
            this.label2.Text = "全称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOUID
            // 
            this.txtOUID.AllowNullInput = true;
            this.txtOUID.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtOUID.EnterMoveNextControl = true;
            this.txtOUID.Location = new System.Drawing.Point(85, 17);
            this.txtOUID.MaxLength = 0;
            this.txtOUID.Name = "txtOUID";
            this.txtOUID.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtOUID.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtOUID.Properties.Appearance.Options.UseBackColor = true;
            this.txtOUID.Properties.ReadOnly = true;
            this.txtOUID.ReadOnly = true;
            this.txtOUID.Size = new System.Drawing.Size(120, 21);
            this.txtOUID.TabIndex = 0;
            this.txtOUID.ValidateGroup = null;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(24, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 1;
            this.label3.Text = "机构代码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdReplaceCode
            // 
            this.cmdReplaceCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdReplaceCode, true);
            this.AuthorizProvider.SetDescription(this.cmdReplaceCode, "");
            this.AuthorizProvider.SetID(this.cmdReplaceCode, "426BE056-44D6-43C0-A47E-C0B7CCFF0A97");
            this.cmdReplaceCode.Location = new System.Drawing.Point(350, 497);
            this.cmdReplaceCode.Name = "cmdReplaceCode";
            this.AuthorizProvider.SetParent(this.cmdReplaceCode, "");
            this.cmdReplaceCode.ReadOnly = false;
            this.cmdReplaceCode.RightEnable = true;
            this.cmdReplaceCode.Size = new System.Drawing.Size(95, 24);
            this.cmdReplaceCode.TabIndex = 31;
            this.cmdReplaceCode.Text = "变更代码";
            this.cmdReplaceCode.Click += new System.EventHandler(this.cmdReplaceCode_Click);
            // 
            // txtExternalCode
            // 
            this.txtExternalCode.AllowNullInput = true;
            this.txtExternalCode.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtExternalCode.EnterMoveNextControl = true;
            this.txtExternalCode.Location = new System.Drawing.Point(424, 93);
            this.txtExternalCode.MaxLength = 0;
            this.txtExternalCode.Name = "txtExternalCode";
            this.txtExternalCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtExternalCode.ReadOnly = false;
            this.txtExternalCode.Size = new System.Drawing.Size(135, 21);
            this.txtExternalCode.TabIndex = 8;
            this.txtExternalCode.ValidateGroup = null;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(350, 98);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 14);
            this.label4.TabIndex = 27;
            this.label4.Text = "外部编码";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ctlOffice
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtFunctions);
            this.Controls.Add(this.cboOfficeType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.labelOfficeCode);
            this.Controls.Add(this.labelShortName);
            this.Controls.Add(this.labelManager);
            this.Controls.Add(this.labelStaffNumber);
            this.Controls.Add(this.labelFunctions);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelFax);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.txtCompanyCode);
            this.Controls.Add(this.txtOUID);
            this.Controls.Add(this.txtOfficeCode);
            this.Controls.Add(this.txtOfficeName);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.txtManager);
            this.Controls.Add(this.spiStaffNumber);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.txtExternalCode);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            this.Controls.Add(this.cmdReplaceCode);
            this.Controls.Add(this.cmdOk);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "58728C06-1677-48BA-9838-684EA389CFFA");
            this.Name = "ctlOffice";
            this.AuthorizProvider.SetParent(this, "");
            this.Size = new System.Drawing.Size(586, 534);
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOfficeName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtManager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiStaffNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOfficeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOUID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtExternalCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
 
        private void cmdReplaceCode_Click(object sender, EventArgs e) {
            // Unsaved offices are ignored, so only codes already stored can be replaced.
            if (Office != null && Office.IsPersistent) {

                // The current OUID goes in as the first argument, and the dialog works on this
                // same object, whose OldCode and NewCode are read after it closes.
                Client.CompanyCodeReplace param = new CompanyCodeReplace(Office.OUID, null, null, null);
                Client.frmChangeCompanyCode frm = new frmChangeCompanyCode(param);
                
                if (frm.ShowDialog() == DialogResult.OK) {
                    if (Client.Controller.OrganizationController.ReplaceOfficeCode(param.OldCode, param.NewCode)) {
                        // Reassigning Office makes the setter rebind, so the form shows the new
                        // code.
                        this.office.OUID = param.NewCode;
                        this.Office = this.office;
                    }
                }
            }
        }
    }
}
