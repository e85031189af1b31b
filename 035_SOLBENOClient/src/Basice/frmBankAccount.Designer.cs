namespace SOLBENO.Client.Basice
{
    partial class frmBankAccount
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label12 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtBank = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtAccountName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label13 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtAccountNo = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label14 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.TextEdit)(this.txtBank)).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.TextEdit)(this.txtAccountName)).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.TextEdit)(this.txtAccountNo)).Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(23, 39);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 23);
            this.label12.TabIndex = 4;
            this.label12.Text = "账户名";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtBank
            // 
            this.txtBank.AllowNullInput = true;
            this.txtBank.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtBank.EnterMoveNextControl = true;
            this.txtBank.Location = new System.Drawing.Point(82, 63);
            this.txtBank.MaxLength = 0;
            this.txtBank.Name = "txtBank";
            ((DevExpress.XtraEditors.TextEdit)(this.txtBank)).Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtBank.ReadOnly = false;
            this.txtBank.Size = new System.Drawing.Size(368, 21);
            this.txtBank.TabIndex = 7;
            this.txtBank.ValidateGroup = null;
            // 
            // txtAccountName
            // 
            this.txtAccountName.AllowNullInput = true;
            this.txtAccountName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtAccountName.EnterMoveNextControl = true;
            this.txtAccountName.Location = new System.Drawing.Point(82, 39);
            this.txtAccountName.MaxLength = 0;
            this.txtAccountName.Name = "txtAccountName";
            ((DevExpress.XtraEditors.TextEdit)(this.txtAccountName)).Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAccountName.ReadOnly = false;
            this.txtAccountName.Size = new System.Drawing.Size(368, 21);
            this.txtAccountName.TabIndex = 5;
            this.txtAccountName.ValidateGroup = null;
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(23, 63);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(53, 23);
            this.label13.TabIndex = 3;
            this.label13.Text = "开户行";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAccountNo
            // 
            this.txtAccountNo.AllowNullInput = true;
            this.txtAccountNo.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtAccountNo.EnterMoveNextControl = true;
            this.txtAccountNo.Location = new System.Drawing.Point(82, 12);
            this.txtAccountNo.MaxLength = 0;
            this.txtAccountNo.Name = "txtAccountNo";
            ((DevExpress.XtraEditors.TextEdit)(this.txtAccountNo)).Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAccountNo.ReadOnly = false;
            this.txtAccountNo.Size = new System.Drawing.Size(368, 21);
            this.txtAccountNo.TabIndex = 6;
            this.txtAccountNo.ValidateGroup = null;
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(23, 9);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(53, 23);
            this.label14.TabIndex = 2;
            this.label14.Text = "账号";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdOk
            // 
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "6929985F-1C3D-4023-9085-B667CF714E89");
            this.cmdOk.Location = new System.Drawing.Point(294, 100);
            this.cmdOk.Name = "cmdOk";
            AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(75, 34);
            this.cmdOk.TabIndex = 8;
            this.cmdOk.Text = "确定";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            AuthorizProvider.SetID(this.cmdCancel, "0778144E-6F63-4F1B-A393-38831FD66D7B");
            this.cmdCancel.Location = new System.Drawing.Point(375, 100);
            this.cmdCancel.Name = "cmdCancel";
            AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(75, 34);
            this.cmdCancel.TabIndex = 9;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // frmBankAccount
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 146);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtBank);
            this.Controls.Add(this.txtAccountName);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.txtAccountNo);
            this.Controls.Add(this.label14);
            AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmBankAccount";
            AuthorizProvider.SetParent(this, "");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "银行账号";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.TextEdit)(this.txtBank)).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.TextEdit)(this.txtAccountName)).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.TextEdit)(this.txtAccountNo)).Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ALLATRO.UI.Controls.Label label12;
        private ALLATRO.UI.Controls.TextEdit txtBank;
        private ALLATRO.UI.Controls.TextEdit txtAccountName;
        private ALLATRO.UI.Controls.Label label13;
        private ALLATRO.UI.Controls.TextEdit txtAccountNo;
        private ALLATRO.UI.Controls.Label label14;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdCancel;
    }
}
