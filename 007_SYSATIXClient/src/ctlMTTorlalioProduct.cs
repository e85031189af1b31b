/*
 * A WinForms user control that edits one MTTorlalioProduct. The entity arrives through a
 * constructor or ResetDataSource. On load, an unsaved entity gets its create and last-update audit
 * fields stamped from the current user session, and only then are the child controls bound to it.
 * ResetDataSource locks the ID field once the record is saved, keeps the audit fields and the
 * activity checkbox read-only, and shows the stopped banner only for a saved, inactive record. The
 * two buttons change IsActivity in memory only and ask the user to save from the toolbar.
 */
using System;
using System.Collections.Generic;

using ALLATRO.UI;
using ALLATRO.UI.Controls;

using ALLATRO.Persistence;
using G2.Session;

using SYSATIX.Entity;

using BRAMENEX.Entity;

namespace SYSATIX.Client
{
    /// <summary>
    /// Maintenance control for one MTTorlalioProduct. The activate and stop buttons are registered with
    /// the authorization provider under this control's parent ID.
    /// </summary>
    public class ctlMTTorlalioProduct : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Passed to Binding as the allow-edit flag and overwritten on every ResetDataSource call.
        /// </summary>
        private bool enableEdit = false;
        /// <summary>
        /// The record all editors are bound to. It is replaced on every ResetDataSource call.
        /// </summary>
        private MTTorlalioProduct entity;
		
        private Button cdmUnActivity;
        private Button cmdActivity;
        private ALLATRO.UI.Authorize.AuthorizableControl allowAddAttach;
        private ALLATRO.UI.Authorize.AuthorizableControl allowDeleteAttach;
        
        private CheckEdit chkIsActivity;
        
        private MemoEdit txtRemark;

        private Label labelRemark;
        private Label labelProductId;
        private Label labelProductName;
        private Label labelCreateUser;
        private Label labelCreateDatetime;
        private Label labelLastUpdateUser;
        private Label labelLastUpdateDatetime;

        private TextEdit txtProductId;
        private TextEdit txtProductName;
        private TextEdit txtCreateUser;
        private DateEdit dteCreateDatetime;
        private TextEdit txtLastUpdateUser;
        private DateEdit dteLastUpdateDatetime;
        private TextEdit txtTorlalioColor;
        private Label lblIsStop;
        private Label label1;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// EnableEdit stays false here, so binding on load is read-only unless ResetDataSource is
        /// later called with true.
        /// </summary>
        public ctlMTTorlalioProduct()
        {
            InitializeComponent();
            entity = new MTTorlalioProduct();        
        }

