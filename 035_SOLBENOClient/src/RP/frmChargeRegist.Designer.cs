using ALLATRO.UI.Controls;
namespace SOLBENO.Client.RP
{
    partial class frmChargeRegist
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
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelOrderNumber = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPartner = new ALLATRO.UI.Controls.Label(this.components);
            this.labelChargeDate = new ALLATRO.UI.Controls.Label(this.components);
            this.labelAmount = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.txtOrderNumber = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpPartner = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.dteChargeDate = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.memRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtAmount = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.chkDateKeep = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.chkRemarkKeep = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.chkNew = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.txtPartnerName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.cmdExcel = new ALLATRO.UI.Controls.Button();
            this.memBizRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.labelBizRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpChargeCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPartner.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteChargeDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateKeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemarkKeep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartnerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memBizRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpChargeCode.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelOrderNumber
            // 
            this.labelOrderNumber.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelOrderNumber.Location = new System.Drawing.Point(25, 17);
            this.labelOrderNumber.Name = "labelOrderNumber";
            this.labelOrderNumber.Size = new System.Drawing.Size(81, 16);
            this.labelOrderNumber.TabIndex = 1;
            this.labelOrderNumber.Text = "业务单号";
            this.labelOrderNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.labelOrderNumber.Click += new System.EventHandler(this.labelReceivedNo_Click);
            // 
            // labelPartner
            // 
            this.labelPartner.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelPartner.ForeColor = System.Drawing.Color.Red;
            this.labelPartner.Location = new System.Drawing.Point(48, 44);
            this.labelPartner.Name = "labelPartner";
            this.labelPartner.Size = new System.Drawing.Size(58, 16);
            this.labelPartner.TabIndex = 3;
            this.labelPartner.Text = "收款单位";
            this.labelPartner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelChargeDate
            // 
            this.labelChargeDate.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelChargeDate.ForeColor = System.Drawing.Color.Red;
            this.labelChargeDate.Location = new System.Drawing.Point(48, 128);
            this.labelChargeDate.Name = "labelChargeDate";
            this.labelChargeDate.Size = new System.Drawing.Size(58, 16);
            this.labelChargeDate.TabIndex = 9;
            this.labelChargeDate.Text = "付款日期";
            this.labelChargeDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelAmount
            // 
            this.labelAmount.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelAmount.ForeColor = System.Drawing.Color.Red;
            this.labelAmount.Location = new System.Drawing.Point(48, 156);
            this.labelAmount.Name = "labelAmount";
            this.labelAmount.Size = new System.Drawing.Size(58, 16);
            this.labelAmount.TabIndex = 11;
            this.labelAmount.Text = "付款金额";
            this.labelAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelRemark.Location = new System.Drawing.Point(48, 263);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(58, 16);
            this.labelRemark.TabIndex = 17;
            this.labelRemark.Text = "摘要";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCreateUser.Location = new System.Drawing.Point(48, 311);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(58, 16);
            this.labelCreateUser.TabIndex = 19;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelCreateDatetime.Location = new System.Drawing.Point(276, 311);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(96, 16);
            this.labelCreateDatetime.TabIndex = 21;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelLastUpdateUser.Location = new System.Drawing.Point(48, 338);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(58, 16);
            this.labelLastUpdateUser.TabIndex = 23;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(276, 338);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(96, 16);
            this.labelLastUpdateDatetime.TabIndex = 25;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtOrderNumber
            // 
            this.txtOrderNumber.AllowNullInput = true;
            this.txtOrderNumber.EditMaskType = ALLATRO.UI.Controls.EditMaskType.GeneralString;
            this.txtOrderNumber.EnterMoveNextControl = true;
            this.txtOrderNumber.Location = new System.Drawing.Point(116, 12);
            this.txtOrderNumber.MaxLength = 0;
            this.txtOrderNumber.Name = "txtOrderNumber";
            this.txtOrderNumber.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtOrderNumber.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtOrderNumber.Properties.Appearance.Options.UseBackColor = true;
            this.txtOrderNumber.Properties.ReadOnly = true;
            this.txtOrderNumber.ReadOnly = true;
            this.txtOrderNumber.Size = new System.Drawing.Size(160, 21);
            this.txtOrderNumber.TabIndex = 23;
            this.txtOrderNumber.ValidateGroup = null;
            this.txtOrderNumber.EditValueChanged += new System.EventHandler(this.txtChargeNo_EditValueChanged);
            // 
            // lkpPartner
            // 
            this.lkpPartner.AllowNullInput = true;
            this.lkpPartner.CodeField = null;
            this.lkpPartner.EnterMoveNextControl = true;
            this.lkpPartner.ImeMode = System.Windows.Forms.ImeMode.On;
            this.lkpPartner.Location = new System.Drawing.Point(116, 39);
            this.lkpPartner.MaxLength = 0;
            this.lkpPartner.Name = "lkpPartner";
            this.lkpPartner.NameControl = null;
            this.lkpPartner.NameField = null;
            this.lkpPartner.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPartner.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPartner.Properties.NullText = "";
            this.lkpPartner.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPartner.ReadOnly = false;
            this.lkpPartner.Size = new System.Drawing.Size(160, 21);
            this.lkpPartner.TabIndex = 0;
            this.lkpPartner.ValidateGroup = null;
            this.lkpPartner.EditValueChanged += new System.EventHandler(this.lkpPayer_EditValueChanged);
            // 
            // dteChargeDate
            // 
            this.dteChargeDate.AllowNullInput = true;
            this.dteChargeDate.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteChargeDate.EditValue = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dteChargeDate.EnterMoveNextControl = true;
            this.dteChargeDate.Location = new System.Drawing.Point(116, 123);
            this.dteChargeDate.MaxLength = 0;
            this.dteChargeDate.Name = "dteChargeDate";
            this.dteChargeDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteChargeDate.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F);
            this.dteChargeDate.Properties.Appearance.Options.UseFont = true;
            this.dteChargeDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteChargeDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteChargeDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteChargeDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteChargeDate.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteChargeDate.Properties.NullText = "____-__-__";
            this.dteChargeDate.ReadOnly = false;
            this.dteChargeDate.Size = new System.Drawing.Size(160, 26);
            this.dteChargeDate.TabIndex = 2;
            this.dteChargeDate.ValidateGroup = null;
            // 
            // memRemark
            // 
            this.memRemark.AllowNullInput = true;
            this.memRemark.Location = new System.Drawing.Point(116, 262);
            this.memRemark.MaxLength = 0;
            this.memRemark.Name = "memRemark";
            this.memRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.memRemark.ReadOnly = false;
            this.memRemark.Size = new System.Drawing.Size(426, 43);
            this.memRemark.TabIndex = 4;
            this.memRemark.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.GeneralString;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(116, 309);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 21);
            this.txtCreateUser.TabIndex = 20;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.GeneralString;
            this.dteCreateDatetime.EditValue = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(382, 309);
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
            this.dteCreateDatetime.TabIndex = 22;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.GeneralString;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(116, 336);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 24;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.GeneralString;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2010, 7, 5, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(382, 336);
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
            this.dteLastUpdateDatetime.TabIndex = 26;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // txtAmount
            // 
            this.txtAmount.AllowNullInput = true;
            this.txtAmount.EditMaskType = ALLATRO.UI.Controls.EditMaskType.GeneralString;
            this.txtAmount.EditValue = 0;
            this.txtAmount.EnterMoveNextControl = true;
            this.txtAmount.Location = new System.Drawing.Point(116, 154);
            this.txtAmount.MaxLength = 0;
            this.txtAmount.Name = "txtAmount";
            this.txtAmount.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtAmount.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.txtAmount.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
            this.txtAmount.Properties.Appearance.Options.UseFont = true;
            this.txtAmount.Properties.Appearance.Options.UseForeColor = true;
            this.txtAmount.Properties.DisplayFormat.FormatString = "c";
            this.txtAmount.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtAmount.Properties.Mask.BeepOnError = true;
            this.txtAmount.Properties.Mask.EditMask = "c";
            this.txtAmount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtAmount.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtAmount.Properties.NullText = "￥0.00";
            this.txtAmount.ReadOnly = false;
            this.txtAmount.Size = new System.Drawing.Size(160, 26);
            this.txtAmount.TabIndex = 3;
            this.txtAmount.ValidateGroup = null;
            this.txtAmount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAmount_KeyPress);
            // 
            // chkDateKeep
            // 
            this.chkDateKeep.AllowNullInput = false;
            this.chkDateKeep.EditValue = true;
            this.chkDateKeep.Location = new System.Drawing.Point(566, 128);
            this.chkDateKeep.MaxLength = 0;
            this.chkDateKeep.Name = "chkDateKeep";
            this.chkDateKeep.Properties.Caption = "保持日期不变";
            this.chkDateKeep.ReadOnly = false;
            this.chkDateKeep.Size = new System.Drawing.Size(106, 19);
            this.chkDateKeep.TabIndex = 7;
            this.chkDateKeep.ValidateGroup = null;
            // 
            // chkRemarkKeep
            // 
            this.chkRemarkKeep.AllowNullInput = false;
            this.chkRemarkKeep.EditValue = true;
            this.chkRemarkKeep.Location = new System.Drawing.Point(566, 187);
            this.chkRemarkKeep.MaxLength = 0;
            this.chkRemarkKeep.Name = "chkRemarkKeep";
            this.chkRemarkKeep.Properties.Caption = "保持备注内容不变";
            this.chkRemarkKeep.ReadOnly = false;
            this.chkRemarkKeep.Size = new System.Drawing.Size(131, 19);
            this.chkRemarkKeep.TabIndex = 8;
            this.chkRemarkKeep.ValidateGroup = null;
            // 
            // chkNew
            // 
            this.chkNew.AllowNullInput = false;
            this.chkNew.EditValue = true;
            this.chkNew.Location = new System.Drawing.Point(566, 262);
            this.chkNew.MaxLength = 0;
            this.chkNew.Name = "chkNew";
            this.chkNew.Properties.Caption = "保存时自动新增";
            this.chkNew.ReadOnly = false;
            this.chkNew.Size = new System.Drawing.Size(131, 19);
            this.chkNew.TabIndex = 9;
            this.chkNew.ValidateGroup = null;
            // 
            // cmdSave
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdSave, true);
            this.AuthorizProvider.SetDescription(this.cmdSave, "");
            this.AuthorizProvider.SetID(this.cmdSave, "5EC2C96A-3EB5-438E-AC4B-14FD8EE039C4");
            this.cmdSave.Location = new System.Drawing.Point(472, 409);
            this.cmdSave.Name = "cmdSave";
            this.AuthorizProvider.SetParent(this.cmdSave, "");
            this.cmdSave.ReadOnly = false;
            this.cmdSave.RightEnable = true;
            this.cmdSave.Size = new System.Drawing.Size(82, 34);
            this.cmdSave.TabIndex = 5;
            this.cmdSave.Text = "保存(&S)";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "2C05345F-1963-4338-B0F2-B7F71F19CDE9");
            this.cmdClose.Location = new System.Drawing.Point(590, 409);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(82, 34);
            this.cmdClose.TabIndex = 6;
            this.cmdClose.Text = "关闭(&C)";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // txtPartnerName
            // 
            this.txtPartnerName.AllowNullInput = true;
            this.txtPartnerName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.GeneralString;
            this.txtPartnerName.EnterMoveNextControl = true;
            this.txtPartnerName.Location = new System.Drawing.Point(116, 66);
            this.txtPartnerName.MaxLength = 0;
            this.txtPartnerName.Name = "txtPartnerName";
            this.txtPartnerName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtPartnerName.ReadOnly = false;
            this.txtPartnerName.Size = new System.Drawing.Size(426, 21);
            this.txtPartnerName.TabIndex = 1;
            this.txtPartnerName.ValidateGroup = null;
            // 
            // cmdExcel
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdExcel, false);
            this.AuthorizProvider.SetDescription(this.cmdExcel, "");
            this.AuthorizProvider.SetID(this.cmdExcel, "42EB1A54-661B-427A-ABE5-F1B1EEB025B6");
            this.cmdExcel.Location = new System.Drawing.Point(116, 358);
            this.cmdExcel.Name = "cmdExcel";
            this.AuthorizProvider.SetParent(this.cmdExcel, "");
            this.cmdExcel.ReadOnly = false;
            this.cmdExcel.RightEnable = true;
            this.cmdExcel.Size = new System.Drawing.Size(134, 34);
            this.cmdExcel.TabIndex = 28;
            this.cmdExcel.Text = "&Excel 导入";
            this.cmdExcel.Click += new System.EventHandler(this.cmdExcel_Click);
            // 
            // memBizRemark
            // 
            this.memBizRemark.AllowNullInput = true;
            this.memBizRemark.Location = new System.Drawing.Point(116, 187);
            this.memBizRemark.MaxLength = 0;
            this.memBizRemark.Name = "memBizRemark";
            this.memBizRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.memBizRemark.ReadOnly = false;
            this.memBizRemark.Size = new System.Drawing.Size(426, 69);
            this.memBizRemark.TabIndex = 4;
            this.memBizRemark.ValidateGroup = null;
            // 
            // labelBizRemark
            // 
            this.labelBizRemark.Font = new System.Drawing.Font("Tahoma", 9F);
            this.labelBizRemark.Location = new System.Drawing.Point(48, 188);
            this.labelBizRemark.Name = "labelBizRemark";
            this.labelBizRemark.Size = new System.Drawing.Size(58, 16);
            this.labelBizRemark.TabIndex = 17;
            this.labelBizRemark.Text = "业务摘要";
            this.labelBizRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpChargeCode
            // 
            this.lkpChargeCode.AllowNullInput = true;
            this.lkpChargeCode.CodeField = null;
            this.lkpChargeCode.EnterMoveNextControl = true;
            this.lkpChargeCode.Location = new System.Drawing.Point(116, 93);
            this.lkpChargeCode.MaxLength = 0;
            this.lkpChargeCode.Name = "lkpChargeCode";
            this.lkpChargeCode.NameControl = null;
            this.lkpChargeCode.NameField = null;
            this.lkpChargeCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpChargeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpChargeCode.Properties.NullText = "";
            this.lkpChargeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpChargeCode.ReadOnly = false;
            this.lkpChargeCode.Size = new System.Drawing.Size(160, 21);
            this.lkpChargeCode.TabIndex = 29;
            this.lkpChargeCode.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(48, 95);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 16);
            this.label1.TabIndex = 9;
            this.label1.Text = "费用科目";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // frmChargeRegist
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(709, 459);
            this.Controls.Add(this.lkpChargeCode);
            this.Controls.Add(this.cmdExcel);
            this.Controls.Add(this.txtPartnerName);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.chkNew);
            this.Controls.Add(this.chkRemarkKeep);
            this.Controls.Add(this.chkDateKeep);
            this.Controls.Add(this.labelOrderNumber);
            this.Controls.Add(this.labelPartner);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelChargeDate);
            this.Controls.Add(this.labelAmount);
            this.Controls.Add(this.labelBizRemark);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.txtOrderNumber);
            this.Controls.Add(this.lkpPartner);
            this.Controls.Add(this.dteChargeDate);
            this.Controls.Add(this.txtAmount);
            this.Controls.Add(this.memBizRemark);
            this.Controls.Add(this.memRemark);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "7660E2C1-14ED-426F-A969-F70B47613D52");
            this.Name = "frmChargeRegist";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "其他应收款登记";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrderNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPartner.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteChargeDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDateKeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRemarkKeep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartnerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memBizRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpChargeCode.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ALLATRO.UI.Controls.Label labelOrderNumber;
        private ALLATRO.UI.Controls.Label labelPartner;
        private ALLATRO.UI.Controls.Label labelChargeDate;
        private ALLATRO.UI.Controls.Label labelAmount;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtOrderNumber;
        private ALLATRO.UI.Controls.LookUpEdit lkpPartner;
        private ALLATRO.UI.Controls.DateEdit dteChargeDate;
        private ALLATRO.UI.Controls.MemoEdit memRemark;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtAmount;
        private ALLATRO.UI.Controls.CheckEdit chkDateKeep;
        private ALLATRO.UI.Controls.CheckEdit chkRemarkKeep;
        private ALLATRO.UI.Controls.CheckEdit chkNew;
        private ALLATRO.UI.Controls.Button cmdSave;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.TextEdit txtPartnerName;
        private ALLATRO.UI.Controls.Button cmdExcel;
        private ALLATRO.UI.Controls.MemoEdit memBizRemark;
        private ALLATRO.UI.Controls.Label labelBizRemark;
        private ALLATRO.UI.Controls.LookUpEdit lkpChargeCode;
        private ALLATRO.UI.Controls.Label label1;
    }
}
