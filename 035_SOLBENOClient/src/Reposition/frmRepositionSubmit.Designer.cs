namespace SOLBENO.Client.Reposition
{
    partial class frmRepositionSubmit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.dteBookingDate = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpPickup = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdNewPickup = new ALLATRO.UI.Controls.Button();
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdNewDelivery = new ALLATRO.UI.Controls.Button();
            this.lkpDelivery = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPickup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDelivery.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(-4, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 16);
            this.label1.TabIndex = 49;
            this.label1.Text = "调拨日期";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dteBookingDate
            // 
            this.dteBookingDate.AllowNullInput = true;
            this.dteBookingDate.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.MaskedInput;
            this.dteBookingDate.EditValue = new System.DateTime(2012, 12, 20, 0, 0, 0, 0);
            this.dteBookingDate.EnterMoveNextControl = true;
            this.dteBookingDate.Location = new System.Drawing.Point(69, 39);
            this.dteBookingDate.MaxLength = 0;
            this.dteBookingDate.Name = "dteBookingDate";
            this.dteBookingDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteBookingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBookingDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteBookingDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteBookingDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteBookingDate.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteBookingDate.Properties.NullText = "____-__-__";
            this.dteBookingDate.ReadOnly = false;
            this.dteBookingDate.Size = new System.Drawing.Size(124, 21);
            this.dteBookingDate.TabIndex = 51;
            this.dteBookingDate.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(-1, 13);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 16);
            this.label2.TabIndex = 49;
            this.label2.Text = "出库仓库";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpPickup
            // 
            this.lkpPickup.AllowNullInput = true;
            this.lkpPickup.CodeField = null;
            this.lkpPickup.EnterMoveNextControl = true;
            this.lkpPickup.Location = new System.Drawing.Point(69, 12);
            this.lkpPickup.MaxLength = 0;
            this.lkpPickup.Name = "lkpPickup";
            this.lkpPickup.NameControl = null;
            this.lkpPickup.NameField = null;
            this.lkpPickup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPickup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPickup.Properties.NullText = "";
            this.lkpPickup.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPickup.ReadOnly = false;
            this.lkpPickup.Size = new System.Drawing.Size(124, 21);
            this.lkpPickup.TabIndex = 50;
            this.lkpPickup.ValidateGroup = null;
            this.lkpPickup.EditValueChanged += new System.EventHandler(this.lkpPickup_EditValueChanged);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(69, 66);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(410, 162);
            this.txtRemark.TabIndex = 52;
            // 
            // cmdOk
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "3E805BE7-C014-4F79-BD72-ED8714CF15FF");
            this.cmdOk.Location = new System.Drawing.Point(323, 234);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(75, 34);
            this.cmdOk.TabIndex = 53;
            this.cmdOk.Text = "确定";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdCancel
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AuthorizProvider.SetID(this.cmdCancel, "76DC8D18-4DE7-4D0D-AAF9-1747013C4ADE");
            this.cmdCancel.Location = new System.Drawing.Point(404, 234);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(75, 34);
            this.cmdCancel.TabIndex = 54;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(-1, 66);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 16);
            this.label3.TabIndex = 49;
            this.label3.Text = "备注";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdNewPickup
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdNewPickup, false);
            this.AuthorizProvider.SetDescription(this.cmdNewPickup, "");
            this.AuthorizProvider.SetID(this.cmdNewPickup, "557FF850-EC44-4103-85A3-7EB2E8155941");
            this.cmdNewPickup.Location = new System.Drawing.Point(195, 11);
            this.cmdNewPickup.Name = "cmdNewPickup";
            this.AuthorizProvider.SetParent(this.cmdNewPickup, "");
            this.cmdNewPickup.ReadOnly = false;
            this.cmdNewPickup.RightEnable = true;
            this.cmdNewPickup.Size = new System.Drawing.Size(42, 22);
            this.cmdNewPickup.TabIndex = 48;
            this.cmdNewPickup.Text = "新增";
            this.cmdNewPickup.Click += new System.EventHandler(this.cmdNewPickup_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(243, 14);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 49;
            this.label4.Text = "到货仓库";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdNewDelivery
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdNewDelivery, false);
            this.AuthorizProvider.SetDescription(this.cmdNewDelivery, "");
            this.AuthorizProvider.SetID(this.cmdNewDelivery, "50A90495-EA19-4BA8-9616-C045550EF4B8");
            this.cmdNewDelivery.Location = new System.Drawing.Point(439, 12);
            this.cmdNewDelivery.Name = "cmdNewDelivery";
            this.AuthorizProvider.SetParent(this.cmdNewDelivery, "");
            this.cmdNewDelivery.ReadOnly = false;
            this.cmdNewDelivery.RightEnable = true;
            this.cmdNewDelivery.Size = new System.Drawing.Size(42, 22);
            this.cmdNewDelivery.TabIndex = 48;
            this.cmdNewDelivery.Text = "新增";
            this.cmdNewDelivery.Click += new System.EventHandler(this.cmdNewDelivery_Click);
            // 
            // lkpDelivery
            // 
            this.lkpDelivery.AllowNullInput = true;
            this.lkpDelivery.CodeField = null;
            this.lkpDelivery.EnterMoveNextControl = true;
            this.lkpDelivery.Location = new System.Drawing.Point(313, 13);
            this.lkpDelivery.MaxLength = 0;
            this.lkpDelivery.Name = "lkpDelivery";
            this.lkpDelivery.NameControl = null;
            this.lkpDelivery.NameField = null;
            this.lkpDelivery.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpDelivery.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpDelivery.Properties.NullText = "";
            this.lkpDelivery.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpDelivery.ReadOnly = false;
            this.lkpDelivery.Size = new System.Drawing.Size(124, 21);
            this.lkpDelivery.TabIndex = 50;
            this.lkpDelivery.ValidateGroup = null;
            this.lkpDelivery.EditValueChanged += new System.EventHandler(this.lkpDelivery_EditValueChanged);
            // 
            // frmRepositionSubmit
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(528, 277);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.dteBookingDate);
            this.Controls.Add(this.lkpDelivery);
            this.Controls.Add(this.cmdNewDelivery);
            this.Controls.Add(this.lkpPickup);
            this.Controls.Add(this.cmdNewPickup);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmRepositionSubmit";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "调拨单提交";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPickup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpDelivery.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.DateEdit dteBookingDate;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.LookUpEdit lkpPickup;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.Button cmdNewPickup;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.Button cmdNewDelivery;
        private ALLATRO.UI.Controls.LookUpEdit lkpDelivery;
    }
}
