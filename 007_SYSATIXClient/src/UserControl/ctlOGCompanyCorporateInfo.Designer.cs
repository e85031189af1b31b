namespace SYSATIX.Client.UserControl
{
    partial class ctlOGCompanyCorporateInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGCompanyCorporateInfo));
            this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
            this.labelCorporateName = new ALLATRO.UI.Controls.Label();
            this.labelIdentification = new ALLATRO.UI.Controls.Label();
            this.labelTelephone = new ALLATRO.UI.Controls.Label();
            this.labelMobilePhone = new ALLATRO.UI.Controls.Label();
            this.labelMail = new ALLATRO.UI.Controls.Label();
            this.labelSex = new ALLATRO.UI.Controls.Label();
            this.labelBirthday = new ALLATRO.UI.Controls.Label();
            this.labelBirthplace = new ALLATRO.UI.Controls.Label();
            this.labelInterest = new ALLATRO.UI.Controls.Label();
            this.labelEvaluation = new ALLATRO.UI.Controls.Label();
            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtCorporateName = new ALLATRO.UI.Controls.TextEdit();
            this.txtIdentification = new ALLATRO.UI.Controls.TextEdit();
            this.txtTelephone = new ALLATRO.UI.Controls.TextEdit();
            this.txtMobilePhone = new ALLATRO.UI.Controls.TextEdit();
            this.txtMail = new ALLATRO.UI.Controls.TextEdit();
            this.txtSex = new ALLATRO.UI.Controls.TextEdit();
            this.dteBirthday = new ALLATRO.UI.Controls.DateEdit();
            this.txtBirthplace = new ALLATRO.UI.Controls.TextEdit();
            this.txtInterest = new ALLATRO.UI.Controls.TextEdit();
            this.txtEvaluation = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorporateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentification.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthplace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterest.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvaluation.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.AutoSize = false;
            this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(96, 16);
            this.labelCompanyCode.TabIndex = 1;
            this.labelCompanyCode.Text = "客户代码";
            this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCompanyCode);
            // 
            // labelCorporateName
            // 
            this.labelCorporateName.AutoSize = false;
            this.labelCorporateName.Location = new System.Drawing.Point(276, 17);
            this.labelCorporateName.Name = "labelCorporateName";
            this.labelCorporateName.Size = new System.Drawing.Size(96, 16);
            this.labelCorporateName.TabIndex = 3;
            this.labelCorporateName.Text = "法人";
            this.labelCorporateName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCorporateName);
            // 
            // labelIdentification
            // 
            this.labelIdentification.AutoSize = false;
            this.labelIdentification.Location = new System.Drawing.Point(10, 39);
            this.labelIdentification.Name = "labelIdentification";
            this.labelIdentification.Size = new System.Drawing.Size(96, 16);
            this.labelIdentification.TabIndex = 5;
            this.labelIdentification.Text = "法人身份证";
            this.labelIdentification.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelIdentification);
            // 
            // labelTelephone
            // 
            this.labelTelephone.AutoSize = false;
            this.labelTelephone.Location = new System.Drawing.Point(276, 39);
            this.labelTelephone.Name = "labelTelephone";
            this.labelTelephone.Size = new System.Drawing.Size(96, 16);
            this.labelTelephone.TabIndex = 7;
            this.labelTelephone.Text = "电话";
            this.labelTelephone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTelephone);
            // 
            // labelMobilePhone
            // 
            this.labelMobilePhone.AutoSize = false;
            this.labelMobilePhone.Location = new System.Drawing.Point(10, 61);
            this.labelMobilePhone.Name = "labelMobilePhone";
            this.labelMobilePhone.Size = new System.Drawing.Size(96, 16);
            this.labelMobilePhone.TabIndex = 9;
            this.labelMobilePhone.Text = "法人联系手机";
            this.labelMobilePhone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMobilePhone);
            // 
            // labelMail
            // 
            this.labelMail.AutoSize = false;
            this.labelMail.Location = new System.Drawing.Point(276, 61);
            this.labelMail.Name = "labelMail";
            this.labelMail.Size = new System.Drawing.Size(96, 16);
            this.labelMail.TabIndex = 11;
            this.labelMail.Text = "法人联系邮件";
            this.labelMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMail);
            // 
            // labelSex
            // 
            this.labelSex.AutoSize = false;
            this.labelSex.Location = new System.Drawing.Point(10, 83);
            this.labelSex.Name = "labelSex";
            this.labelSex.Size = new System.Drawing.Size(96, 16);
            this.labelSex.TabIndex = 13;
            this.labelSex.Text = "性别";
            this.labelSex.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelSex);
            // 
            // labelBirthday
            // 
            this.labelBirthday.AutoSize = false;
            this.labelBirthday.Location = new System.Drawing.Point(276, 83);
            this.labelBirthday.Name = "labelBirthday";
            this.labelBirthday.Size = new System.Drawing.Size(96, 16);
            this.labelBirthday.TabIndex = 15;
            this.labelBirthday.Text = "生日";
            this.labelBirthday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelBirthday);
            // 
            // labelBirthplace
            // 
            this.labelBirthplace.AutoSize = false;
            this.labelBirthplace.Location = new System.Drawing.Point(10, 105);
            this.labelBirthplace.Name = "labelBirthplace";
            this.labelBirthplace.Size = new System.Drawing.Size(96, 16);
            this.labelBirthplace.TabIndex = 17;
            this.labelBirthplace.Text = "籍贯";
            this.labelBirthplace.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelBirthplace);
            // 
            // labelInterest
            // 
            this.labelInterest.AutoSize = false;
            this.labelInterest.Location = new System.Drawing.Point(276, 105);
            this.labelInterest.Name = "labelInterest";
            this.labelInterest.Size = new System.Drawing.Size(96, 16);
            this.labelInterest.TabIndex = 19;
            this.labelInterest.Text = "兴趣爱好";
            this.labelInterest.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelInterest);
            // 
            // labelEvaluation
            // 
            this.labelEvaluation.AutoSize = false;
            this.labelEvaluation.Location = new System.Drawing.Point(10, 127);
            this.labelEvaluation.Name = "labelEvaluation";
            this.labelEvaluation.Size = new System.Drawing.Size(96, 16);
            this.labelEvaluation.TabIndex = 21;
            this.labelEvaluation.Text = "业务员评价";
            this.labelEvaluation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelEvaluation);
            // 
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.Location = new System.Drawing.Point(116, 12);
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCompanyCode.ReadOnly = false;
            this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
            this.lkpCompanyCode.TabIndex = 2;
            this.Controls.Add(this.lkpCompanyCode);
            // 
            // txtCorporateName
            // 
            this.txtCorporateName.Location = new System.Drawing.Point(382, 12);
            this.txtCorporateName.Name = "txtCorporateName";
            this.txtCorporateName.ReadOnly = false;
            this.txtCorporateName.Size = new System.Drawing.Size(160, 160);
            this.txtCorporateName.TabIndex = 4;
            this.Controls.Add(this.txtCorporateName);
            // 
            // txtIdentification
            // 
            this.txtIdentification.Location = new System.Drawing.Point(116, 34);
            this.txtIdentification.Name = "txtIdentification";
            this.txtIdentification.ReadOnly = false;
            this.txtIdentification.Size = new System.Drawing.Size(160, 160);
            this.txtIdentification.TabIndex = 6;
            this.Controls.Add(this.txtIdentification);
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(382, 34);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.ReadOnly = false;
            this.txtTelephone.Size = new System.Drawing.Size(160, 160);
            this.txtTelephone.TabIndex = 8;
            this.Controls.Add(this.txtTelephone);
            // 
            // txtMobilePhone
            // 
            this.txtMobilePhone.Location = new System.Drawing.Point(116, 56);
            this.txtMobilePhone.Name = "txtMobilePhone";
            this.txtMobilePhone.ReadOnly = false;
            this.txtMobilePhone.Size = new System.Drawing.Size(160, 160);
            this.txtMobilePhone.TabIndex = 10;
            this.Controls.Add(this.txtMobilePhone);
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(382, 56);
            this.txtMail.Name = "txtMail";
            this.txtMail.ReadOnly = false;
            this.txtMail.Size = new System.Drawing.Size(160, 160);
            this.txtMail.TabIndex = 12;
            this.Controls.Add(this.txtMail);
            // 
            // txtSex
            // 
            this.txtSex.Location = new System.Drawing.Point(116, 78);
            this.txtSex.Name = "txtSex";
            this.txtSex.ReadOnly = false;
            this.txtSex.Size = new System.Drawing.Size(160, 160);
            this.txtSex.TabIndex = 14;
            this.Controls.Add(this.txtSex);
            // 
            // dteBirthday
            // 
            this.dteBirthday.Location = new System.Drawing.Point(382, 78);
            this.dteBirthday.Name = "dteBirthday";
            this.dteBirthday.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBirthday.ReadOnly = false;
            this.dteBirthday.Size = new System.Drawing.Size(160, 160);
            this.dteBirthday.TabIndex = 16;
            this.Controls.Add(this.dteBirthday);
            // 
            // txtBirthplace
            // 
            this.txtBirthplace.Location = new System.Drawing.Point(116, 100);
            this.txtBirthplace.Name = "txtBirthplace";
            this.txtBirthplace.ReadOnly = false;
            this.txtBirthplace.Size = new System.Drawing.Size(160, 160);
            this.txtBirthplace.TabIndex = 18;
            this.Controls.Add(this.txtBirthplace);
            // 
            // txtInterest
            // 
            this.txtInterest.Location = new System.Drawing.Point(382, 100);
            this.txtInterest.Name = "txtInterest";
            this.txtInterest.ReadOnly = false;
            this.txtInterest.Size = new System.Drawing.Size(160, 160);
            this.txtInterest.TabIndex = 20;
            this.Controls.Add(this.txtInterest);
            // 
            // txtEvaluation
            // 
            this.txtEvaluation.Location = new System.Drawing.Point(116, 122);
            this.txtEvaluation.Name = "txtEvaluation";
            this.txtEvaluation.ReadOnly = false;
            this.txtEvaluation.Size = new System.Drawing.Size(160, 160);
            this.txtEvaluation.TabIndex = 22;
            this.Controls.Add(this.txtEvaluation);
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorporateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIdentification.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobilePhone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBirthday.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBirthplace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInterest.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEvaluation.Properties)).EndInit();
            // 
            // _AuthorizProvider
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            // 
            // ctlOGCompanyCorporateInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(562, 183);
            this.Name = "ctlOGCompanyCorporateInfo";
            this.Text = "查看经销商法人信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private ALLATRO.UI.Controls.Label labelCompanyCode;
        private ALLATRO.UI.Controls.Label labelCorporateName;
        private ALLATRO.UI.Controls.Label labelIdentification;
        private ALLATRO.UI.Controls.Label labelTelephone;
        private ALLATRO.UI.Controls.Label labelMobilePhone;
        private ALLATRO.UI.Controls.Label labelMail;
        private ALLATRO.UI.Controls.Label labelSex;
        private ALLATRO.UI.Controls.Label labelBirthday;
        private ALLATRO.UI.Controls.Label labelBirthplace;
        private ALLATRO.UI.Controls.Label labelInterest;
        private ALLATRO.UI.Controls.Label labelEvaluation;
        private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
        private ALLATRO.UI.Controls.TextEdit txtCorporateName;
        private ALLATRO.UI.Controls.TextEdit txtIdentification;
        private ALLATRO.UI.Controls.TextEdit txtTelephone;
        private ALLATRO.UI.Controls.TextEdit txtMobilePhone;
        private ALLATRO.UI.Controls.TextEdit txtMail;
        private ALLATRO.UI.Controls.TextEdit txtSex;
        private ALLATRO.UI.Controls.DateEdit dteBirthday;
        private ALLATRO.UI.Controls.TextEdit txtBirthplace;
        private ALLATRO.UI.Controls.TextEdit txtInterest;
        private ALLATRO.UI.Controls.TextEdit txtEvaluation;
    }
}
