namespace SYSATIX.Client
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Controls;
    using ALLATRO.UI.Controls;

    public partial class ctlCompanyInfo : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// The rest of the corporate tab, the picture and restricted-model tabs, and the basic-info
        /// group with the controls Part4 configures; Part4 follows with the audit editors.
        /// </summary>
        private void InitializeComponentPart3()
        {
            this.tabCorporateInfo.Controls.Add(this.txtMobilePhone);
            this.tabCorporateInfo.Controls.Add(this.textEdit2);
            this.tabCorporateInfo.Controls.Add(this.txtSex);
            this.tabCorporateInfo.Controls.Add(this.dteBirthday);
            this.tabCorporateInfo.Controls.Add(this.txtBirthplace);
            this.tabCorporateInfo.Name = "tabCorporateInfo";
            this.tabCorporateInfo.Size = new Size(0x33a, 0x117);
            this.tabCorporateInfo.Text = "法人资料";
            this.SetLabel(this.labelCorporateName, "法人", 8, 15);
            this.SetEditor(this.txtCorporateName, "txtCorporateName", 101, 12, 160, 0);
            this.SetLabel(this.labelSex, "性别", 280, 15);
            this.SetEditor(this.txtSex, "txtSex", 359, 12, 160, 1);
            this.SetLabel(this.labelIdentification, "法人身份证", 8, 38);
            this.SetEditor(this.txtIdentification, "txtIdentification", 101, 35, 160, 2);
            this.SetLabel(this.labelBirthday, "生日", 280, 38);
            this.SetEditor(this.dteBirthday, "dteBirthday", 359, 35, 160, 3);
            this.SetLabel(this.labelMobilePhone, "法人联系手机", 8, 61);
            this.SetEditor(this.txtMobilePhone, "txtMobilePhone", 101, 58, 160, 4);
            this.SetLabel(this.labelBirthplace, "籍贯", 280, 61);
            this.SetEditor(this.txtBirthplace, "txtBirthplace", 359, 58, 160, 5);
            this.SetLabel(this.label2, "电话", 8, 84);
            this.SetEditor(this.textEdit1, "txtTelephone", 101, 81, 160, 6);
            this.SetLabel(this.label3, "法人联系邮件", 280, 84);
            this.SetEditor(this.textEdit2, "txtMail", 359, 81, 160, 7);
            this.SetLabel(this.labelInterest, "兴趣爱好", 8, 107);
            this.SetEditor(this.txtInterest, "txtInterest", 101, 104, 418, 8);
            this.txtInterest.Size = new Size(418, 60);
            this.SetLabel(this.labelEvaluation, "业务员评价", 8, 170);
            this.SetEditor(this.txtEvaluation, "txtEvaluation", 101, 167, 418, 9);
            this.txtEvaluation.Size = new Size(418, 60);

            this.tabPicture.Controls.Add(this.mediaEdit1);
            this.tabPicture.Name = "tabPicture";
            this.tabPicture.Size = new Size(0x33a, 0x117);
            this.tabPicture.Text = "图片";
            this.mediaEdit1.Dock = DockStyle.Fill;
            this.mediaEdit1.Name = "mediaEdit1";

            this.tabSaleTorlalioLimit.Controls.Add(this.grdSaleTorlalioLimit);
            this.tabSaleTorlalioLimit.Name = "tabSaleTorlalioLimit";
            this.tabSaleTorlalioLimit.Size = new Size(0x33a, 0x117);
            this.tabSaleTorlalioLimit.Text = "限售车型";
            this.grdSaleTorlalioLimit.Dock = DockStyle.Fill;
            this.grdSaleTorlalioLimit.MainView = this.grvSaleTorlalioLimit;
            this.grdSaleTorlalioLimit.Name = "grdSaleTorlalioLimit";
            this.grdSaleTorlalioLimit.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.rbteCommand, this.rbtnNew, this.rlkpModels });
            this.grdSaleTorlalioLimit.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvSaleTorlalioLimit });
            this.grvSaleTorlalioLimit.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gcolNew, this.gcolTorlalioModels, this.gcolModelsName, this.gcolCommand });
            this.grvSaleTorlalioLimit.GridControl = this.grdSaleTorlalioLimit;
            this.grvSaleTorlalioLimit.Name = "grvSaleTorlalioLimit";
            this.grvSaleTorlalioLimit.NewItemRowText = "新增限售车型";
            this.grvSaleTorlalioLimit.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Top;
            this.grvSaleTorlalioLimit.OptionsView.ShowGroupPanel = false;
            this.gcolNew.Caption = "新增";
            this.gcolNew.ColumnEdit = this.rbtnNew;
            this.gcolNew.Name = "gcolNew";
            this.gcolNew.Visible = true;
            this.gcolNew.VisibleIndex = 0;
            this.gcolNew.Width = 60;
            this.rbtnNew.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Plus) });
            this.rbtnNew.Name = "rbtnNew";
            this.rbtnNew.TextEditStyle = TextEditStyles.HideTextEditor;
            this.rbtnNew.ButtonClick += new ButtonPressedEventHandler(this.rbtnNew_ButtonClick);
            this.gcolTorlalioModels.Caption = "车型";
            this.gcolTorlalioModels.ColumnEdit = this.rlkpModels;
            this.gcolTorlalioModels.FieldName = "TorlalioModels";
            this.gcolTorlalioModels.Name = "gcolTorlalioModels";
            this.gcolTorlalioModels.Visible = true;
            this.gcolTorlalioModels.VisibleIndex = 1;
            this.gcolTorlalioModels.Width = 160;
            this.rlkpModels.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("TorlalioModels", "车型"), new LookUpColumnInfo("ModelsName", "车型名称") });
            this.rlkpModels.DisplayMember = "TorlalioModels";
            this.rlkpModels.Name = "rlkpModels";
            this.rlkpModels.NullText = "";
            this.rlkpModels.ValueMember = "TorlalioModels";
            this.gcolModelsName.Caption = "车型名称";
            this.gcolModelsName.FieldName = "ModelsName";
            this.gcolModelsName.Name = "gcolModelsName";
            this.gcolModelsName.OptionsColumn.ReadOnly = true;
            this.gcolModelsName.Visible = true;
            this.gcolModelsName.VisibleIndex = 2;
            this.gcolModelsName.Width = 240;
            this.gcolCommand.Caption = "删除";
            this.gcolCommand.ColumnEdit = this.rbteCommand;
            this.gcolCommand.Name = "gcolCommand";
            this.gcolCommand.Visible = true;
            this.gcolCommand.VisibleIndex = 3;
            this.gcolCommand.Width = 60;
            this.rbteCommand.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Delete) });
            this.rbteCommand.Name = "rbteCommand";
            this.rbteCommand.TextEditStyle = TextEditStyles.HideTextEditor;
            this.rbteCommand.ButtonClick += new ButtonPressedEventHandler(this.rbteCommand_ButtonClick);

            this.grpBasicInfo.Controls.AddRange(new Control[] {
                this.labelCompanyCode, this.txtCompanyCode, this.cmdChangeCode, this.labelShortName, this.txtShortName,
                this.labelCompanyName, this.txtCompanyName, this.labelRetrievalCode, this.txtRetrievalCode,
                this.labelFactoryCompanyCode, this.txtDAPCode, this.labelOrganizationType, this.lkpOrganizationType,
                this.labelDefaultWarehouse, this.lkpDefaultWarehouse, this.label6, this.cmbSalesRegion, this.label7, this.lkpPointType,
                this.label8, this.txtProvince, this.label9, this.txtArea, this.labelCity, this.txtCity, this.label10, this.txtDistrict,
                this.lnkAddresBuild, this.label4, this.txtAddress_Home, this.labelRemark, this.txtRemark,
                this.labelApprovalUser, this.txtApprovalUser, this.dteApprovalDatetime, this.labelCreateUser, this.txtCreateUser, this.dteCreateDatetime,
                this.labelLastUpdateUser, this.txtLastUpdateUser, this.dteLastUpdateDatetime,
                this.chkIsFranchise, this.lblIsFranchise, this.lblNonFranchise, this.cmdGISSync });
            this.grpBasicInfo.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.grpBasicInfo.Location = new Point(3, 3);
            this.grpBasicInfo.Name = "grpBasicInfo";
            this.grpBasicInfo.Size = new Size(0x343, 0xdf);
            this.grpBasicInfo.TabIndex = 1;
            this.grpBasicInfo.Text = "基本资料";
            this.SetLabel(this.labelCompanyCode, "公司代码", 8, 27);
            this.SetEditor(this.txtCompanyCode, "txtCompanyCode", 0x57, 24, 160, 0);
            this.txtCompanyCode.Properties.CharacterCasing = CharacterCasing.Upper;
            this.cmdChangeCode.Location = new Point(0xfa, 23);
            this.cmdChangeCode.Name = "cmdChangeCode";
            this.cmdChangeCode.Size = new Size(48, 23);
            this.cmdChangeCode.TabIndex = 30;
            this.cmdChangeCode.Text = "更改";
            this.cmdChangeCode.Click += new EventHandler(this.cmdChangeCode_Click);
            this.SetLabel(this.labelShortName, "简称", 0x111, 27);
            this.SetLabel(this.labelCompanyName, "公司名称", 8, 50);
            this.SetEditor(this.txtCompanyName, "txtCompanyName", 0x57, 47, 425, 3);
            this.SetLabel(this.labelRetrievalCode, "检索码", 8, 73);
            this.SetEditor(this.txtRetrievalCode, "txtRetrievalCode", 0x57, 70, 160, 4);
            this.SetLabel(this.labelFactoryCompanyCode, "厂家代码", 0x111, 73);
            this.SetEditor(this.txtDAPCode, "txtDAPCode", 0x160, 70, 160, 5);
            this.SetLabel(this.labelOrganizationType, "组织类型", 8, 96);
            this.SetEditor(this.lkpOrganizationType, "lkpOrganizationType", 0x57, 93, 160, 6);
            this.SetLabel(this.labelDefaultWarehouse, "默认仓库", 0x111, 96);
            this.SetEditor(this.lkpDefaultWarehouse, "lkpDefaultWarehouse", 0x160, 93, 160, 7);
            this.SetLabel(this.label6, "销售片区", 8, 119);
            this.SetEditor(this.cmbSalesRegion, "cmbSalesRegion", 0x57, 116, 160, 8);
            this.SetLabel(this.label7, "网点类型", 0x111, 119);
            this.SetEditor(this.lkpPointType, "lkpPointType", 0x160, 116, 160, 9);
            this.lkpPointType.EditValueChanged += new EventHandler(this.lkpPointType_EditValueChanged);
            this.SetLabel(this.label8, "省份", 8, 143);
            this.SetLabel(this.label9, "地区", 0xbf, 143);
            this.label9.Width = 0xe8 - 0xbf;
            this.SetLabel(this.labelCity, "城市", 0x153, 143);
            this.labelCity.Width = 400 - 0x153;
            this.SetLabel(this.label10, "区县", 8, 166);
            this.lnkAddresBuild.Location = new Point(0xc4, 166);
            this.lnkAddresBuild.Name = "lnkAddresBuild";
            this.lnkAddresBuild.Size = new Size(0x24, 16);
            this.lnkAddresBuild.TabStop = true;
            this.lnkAddresBuild.Text = "地址";
            this.lnkAddresBuild.DoubleClick += new EventHandler(this.lnkAddresBuild_DoubleClick);
            this.SetEditor(this.txtAddress_Home, "txtAddress_Home", 0xe8, 163, 280, 10);
            this.SetLabel(this.label4, "(双击地址由省市区县生成)", 0xe8, 186);
            this.label4.Size = new Size(200, 0x12);
            this.SetEditor(this.txtRemark, "txtRemark", 0x24c, 12, 0xe6, 11);
            this.txtRemark.Size = new Size(0xe6, 48);
            this.lblNonFranchise.BackColor = Color.LightGray;
            this.lblNonFranchise.BorderStyle = BorderStyle.FixedSingle;
            this.lblNonFranchise.Font = new Font("Tahoma", 18f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.lblNonFranchise.Location = new Point(0x29c, 0x8e);
            this.lblNonFranchise.Name = "lblNonFranchise";
            this.lblNonFranchise.Size = new Size(150, 0x1a);
            this.lblNonFranchise.Text = "非专营";
            this.lblNonFranchise.TextAlign = ContentAlignment.MiddleCenter;
            this.cmdGISSync.Location = new Point(0x247, 0xb4);
            this.cmdGISSync.Name = "cmdGISSync";
            this.cmdGISSync.Size = new Size(120, 16);
            this.cmdGISSync.TabStop = true;
            this.cmdGISSync.Text = "同步上级GIS数据";
            this.cmdGISSync.LinkClicked += new LinkLabelLinkClickedEventHandler(this.cmdGISSync_LinkClicked);
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = EditMaskMode.Date;
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new Point(0x2ab, 0x76);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.Appearance.BackColor = Color.LightGray;
            this.dteLastUpdateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
        }

        private void SetLabel(ALLATRO.UI.Controls.Label label, string text, int x, int y)
        {
            label.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            label.Location = new Point(x, y - 2);
            label.Size = new Size(0x4f, 0x12);
            label.Text = text;
            label.TextAlign = ContentAlignment.MiddleRight;
        }

        private void SetEditor(DevExpress.XtraEditors.BaseEdit editor, string name, int x, int y, int width, int tabIndex)
        {
            editor.Location = new Point(x, y);
            editor.Name = name;
            editor.Size = new Size(width, 0x15);
            editor.TabIndex = tabIndex;
            editor.EnterMoveNextControl = true;
        }
    }
}
