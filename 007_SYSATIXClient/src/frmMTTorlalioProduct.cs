/*
 * Edits one product record in a dialog. The constructors store the entity and the edit flag. On
 * load, an entity that has not been saved yet gets creator and updater audit values from the
 * current user session. ResetDataSource then binds the controls to the entity and forces the
 * status and audit controls read-only, and the package-type lookup is filled last. The activate
 * and deactivate buttons change IsActivity only in memory. OK saves the entity when AutoSave is on
 * and closes with DialogResult.OK, while Close closes with DialogResult.None.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using DevExpress.XtraGrid.Columns;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.UI;
using ALLATRO.UI.Authorize;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client
{
    public class frmMTTorlalioProduct : FormEx
    {
        /// <summary>
        /// Edit flag passed to Binding in ResetDataSource. It defaults to false, so the
        /// parameterless constructor opens the form for viewing only.
        /// </summary>
        private bool enableEdit = false;
        /// <summary>
        /// Record the form shows and edits. It can be null when the second constructor receives
        /// null, and then OnLoadEx skips both the audit stamping and the binding.
        /// </summary>
        private BRAMENEX.Entity.MTTorlalioProduct entity = null;

        private ALLATRO.UI.Controls.Button cdmUnActivity;
        private ALLATRO.UI.Controls.Button cmdActivity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private AuthorizableControl allowAddAttach;
        private AuthorizableControl allowDeleteAttach;
        private ALLATRO.UI.Controls.CheckEdit chkIsActivity;
        private ALLATRO.UI.Controls.MemoEdit txtConfiguration;
        private ALLATRO.UI.Controls.MemoEdit txtRemark;
        private ALLATRO.UI.Controls.Label labelConfiguration;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelProductId;
        private ALLATRO.UI.Controls.Label labelProductName;
        private ALLATRO.UI.Controls.Label labelTorlalioBrand;
        private ALLATRO.UI.Controls.Label labelTorlalioCategory;
        private ALLATRO.UI.Controls.Label labelTorlalioSeries;
        private ALLATRO.UI.Controls.Label labelEngineModels;
        private ALLATRO.UI.Controls.Label labelGradesType;
        private ALLATRO.UI.Controls.Label labelPackageType;
        private ALLATRO.UI.Controls.Label labelColorCode;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtProductId;
        private ALLATRO.UI.Controls.TextEdit txtProductName;
        private ALLATRO.UI.Controls.LookUpEdit lkpPackageType;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioColor;
        private ALLATRO.UI.Controls.Label lblIsStop;
        private ALLATRO.UI.Controls.TextEdit txtFrameType;
        private ALLATRO.UI.Controls.Label label5;
        private ALLATRO.UI.Controls.TextEdit txtModelsId;
        private ALLATRO.UI.Controls.Label 车体类别;
        private ALLATRO.UI.Controls.TextEdit txtEngineModels;
        private ALLATRO.UI.Controls.TextEdit txtGradesType;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioSeries;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioBrand;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioCategory;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioModels;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.TextEdit txtModelsName;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.Label label3;
        private ALLATRO.UI.Controls.TextEdit txtGBClass;
        private ALLATRO.UI.Controls.Label label4;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioClass;
        private ALLATRO.UI.Controls.Label label6;
        private ALLATRO.UI.Controls.TextEdit txtEngineType;
        private ALLATRO.UI.Controls.TextEdit txtSalesGrade;
        private ALLATRO.UI.Controls.Label label7;
        private ALLATRO.UI.Controls.CheckEdit chkIsNewTorlalioModels;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public frmMTTorlalioProduct()
        {
            InitializeComponent();
            // A fresh entity is not persistent, so OnLoadEx will stamp it with the session's audit
            // values before binding.
            entity = new BRAMENEX.Entity.MTTorlalioProduct();
        }

        /// <summary>
        /// Constructor with entity and enable edit arguments.
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="enableEdit"></param>
        public frmMTTorlalioProduct(BRAMENEX.Entity.MTTorlalioProduct entity, bool enableEdit)
        {
            InitializeComponent();
            Entity = entity;
            EnableEdit = enableEdit;
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Stamping runs only for an unsaved entity and only while a user session exists. Each
            // attribute is set only if the entity's persistence info declares a property with
            // exactly that name, so an entity type that lacks one of these names simply skips it.
            if (Entity != null)
                if (!Entity.IsPersistent)
                    if (G2.Session.G2UserSession.GetUserSession() != null)
                    {
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                            Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                            Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                            Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

                        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                            Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                            Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                            Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
                    }
                    
            if (Entity != null)
            {

                // Binding comes after the stamping so the audit controls show the values just
                // written.
                ResetDataSource(Entity, EnableEdit);
            }
            // Runs even when Entity is null, so the package-type lookup is always filled from the
            // provider type.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.CDPackageTypeViewProvider), lkpPackageType, true, false);

        }

        /// <summary>
        /// 为界面赋值
        /// </summary>
        /// <param name="entity"></param>
        /// <param name="allowEdit"> 是否可编辑</param>
        public override void ResetDataSource(object entity, bool allowEdit)
        {
            // The cast throws for any object that is not an MTTorlalioProduct; null passes through
            // the cast.
            this.Entity = (MTTorlalioProduct)entity;
            this.EnableEdit = allowEdit;
            // Binds against the MTTorlalioModels type rather than MTTorlalioProduct; controls are matched
            // using that type's properties.
            Binding(this.Controls, typeof(MTTorlalioModels),Entity, EnableEdit);

            // These overrides come after Binding so they win over whatever read-only state Binding
            // applied from allowEdit. Moving them above Binding would let these fields become
            // editable.
            txtTorlalioColor.ReadOnly = true;
            // The stopped banner appears only for a saved, inactive entity. For example, a new
            // entity with IsActivity false keeps the banner hidden because IsPersistent is false.
            lblIsStop.Visible = Entity != null && !Entity.IsActivity && Entity.IsPersistent;
            this.chkIsActivity.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
        }

        private void cmdActivity_Click(object sender, EventArgs e)
        {

            // The chained assignment sets the entity first and then mirrors the same value into
            // the read-only checkbox. Nothing is persisted until OK is pressed with AutoSave on.
            this.chkIsActivity.Checked = Entity.IsActivity = true;
        }

        private void cdmUnActivity_Click(object sender, EventArgs e)
        {
            // Counterpart of cmdActivity_Click. It clears IsActivity on the entity and in the
            // checkbox without saving.
            this.chkIsActivity.Checked = Entity.IsActivity = false;
        }
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // The finally block clears the hourglass even when Save throws. In that case
            // DialogResult is never set, so the dialog stays open.
            WaitHandler.Hourglass(true);
            try
            {
                // When AutoSave is off, the caller still receives OK and must read and save the
                // changed entity through the Entity property itself.
                if (this.AutoSave)
                    Entity.Save();

                DialogResult = DialogResult.OK;
                Close();
            }
            finally
            {
                WaitHandler.Hourglass(false);
            }
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // A result of None lets the caller tell a plain close apart from a confirmed OK.
            DialogResult = DialogResult.None;

            //Close the form
            Close();
        }

        /// <summary>
        /// Releases the component container that the label and editor controls were registered with
        /// in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and registers the buttons and the form with the authorization
        /// provider. Most inputs are read-only with a light gray background. Only txtProductName
        /// and txtRemark stay editable, because the editable setting on txtTorlalioColor here is
        /// overridden to read-only in ResetDataSource.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cdmUnActivity = new ALLATRO.UI.Controls.Button();
            this.cmdActivity = new ALLATRO.UI.Controls.Button();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.allowAddAttach = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.allowDeleteAttach = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.chkIsActivity = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.txtConfiguration = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.labelConfiguration = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelProductId = new ALLATRO.UI.Controls.Label(this.components);
            this.labelProductName = new ALLATRO.UI.Controls.Label(this.components);
            this.labelTorlalioBrand = new ALLATRO.UI.Controls.Label(this.components);
            this.labelTorlalioCategory = new ALLATRO.UI.Controls.Label(this.components);
            this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label(this.components);
            this.labelEngineModels = new ALLATRO.UI.Controls.Label(this.components);
            this.labelGradesType = new ALLATRO.UI.Controls.Label(this.components);
            this.labelPackageType = new ALLATRO.UI.Controls.Label(this.components);
            this.labelColorCode = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.txtProductId = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtProductName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lkpPackageType = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtTorlalioColor = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lblIsStop = new ALLATRO.UI.Controls.Label(this.components);
            this.txtFrameType = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label5 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtModelsId = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.车体类别 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtEngineModels = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtGradesType = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtTorlalioSeries = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtTorlalioBrand = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtTorlalioCategory = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtTorlalioModels = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtModelsName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.label3 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtGBClass = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label4 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtTorlalioClass = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label6 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtEngineType = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtSalesGrade = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label7 = new ALLATRO.UI.Controls.Label(this.components);
            this.chkIsNewTorlalioModels = new ALLATRO.UI.Controls.CheckEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfiguration.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPackageType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrameType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradesType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioSeries.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioModels.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGBClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioClass.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesGrade.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNewTorlalioModels.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cdmUnActivity
            // 
            this.cdmUnActivity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cdmUnActivity, true);
            AuthorizProvider.SetDescription(this.cdmUnActivity, "停用产品");
            AuthorizProvider.SetID(this.cdmUnActivity, "F79497FB-D08B-491F-A03A-76EED09F27AE");
            this.cdmUnActivity.Location = new System.Drawing.Point(397, 548);
            this.cdmUnActivity.Name = "cdmUnActivity";
            AuthorizProvider.SetParent(this.cdmUnActivity, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.cdmUnActivity.ReadOnly = false;
            this.cdmUnActivity.RightEnable = true;
            this.cdmUnActivity.Size = new System.Drawing.Size(84, 37);
            this.cdmUnActivity.TabIndex = 25;
            this.cdmUnActivity.Text = "停用";
            this.cdmUnActivity.Click += new System.EventHandler(this.cdmUnActivity_Click);
            // 
            // cmdActivity
            // 
            this.cmdActivity.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdActivity, true);
            AuthorizProvider.SetDescription(this.cmdActivity, "激活产品");
            AuthorizProvider.SetID(this.cmdActivity, "12D56158-B34B-42EC-9CF0-F632B1D18E8D");
            this.cmdActivity.Location = new System.Drawing.Point(307, 548);
            this.cmdActivity.Name = "cmdActivity";
            AuthorizProvider.SetParent(this.cmdActivity, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.cmdActivity.ReadOnly = false;
            this.cmdActivity.RightEnable = true;
            this.cmdActivity.Size = new System.Drawing.Size(84, 37);
            this.cmdActivity.TabIndex = 24;
            this.cmdActivity.Text = "激活";
            this.cmdActivity.Click += new System.EventHandler(this.cmdActivity_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, true);
            AuthorizProvider.SetDescription(this.cmdOk, "摩托车产品信息维护");
            AuthorizProvider.SetID(this.cmdOk, "A4C1069F-652E-4A0A-9274-1580C7C9147A");
            this.cmdOk.Location = new System.Drawing.Point(487, 548);
            this.cmdOk.Name = "cmdOk";
            AuthorizProvider.SetParent(this.cmdOk, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(84, 37);
            this.cmdOk.TabIndex = 26;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "EB8C7586-018A-4ADA-9679-6821913B12FC");
            this.cmdClose.Location = new System.Drawing.Point(577, 548);
            this.cmdClose.Name = "cmdClose";
            AuthorizProvider.SetParent(this.cmdClose, "");
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(84, 37);
            this.cmdClose.TabIndex = 27;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            // 
            // allowAddAttach
            // 
            AuthorizProvider.SetAuthorizable(this.allowAddAttach, true);
            AuthorizProvider.SetDescription(this.allowAddAttach, "");
            this.allowAddAttach.Enabled = true;
            AuthorizProvider.SetID(this.allowAddAttach, "9B6DABFE-C296-42A3-A7E2-B3BBB0A27EAC");
            AuthorizProvider.SetParent(this.allowAddAttach, "");
            this.allowAddAttach.ReadOnly = false;
            this.allowAddAttach.RightEnable = true;
            // 
            // allowDeleteAttach
            // 
            AuthorizProvider.SetAuthorizable(this.allowDeleteAttach, true);
            AuthorizProvider.SetDescription(this.allowDeleteAttach, "");
            this.allowDeleteAttach.Enabled = true;
            AuthorizProvider.SetID(this.allowDeleteAttach, "22316FB1-2305-41F6-8F6C-C13FFACD2392");
            AuthorizProvider.SetParent(this.allowDeleteAttach, "");
            this.allowDeleteAttach.ReadOnly = false;
            this.allowDeleteAttach.RightEnable = true;
            // 
            // chkIsActivity
            // 
            this.chkIsActivity.AllowNullInput = false;
            this.chkIsActivity.Location = new System.Drawing.Point(415, 12);
            this.chkIsActivity.MaxLength = 0;
            this.chkIsActivity.Name = "chkIsActivity";
            this.chkIsActivity.Properties.Caption = "启用";
            this.chkIsActivity.Properties.ReadOnly = true;
            this.chkIsActivity.ReadOnly = true;
            this.chkIsActivity.Size = new System.Drawing.Size(113, 19);
            this.chkIsActivity.TabIndex = 1;
            this.chkIsActivity.ValidateGroup = null;
            // 
            // txtConfiguration
            // 
            this.txtConfiguration.AllowNullInput = true;
            this.txtConfiguration.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtConfiguration.Location = new System.Drawing.Point(123, 243);
            this.txtConfiguration.MaxLength = 0;
            this.txtConfiguration.Name = "txtConfiguration";
            this.txtConfiguration.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtConfiguration.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtConfiguration.Properties.Appearance.Options.UseBackColor = true;
            this.txtConfiguration.Properties.ReadOnly = true;
            this.txtConfiguration.ReadOnly = true;
            this.txtConfiguration.Size = new System.Drawing.Size(542, 140);
            this.txtConfiguration.TabIndex = 18;
            this.txtConfiguration.ValidateGroup = null;
            // 
            // txtRemark
            // 
            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtRemark.Location = new System.Drawing.Point(123, 389);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(539, 73);
            this.txtRemark.TabIndex = 19;
            this.txtRemark.ValidateGroup = null;
            // 
            // labelConfiguration
            // 
            this.labelConfiguration.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelConfiguration.Location = new System.Drawing.Point(83, 244);
            this.labelConfiguration.Name = "labelConfiguration";
            this.labelConfiguration.Size = new System.Drawing.Size(31, 27);
            this.labelConfiguration.TabIndex = 151;
            this.labelConfiguration.Text = "配置";
            this.labelConfiguration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(77, 391);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(31, 14);
            this.labelRemark.TabIndex = 154;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelProductId
            // 
            this.labelProductId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductId.Location = new System.Drawing.Point(59, 17);
            this.labelProductId.Name = "labelProductId";
            this.labelProductId.Size = new System.Drawing.Size(55, 14);
            this.labelProductId.TabIndex = 110;
            this.labelProductId.Text = "物料代码";
            this.labelProductId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelProductName
            // 
            this.labelProductName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductName.Location = new System.Drawing.Point(59, 40);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(55, 14);
            this.labelProductName.TabIndex = 113;
            this.labelProductName.Text = "物料名称";
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTorlalioBrand
            // 
            this.labelTorlalioBrand.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorlalioBrand.Location = new System.Drawing.Point(83, 63);
            this.labelTorlalioBrand.Name = "labelTorlalioBrand";
            this.labelTorlalioBrand.Size = new System.Drawing.Size(31, 14);
            this.labelTorlalioBrand.TabIndex = 121;
            this.labelTorlalioBrand.Text = "品牌";
            this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTorlalioCategory
            // 
            this.labelTorlalioCategory.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorlalioCategory.Location = new System.Drawing.Point(59, 89);
            this.labelTorlalioCategory.Name = "labelTorlalioCategory";
            this.labelTorlalioCategory.Size = new System.Drawing.Size(55, 14);
            this.labelTorlalioCategory.TabIndex = 125;
            this.labelTorlalioCategory.Text = "车型";
            this.labelTorlalioCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelTorlalioSeries
            // 
            this.labelTorlalioSeries.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorlalioSeries.Location = new System.Drawing.Point(401, 63);
            this.labelTorlalioSeries.Name = "labelTorlalioSeries";
            this.labelTorlalioSeries.Size = new System.Drawing.Size(31, 14);
            this.labelTorlalioSeries.TabIndex = 128;
            this.labelTorlalioSeries.Text = "系列";
            this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelEngineModels
            // 
            this.labelEngineModels.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelEngineModels.Location = new System.Drawing.Point(47, 193);
            this.labelEngineModels.Name = "labelEngineModels";
            this.labelEngineModels.Size = new System.Drawing.Size(67, 14);
            this.labelEngineModels.TabIndex = 131;
            this.labelEngineModels.Text = "发动机类别";
            this.labelEngineModels.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelGradesType
            // 
            this.labelGradesType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGradesType.Location = new System.Drawing.Point(260, 166);
            this.labelGradesType.Name = "labelGradesType";
            this.labelGradesType.Size = new System.Drawing.Size(31, 14);
            this.labelGradesType.TabIndex = 134;
            this.labelGradesType.Text = "档次";
            this.labelGradesType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelPackageType
            // 
            this.labelPackageType.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPackageType.Location = new System.Drawing.Point(443, 219);
            this.labelPackageType.Name = "labelPackageType";
            this.labelPackageType.Size = new System.Drawing.Size(55, 14);
            this.labelPackageType.TabIndex = 136;
            this.labelPackageType.Text = "包装类型";
            this.labelPackageType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelColorCode
            // 
            this.labelColorCode.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelColorCode.Location = new System.Drawing.Point(59, 139);
            this.labelColorCode.Name = "labelColorCode";
            this.labelColorCode.Size = new System.Drawing.Size(55, 14);
            this.labelColorCode.TabIndex = 140;
            this.labelColorCode.Text = "颜色";
            this.labelColorCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(53, 469);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(55, 14);
            this.labelCreateUser.TabIndex = 147;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point(442, 469);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(55, 14);
            this.labelCreateDatetime.TabIndex = 148;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(53, 493);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(55, 14);
            this.labelLastUpdateUser.TabIndex = 149;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(442, 493);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(55, 14);
            this.labelLastUpdateDatetime.TabIndex = 150;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProductId
            // 
            this.txtProductId.AllowNullInput = true;
            this.txtProductId.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtProductId.EnterMoveNextControl = true;
            this.txtProductId.Location = new System.Drawing.Point(123, 14);
            this.txtProductId.MaxLength = 0;
            this.txtProductId.Name = "txtProductId";
            this.txtProductId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductId.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtProductId.Properties.Appearance.Options.UseBackColor = true;
            this.txtProductId.Properties.ReadOnly = true;
            this.txtProductId.ReadOnly = true;
            this.txtProductId.Size = new System.Drawing.Size(160, 21);
            this.txtProductId.TabIndex = 0;
            this.txtProductId.ValidateGroup = null;
            // 
            // txtProductName
            // 
            this.txtProductName.AllowNullInput = true;
            this.txtProductName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtProductName.EnterMoveNextControl = true;
            this.txtProductName.Location = new System.Drawing.Point(123, 37);
            this.txtProductName.MaxLength = 0;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductName.ReadOnly = false;
            this.txtProductName.Size = new System.Drawing.Size(540, 21);
            this.txtProductName.TabIndex = 2;
            this.txtProductName.ValidateGroup = null;
            // 
            // lkpPackageType
            // 
            this.lkpPackageType.AllowNullInput = true;
            this.lkpPackageType.CodeField = null;
            this.lkpPackageType.EnterMoveNextControl = true;
            this.lkpPackageType.Location = new System.Drawing.Point(505, 216);
            this.lkpPackageType.MaxLength = 0;
            this.lkpPackageType.Name = "lkpPackageType";
            this.lkpPackageType.NameControl = null;
            this.lkpPackageType.NameField = null;
            this.lkpPackageType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lkpPackageType.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.lkpPackageType.Properties.Appearance.Options.UseBackColor = true;
            this.lkpPackageType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpPackageType.Properties.NullText = "";
            this.lkpPackageType.Properties.ReadOnly = true;
            this.lkpPackageType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpPackageType.ReadOnly = true;
            this.lkpPackageType.Size = new System.Drawing.Size(160, 21);
            this.lkpPackageType.TabIndex = 17;
            this.lkpPackageType.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtCreateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(123, 466);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(313, 21);
            this.txtCreateUser.TabIndex = 20;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.TextMaskBoxMode;
            this.dteCreateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(503, 466);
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
            this.dteCreateDatetime.TabIndex = 21;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtLastUpdateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(123, 490);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(313, 21);
            this.txtLastUpdateUser.TabIndex = 22;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.TextMaskBoxMode;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(503, 490);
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
            this.dteLastUpdateDatetime.TabIndex = 23;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // txtTorlalioColor
            // 
            this.txtTorlalioColor.AllowNullInput = true;
            this.txtTorlalioColor.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtTorlalioColor.EnterMoveNextControl = true;
            this.txtTorlalioColor.Location = new System.Drawing.Point(121, 136);
            this.txtTorlalioColor.MaxLength = 0;
            this.txtTorlalioColor.Name = "txtTorlalioColor";
            this.txtTorlalioColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioColor.ReadOnly = false;
            this.txtTorlalioColor.Size = new System.Drawing.Size(112, 21);
            this.txtTorlalioColor.TabIndex = 8;
            this.txtTorlalioColor.ValidateGroup = null;
            // 
            // lblIsStop
            // 
            this.lblIsStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblIsStop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblIsStop.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsStop.ForeColor = System.Drawing.Color.Red;
            this.lblIsStop.Location = new System.Drawing.Point(307, 3);
            this.lblIsStop.Name = "lblIsStop";
            this.lblIsStop.Size = new System.Drawing.Size(102, 32);
            this.lblIsStop.TabIndex = 160;
            this.lblIsStop.Text = "已停用";
            this.lblIsStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFrameType
            // 
            this.txtFrameType.AllowNullInput = true;
            this.txtFrameType.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtFrameType.EnterMoveNextControl = true;
            this.txtFrameType.Location = new System.Drawing.Point(121, 163);
            this.txtFrameType.MaxLength = 0;
            this.txtFrameType.Name = "txtFrameType";
            this.txtFrameType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtFrameType.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtFrameType.Properties.Appearance.Options.UseBackColor = true;
            this.txtFrameType.Properties.ReadOnly = true;
            this.txtFrameType.ReadOnly = true;
            this.txtFrameType.Size = new System.Drawing.Size(112, 21);
            this.txtFrameType.TabIndex = 11;
            this.txtFrameType.ValidateGroup = null;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(36, 219);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 14);
            this.label5.TabIndex = 168;
            this.label5.Text = "型号规格";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtModelsId
            // 
            this.txtModelsId.AllowNullInput = true;
            this.txtModelsId.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtModelsId.EnterMoveNextControl = true;
            this.txtModelsId.Location = new System.Drawing.Point(121, 216);
            this.txtModelsId.MaxLength = 0;
            this.txtModelsId.Name = "txtModelsId";
            this.txtModelsId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtModelsId.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtModelsId.Properties.Appearance.Options.UseBackColor = true;
            this.txtModelsId.Properties.ReadOnly = true;
            this.txtModelsId.ReadOnly = true;
            this.txtModelsId.Size = new System.Drawing.Size(299, 21);
            this.txtModelsId.TabIndex = 16;
            this.txtModelsId.ValidateGroup = null;
            // 
            // 车体类别
            // 
            this.车体类别.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.车体类别.ForeColor = System.Drawing.Color.Black;
            this.车体类别.Location = new System.Drawing.Point(59, 166);
            this.车体类别.Name = "车体类别";
            this.车体类别.Size = new System.Drawing.Size(55, 14);
            this.车体类别.TabIndex = 167;
            this.车体类别.Text = "车体类别";
            this.车体类别.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEngineModels
            // 
            this.txtEngineModels.AllowNullInput = true;
            this.txtEngineModels.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtEngineModels.EnterMoveNextControl = true;
            this.txtEngineModels.Location = new System.Drawing.Point(121, 190);
            this.txtEngineModels.MaxLength = 0;
            this.txtEngineModels.Name = "txtEngineModels";
            this.txtEngineModels.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtEngineModels.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtEngineModels.Properties.Appearance.Options.UseBackColor = true;
            this.txtEngineModels.Properties.ReadOnly = true;
            this.txtEngineModels.ReadOnly = true;
            this.txtEngineModels.Size = new System.Drawing.Size(200, 21);
            this.txtEngineModels.TabIndex = 14;
            this.txtEngineModels.ValidateGroup = null;
            // 
            // txtGradesType
            // 
            this.txtGradesType.AllowNullInput = true;
            this.txtGradesType.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtGradesType.EnterMoveNextControl = true;
            this.txtGradesType.Location = new System.Drawing.Point(297, 163);
            this.txtGradesType.MaxLength = 0;
            this.txtGradesType.Name = "txtGradesType";
            this.txtGradesType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtGradesType.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtGradesType.Properties.Appearance.Options.UseBackColor = true;
            this.txtGradesType.Properties.ReadOnly = true;
            this.txtGradesType.ReadOnly = true;
            this.txtGradesType.Size = new System.Drawing.Size(160, 21);
            this.txtGradesType.TabIndex = 12;
            this.txtGradesType.ValidateGroup = null;
            // 
            // txtTorlalioSeries
            // 
            this.txtTorlalioSeries.AllowNullInput = true;
            this.txtTorlalioSeries.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtTorlalioSeries.EnterMoveNextControl = true;
            this.txtTorlalioSeries.Location = new System.Drawing.Point(438, 60);
            this.txtTorlalioSeries.MaxLength = 0;
            this.txtTorlalioSeries.Name = "txtTorlalioSeries";
            this.txtTorlalioSeries.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioSeries.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtTorlalioSeries.Properties.Appearance.Options.UseBackColor = true;
            this.txtTorlalioSeries.Properties.ReadOnly = true;
            this.txtTorlalioSeries.ReadOnly = true;
            this.txtTorlalioSeries.Size = new System.Drawing.Size(225, 21);
            this.txtTorlalioSeries.TabIndex = 4;
            this.txtTorlalioSeries.ValidateGroup = null;
            // 
            // txtTorlalioBrand
            // 
            this.txtTorlalioBrand.AllowNullInput = true;
            this.txtTorlalioBrand.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtTorlalioBrand.EnterMoveNextControl = true;
            this.txtTorlalioBrand.Location = new System.Drawing.Point(123, 60);
            this.txtTorlalioBrand.MaxLength = 0;
            this.txtTorlalioBrand.Name = "txtTorlalioBrand";
            this.txtTorlalioBrand.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioBrand.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtTorlalioBrand.Properties.Appearance.Options.UseBackColor = true;
            this.txtTorlalioBrand.Properties.ReadOnly = true;
            this.txtTorlalioBrand.ReadOnly = true;
            this.txtTorlalioBrand.Size = new System.Drawing.Size(198, 21);
            this.txtTorlalioBrand.TabIndex = 3;
            this.txtTorlalioBrand.ValidateGroup = null;
            // 
            // txtTorlalioCategory
            // 
            this.txtTorlalioCategory.AllowNullInput = true;
            this.txtTorlalioCategory.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtTorlalioCategory.EnterMoveNextControl = true;
            this.txtTorlalioCategory.Location = new System.Drawing.Point(122, 86);
            this.txtTorlalioCategory.MaxLength = 0;
            this.txtTorlalioCategory.Name = "txtTorlalioCategory";
            this.txtTorlalioCategory.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioCategory.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtTorlalioCategory.Properties.Appearance.Options.UseBackColor = true;
            this.txtTorlalioCategory.Properties.ReadOnly = true;
            this.txtTorlalioCategory.ReadOnly = true;
            this.txtTorlalioCategory.Size = new System.Drawing.Size(198, 21);
            this.txtTorlalioCategory.TabIndex = 5;
            this.txtTorlalioCategory.ValidateGroup = null;
            // 
            // txtTorlalioModels
            // 
            this.txtTorlalioModels.AllowNullInput = true;
            this.txtTorlalioModels.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtTorlalioModels.EnterMoveNextControl = true;
            this.txtTorlalioModels.Location = new System.Drawing.Point(438, 86);
            this.txtTorlalioModels.MaxLength = 0;
            this.txtTorlalioModels.Name = "txtTorlalioModels";
            this.txtTorlalioModels.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioModels.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtTorlalioModels.Properties.Appearance.Options.UseBackColor = true;
            this.txtTorlalioModels.Properties.ReadOnly = true;
            this.txtTorlalioModels.ReadOnly = true;
            this.txtTorlalioModels.Size = new System.Drawing.Size(225, 21);
            this.txtTorlalioModels.TabIndex = 6;
            this.txtTorlalioModels.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(364, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 14);
            this.label1.TabIndex = 128;
            this.label1.Text = "配置代码";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtModelsName
            // 
            this.txtModelsName.AllowNullInput = true;
            this.txtModelsName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtModelsName.EnterMoveNextControl = true;
            this.txtModelsName.Location = new System.Drawing.Point(121, 109);
            this.txtModelsName.MaxLength = 0;
            this.txtModelsName.Name = "txtModelsName";
            this.txtModelsName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtModelsName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtModelsName.Properties.Appearance.Options.UseBackColor = true;
            this.txtModelsName.Properties.ReadOnly = true;
            this.txtModelsName.ReadOnly = true;
            this.txtModelsName.Size = new System.Drawing.Size(540, 21);
            this.txtModelsName.TabIndex = 7;
            this.txtModelsName.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(44, 112);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 14);
            this.label2.TabIndex = 128;
            this.label2.Text = "配置名称";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(473, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 14);
            this.label3.TabIndex = 140;
            this.label3.Text = "排放";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtGBClass
            // 
            this.txtGBClass.AllowNullInput = true;
            this.txtGBClass.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtGBClass.EnterMoveNextControl = true;
            this.txtGBClass.Location = new System.Drawing.Point(534, 136);
            this.txtGBClass.MaxLength = 0;
            this.txtGBClass.Name = "txtGBClass";
            this.txtGBClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtGBClass.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtGBClass.Properties.Appearance.Options.UseBackColor = true;
            this.txtGBClass.Properties.ReadOnly = true;
            this.txtGBClass.ReadOnly = true;
            this.txtGBClass.Size = new System.Drawing.Size(129, 21);
            this.txtGBClass.TabIndex = 10;
            this.txtGBClass.ValidateGroup = null;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(236, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(55, 14);
            this.label4.TabIndex = 140;
            this.label4.Text = "款式";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTorlalioClass
            // 
            this.txtTorlalioClass.AllowNullInput = true;
            this.txtTorlalioClass.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtTorlalioClass.EnterMoveNextControl = true;
            this.txtTorlalioClass.Location = new System.Drawing.Point(297, 136);
            this.txtTorlalioClass.MaxLength = 0;
            this.txtTorlalioClass.Name = "txtTorlalioClass";
            this.txtTorlalioClass.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioClass.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtTorlalioClass.Properties.Appearance.Options.UseBackColor = true;
            this.txtTorlalioClass.Properties.ReadOnly = true;
            this.txtTorlalioClass.ReadOnly = true;
            this.txtTorlalioClass.Size = new System.Drawing.Size(162, 21);
            this.txtTorlalioClass.TabIndex = 9;
            this.txtTorlalioClass.ValidateGroup = null;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(460, 169);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(67, 14);
            this.label6.TabIndex = 131;
            this.label6.Text = "排量";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEngineType
            // 
            this.txtEngineType.AllowNullInput = true;
            this.txtEngineType.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtEngineType.EnterMoveNextControl = true;
            this.txtEngineType.Location = new System.Drawing.Point(534, 166);
            this.txtEngineType.MaxLength = 0;
            this.txtEngineType.Name = "txtEngineType";
            this.txtEngineType.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtEngineType.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtEngineType.Properties.Appearance.Options.UseBackColor = true;
            this.txtEngineType.Properties.ReadOnly = true;
            this.txtEngineType.ReadOnly = true;
            this.txtEngineType.Size = new System.Drawing.Size(129, 21);
            this.txtEngineType.TabIndex = 13;
            this.txtEngineType.ValidateGroup = null;
            // 
            // txtSalesGrade
            // 
            this.txtSalesGrade.AllowNullInput = true;
            this.txtSalesGrade.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Regex;
            this.txtSalesGrade.EnterMoveNextControl = true;
            this.txtSalesGrade.Location = new System.Drawing.Point(438, 193);
            this.txtSalesGrade.MaxLength = 0;
            this.txtSalesGrade.Name = "txtSalesGrade";
            this.txtSalesGrade.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSalesGrade.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtSalesGrade.Properties.Appearance.Options.UseBackColor = true;
            this.txtSalesGrade.Properties.ReadOnly = true;
            this.txtSalesGrade.ReadOnly = true;
            this.txtSalesGrade.Size = new System.Drawing.Size(227, 21);
            this.txtSalesGrade.TabIndex = 15;
            this.txtSalesGrade.ValidateGroup = null;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(366, 196);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 14);
            this.label7.TabIndex = 131;
            this.label7.Text = "市场推广";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chkIsNewTorlalioModels
            // 
            this.chkIsNewTorlalioModels.AllowNullInput = false;
            this.chkIsNewTorlalioModels.Location = new System.Drawing.Point(534, 12);
            this.chkIsNewTorlalioModels.MaxLength = 0;
            this.chkIsNewTorlalioModels.Name = "chkIsNewTorlalioModels";
            this.chkIsNewTorlalioModels.Properties.Caption = "是新车型";
            this.chkIsNewTorlalioModels.Properties.ReadOnly = true;
            this.chkIsNewTorlalioModels.ReadOnly = true;
            this.chkIsNewTorlalioModels.Size = new System.Drawing.Size(160, 19);
            this.chkIsNewTorlalioModels.TabIndex = 1;
            this.chkIsNewTorlalioModels.ValidateGroup = null;
            // 
            // frmMTTorlalioProduct
            // 
            AuthorizProvider.SetAuthorizable(this, true);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(788, 597);
            this.Controls.Add(this.txtFrameType);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtTorlalioModels);
            this.Controls.Add(this.txtTorlalioCategory);
            this.Controls.Add(this.txtTorlalioBrand);
            this.Controls.Add(this.txtTorlalioSeries);
            this.Controls.Add(this.txtGradesType);
            this.Controls.Add(this.txtEngineType);
            this.Controls.Add(this.txtSalesGrade);
            this.Controls.Add(this.txtEngineModels);
            this.Controls.Add(this.txtModelsId);
            this.Controls.Add(this.车体类别);
            this.Controls.Add(this.lblIsStop);
            this.Controls.Add(this.txtGBClass);
            this.Controls.Add(this.txtTorlalioClass);
            this.Controls.Add(this.txtTorlalioColor);
            this.Controls.Add(this.chkIsNewTorlalioModels);
            this.Controls.Add(this.chkIsActivity);
            this.Controls.Add(this.txtConfiguration);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelConfiguration);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelProductId);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelTorlalioBrand);
            this.Controls.Add(this.labelTorlalioCategory);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.labelTorlalioSeries);
            this.Controls.Add(this.labelEngineModels);
            this.Controls.Add(this.labelGradesType);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.labelPackageType);
            this.Controls.Add(this.labelColorCode);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.txtProductId);
            this.Controls.Add(this.txtModelsName);
            this.Controls.Add(this.txtProductName);
            this.Controls.Add(this.lkpPackageType);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdClose);
            this.Controls.Add(this.cdmUnActivity);
            this.Controls.Add(this.cmdActivity);
            this.CurrentStatus = null;
            AuthorizProvider.SetDescription(this, "摩托车产品维护");
            AuthorizProvider.SetID(this, "A4C1069F-652E-4A0A-9274-1580C7C9147A");
            this.Name = "frmMTTorlalioProduct";
            AuthorizProvider.SetParent(this, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.Text = "产品信息 ";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtConfiguration.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpPackageType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFrameType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGradesType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioSeries.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioModels.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtModelsName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGBClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioClass.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEngineType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalesGrade.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkIsNewTorlalioModels.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        
        /// <summary>
        /// Returns editable status of this form.
        /// </summary>
        public bool EnableEdit
        {
            // Reading or setting this does not rebind anything. The new value takes effect only
            // the next time ResetDataSource runs.
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        /// <summary>
        /// Returns the entity stored in this form.
        /// </summary>
        public BRAMENEX.Entity.MTTorlalioProduct Entity
        {
            // Replacing the entity here does not refresh the controls. Call ResetDataSource to
            // bind the new object.
            get { return entity; }
            set { entity = value; }
        }
    }
}
