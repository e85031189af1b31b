namespace SYSATIX.Client
{
    partial class frmQuickCompanyBuild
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lkpParentCompany = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.label5 = new ALLATRO.UI.Controls.Label(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtCompanyName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.label6 = new ALLATRO.UI.Controls.Label(this.components);
            this.label7 = new ALLATRO.UI.Controls.Label(this.components);
            this.label8 = new ALLATRO.UI.Controls.Label(this.components);
            this.label9 = new ALLATRO.UI.Controls.Label(this.components);
            this.label10 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtShortName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDistrict = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtAddress = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.chkIsFranchise = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.txtContacter = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtTelephone = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtFax = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtMSN = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.cmdNew = new ALLATRO.UI.Controls.Button();
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtCompanyCode = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.grpOther = new ALLATRO.UI.Controls.GroupBox(this.components);
            this.grpBasic = new ALLATRO.UI.Controls.GroupBox(this.components);
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmdSaveAndClose = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpParentCompany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFranchise.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOther)).BeginInit();
            this.grpOther.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpBasic)).BeginInit();
            this.grpBasic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // lkpParentCompany
            // 
            this.lkpParentCompany.AllowNullInput = false;
            this.lkpParentCompany.CodeField = null;
            this.lkpParentCompany.EnterMoveNextControl = true;
            this.lkpParentCompany.Location = new System.Drawing.Point(100, 51);
            this.lkpParentCompany.MaxLength = 0;
            this.lkpParentCompany.Name = "lkpParentCompany";
            this.lkpParentCompany.NameControl = null;
            this.lkpParentCompany.NameField = null;
            this.lkpParentCompany.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.lkpParentCompany.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.lkpParentCompany.Properties.Appearance.Options.UseBackColor = true;
            this.lkpParentCompany.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "刷新", -1, true, true, false, DevExpress.Utils.HorzAlignment.Center, null)});
            this.lkpParentCompany.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyCode", "代码", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ShortName", "名称", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
            this.lkpParentCompany.Properties.NullText = "";
            this.lkpParentCompany.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpParentCompany.ReadOnly = false;
            this.lkpParentCompany.Size = new System.Drawing.Size(485, 21);
            this.lkpParentCompany.TabIndex = 1;
            this.lkpParentCompany.ValidateGroup = null;
            this.lkpParentCompany.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lkpControlCompany_ButtonClick);
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(8, 54);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(82, 14);
            this.label5.TabIndex = 43;
            this.label5.Text = "所属市县单位";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(8, 85);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 14);
            this.label1.TabIndex = 44;
            this.label1.Text = "网点名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompanyName
            // 
            this.txtCompanyName.AllowNullInput = false;
            this.txtCompanyName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCompanyName.EnterMoveNextControl = true;
            this.txtCompanyName.Location = new System.Drawing.Point(100, 78);
            this.txtCompanyName.MaxLength = 0;
            this.txtCompanyName.Name = "txtCompanyName";
            this.txtCompanyName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtCompanyName.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txtCompanyName.Properties.Appearance.Options.UseBackColor = true;
            this.txtCompanyName.ReadOnly = false;
            this.txtCompanyName.Size = new System.Drawing.Size(485, 21);
            this.txtCompanyName.TabIndex = 2;
            this.txtCompanyName.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(8, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 14);
            this.label2.TabIndex = 44;
            this.label2.Text = "简称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(290, 110);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(103, 14);
            this.label4.TabIndex = 44;
            this.label4.Text = "所在乡镇/街道";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(8, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(82, 14);
            this.label6.TabIndex = 44;
            this.label6.Text = "店面地址";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(34, 39);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(56, 17);
            this.label7.TabIndex = 44;
            this.label7.Text = "总经理";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(312, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(81, 14);
            this.label8.TabIndex = 44;
            this.label8.Text = "总经理手机";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(34, 69);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(56, 17);
            this.label9.TabIndex = 44;
            this.label9.Text = "销售电话";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(312, 72);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 14);
            this.label10.TabIndex = 44;
            this.label10.Text = "服务电话";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtShortName
            // 
            this.txtShortName.AllowNullInput = false;
            this.txtShortName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtShortName.EnterMoveNextControl = true;
            this.txtShortName.Location = new System.Drawing.Point(100, 107);
            this.txtShortName.MaxLength = 0;
            this.txtShortName.Name = "txtShortName";
            this.txtShortName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtShortName.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txtShortName.Properties.Appearance.Options.UseBackColor = true;
            this.txtShortName.ReadOnly = false;
            this.txtShortName.Size = new System.Drawing.Size(182, 21);
            this.txtShortName.TabIndex = 3;
            this.txtShortName.ValidateGroup = null;
            // 
            // txtDistrict
            // 
            this.txtDistrict.AllowNullInput = false;
            this.txtDistrict.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtDistrict.EnterMoveNextControl = true;
            this.txtDistrict.Location = new System.Drawing.Point(403, 107);
            this.txtDistrict.MaxLength = 0;
            this.txtDistrict.Name = "txtDistrict";
            this.txtDistrict.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtDistrict.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txtDistrict.Properties.Appearance.Options.UseBackColor = true;
            this.txtDistrict.ReadOnly = false;
            this.txtDistrict.Size = new System.Drawing.Size(182, 21);
            this.txtDistrict.TabIndex = 4;
            this.txtDistrict.ValidateGroup = null;
            // 
            // txtAddress
            // 
            this.txtAddress.AllowNullInput = false;
            this.txtAddress.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtAddress.EnterMoveNextControl = true;
            this.txtAddress.Location = new System.Drawing.Point(100, 134);
            this.txtAddress.MaxLength = 0;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.txtAddress.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
            this.txtAddress.Properties.Appearance.Options.UseBackColor = true;
            this.txtAddress.ReadOnly = false;
            this.txtAddress.Size = new System.Drawing.Size(485, 21);
            this.txtAddress.TabIndex = 6;
            this.txtAddress.ValidateGroup = null;
            // 
            // chkIsFranchise
            // 
            this.chkIsFranchise.AllowNullInput = false;
            this.chkIsFranchise.Location = new System.Drawing.Point(100, 161);
            this.chkIsFranchise.MaxLength = 0;
            this.chkIsFranchise.Name = "chkIsFranchise";
            this.chkIsFranchise.Properties.Caption = "是否专营";
            this.chkIsFranchise.ReadOnly = false;
            this.chkIsFranchise.Size = new System.Drawing.Size(75, 19);
            this.chkIsFranchise.TabIndex = 7;
            this.chkIsFranchise.ValidateGroup = null;
            // 
            // txtContacter
            // 
            this.txtContacter.AllowNullInput = true;
            this.txtContacter.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtContacter.EnterMoveNextControl = true;
            this.txtContacter.Location = new System.Drawing.Point(100, 37);
            this.txtContacter.MaxLength = 0;
            this.txtContacter.Name = "txtContacter";
            this.txtContacter.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtContacter.ReadOnly = false;
            this.txtContacter.Size = new System.Drawing.Size(182, 21);
            this.txtContacter.TabIndex = 0;
            this.txtContacter.ValidateGroup = null;
            // 
            // txtTelephone
            // 
            this.txtTelephone.AllowNullInput = true;
            this.txtTelephone.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtTelephone.EnterMoveNextControl = true;
            this.txtTelephone.Location = new System.Drawing.Point(403, 37);
            this.txtTelephone.MaxLength = 0;
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTelephone.ReadOnly = false;
            this.txtTelephone.Size = new System.Drawing.Size(182, 21);
            this.txtTelephone.TabIndex = 1;
            this.txtTelephone.ValidateGroup = null;
            // 
            // txtFax
            // 
            this.txtFax.AllowNullInput = true;
            this.txtFax.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtFax.EnterMoveNextControl = true;
            this.txtFax.Location = new System.Drawing.Point(100, 67);
            this.txtFax.MaxLength = 0;
            this.txtFax.Name = "txtFax";
            this.txtFax.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtFax.ReadOnly = false;
            this.txtFax.Size = new System.Drawing.Size(182, 21);
            this.txtFax.TabIndex = 2;
            this.txtFax.ValidateGroup = null;
            // 
            // txtMSN
            // 
            this.txtMSN.AllowNullInput = true;
            this.txtMSN.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtMSN.EnterMoveNextControl = true;
            this.txtMSN.Location = new System.Drawing.Point(403, 67);
            this.txtMSN.MaxLength = 0;
            this.txtMSN.Name = "txtMSN";
            this.txtMSN.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtMSN.ReadOnly = false;
            this.txtMSN.Size = new System.Drawing.Size(182, 21);
            this.txtMSN.TabIndex = 3;
            this.txtMSN.ValidateGroup = null;
            // 
            // cmdNew
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdNew, false);
            this.AuthorizProvider.SetDescription(this.cmdNew, "");
            this.AuthorizProvider.SetID(this.cmdNew, "85F5C1E2-8B39-44B7-90C4-4C30C99CCC9F");
            this.cmdNew.Location = new System.Drawing.Point(33, 338);
            this.cmdNew.Name = "cmdNew";
            this.AuthorizProvider.SetParent(this.cmdNew, "");
            this.cmdNew.ReadOnly = false;
            this.cmdNew.RightEnable = true;
            this.cmdNew.Size = new System.Drawing.Size(88, 24);
            this.cmdNew.TabIndex = 2;
            this.cmdNew.Text = "新增";
            this.cmdNew.Click += new System.EventHandler(this.cmdNew_Click);
            // 
            // cmdSave
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdSave, false);
            this.AuthorizProvider.SetDescription(this.cmdSave, "");
            this.cmdSave.Enabled = false;
            this.AuthorizProvider.SetID(this.cmdSave, "42C77213-400E-4681-A971-9507AE15C60A");
            this.cmdSave.Location = new System.Drawing.Point(131, 338);
            this.cmdSave.Name = "cmdSave";
            this.AuthorizProvider.SetParent(this.cmdSave, "");
            this.cmdSave.ReadOnly = false;
            this.cmdSave.RightEnable = true;
            this.cmdSave.Size = new System.Drawing.Size(88, 24);
            this.cmdSave.TabIndex = 3;
            this.cmdSave.Text = "保存";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            this.AuthorizProvider.SetDescription(this.cmdClose, "");
            this.AuthorizProvider.SetID(this.cmdClose, "D73D4B2F-3CF5-478A-B42F-8470F71033C3");
            this.cmdClose.Location = new System.Drawing.Point(538, 338);
            this.cmdClose.Name = "cmdClose";
            this.AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(88, 24);
            this.cmdClose.TabIndex = 5;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(8, 27);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(82, 14);
            this.label3.TabIndex = 44;
            this.label3.Text = "公司代码";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtCompanyCode
            // 
            this.txtCompanyCode.AllowNullInput = true;
            this.txtCompanyCode.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
            this.txtCompanyCode.EnterMoveNextControl = true;
            this.txtCompanyCode.Location = new System.Drawing.Point(100, 24);
            this.txtCompanyCode.MaxLength = 0;
            this.txtCompanyCode.Name = "txtCompanyCode";
            this.txtCompanyCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCompanyCode.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCompanyCode.Properties.Appearance.Options.UseBackColor = true;
            this.txtCompanyCode.Properties.ReadOnly = true;
            this.txtCompanyCode.ReadOnly = true;
            this.txtCompanyCode.Size = new System.Drawing.Size(182, 21);
            this.txtCompanyCode.TabIndex = 0;
            this.txtCompanyCode.ValidateGroup = null;
            // 
            // grpOther
            // 
            this.grpOther.Controls.Add(this.label7);
            this.grpOther.Controls.Add(this.label8);
            this.grpOther.Controls.Add(this.label9);
            this.grpOther.Controls.Add(this.label10);
            this.grpOther.Controls.Add(this.txtContacter);
            this.grpOther.Controls.Add(this.txtTelephone);
            this.grpOther.Controls.Add(this.txtFax);
            this.grpOther.Controls.Add(this.txtMSN);
            this.grpOther.Location = new System.Drawing.Point(31, 218);
            this.grpOther.Name = "grpOther";
            this.grpOther.Size = new System.Drawing.Size(595, 111);
            this.grpOther.TabIndex = 1;
            this.grpOther.Text = "联系信息";
            // 
            // grpBasic
            // 
            this.grpBasic.Controls.Add(this.txtCompanyCode);
            this.grpBasic.Controls.Add(this.label6);
            this.grpBasic.Controls.Add(this.lkpParentCompany);
            this.grpBasic.Controls.Add(this.label5);
            this.grpBasic.Controls.Add(this.label4);
            this.grpBasic.Controls.Add(this.chkIsFranchise);
            this.grpBasic.Controls.Add(this.label1);
            this.grpBasic.Controls.Add(this.txtAddress);
            this.grpBasic.Controls.Add(this.label2);
            this.grpBasic.Controls.Add(this.txtCompanyName);
            this.grpBasic.Controls.Add(this.txtDistrict);
            this.grpBasic.Controls.Add(this.label3);
            this.grpBasic.Controls.Add(this.txtShortName);
            this.grpBasic.Location = new System.Drawing.Point(31, 12);
            this.grpBasic.Name = "grpBasic";
            this.grpBasic.Size = new System.Drawing.Size(595, 200);
            this.grpBasic.TabIndex = 0;
            this.grpBasic.Text = "基本信息";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.gridControl1, false);
            this.AuthorizProvider.SetDescription(this.gridControl1, "");
            this.gridControl1.EmbeddedNavigator.Name = "";
            this.AuthorizProvider.SetID(this.gridControl1, "78C577AB-B33D-46E9-9A73-258A5F03A335");
            this.gridControl1.Location = new System.Drawing.Point(33, 378);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.AuthorizProvider.SetParent(this.gridControl1, "");
            this.gridControl1.Size = new System.Drawing.Size(593, 181);
            this.gridControl1.TabIndex = 6;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3,
            this.gridColumn2,
            this.gridColumn1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.AllowZoomDetail = false;
            this.gridView1.OptionsDetail.EnableMasterViewMode = false;
            this.gridView1.OptionsDetail.ShowDetailTabs = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "代码";
            this.gridColumn3.FieldName = "CompanyCode";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 103;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "简称";
            this.gridColumn2.FieldName = "ShortName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 170;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "名称";
            this.gridColumn1.FieldName = "CompanyName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 288;
            // 
            // cmdSaveAndClose
            // 
            this.AuthorizProvider.SetAuthorizable(this.cmdSaveAndClose, false);
            this.AuthorizProvider.SetDescription(this.cmdSaveAndClose, "");
            this.cmdSaveAndClose.Enabled = false;
            this.AuthorizProvider.SetID(this.cmdSaveAndClose, "42C77213-400E-4681-A971-9507AE15C60A");
            this.cmdSaveAndClose.Location = new System.Drawing.Point(238, 338);
            this.cmdSaveAndClose.Name = "cmdSaveAndClose";
            this.AuthorizProvider.SetParent(this.cmdSaveAndClose, "");
            this.cmdSaveAndClose.ReadOnly = false;
            this.cmdSaveAndClose.RightEnable = true;
            this.cmdSaveAndClose.Size = new System.Drawing.Size(135, 24);
            this.cmdSaveAndClose.TabIndex = 4;
            this.cmdSaveAndClose.Text = "保存并关闭";
            this.cmdSaveAndClose.Click += new System.EventHandler(this.cmdSaveAndClose_Click);
            // 
            // frmQuickCompanyBuild
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(662, 571);
            this.Controls.Add(this.cmdSaveAndClose);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.grpBasic);
            this.Controls.Add(this.grpOther);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cmdSave);
            this.Controls.Add(this.cmdNew);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmQuickCompanyBuild";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "乡镇网点快速建档";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpParentCompany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDistrict.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsFranchise.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMSN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCompanyCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpOther)).EndInit();
            this.grpOther.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpBasic)).EndInit();
            this.grpBasic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private ALLATRO.UI.Controls.LookUpEdit lkpParentCompany;
        private ALLATRO.UI.Controls.Label label5;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.TextEdit txtCompanyName;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.Label label6;
        private ALLATRO.UI.Controls.Label label7;
        private ALLATRO.UI.Controls.Label label8;
        private ALLATRO.UI.Controls.Label label9;
        private ALLATRO.UI.Controls.Label label10;
        private ALLATRO.UI.Controls.TextEdit txtShortName;
        private ALLATRO.UI.Controls.TextEdit txtDistrict;
        private ALLATRO.UI.Controls.TextEdit txtAddress;
        private ALLATRO.UI.Controls.CheckEdit chkIsFranchise;
        private ALLATRO.UI.Controls.TextEdit txtContacter;
        private ALLATRO.UI.Controls.TextEdit txtTelephone;
        private ALLATRO.UI.Controls.TextEdit txtFax;
        private ALLATRO.UI.Controls.TextEdit txtMSN;
        private ALLATRO.UI.Controls.Button cmdNew;
        private ALLATRO.UI.Controls.Button cmdSave;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.TextEdit txtCompanyCode;
        private ALLATRO.UI.Controls.GroupBox grpOther;
        private ALLATRO.UI.Controls.GroupBox grpBasic;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private ALLATRO.UI.Controls.Button cmdSaveAndClose;
    }
}