        /// <summary>
        /// A null entity is accepted. OnLoadEx then skips both stamping and binding, leaving the
        /// editors unbound until ResetDataSource supplies a record.
        /// </summary>
        public ctlMTTorlalioProduct(MTTorlalioProduct entity, bool enableEdit)
        {   
            InitializeComponent();        

            this.entity = entity;

            this.EnableEdit = enableEdit;
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Each audit attribute is written only if the entity's persistence metadata declares
            // it, so missing properties are skipped rather than set. For example, with only
            // CreateUser and CreateDatetime declared, just those two get values. DateTime.Now is
            // read separately for each field, so the create and update times can differ slightly.
            if (this.Entity != null && 
                !this.Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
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

            // Binding runs after the stamping, so the read-only audit editors show the values just
            // written.
            if (this.Entity != null)
            {
                // 控件数据绑定:请先确保已经设定了正确的数据源。
                this.ResetDataSource(this.Entity, this.EnableEdit);
            }
        }

        public override void ResetDataSource(object entity, bool allowEdit)
        {
            // The cast throws InvalidCastException if the object passed in is not an
            // MTTorlalioProduct.
            this.Entity = (MTTorlalioProduct)entity;            

            this.EnableEdit = allowEdit;
            base.Binding(base.Controls, typeof(MTTorlalioProduct), this.Entity, this.EnableEdit);   
		
            //单据主键不允许更改。
            this.txtProductId.ReadOnly = ((MTTorlalioProduct)entity).IsPersistent;

            // A new record never shows the banner, even when IsActivity is false.
            this.lblIsStop.Visible = this.Entity != null && 
                !this.Entity.IsActivity && 
                this.Entity.IsPersistent;

            // These are set after Binding, so they stay read-only even when allowEdit is true. The
            // activity flag can then change only through the two buttons.
            this.chkIsActivity.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
        }

        private void cmdActivity_Click(object sender, EventArgs e)
        {
            // The chained assignment sets the entity first, then mirrors the same value into the
            // checkbox. The banner is recomputed so it hides at once.
            this.chkIsActivity.Checked = this.Entity.IsActivity = true;
            this.lblIsStop.Visible = this.Entity != null && !this.Entity.IsActivity && this.Entity.IsPersistent;
            System.Windows.Forms.MessageBox.Show("已经设置，请点击工具栏的【保存】以使设置生效！");
        }

        private void cdmUnActivity_Click(object sender, EventArgs e)
        {
            // The banner appears only if the record is already persistent; a new record stays
            // unmarked until saved and reloaded.
            this.chkIsActivity.Checked = this.Entity.IsActivity = false;
            this.lblIsStop.Visible = this.Entity != null && !this.Entity.IsActivity && this.Entity.IsPersistent;
            System.Windows.Forms.MessageBox.Show("已经设置，请点击工具栏的【保存】以使设置生效！");
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container owns the editors and authorizable controls created with it,
            // so disposing it releases them too.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region 自动生成的代码
        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器 
        /// 修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cdmUnActivity = new ALLATRO.UI.Controls.Button();
            this.cmdActivity = new ALLATRO.UI.Controls.Button();
            this.allowAddAttach = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.allowDeleteAttach = new ALLATRO.UI.Authorize.AuthorizableControl(this.components);
            this.chkIsActivity = new ALLATRO.UI.Controls.CheckEdit(this.components);
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelProductId = new ALLATRO.UI.Controls.Label(this.components);
            this.labelProductName = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.txtProductId = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtProductName = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtTorlalioColor = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.lblIsStop = new ALLATRO.UI.Controls.Label(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // cdmUnActivity
            // 
            this.cdmUnActivity.Anchor = System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right;
            this.AuthorizProvider.SetAuthorizable(this.cdmUnActivity, true);
            this.AuthorizProvider.SetDescription(this.cdmUnActivity, "停用产品");
            this.AuthorizProvider.SetID(this.cdmUnActivity, "F79497FB-D08B-491F-A03A-76EED09F27AE");
            this.cdmUnActivity.Location = new System.Drawing.Point(470, 500);
            this.cdmUnActivity.Name = "cdmUnActivity";
            this.AuthorizProvider.SetParent(this.cdmUnActivity, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.cdmUnActivity.ReadOnly = false;
            this.cdmUnActivity.RightEnable = true;
            this.cdmUnActivity.Size = new System.Drawing.Size(75, 35);
            this.cdmUnActivity.TabIndex = 63;
            this.cdmUnActivity.Text = "停用";
            this.cdmUnActivity.Click += new System.EventHandler(this.cdmUnActivity_Click);
            // 
            // cmdActivity
            // 
            this.cmdActivity.Anchor = System.Windows.Forms.AnchorStyles.Bottom|System.Windows.Forms.AnchorStyles.Right;
            this.AuthorizProvider.SetAuthorizable(this.cmdActivity, true);
            this.AuthorizProvider.SetDescription(this.cmdActivity, "激活产品");
            this.AuthorizProvider.SetID(this.cmdActivity, "12D56158-B34B-42EC-9CF0-F632B1D18E8D");
            this.cmdActivity.Location = new System.Drawing.Point(385, 500);
            this.cmdActivity.Name = "cmdActivity";
            this.AuthorizProvider.SetParent(this.cmdActivity, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.cmdActivity.ReadOnly = false;
            this.cmdActivity.RightEnable = true;
            this.cmdActivity.Size = new System.Drawing.Size(75, 35);
            this.cmdActivity.TabIndex = 62;
            this.cmdActivity.Text = "启用";
            this.cmdActivity.Click += new System.EventHandler(this.cmdActivity_Click);
            // 
            // allowAddAttach
            // 
            this.AuthorizProvider.SetAuthorizable(this.allowAddAttach, true);
            this.AuthorizProvider.SetDescription(this.allowAddAttach, "");
            this.allowAddAttach.Enabled = true;
            this.AuthorizProvider.SetID(this.allowAddAttach, "9B6DABFE-C296-42A3-A7E2-B3BBB0A27EAC");
            this.AuthorizProvider.SetParent(this.allowAddAttach, "");
            this.allowAddAttach.ReadOnly = false;
            this.allowAddAttach.RightEnable = true;
            // 
            // allowDeleteAttach
            // 
            this.AuthorizProvider.SetAuthorizable(this.allowDeleteAttach, true);
            this.AuthorizProvider.SetDescription(this.allowDeleteAttach, "");
            this.allowDeleteAttach.Enabled = true;
            this.AuthorizProvider.SetID(this.allowDeleteAttach, "22316FB1-2305-41F6-8F6C-C13FFACD2392");
            this.AuthorizProvider.SetParent(this.allowDeleteAttach, "");
            this.allowDeleteAttach.ReadOnly = false;
            this.allowDeleteAttach.RightEnable = true;
            // 
            // chkIsActivity
            // 
            this.chkIsActivity.AllowNullInput = false;
            this.chkIsActivity.Location = new System.Drawing.Point(385, 24);
            this.chkIsActivity.MaxLength = 0;
            this.chkIsActivity.Name = "chkIsActivity";
            this.chkIsActivity.Properties.Caption = "是否启用";
            this.chkIsActivity.Properties.ReadOnly = true;
            this.chkIsActivity.ReadOnly = true;
            this.chkIsActivity.Size = new System.Drawing.Size(160, 19);
            this.chkIsActivity.TabIndex = 1;
            this.chkIsActivity.ValidateGroup = null;
            // 
            // txtRemark
            // 
            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Location = new System.Drawing.Point(78, 99);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(467, 66);
            this.txtRemark.TabIndex = 5;
            this.txtRemark.ValidateGroup = null;
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(44, 101);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(31, 14);
            this.labelRemark.TabIndex = 124;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelProductId
            // 
            this.labelProductId.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductId.Location = new System.Drawing.Point(20, 26);
            this.labelProductId.Name = "labelProductId";
            this.labelProductId.Size = new System.Drawing.Size(55, 14);
            this.labelProductId.TabIndex = 110;
            this.labelProductId.Text = "产品编码";
            this.labelProductId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelProductName
            // 
            this.labelProductName.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductName.Location = new System.Drawing.Point(20, 52);
            this.labelProductName.Name = "labelProductName";
            this.labelProductName.Size = new System.Drawing.Size(55, 14);
            this.labelProductName.TabIndex = 112;
            this.labelProductName.Text = "产品名称";
            this.labelProductName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(20, 171);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(55, 14);
            this.labelCreateUser.TabIndex = 120;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point(324, 171);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(55, 14);
            this.labelCreateDatetime.TabIndex = 121;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(20, 196);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(55, 14);
            this.labelLastUpdateUser.TabIndex = 122;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(324, 196);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(55, 14);
            this.labelLastUpdateDatetime.TabIndex = 123;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProductId
            // 
            this.txtProductId.AllowNullInput = true;
            this.txtProductId.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtProductId.EnterMoveNextControl = true;
            this.txtProductId.Location = new System.Drawing.Point(78, 23);
            this.txtProductId.MaxLength = 0;
            this.txtProductId.Name = "txtProductId";
            this.txtProductId.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductId.ReadOnly = false;
            this.txtProductId.Size = new System.Drawing.Size(160, 21);
            this.txtProductId.TabIndex = 0;
            this.txtProductId.ValidateGroup = null;
            // 
            // txtProductName
            // 
            this.txtProductName.AllowNullInput = true;
            this.txtProductName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtProductName.EnterMoveNextControl = true;
            this.txtProductName.Location = new System.Drawing.Point(78, 49);
            this.txtProductName.MaxLength = 0;
            this.txtProductName.Name = "txtProductName";
            this.txtProductName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtProductName.ReadOnly = false;
            this.txtProductName.Size = new System.Drawing.Size(467, 21);
            this.txtProductName.TabIndex = 2;
            this.txtProductName.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(78, 168);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 21);
            this.txtCreateUser.TabIndex = 115;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteCreateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(385, 168);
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
            this.dteCreateDatetime.TabIndex = 116;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(78, 193);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 118;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.DateTime;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(385, 193);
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
            this.dteLastUpdateDatetime.TabIndex = 119;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // txtTorlalioColor
            // 
            this.txtTorlalioColor.AllowNullInput = true;
            this.txtTorlalioColor.EditMaskType = ALLATRO.UI.Controls.EditMaskType.Text;
            this.txtTorlalioColor.EnterMoveNextControl = true;
            this.txtTorlalioColor.Location = new System.Drawing.Point(78, 72);
            this.txtTorlalioColor.MaxLength = 0;
            this.txtTorlalioColor.Name = "txtTorlalioColor";
            this.txtTorlalioColor.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioColor.ReadOnly = false;
            this.txtTorlalioColor.Size = new System.Drawing.Size(301, 21);
            this.txtTorlalioColor.TabIndex = 4;
            this.txtTorlalioColor.ValidateGroup = null;
            // 
            // lblIsStop
            // 
            this.lblIsStop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblIsStop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblIsStop.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIsStop.ForeColor = System.Drawing.Color.Red;
            this.lblIsStop.Location = new System.Drawing.Point(228, 238);
            this.lblIsStop.Name = "lblIsStop";
            this.lblIsStop.Size = new System.Drawing.Size(102, 32);
            this.lblIsStop.TabIndex = 155;
            this.lblIsStop.Text = "已停用";
            this.lblIsStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(20, 75);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 14);
            this.label1.TabIndex = 112;
            this.label1.Text = "颜色";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ctlMTTorlalioProduct
            // 
            this.AuthorizProvider.SetAuthorizable(this, true);
            this.AutoScroll = true;
            this.Controls.Add(this.lblIsStop);
            this.Controls.Add(this.txtTorlalioColor);
            this.Controls.Add(this.chkIsActivity);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelProductId);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelProductName);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.txtProductId);
            this.Controls.Add(this.txtProductName);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            this.Controls.Add(this.cdmUnActivity);
            this.Controls.Add(this.cmdActivity);
            this.AuthorizProvider.SetDescription(this, "摩托车产品维护");
            this.AuthorizProvider.SetID(this, "A4C1069F-652E-4A0A-9274-1580C7C9147A");
            this.Name = "ctlMTTorlalioProduct";
            this.AuthorizProvider.SetParent(this, "C4C97124-0331-493C-BE96-BFADDD4AC0CF");
            this.Size = new System.Drawing.Size(595, 548);
            ((System.ComponentModel.ISupportInitialize)(this.chkIsActivity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductId.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProductName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region Getter and Setter
        /// <summary>
        /// Plain wrapper over enableEdit; setting it does not rebind the editors, only
        /// ResetDataSource does.
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        /// <summary>
        /// Setting Entity directly does not rebind the editors; use ResetDataSource to switch
        /// records.
        /// </summary>
        public MTTorlalioProduct Entity
        {
            get { return entity; }
            set { entity = value; }
        }
        #endregion
    }
}
