/*
 * Shows one OGOffice record in a dialog for viewing or editing, and saves it when the user
 * confirms. The constructor stamps audit fields on a record where IsPersistent is false and keeps
 * the record and an edit flag. OnLoadEx then fills the type list and calls Binding, which ties the
 * form's controls to that record using the flag. The confirm button validates the record, gives it
 * an OUID from the organization service if it has none, saves it, and closes with OK. Validation
 * errors are shown and the dialog stays open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Client.Controller;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.UI;

namespace SYSATIX.Client
{
    public class frmOGOffice : ALLATRO.UI.FormEx
    {
        public frmOGOffice(OGOffice entity, bool enableEdit)
        {
            InitializeComponent();

            // For a record where IsPersistent is false, both audit pairs are set to the
            // current session user and one server time, so create and last-update stamps match.
            if (!entity.IsPersistent)
            {
                entity.LastUpdateUser = entity.CreateUser = G2.Session.G2UserSession.Current.UserCode;
                entity.LastUpdateDatetime = entity.CreateDatetime = entity.GetServerDatetime();
            }

            this.Office = entity;
            this.EnableEdit = enableEdit;
        }

        private bool enableEdit;
        /// <summary>
        /// Read only by OnLoadEx, which passes it to Binding; changing it after the form has loaded
        /// does not rebind the controls.
        /// </summary>
        public bool EnableEdit
        {
            get
            {
                return enableEdit;
            }
            set 
            { 
                enableEdit = value; 
            }
        }

        private OGOffice office;
        /// <summary>
        /// The record that OnLoadEx binds and cmdOk_Click validates and saves; assigning a new one
        /// after load leaves the controls bound to the old one.
        /// </summary>
        public OGOffice Office
        {
            get { return office; }
            set { office = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // The type list holds the OfficeTypes names and is filled before Binding runs.
            this.cboOfficeType.Properties.Items.AddRange(Enum.GetNames(typeof(OfficeTypes)));

            this.Binding(this.Controls, typeof(OGOffice), this.Office, this.EnableEdit);

            // Set after Binding, so these two controls end up read-only whatever EnableEdit is.
            lkpCompanyCode.ReadOnly = true;
            txtCompanyName.ReadOnly = true;
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            // An empty list means the record passed; otherwise each entry is one message, so two
            // errors show as two lines in the box below.
            List<string> errors = this.Office.FieldValidity();

            if (errors.Count == 0)
            {
                // Only reached after validation passes, so an invalid record never asks the
                // service for an OUID, and a record that already has one keeps it.
                if (string.IsNullOrEmpty(this.Office.OUID))
                    this.Office.OUID = OrganizationController.Service.GetOfficeUUID(this.Office.CompanyCode);

                // If Save returns false, DialogResult is not set and the dialog stays open.
                if (this.Office.Save())
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
            }
            else
            {
                MessageBox.Show(string.Join("\r\n", errors.ToArray()));
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Wired to the cancel button, so the caller gets None rather than Cancel when the user
            // leaves without saving.
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components are released only on an explicit Dispose, not when called from a
            // finalizer.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }



		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器
		/// 修改此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelOfficeCode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelOfficeName = new ALLATRO.UI.Controls.Label(this.components);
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
            this.lkpCompanyCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.cboOfficeType = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtFunctions = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOfficeType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctions.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false); 
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "6F41D045-FDA5-439B-80E3-5F8A409849D4");
            this.cmdOk.Location = new System.Drawing.Point(388, 338);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(95, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认并保存";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))); 
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false); 
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "C05560D7-268A-4C1F-8D61-EDFF39FF6DE4");
            this.cmdClose.Location = new System.Drawing.Point(506, 338);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "取消";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // labelOfficeCode
            // 
            this.labelOfficeCode.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelOfficeCode.Location = new System.Drawing.Point(22, 24);
            this.labelOfficeCode.Name = "labelOfficeCode";
            this.labelOfficeCode.Size = new System.Drawing.Size(55, 14);
            this.labelOfficeCode.TabIndex = 1;
            this.labelOfficeCode.Text = "机构简称";
            this.labelOfficeCode.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelOfficeName
            // 
            this.labelOfficeName.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelOfficeName.Location = new System.Drawing.Point(351, 24);
            this.labelOfficeName.Name = "labelOfficeName";
            this.labelOfficeName.Size = new System.Drawing.Size(31, 14);
            this.labelOfficeName.TabIndex = 3;
            this.labelOfficeName.Text = "全称";
            this.labelOfficeName.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelShortName
            // 
            this.labelShortName.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelShortName.Location = new System.Drawing.Point(24, 68);
            this.labelShortName.Name = "labelShortName";
            this.labelShortName.Size = new System.Drawing.Size(55, 14);
            this.labelShortName.TabIndex = 7;
            this.labelShortName.Text = "所属公司";
            this.labelShortName.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelManager
            // 
            this.labelManager.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelManager.Location = new System.Drawing.Point(24, 95);
            this.labelManager.Name = "labelManager";
            this.labelManager.Size = new System.Drawing.Size(55, 14);
            this.labelManager.TabIndex = 11;
            this.labelManager.Text = "主管经理";
            this.labelManager.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelStaffNumber
            // 
            this.labelStaffNumber.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelStaffNumber.Location = new System.Drawing.Point(212, 94);
            this.labelStaffNumber.Name = "labelStaffNumber";
            this.labelStaffNumber.Size = new System.Drawing.Size(67, 14);
            this.labelStaffNumber.TabIndex = 13;
            this.labelStaffNumber.Text = "在编人员数";
            this.labelStaffNumber.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelFunctions
            // 
            this.labelFunctions.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelFunctions.Location = new System.Drawing.Point(24, 152);
            this.labelFunctions.Name = "labelFunctions";
            this.labelFunctions.Size = new System.Drawing.Size(55, 14);
            this.labelFunctions.TabIndex = 15;
            this.labelFunctions.Text = "机构职能";
            this.labelFunctions.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelPhone
            // 
            this.labelPhone.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelPhone.Location = new System.Drawing.Point(24, 122);
            this.labelPhone.Name = "labelPhone";
            this.labelPhone.Size = new System.Drawing.Size(55, 14);
            this.labelPhone.TabIndex = 25;
            this.labelPhone.Text = "联系电话";
            this.labelPhone.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelFax
            // 
            this.labelFax.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelFax.Location = new System.Drawing.Point(248, 125);
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(31, 14);
            this.labelFax.TabIndex = 27;
            this.labelFax.Text = "传真";
            this.labelFax.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(24, 272);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(55, 14);
            this.labelCreateUser.TabIndex = 29;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point(24, 299);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(55, 14);
            this.labelCreateDatetime.TabIndex = 33;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(338, 275);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(55, 14);
            this.labelLastUpdateUser.TabIndex = 35;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(338, 305);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(55, 14);
            this.labelLastUpdateDatetime.TabIndex = 39;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(48, 210);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(31, 14);
            this.labelRemark.TabIndex = 41;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = ContentAlignment.MiddleRight; 
            // 
            // txtOfficeCode
            // 
            this.txtOfficeCode.AllowNullInput = true; 
            this.txtOfficeCode.EnterMoveNextControl = true;
            this.txtOfficeCode.Location = new System.Drawing.Point(83, 21);
            this.txtOfficeCode.MaxLength = 0; 
            this.txtOfficeCode.Name = "txtOfficeCode";
            this.txtOfficeCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True; 
            this.txtOfficeCode.ReadOnly = false; 
            this.txtOfficeCode.Size = new System.Drawing.Size(120, 21);
            this.txtOfficeCode.TabIndex = 0; 
            this.txtOfficeCode.ValidateGroup = null; 
            // 
            // txtOfficeName
            // 
            this.txtOfficeName.AllowNullInput = true; 
            this.txtOfficeName.EnterMoveNextControl = true;
            this.txtOfficeName.Location = new System.Drawing.Point(388, 21);
            this.txtOfficeName.MaxLength = 0; 
            this.txtOfficeName.Name = "txtOfficeName";
            this.txtOfficeName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True; 
            this.txtOfficeName.ReadOnly = false; 
            this.txtOfficeName.Size = new System.Drawing.Size(169, 21);
            this.txtOfficeName.TabIndex = 2; 
            this.txtOfficeName.ValidateGroup = null; 
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.AllowNullInput = true; 
            this.txtCompanyName.EnterMoveNextControl = true;
            this.txtCompanyName.Location = new System.Drawing.Point(211, 62);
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
            this.txtManager.EnterMoveNextControl = true;
            this.txtManager.Location = new System.Drawing.Point(85, 89);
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
            this.spiStaffNumber.ImeMode = ImeMode.Disable; 
            this.spiStaffNumber.Location = new System.Drawing.Point(285, 88);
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
            this.txtPhone.EnterMoveNextControl = true;
            this.txtPhone.Location = new System.Drawing.Point(85, 116);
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
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(285, 119);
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
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(85, 266);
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
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DefaultDateTime;
            this.dteCreateDatetime.EditValue = new System.DateTime(2008, 9, 16, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(85, 293);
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
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(399, 272);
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
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DefaultDateTime;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2008, 9, 16, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(399, 299);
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
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.AllowNullInput = true; 
            this.lkpCompanyCode.EnterMoveNextControl = true;
            this.lkpCompanyCode.Location = new System.Drawing.Point(85, 62);
            this.lkpCompanyCode.MaxLength = 0; 
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True; 
            this.lkpCompanyCode.Properties.Appearance.BackColor = System.Drawing.Color.LightGray; 
            this.lkpCompanyCode.Properties.Appearance.Options.UseBackColor = true;
            this.lkpCompanyCode.Properties.ReadOnly = true; 
            this.lkpCompanyCode.ReadOnly = true; 
            this.lkpCompanyCode.Size = new System.Drawing.Size(120, 21);
            this.lkpCompanyCode.TabIndex = 3; 
            this.lkpCompanyCode.ValidateGroup = null; 
            // 
            // cboOfficeType
            // 
            this.cboOfficeType.AllowNullInput = true; 
            this.cboOfficeType.EnterMoveNextControl = true;
            this.cboOfficeType.Location = new System.Drawing.Point(242, 21);
            this.cboOfficeType.MaxLength = 0; 
            this.cboOfficeType.Name = "cboOfficeType";
            this.cboOfficeType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True; 
            this.cboOfficeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboOfficeType.ReadOnly = false; 
            this.cboOfficeType.Size = new System.Drawing.Size(100, 21);
            this.cboOfficeType.TabIndex = 1; 
            this.cboOfficeType.ValidateGroup = null; 
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, ((System.Drawing.FontStyle.Regular)), ((System.Drawing.GraphicsUnit.Point)), ((System.Byte)(0)));
            this.label1.Location = new System.Drawing.Point(205, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 14);
            this.label1.TabIndex = 1;
            this.label1.Text = "类型";
            this.label1.TextAlign = ContentAlignment.MiddleRight; 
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
            this.txtRemark.Location = new System.Drawing.Point(85, 208);
            this.txtRemark.MaxLength = 0; 
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True; 
            this.txtRemark.ReadOnly = false; 
            this.txtRemark.Size = new System.Drawing.Size(474, 52);
            this.txtRemark.TabIndex = 10; 
            this.txtRemark.ValidateGroup = null; 
            // 
            // frmOGOffice
            // 
            this.AuthorizProvider.SetAuthorizable(this, false); 
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(578, 374);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtFunctions);
            this.Controls.Add(this.cboOfficeType);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelOfficeCode);
            this.Controls.Add(this.labelOfficeName);
            this.Controls.Add(this.labelShortName);
            this.Controls.Add(this.labelManager);
            this.Controls.Add(this.labelStaffNumber);
            this.Controls.Add(this.labelFunctions);
            this.Controls.Add(this.labelPhone);
            this.Controls.Add(this.labelFax);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.lkpCompanyCode);
            this.Controls.Add(this.txtOfficeCode);
            this.Controls.Add(this.txtOfficeName);
            this.Controls.Add(this.txtCompanyName);
            this.Controls.Add(this.txtManager);
            this.Controls.Add(this.spiStaffNumber);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.txtFax);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "58728C06-1677-48BA-9838-684EA389CFFA");
            this.Name = "frmOGOffice";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "机构网点";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboOfficeType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFunctions.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            this.ResumeLayout(false);
		}

        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelOfficeCode;
        private ALLATRO.UI.Controls.Label labelOfficeName;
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
        private ALLATRO.UI.Controls.TextEdit lkpCompanyCode;
        private ALLATRO.UI.Controls.ComboBox cboOfficeType;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.MemoEdit txtFunctions;
        private ALLATRO.UI.Controls.MemoEdit txtRemark;

		#endregion
    }
}
