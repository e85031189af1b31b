/*
 * Provides a form control that shows and edits one MTPart record, laid out as captioned editors in
 * two columns. On load, an entity that is not yet persisted gets its creation and last-update
 * fields stamped from the current user session. The entity is then bound to the child controls,
 * and five lookup editors are populated from their provider types. Entity and EnableEdit are only
 * read in OnLoadEx, so they must be set before the control loads for binding to use them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using SYSATIX.Entity;
using G2.Session;


namespace SYSATIX.Client.UserControl
{
    /// <summary>
    /// <example>
    /// ctlMTPart uc = new ctlMTPart();
    /// uc.Entity = object;
    /// uc.EnableEdit = true;
    /// </example>
    /// </summary>
	public class ctlMTPart : ALLATRO.UI.Controls.UserControl
	{
        /// <summary>
        /// Defaults to false, so a control built with the parameterless constructor binds with
        /// editing off unless EnableEdit is set before load.
        /// </summary>
        private bool enableEdit = false;
        /// <summary>
        /// When null, OnLoadEx skips both the default stamping and the binding.
        /// </summary>
        private SYSATIX.Entity.MTPart entity;


        public ctlMTPart()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Same as the parameterless constructor followed by setting Entity and EnableEdit, in that
        /// order.
        /// </summary>
        public ctlMTPart(SYSATIX.Entity.MTPart entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        /// <summary>
        /// Only the stored flag changes; the shown code does not re-bind, so a value set after load
        /// is not applied to the controls.
        /// </summary>
        public bool EnableEdit
        {
            set
            {
                this.enableEdit = value;
            }
            get
            {
                return this.enableEdit;
            }
        }

        /// <summary>
        /// Stores the reference only; the shown code does not re-bind when Entity is replaced after
        /// load.
        /// </summary>
        public SYSATIX.Entity.MTPart Entity
        {
            set
            {
                this.entity = value;
            }
            get
            {
                return this.entity;
            }
        }

        /// <summary>
        /// Order matters: defaults are written to the entity before Binding, so the bound editors
        /// show the stamped values rather than empty ones.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            //当实体未持久化时，产生默认值
            if (this.Entity != null && !this.Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
                // Each audit property is set only if the entity's PersistenceInfo.Propertys has
                // that key, so entities lacking a field are skipped. The create and last-update
                // pairs get the same user and office codes. DateTime.Now is read separately for
                // each timestamp, so the two may differ slightly.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // Passes typeof(MTPart) and the EnableEdit flag to the base Binding over this
            // control's child controls.
            if (this.Entity != null)
                this.Binding(this.Controls, typeof(MTPart), this.Entity, this.EnableEdit);


            // Runs even when Entity is null, so the lookup lists are set up whether or not
            // anything was bound.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider), lkpTorlalioBrand, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDStandardTypeViewProvider), lkpStandardType, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDABCTypeViewProvider), lkpABC, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDUnitTypeViewProvider), lkpUnitType, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDPackageTypeViewProvider), lkpPackageType, true, true);
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here, and only when disposing; the base
			// Dispose is always called.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTPart));
            this.labelPartCode = new ALLATRO.UI.Controls.Label();
            this.labelPlanNo = new ALLATRO.UI.Controls.Label();
            this.labelPartName = new ALLATRO.UI.Controls.Label();
            this.labelFactoryCode = new ALLATRO.UI.Controls.Label();
            this.labelTorlalioBrand = new ALLATRO.UI.Controls.Label();
            this.labelStandardType = new ALLATRO.UI.Controls.Label();
            this.labelABC = new ALLATRO.UI.Controls.Label();
            this.labelUnitType = new ALLATRO.UI.Controls.Label();
            this.labelPackageType = new ALLATRO.UI.Controls.Label();
            this.labelAssistantChar = new ALLATRO.UI.Controls.Label();
            this.labelFitPart = new ALLATRO.UI.Controls.Label();
            this.labelIssueVehicleType = new ALLATRO.UI.Controls.Label();
            this.labelUsageAmount = new ALLATRO.UI.Controls.Label();
            this.labelCountPerBox = new ALLATRO.UI.Controls.Label();
            this.labelBarcode = new ALLATRO.UI.Controls.Label();
            this.labelProcurementInnerCode = new ALLATRO.UI.Controls.Label();
            this.labelMachiningCode = new ALLATRO.UI.Controls.Label();
            this.labelProcurementCategory = new ALLATRO.UI.Controls.Label();
            this.labelRemark = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
            this.txtPartCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtPlanNo = new ALLATRO.UI.Controls.TextEdit();
            this.txtPartName = new ALLATRO.UI.Controls.TextEdit();
            this.txtFactoryCode = new ALLATRO.UI.Controls.TextEdit();
            this.lkpTorlalioBrand = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpStandardType = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpABC = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpUnitType = new ALLATRO.UI.Controls.LookUpEdit();
            this.lkpPackageType = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtAssistantChar = new ALLATRO.UI.Controls.TextEdit();
            this.txtFitPart = new ALLATRO.UI.Controls.TextEdit();
            this.txtIssueVehicleType = new ALLATRO.UI.Controls.TextEdit();
            this.spiUsageAmount = new ALLATRO.UI.Controls.SpinEdit();
            this.spiCountPerBox = new ALLATRO.UI.Controls.SpinEdit();
            this.chkInnerFlag = new ALLATRO.UI.Controls.CheckEdit();
            this.txtBarcode = new ALLATRO.UI.Controls.TextEdit();
            this.txtProcurementInnerCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtMachiningCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtProcurementCategory = new ALLATRO.UI.Controls.TextEdit();
            this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactoryCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStandardType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpABC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnitType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssistantChar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitPart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueVehicleType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiUsageAmount.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCountPerBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInnerFlag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcurementInnerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachiningCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcurementCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelPartCode
            // 
            this.labelPartCode.AutoSize = false;
            this.labelPartCode.Location = new System.Drawing.Point(10, 17);
            this.labelPartCode.Name = "labelPartCode";
            this.labelPartCode.Size = new System.Drawing.Size(96, 16);
            this.labelPartCode.TabIndex = 1;
            this.labelPartCode.Text = "配件编码";
            this.labelPartCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPartCode);
            // 
            // labelPlanNo
            // 
            this.labelPlanNo.AutoSize = false;
            this.labelPlanNo.Location = new System.Drawing.Point(276, 17);
            this.labelPlanNo.Name = "labelPlanNo";
            this.labelPlanNo.Size = new System.Drawing.Size(96, 16);
            this.labelPlanNo.TabIndex = 3;
            this.labelPlanNo.Text = "图序";
            this.labelPlanNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPlanNo);
            // 
            // labelPartName
            // 
            this.labelPartName.AutoSize = false;
            this.labelPartName.Location = new System.Drawing.Point(10, 39);
            this.labelPartName.Name = "labelPartName";
            this.labelPartName.Size = new System.Drawing.Size(96, 16);
            this.labelPartName.TabIndex = 5;
            this.labelPartName.Text = "配件名称";
            this.labelPartName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPartName);
            // 
            // labelFactoryCode
            // 
            this.labelFactoryCode.AutoSize = false;
            this.labelFactoryCode.Location = new System.Drawing.Point(10, 61);
            this.labelFactoryCode.Name = "labelFactoryCode";
            this.labelFactoryCode.Size = new System.Drawing.Size(96, 16);
            this.labelFactoryCode.TabIndex = 7;
            this.labelFactoryCode.Text = "工厂编码";
            this.labelFactoryCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFactoryCode);
            // 
            // labelTorlalioBrand
            // 
            this.labelTorlalioBrand.AutoSize = false;
            this.labelTorlalioBrand.Location = new System.Drawing.Point(276, 61);
            this.labelTorlalioBrand.Name = "labelTorlalioBrand";
            this.labelTorlalioBrand.Size = new System.Drawing.Size(96, 16);
            this.labelTorlalioBrand.TabIndex = 9;
            this.labelTorlalioBrand.Text = "品牌";
            this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTorlalioBrand);
            // 
            // labelStandardType
            // 
            this.labelStandardType.AutoSize = false;
            this.labelStandardType.Location = new System.Drawing.Point(10, 83);
            this.labelStandardType.Name = "labelStandardType";
            this.labelStandardType.Size = new System.Drawing.Size(96, 16);
            this.labelStandardType.TabIndex = 11;
            this.labelStandardType.Text = "规格";
            this.labelStandardType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelStandardType);
            // 
            // labelABC
            // 
            this.labelABC.AutoSize = false;
            this.labelABC.Location = new System.Drawing.Point(276, 83);
            this.labelABC.Name = "labelABC";
            this.labelABC.Size = new System.Drawing.Size(96, 16);
            this.labelABC.TabIndex = 13;
            this.labelABC.Text = "ABC分类码";
            this.labelABC.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelABC);
            // 
            // labelUnitType
            // 
            this.labelUnitType.AutoSize = false;
            this.labelUnitType.Location = new System.Drawing.Point(10, 105);
            this.labelUnitType.Name = "labelUnitType";
            this.labelUnitType.Size = new System.Drawing.Size(96, 16);
            this.labelUnitType.TabIndex = 15;
            this.labelUnitType.Text = "单位";
            this.labelUnitType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelUnitType);
            // 
            // labelPackageType
            // 
            this.labelPackageType.AutoSize = false;
            this.labelPackageType.Location = new System.Drawing.Point(276, 105);
            this.labelPackageType.Name = "labelPackageType";
            this.labelPackageType.Size = new System.Drawing.Size(96, 16);
            this.labelPackageType.TabIndex = 17;
            this.labelPackageType.Text = "包装类型";
            this.labelPackageType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPackageType);
            // 
            // labelAssistantChar
            // 
            this.labelAssistantChar.AutoSize = false;
            this.labelAssistantChar.Location = new System.Drawing.Point(10, 127);
            this.labelAssistantChar.Name = "labelAssistantChar";
            this.labelAssistantChar.Size = new System.Drawing.Size(96, 16);
            this.labelAssistantChar.TabIndex = 19;
            this.labelAssistantChar.Text = "助记符";
            this.labelAssistantChar.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelAssistantChar);
            // 
            // labelFitPart
            // 
            this.labelFitPart.AutoSize = false;
            this.labelFitPart.Location = new System.Drawing.Point(276, 127);
            this.labelFitPart.Name = "labelFitPart";
            this.labelFitPart.Size = new System.Drawing.Size(96, 16);
            this.labelFitPart.TabIndex = 21;
            this.labelFitPart.Text = "适用部位名称";
            this.labelFitPart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFitPart);
            // 
            // labelIssueVehicleType
            // 
            this.labelIssueVehicleType.AutoSize = false;
            this.labelIssueVehicleType.Location = new System.Drawing.Point(10, 149);
            this.labelIssueVehicleType.Name = "labelIssueVehicleType";
            this.labelIssueVehicleType.Size = new System.Drawing.Size(96, 16);
            this.labelIssueVehicleType.TabIndex = 23;
            this.labelIssueVehicleType.Text = "适用车型";
            this.labelIssueVehicleType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelIssueVehicleType);
            // 
            // labelUsageAmount
            // 
            this.labelUsageAmount.AutoSize = false;
            this.labelUsageAmount.Location = new System.Drawing.Point(276, 149);
            this.labelUsageAmount.Name = "labelUsageAmount";
            this.labelUsageAmount.Size = new System.Drawing.Size(96, 16);
            this.labelUsageAmount.TabIndex = 25;
            this.labelUsageAmount.Text = "单车用量";
            this.labelUsageAmount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelUsageAmount);
            // 
            // labelCountPerBox
            // 
            this.labelCountPerBox.AutoSize = false;
            this.labelCountPerBox.Location = new System.Drawing.Point(10, 171);
            this.labelCountPerBox.Name = "labelCountPerBox";
            this.labelCountPerBox.Size = new System.Drawing.Size(96, 16);
            this.labelCountPerBox.TabIndex = 27;
            this.labelCountPerBox.Text = "每包装配件数";
            this.labelCountPerBox.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCountPerBox);
            // 
            // labelBarcode
            // 
            this.labelBarcode.AutoSize = false;
            this.labelBarcode.Location = new System.Drawing.Point(10, 193);
            this.labelBarcode.Name = "labelBarcode";
            this.labelBarcode.Size = new System.Drawing.Size(96, 16);
            this.labelBarcode.TabIndex = 31;
            this.labelBarcode.Text = "条码编号";
            this.labelBarcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelBarcode);
            // 
            // labelProcurementInnerCode
            // 
            this.labelProcurementInnerCode.AutoSize = false;
            this.labelProcurementInnerCode.Location = new System.Drawing.Point(276, 193);
            this.labelProcurementInnerCode.Name = "labelProcurementInnerCode";
            this.labelProcurementInnerCode.Size = new System.Drawing.Size(96, 16);
            this.labelProcurementInnerCode.TabIndex = 33;
            this.labelProcurementInnerCode.Text = "企业内码";
            this.labelProcurementInnerCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProcurementInnerCode);
            // 
            // labelMachiningCode
            // 
            this.labelMachiningCode.AutoSize = false;
            this.labelMachiningCode.Location = new System.Drawing.Point(10, 215);
            this.labelMachiningCode.Name = "labelMachiningCode";
            this.labelMachiningCode.Size = new System.Drawing.Size(96, 16);
            this.labelMachiningCode.TabIndex = 35;
            this.labelMachiningCode.Text = "工时代码";
            this.labelMachiningCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMachiningCode);
            // 
            // labelProcurementCategory
            // 
            this.labelProcurementCategory.AutoSize = false;
            this.labelProcurementCategory.Location = new System.Drawing.Point(276, 215);
            this.labelProcurementCategory.Name = "labelProcurementCategory";
            this.labelProcurementCategory.Size = new System.Drawing.Size(96, 16);
            this.labelProcurementCategory.TabIndex = 37;
            this.labelProcurementCategory.Text = "采购品牌";
            this.labelProcurementCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProcurementCategory);
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = false;
            this.labelRemark.Location = new System.Drawing.Point(10, 237);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(96, 16);
            this.labelRemark.TabIndex = 39;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRemark);
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.AutoSize = false;
            this.labelCreateUser.Location = new System.Drawing.Point(10, 259);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(96, 16);
            this.labelCreateUser.TabIndex = 41;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateUser);
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.AutoSize = false;
            this.labelCreateDatetime.Location = new System.Drawing.Point(276, 259);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(96, 16);
            this.labelCreateDatetime.TabIndex = 43;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCreateDatetime);
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.AutoSize = false;
            this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 281);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(96, 16);
            this.labelLastUpdateUser.TabIndex = 45;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateUser);
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.AutoSize = false;
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(276, 281);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(96, 16);
            this.labelLastUpdateDatetime.TabIndex = 47;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelLastUpdateDatetime);
            // 
            // txtPartCode
            // 
            this.txtPartCode.Location = new System.Drawing.Point(116, 12);
            this.txtPartCode.Name = "txtPartCode";
            this.txtPartCode.Size = new System.Drawing.Size(160, 160);
            this.txtPartCode.TabIndex = 2;
            this.txtPartCode.ReadOnly = false;
            this.Controls.Add(this.txtPartCode);
            // 
            // txtPlanNo
            // 
            this.txtPlanNo.Location = new System.Drawing.Point(382, 12);
            this.txtPlanNo.Name = "txtPlanNo";
            this.txtPlanNo.Size = new System.Drawing.Size(160, 160);
            this.txtPlanNo.TabIndex = 4;
            this.txtPlanNo.ReadOnly = false;
            this.Controls.Add(this.txtPlanNo);
            // 
            // txtPartName
            // 
            this.txtPartName.Location = new System.Drawing.Point(116, 34);
            this.txtPartName.Name = "txtPartName";
            this.txtPartName.Size = new System.Drawing.Size(426, 426);
            this.txtPartName.TabIndex = 6;
            this.txtPartName.ReadOnly = false;
            this.Controls.Add(this.txtPartName);
            // 
            // txtFactoryCode
            // 
            this.txtFactoryCode.Location = new System.Drawing.Point(116, 56);
            this.txtFactoryCode.Name = "txtFactoryCode";
            this.txtFactoryCode.Size = new System.Drawing.Size(160, 160);
            this.txtFactoryCode.TabIndex = 8;
            this.txtFactoryCode.ReadOnly = false;
            this.Controls.Add(this.txtFactoryCode);
            // 
            // lkpTorlalioBrand
            // 
            this.lkpTorlalioBrand.Location = new System.Drawing.Point(382, 56);
            this.lkpTorlalioBrand.Name = "lkpTorlalioBrand";
            this.lkpTorlalioBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioBrand.Size = new System.Drawing.Size(160, 160);
            this.lkpTorlalioBrand.TabIndex = 10;
            this.lkpTorlalioBrand.ReadOnly = false;
            this.Controls.Add(this.lkpTorlalioBrand);
            // 
            // lkpStandardType
            // 
            this.lkpStandardType.Location = new System.Drawing.Point(116, 78);
            this.lkpStandardType.Name = "lkpStandardType";
            this.lkpStandardType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpStandardType.Size = new System.Drawing.Size(160, 160);
            this.lkpStandardType.TabIndex = 12;
            this.lkpStandardType.ReadOnly = false;
            this.Controls.Add(this.lkpStandardType);
            // 
            // lkpABC
            // 
            this.lkpABC.Location = new System.Drawing.Point(382, 78);
            this.lkpABC.Name = "lkpABC";
            this.lkpABC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpABC.Size = new System.Drawing.Size(160, 160);
            this.lkpABC.TabIndex = 14;
            this.lkpABC.ReadOnly = false;
            this.Controls.Add(this.lkpABC);
            // 
            // lkpUnitType
            // 
            this.lkpUnitType.Location = new System.Drawing.Point(116, 100);
            this.lkpUnitType.Name = "lkpUnitType";
            this.lkpUnitType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpUnitType.Size = new System.Drawing.Size(160, 160);
            this.lkpUnitType.TabIndex = 16;
            this.lkpUnitType.ReadOnly = false;
            this.Controls.Add(this.lkpUnitType);
            // 
            // lkpPackageType
            // 
            this.lkpPackageType.Location = new System.Drawing.Point(382, 100);
            this.lkpPackageType.Name = "lkpPackageType";
            this.lkpPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPackageType.Size = new System.Drawing.Size(160, 160);
            this.lkpPackageType.TabIndex = 18;
            this.lkpPackageType.ReadOnly = false;
            this.Controls.Add(this.lkpPackageType);
            // 
            // txtAssistantChar
            // 
            this.txtAssistantChar.Location = new System.Drawing.Point(116, 122);
            this.txtAssistantChar.Name = "txtAssistantChar";
            this.txtAssistantChar.Size = new System.Drawing.Size(160, 160);
            this.txtAssistantChar.TabIndex = 20;
            this.txtAssistantChar.ReadOnly = false;
            this.Controls.Add(this.txtAssistantChar);
            // 
            // txtFitPart
            // 
            this.txtFitPart.Location = new System.Drawing.Point(382, 122);
            this.txtFitPart.Name = "txtFitPart";
            this.txtFitPart.Size = new System.Drawing.Size(160, 160);
            this.txtFitPart.TabIndex = 22;
            this.txtFitPart.ReadOnly = false;
            this.Controls.Add(this.txtFitPart);
            // 
            // txtIssueVehicleType
            // 
            this.txtIssueVehicleType.Location = new System.Drawing.Point(116, 144);
            this.txtIssueVehicleType.Name = "txtIssueVehicleType";
            this.txtIssueVehicleType.Size = new System.Drawing.Size(160, 160);
            this.txtIssueVehicleType.TabIndex = 24;
            this.txtIssueVehicleType.ReadOnly = false;
            this.Controls.Add(this.txtIssueVehicleType);
            // 
            // spiUsageAmount
            // 
            this.spiUsageAmount.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiUsageAmount.Location = new System.Drawing.Point(382, 144);
            this.spiUsageAmount.Name = "spiUsageAmount";
            this.spiUsageAmount.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiUsageAmount.Size = new System.Drawing.Size(160, 160);
            this.spiUsageAmount.TabIndex = 26;
            this.spiUsageAmount.ReadOnly = false;
            this.Controls.Add(this.spiUsageAmount);
            // 
            // spiCountPerBox
            // 
            this.spiCountPerBox.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spiCountPerBox.Location = new System.Drawing.Point(116, 166);
            this.spiCountPerBox.Name = "spiCountPerBox";
            this.spiCountPerBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spiCountPerBox.Size = new System.Drawing.Size(160, 160);
            this.spiCountPerBox.TabIndex = 28;
            this.spiCountPerBox.ReadOnly = false;
            this.Controls.Add(this.spiCountPerBox);
            // 
            // chkInnerFlag
            // 
            this.chkInnerFlag.Location = new System.Drawing.Point(382, 166);
            this.chkInnerFlag.Name = "chkInnerFlag";
            this.chkInnerFlag.Properties.Caption = "内部标志";
            this.chkInnerFlag.Size = new System.Drawing.Size(160, 160);
            this.chkInnerFlag.TabIndex = 30;
            this.chkInnerFlag.Text = "内部标志";
            this.chkInnerFlag.ReadOnly = false;
            this.Controls.Add(this.chkInnerFlag);
            // 
            // txtBarcode
            // 
            this.txtBarcode.Location = new System.Drawing.Point(116, 188);
            this.txtBarcode.Name = "txtBarcode";
            this.txtBarcode.Size = new System.Drawing.Size(160, 160);
            this.txtBarcode.TabIndex = 32;
            this.txtBarcode.ReadOnly = false;
            this.Controls.Add(this.txtBarcode);
            // 
            // txtProcurementInnerCode
            // 
            this.txtProcurementInnerCode.Location = new System.Drawing.Point(382, 188);
            this.txtProcurementInnerCode.Name = "txtProcurementInnerCode";
            this.txtProcurementInnerCode.Size = new System.Drawing.Size(160, 160);
            this.txtProcurementInnerCode.TabIndex = 34;
            this.txtProcurementInnerCode.ReadOnly = false;
            this.Controls.Add(this.txtProcurementInnerCode);
            // 
            // txtMachiningCode
            // 
            this.txtMachiningCode.Location = new System.Drawing.Point(116, 210);
            this.txtMachiningCode.Name = "txtMachiningCode";
            this.txtMachiningCode.Size = new System.Drawing.Size(160, 160);
            this.txtMachiningCode.TabIndex = 36;
            this.txtMachiningCode.ReadOnly = false;
            this.Controls.Add(this.txtMachiningCode);
            // 
            // txtProcurementCategory
            // 
            this.txtProcurementCategory.Location = new System.Drawing.Point(382, 210);
            this.txtProcurementCategory.Name = "txtProcurementCategory";
            this.txtProcurementCategory.Size = new System.Drawing.Size(160, 160);
            this.txtProcurementCategory.TabIndex = 38;
            this.txtProcurementCategory.ReadOnly = false;
            this.Controls.Add(this.txtProcurementCategory);
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(116, 232);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(426, 426);
            this.txtRemark.TabIndex = 40;
            this.txtRemark.ReadOnly = false;
            this.Controls.Add(this.txtRemark);
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Location = new System.Drawing.Point(116, 254);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
            this.txtCreateUser.TabIndex = 42;
            this.txtCreateUser.ReadOnly = true;
            this.Controls.Add(this.txtCreateUser);
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.Location = new System.Drawing.Point(382, 254);
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteCreateDatetime.TabIndex = 44;
            this.dteCreateDatetime.ReadOnly = true;
            this.Controls.Add(this.dteCreateDatetime);
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.Location = new System.Drawing.Point(116, 276);
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
            this.txtLastUpdateUser.TabIndex = 46;
            this.txtLastUpdateUser.ReadOnly = true;
            this.Controls.Add(this.txtLastUpdateUser);
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(382, 276);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteLastUpdateDatetime.TabIndex = 48;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.Controls.Add(this.dteLastUpdateDatetime);
            ((System.ComponentModel.ISupportInitialize)(this.txtPartCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPlanNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFactoryCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpStandardType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpABC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpUnitType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAssistantChar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFitPart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIssueVehicleType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiUsageAmount.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spiCountPerBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkInnerFlag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcurementInnerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMachiningCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProcurementCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(562, 337);
            this.Name = "ctlMTPart";
            this.Text = "查看配件";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion

        private ALLATRO.UI.Controls.Label labelPartCode;
        private ALLATRO.UI.Controls.Label labelPlanNo;
        private ALLATRO.UI.Controls.Label labelPartName;
        private ALLATRO.UI.Controls.Label labelFactoryCode;
        private ALLATRO.UI.Controls.Label labelTorlalioBrand;
        private ALLATRO.UI.Controls.Label labelStandardType;
        private ALLATRO.UI.Controls.Label labelABC;
        private ALLATRO.UI.Controls.Label labelUnitType;
        private ALLATRO.UI.Controls.Label labelPackageType;
        private ALLATRO.UI.Controls.Label labelAssistantChar;
        private ALLATRO.UI.Controls.Label labelFitPart;
        private ALLATRO.UI.Controls.Label labelIssueVehicleType;
        private ALLATRO.UI.Controls.Label labelUsageAmount;
        private ALLATRO.UI.Controls.Label labelCountPerBox;
        private ALLATRO.UI.Controls.Label labelBarcode;
        private ALLATRO.UI.Controls.Label labelProcurementInnerCode;
        private ALLATRO.UI.Controls.Label labelMachiningCode;
        private ALLATRO.UI.Controls.Label labelProcurementCategory;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtPartCode;
        private ALLATRO.UI.Controls.TextEdit txtPlanNo;
        private ALLATRO.UI.Controls.TextEdit txtPartName;
        private ALLATRO.UI.Controls.TextEdit txtFactoryCode;
        /// <summary>
        /// These five editors get their lists in OnLoadEx, each from the provider type paired with
        /// it there.
        /// </summary>
        private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioBrand;
        private ALLATRO.UI.Controls.LookUpEdit lkpStandardType;
        private ALLATRO.UI.Controls.LookUpEdit lkpABC;
        private ALLATRO.UI.Controls.LookUpEdit lkpUnitType;
        private ALLATRO.UI.Controls.LookUpEdit lkpPackageType;
        private ALLATRO.UI.Controls.TextEdit txtAssistantChar;
        private ALLATRO.UI.Controls.TextEdit txtFitPart;
        private ALLATRO.UI.Controls.TextEdit txtIssueVehicleType;
        /// <summary>
        /// Both spin editors start with an EditValue of zero from the designer until binding
        /// replaces it.
        /// </summary>
        private ALLATRO.UI.Controls.SpinEdit spiUsageAmount;
        private ALLATRO.UI.Controls.SpinEdit spiCountPerBox;
        /// <summary>
        /// Has no separate label; its caption is shown on the check box itself.
        /// </summary>
        private ALLATRO.UI.Controls.CheckEdit chkInnerFlag;
        private ALLATRO.UI.Controls.TextEdit txtBarcode;
        private ALLATRO.UI.Controls.TextEdit txtProcurementInnerCode;
        private ALLATRO.UI.Controls.TextEdit txtMachiningCode;
        private ALLATRO.UI.Controls.TextEdit txtProcurementCategory;
        private ALLATRO.UI.Controls.TextEdit txtRemark;
        /// <summary>
        /// The designer marks this and the other three audit editors read-only, since their values
        /// come from the stamping in OnLoadEx or from the stored record.
        /// </summary>
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
