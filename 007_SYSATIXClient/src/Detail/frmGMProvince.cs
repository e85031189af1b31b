/*
 * Dialog for viewing or editing one province record held in Entity. On load, a record that is not
 * yet persistent gets its audit fields stamped from the current user session. The form's controls
 * are then passed to the inherited Binding method along with the EnableEdit flag. Three lookup
 * editors are handed their provider types. The OK and Close buttons set DialogResult and close the
 * form, so the caller reads the outcome after the dialog returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using G2;
using G2.Glob;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using G2.Session;
using SYSATIX.Entity;
using G2.Serial;
using G2.Factory;
namespace SYSATIX.Client.Detail
{
    public partial class frmGMProvince : FormEx
    {
        /// <summary>
        /// Read only in OnLoadEx, so it must be set before the form loads; it defaults to false.
        /// </summary>
        private bool enableEdit = false;
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        /// <summary>
        /// May be null, in which case loading skips both audit stamping and binding.
        /// </summary>
        private BRAMENEX.Entity.GMProvince entity;
        public BRAMENEX.Entity.GMProvince Entity
        {
            get { return entity; }
            set { entity = value; }
        }
        public frmGMProvince()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before Entity and
        /// EnableEdit are assigned.
        /// </summary>
        public frmGMProvince(BRAMENEX.Entity.GMProvince entity, bool enableEdit)
            : this()
        {
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            
            // Stamping runs only for a new entity and only while a user session exists. An
            // existing record keeps its stored creator and update values.
            if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                // Each audit attribute is written only if the entity's persistence info declares a
                // property with that exact key. Entities without that column are left untouched.
                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))      this.Entity.SetAttributeValue("CreateUser",G2.Session.G2UserSession.GetUserSession().UserCode);            
                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
                // CreateDatetime and LastUpdateDatetime each read DateTime.Now separately, so the
                // two can differ by a few ticks.
                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))   this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))   this.Entity.SetAttributeValue("LastUpdateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))   this.Entity.SetAttributeValue("LastUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
            }
            // Binding runs for both new and persistent entities, after any stamping above.
            if (this.Entity != null)
                Binding(this.Controls, typeof(BRAMENEX.Entity.GMProvince), this.Entity, EnableEdit);
            // The lookups are set up even when Entity is null, so the dropdowns still get their
            // providers.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.GMAdministrativeLevelProvider), lkpAdministrativeLevel, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.GMRegionProvider), lkpRegion, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.Dealer1Provider), lkpAgents, true, true);
        }
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // The caller sees OK; the button is wired to this handler in InitializeComponent.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Reports None rather than Cancel, which the caller can tell apart from OK.
            this.DialogResult = DialogResult.None;
            this.Close();
        }
    }
    public partial class frmGMProvince
    {
#region 代码
private ALLATRO.UI.Controls.Button cmdOk;//确定
private ALLATRO.UI.Controls.Button cmdClose;//关闭
private ALLATRO.UI.Controls.Label labelProvince;//省市标签
private ALLATRO.UI.Controls.Label labelProvinceCode;//行政代码标签
private ALLATRO.UI.Controls.Label labelAdministrativeLevel;//行政级别标签
private ALLATRO.UI.Controls.Label labelRegion;//行政区标签
private ALLATRO.UI.Controls.Label labelAgents;//代理商标签
private ALLATRO.UI.Controls.Label labelShortName;//简称标签
private ALLATRO.UI.Controls.Label labelName_EN;//英文名称标签
private ALLATRO.UI.Controls.Label labelShortName_EN;//英文简称标签
private ALLATRO.UI.Controls.Label labelProvinceArea;//面积标签
private ALLATRO.UI.Controls.Label labelPopulation;//人口标签
private ALLATRO.UI.Controls.Label labelOverview;//概述标签
private ALLATRO.UI.Controls.Label labelMapReference;//地图索引号标签
private ALLATRO.UI.Controls.TextEdit txtProvince;//省市
private ALLATRO.UI.Controls.TextEdit txtProvinceCode;//行政代码
private ALLATRO.UI.Controls.LookUpEdit lkpAdministrativeLevel;//行政级别
private ALLATRO.UI.Controls.LookUpEdit lkpRegion;//行政区
private ALLATRO.UI.Controls.LookUpEdit lkpAgents;//代理商
private ALLATRO.UI.Controls.TextEdit txtShortName;//简称
private ALLATRO.UI.Controls.TextEdit txtName_EN;//英文名称
private ALLATRO.UI.Controls.TextEdit txtShortName_EN;//英文简称
private ALLATRO.UI.Controls.SpinEdit spiProvinceArea;//面积
private ALLATRO.UI.Controls.SpinEdit spiPopulation;//人口
private ALLATRO.UI.Controls.TextEdit txtOverview;//概述
private ALLATRO.UI.Controls.TextEdit txtMapReference;//地图索引号

        #endregion

        /// <summary>
        /// Owns the labels and editors constructed with it, so disposing it releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>

        /// 清理所有正在使用的资源。

        /// </summary>

        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>

        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Each editor's Properties is placed between BeginInit and EndInit, with layout suspended,
        /// so settings are applied as one batch. This includes the inherited errorProvider.
        /// </summary>
        protected virtual void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			cmdOk = new ALLATRO.UI.Controls.Button();
			cmdClose = new ALLATRO.UI.Controls.Button();
			labelProvince = new ALLATRO.UI.Controls.Label( this.components );
			labelProvinceCode = new ALLATRO.UI.Controls.Label( this.components );
			labelAdministrativeLevel = new ALLATRO.UI.Controls.Label( this.components );
			labelRegion = new ALLATRO.UI.Controls.Label( this.components );
			labelAgents = new ALLATRO.UI.Controls.Label( this.components );
			labelShortName = new ALLATRO.UI.Controls.Label( this.components );
			labelName_EN = new ALLATRO.UI.Controls.Label( this.components );
			labelShortName_EN = new ALLATRO.UI.Controls.Label( this.components );
			labelProvinceArea = new ALLATRO.UI.Controls.Label( this.components );
			labelPopulation = new ALLATRO.UI.Controls.Label( this.components );
			labelOverview = new ALLATRO.UI.Controls.Label( this.components );
			labelMapReference = new ALLATRO.UI.Controls.Label( this.components );
			txtProvince = new ALLATRO.UI.Controls.TextEdit( this.components );
			txtProvinceCode = new ALLATRO.UI.Controls.TextEdit( this.components );
			lkpAdministrativeLevel = new ALLATRO.UI.Controls.LookUpEdit( this.components );
			lkpRegion = new ALLATRO.UI.Controls.LookUpEdit( this.components );
			lkpAgents = new ALLATRO.UI.Controls.LookUpEdit( this.components );
			txtShortName = new ALLATRO.UI.Controls.TextEdit( this.components );
			txtName_EN = new ALLATRO.UI.Controls.TextEdit( this.components );
			txtShortName_EN = new ALLATRO.UI.Controls.TextEdit( this.components );
			spiProvinceArea = new ALLATRO.UI.Controls.SpinEdit( this.components );
			spiPopulation = new ALLATRO.UI.Controls.SpinEdit( this.components );
			txtOverview = new ALLATRO.UI.Controls.TextEdit( this.components );
			txtMapReference = new ALLATRO.UI.Controls.TextEdit( this.components );
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvinceCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpAdministrativeLevel.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpAgents.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName_EN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName_EN.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiProvinceArea.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMapReference.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			AuthorizProvider.SetAuthorizable(this.cmdOk,false);
			AuthorizProvider.SetDescription(this.cmdOk,"");
			AuthorizProvider.SetID(this.cmdOk,"446D936C-2196-4E78-9284-AAFC12D6B425");
			this.cmdOk.Location = new System.Drawing.Point( 385, 214 );
			this.cmdOk.Name = "cmdOk";
			AuthorizProvider.SetParent(this.cmdOk,"");
			this.cmdOk.ReadOnly = false;
			this.cmdOk.RightEnable = true;
			this.cmdOk.Size = new System.Drawing.Size( 60, 24 );
			this.cmdOk.TabIndex = 31;
			this.cmdOk.Text = "确认";
			this.cmdOk.Click += new System.EventHandler( this.cmdOk_Click );
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = ( (System.Windows.Forms.AnchorStyles)( ( System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right ) ) );
			AuthorizProvider.SetAuthorizable(this.cmdClose,false);
			AuthorizProvider.SetDescription(this.cmdClose,"");
			AuthorizProvider.SetID(this.cmdClose,"44FDA3FE-B975-4114-8BEE-4D029FB8F0C2");
			this.cmdClose.Location = new System.Drawing.Point( 450, 214 );
			this.cmdClose.Name = "cmdClose";
			AuthorizProvider.SetParent(this.cmdClose,"");
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size( 60, 24 );
			this.cmdClose.TabIndex = 31;
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new System.EventHandler( this.cmdClose_Click );
			// 
			// labelProvince
			// 
			this.labelProvince.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelProvince.Location = new System.Drawing.Point( 10, 39 );
			this.labelProvince.Name = "labelProvince";
			this.labelProvince.Size = new System.Drawing.Size( 80, 16 );
			this.labelProvince.TabIndex = 1;
			this.labelProvince.Text = "省市";
			this.labelProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelProvinceCode
			// 
			this.labelProvinceCode.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelProvinceCode.Location = new System.Drawing.Point( 10, 61 );
			this.labelProvinceCode.Name = "labelProvinceCode";
			this.labelProvinceCode.Size = new System.Drawing.Size( 80, 16 );
			this.labelProvinceCode.TabIndex = 3;
			this.labelProvinceCode.Text = "行政代码";
			this.labelProvinceCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelAdministrativeLevel
			// 
			this.labelAdministrativeLevel.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelAdministrativeLevel.Location = new System.Drawing.Point( 260, 61 );
			this.labelAdministrativeLevel.Name = "labelAdministrativeLevel";
			this.labelAdministrativeLevel.Size = new System.Drawing.Size( 80, 16 );
			this.labelAdministrativeLevel.TabIndex = 5;
			this.labelAdministrativeLevel.Text = "行政级别";
			this.labelAdministrativeLevel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelRegion
			// 
			this.labelRegion.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelRegion.Location = new System.Drawing.Point( 10, 83 );
			this.labelRegion.Name = "labelRegion";
			this.labelRegion.Size = new System.Drawing.Size( 80, 16 );
			this.labelRegion.TabIndex = 7;
			this.labelRegion.Text = "行政区";
			this.labelRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelAgents
			// 
			this.labelAgents.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelAgents.Location = new System.Drawing.Point( 260, 83 );
			this.labelAgents.Name = "labelAgents";
			this.labelAgents.Size = new System.Drawing.Size( 80, 16 );
			this.labelAgents.TabIndex = 9;
			this.labelAgents.Text = "代理商";
			this.labelAgents.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelShortName
			// 
			this.labelShortName.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelShortName.Location = new System.Drawing.Point( 10, 105 );
			this.labelShortName.Name = "labelShortName";
			this.labelShortName.Size = new System.Drawing.Size( 80, 16 );
			this.labelShortName.TabIndex = 11;
			this.labelShortName.Text = "简称";
			this.labelShortName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelName_EN
			// 
			this.labelName_EN.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelName_EN.Location = new System.Drawing.Point( 260, 105 );
			this.labelName_EN.Name = "labelName_EN";
			this.labelName_EN.Size = new System.Drawing.Size( 80, 16 );
			this.labelName_EN.TabIndex = 13;
			this.labelName_EN.Text = "英文名称";
			this.labelName_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelShortName_EN
			// 
			this.labelShortName_EN.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelShortName_EN.Location = new System.Drawing.Point( 10, 127 );
			this.labelShortName_EN.Name = "labelShortName_EN";
			this.labelShortName_EN.Size = new System.Drawing.Size( 80, 16 );
			this.labelShortName_EN.TabIndex = 15;
			this.labelShortName_EN.Text = "英文简称";
			this.labelShortName_EN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelProvinceArea
			// 
			this.labelProvinceArea.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelProvinceArea.Location = new System.Drawing.Point( 260, 127 );
			this.labelProvinceArea.Name = "labelProvinceArea";
			this.labelProvinceArea.Size = new System.Drawing.Size( 80, 16 );
			this.labelProvinceArea.TabIndex = 17;
			this.labelProvinceArea.Text = "面积";
			this.labelProvinceArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelPopulation
			// 
			this.labelPopulation.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelPopulation.Location = new System.Drawing.Point( 10, 149 );
			this.labelPopulation.Name = "labelPopulation";
			this.labelPopulation.Size = new System.Drawing.Size( 80, 16 );
			this.labelPopulation.TabIndex = 19;
			this.labelPopulation.Text = "人口";
			this.labelPopulation.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelOverview
			// 
			this.labelOverview.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelOverview.Location = new System.Drawing.Point( 10, 171 );
			this.labelOverview.Name = "labelOverview";
			this.labelOverview.Size = new System.Drawing.Size( 80, 16 );
			this.labelOverview.TabIndex = 21;
			this.labelOverview.Text = "概述";
			this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// labelMapReference
			// 
			this.labelMapReference.Font = new System.Drawing.Font( "Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte)(0) ) );
			this.labelMapReference.Location = new System.Drawing.Point( 10, 193 );
			this.labelMapReference.Name = "labelMapReference";
			this.labelMapReference.Size = new System.Drawing.Size( 80, 16 );
			this.labelMapReference.TabIndex = 23;
			this.labelMapReference.Text = "地图索引号";
			this.labelMapReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtProvince
			// 
			this.txtProvince.AllowNullInput = true;
			this.txtProvince.EditMaskType = ALLATRO.UI.Controls.EditMaskType.ChineseOnly;
			this.txtProvince.EnterMoveNextControl = true;
			this.txtProvince.Location = new System.Drawing.Point( 100, 34 );
			this.txtProvince.MaxLength = 0;
			this.txtProvince.Name = "txtProvince";
			this.txtProvince.ReadOnly = false;
			this.txtProvince.Size = new System.Drawing.Size( 410, 21 );
			this.txtProvince.TabIndex = 2;
			this.txtProvince.ValidateGroup = null;
			// 
			// txtProvinceCode
			// 
			this.txtProvinceCode.AllowNullInput = true;
			this.txtProvinceCode.EditMaskType = ALLATRO.UI.Controls.EditMaskType.ChineseOnly;
			this.txtProvinceCode.EnterMoveNextControl = true;
			this.txtProvinceCode.Location = new System.Drawing.Point( 100, 56 );
			this.txtProvinceCode.MaxLength = 0;
			this.txtProvinceCode.Name = "txtProvinceCode";
			this.txtProvinceCode.ReadOnly = false;
			this.txtProvinceCode.Size = new System.Drawing.Size( 160, 21 );
			this.txtProvinceCode.TabIndex = 4;
			this.txtProvinceCode.ValidateGroup = null;
			// 
			// lkpAdministrativeLevel
			// 
			this.lkpAdministrativeLevel.AllowNullInput = true;
			this.lkpAdministrativeLevel.CodeField = null;
			this.lkpAdministrativeLevel.EnterMoveNextControl = true;
			this.lkpAdministrativeLevel.Location = new System.Drawing.Point( 350, 56 );
			this.lkpAdministrativeLevel.MaxLength = 0;
			this.lkpAdministrativeLevel.Name = "lkpAdministrativeLevel";
			this.lkpAdministrativeLevel.NameControl = null;
			this.lkpAdministrativeLevel.NameField = null;
			this.lkpAdministrativeLevel.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.lkpAdministrativeLevel.Properties.NullText = "";
			this.lkpAdministrativeLevel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lkpAdministrativeLevel.ReadOnly = false;
			this.lkpAdministrativeLevel.Size = new System.Drawing.Size( 160, 21 );
			this.lkpAdministrativeLevel.TabIndex = 6;
			this.lkpAdministrativeLevel.ValidateGroup = null;
			// 
			// lkpRegion
			// 
			this.lkpRegion.AllowNullInput = true;
			this.lkpRegion.CodeField = null;
			this.lkpRegion.EnterMoveNextControl = true;
			this.lkpRegion.Location = new System.Drawing.Point( 100, 78 );
			this.lkpRegion.MaxLength = 0;
			this.lkpRegion.Name = "lkpRegion";
			this.lkpRegion.NameControl = null;
			this.lkpRegion.NameField = null;
			this.lkpRegion.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.lkpRegion.Properties.NullText = "";
			this.lkpRegion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lkpRegion.ReadOnly = false;
			this.lkpRegion.Size = new System.Drawing.Size( 160, 21 );
			this.lkpRegion.TabIndex = 8;
			this.lkpRegion.ValidateGroup = null;
			// 
			// lkpAgents
			// 
			this.lkpAgents.AllowNullInput = true;
			this.lkpAgents.CodeField = null;
			this.lkpAgents.EnterMoveNextControl = true;
			this.lkpAgents.Location = new System.Drawing.Point( 350, 78 );
			this.lkpAgents.MaxLength = 0;
			this.lkpAgents.Name = "lkpAgents";
			this.lkpAgents.NameControl = null;
			this.lkpAgents.NameField = null;
			this.lkpAgents.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
			this.lkpAgents.Properties.NullText = "";
			this.lkpAgents.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lkpAgents.ReadOnly = false;
			this.lkpAgents.Size = new System.Drawing.Size( 160, 21 );
			this.lkpAgents.TabIndex = 10;
			this.lkpAgents.ValidateGroup = null;
			// 
			// txtShortName
			// 
			this.txtShortName.AllowNullInput = true;
			this.txtShortName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.ChineseOnly;
			this.txtShortName.EnterMoveNextControl = true;
			this.txtShortName.Location = new System.Drawing.Point( 100, 100 );
			this.txtShortName.MaxLength = 0;
			this.txtShortName.Name = "txtShortName";
			this.txtShortName.ReadOnly = false;
			this.txtShortName.Size = new System.Drawing.Size( 160, 21 );
			this.txtShortName.TabIndex = 12;
			this.txtShortName.ValidateGroup = null;
			// 
			// txtName_EN
			// 
			this.txtName_EN.AllowNullInput = true;
			this.txtName_EN.EditMaskType = ALLATRO.UI.Controls.EditMaskType.ChineseOnly;
			this.txtName_EN.EnterMoveNextControl = true;
			this.txtName_EN.Location = new System.Drawing.Point( 350, 100 );
			this.txtName_EN.MaxLength = 0;
			this.txtName_EN.Name = "txtName_EN";
			this.txtName_EN.ReadOnly = false;
			this.txtName_EN.Size = new System.Drawing.Size( 160, 21 );
			this.txtName_EN.TabIndex = 14;
			this.txtName_EN.ValidateGroup = null;
			// 
			// txtShortName_EN
			// 
			this.txtShortName_EN.AllowNullInput = true;
			this.txtShortName_EN.EditMaskType = ALLATRO.UI.Controls.EditMaskType.ChineseOnly;
			this.txtShortName_EN.EnterMoveNextControl = true;
			this.txtShortName_EN.Location = new System.Drawing.Point( 100, 122 );
			this.txtShortName_EN.MaxLength = 0;
			this.txtShortName_EN.Name = "txtShortName_EN";
			this.txtShortName_EN.ReadOnly = false;
			this.txtShortName_EN.Size = new System.Drawing.Size( 160, 21 );
			this.txtShortName_EN.TabIndex = 16;
			this.txtShortName_EN.ValidateGroup = null;
			// 
			// spiProvinceArea
			// 
			this.spiProvinceArea.AllowNullInput = true;
			this.spiProvinceArea.EditValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.spiProvinceArea.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.spiProvinceArea.Location = new System.Drawing.Point( 350, 122 );
			this.spiProvinceArea.MaxLength = 0;
			this.spiProvinceArea.Name = "spiProvinceArea";
			this.spiProvinceArea.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.spiProvinceArea.ReadOnly = false;
			this.spiProvinceArea.Size = new System.Drawing.Size( 160, 21 );
			this.spiProvinceArea.TabIndex = 18;
			this.spiProvinceArea.ValidateGroup = null;
			// 
			// spiPopulation
			// 
			this.spiPopulation.AllowNullInput = true;
			this.spiPopulation.EditValue = new decimal( new int[] {
            0,
            0,
            0,
            0} );
			this.spiPopulation.ImeMode = System.Windows.Forms.ImeMode.Disable;
			this.spiPopulation.Location = new System.Drawing.Point( 100, 144 );
			this.spiPopulation.MaxLength = 0;
			this.spiPopulation.Name = "spiPopulation";
			this.spiPopulation.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()} );
			this.spiPopulation.ReadOnly = false;
			this.spiPopulation.Size = new System.Drawing.Size( 160, 21 );
			this.spiPopulation.TabIndex = 20;
			this.spiPopulation.ValidateGroup = null;
			// 
			// txtOverview
			// 
			this.txtOverview.AllowNullInput = true;
			this.txtOverview.EditMaskType = ALLATRO.UI.Controls.EditMaskType.ChineseOnly;
			this.txtOverview.EnterMoveNextControl = true;
			this.txtOverview.Location = new System.Drawing.Point( 100, 166 );
			this.txtOverview.MaxLength = 0;
			this.txtOverview.Name = "txtOverview";
			this.txtOverview.ReadOnly = false;
			this.txtOverview.Size = new System.Drawing.Size( 410, 21 );
			this.txtOverview.TabIndex = 22;
			this.txtOverview.ValidateGroup = null;
			// 
			// txtMapReference
			// 
			this.txtMapReference.AllowNullInput = true;
			this.txtMapReference.EditMaskType = ALLATRO.UI.Controls.EditMaskType.ChineseOnly;
			this.txtMapReference.EnterMoveNextControl = true;
			this.txtMapReference.Location = new System.Drawing.Point( 100, 188 );
			this.txtMapReference.MaxLength = 0;
			this.txtMapReference.Name = "txtMapReference";
			this.txtMapReference.ReadOnly = false;
			this.txtMapReference.Size = new System.Drawing.Size( 160, 21 );
			this.txtMapReference.TabIndex = 24;
			this.txtMapReference.ValidateGroup = null;
			// 
			// frmGMProvince
			// 
			AuthorizProvider.SetAuthorizable(this,false);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size( 530, 249 );
			this.Controls.Add( this.labelProvince );
			this.Controls.Add( this.labelProvinceCode );
			this.Controls.Add( this.labelAdministrativeLevel );
			this.Controls.Add( this.labelRegion );
			this.Controls.Add( this.labelAgents );
			this.Controls.Add( this.labelShortName );
			this.Controls.Add( this.labelName_EN );
			this.Controls.Add( this.labelShortName_EN );
			this.Controls.Add( this.labelProvinceArea );
			this.Controls.Add( this.labelPopulation );
			this.Controls.Add( this.labelOverview );
			this.Controls.Add( this.labelMapReference );
			this.Controls.Add( this.txtProvince );
			this.Controls.Add( this.txtProvinceCode );
			this.Controls.Add( this.lkpAdministrativeLevel );
			this.Controls.Add( this.lkpRegion );
			this.Controls.Add( this.lkpAgents );
			this.Controls.Add( this.txtShortName );
			this.Controls.Add( this.txtName_EN );
			this.Controls.Add( this.txtShortName_EN );
			this.Controls.Add( this.spiProvinceArea );
			this.Controls.Add( this.spiPopulation );
			this.Controls.Add( this.txtOverview );
			this.Controls.Add( this.txtMapReference );
			this.Controls.Add( this.cmdOk );
			this.Controls.Add( this.cmdClose );
			AuthorizProvider.SetDescription(this,"查看");
			AuthorizProvider.SetID(this,"D326A7B4-7E29-46A3-89D7-BFC0E578D0EC");
			this.Name = "frmGMProvince";
			AuthorizProvider.SetParent(this,"");
			this.Text = "查看省";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvince.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtProvinceCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpAdministrativeLevel.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpRegion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpAgents.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtName_EN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtShortName_EN.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiProvinceArea.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.spiPopulation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMapReference.Properties)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
