/*
 * Shows one contact-information entity in a dialog and, depending on a flag, lets the user edit
 * it. A caller passes the entity and the edit flag to the two-argument constructor. Both values
 * are used only when the form loads: a new entity first gets audit fields filled from the current
 * user session, then the controls are bound to it and the company-code lookup is filled from a
 * provider. Each button closes the dialog with a DialogResult that the caller reads.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using ALLATRO.UI;
using ALLATRO.UI.Provider;
using ALLATRO.Persistence;
using ALLATRO.Utils;

using SYSATIX.Entity;
using SYSATIX.Client;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.Detail
{
    /// <summary>
    /// Labels and editors sit in a two-column grid, so a new field needs both a label and an editor
    /// placed in the same row pattern.
    /// </summary>
    public class frmOGCompanyContactInfo : FormEx
    {
        /// <summary>
        /// Starts as false, so the parameterless constructor gives a form whose bindings are not
        /// editable unless the flag is set before the form loads.
        /// </summary>
        private bool enableEdit = false;
        /// <summary>
        /// May be null; in that case the load step skips the audit defaults and the binding, and
        /// the controls stay empty.
        /// </summary>
        private BRAMENEX.Entity.OGCompanyContactInfo entity;

        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelCompanyCode;
        private ALLATRO.UI.Controls.Label labelAddress;
        private ALLATRO.UI.Controls.Label labelPostcode;
        private ALLATRO.UI.Controls.Label labelContacter;
        private ALLATRO.UI.Controls.Label labelContactTitle;
        private ALLATRO.UI.Controls.Label labelTelephone;
        private ALLATRO.UI.Controls.Label labelMail;
        private ALLATRO.UI.Controls.Label labelFax;
        private ALLATRO.UI.Controls.Label labelHomePage;
        private ALLATRO.UI.Controls.Label labelMSN;
        private ALLATRO.UI.Controls.Label labelQQ;
        private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
        private ALLATRO.UI.Controls.TextEdit txtAddress;
        private ALLATRO.UI.Controls.TextEdit txtPostcode;
        private ALLATRO.UI.Controls.TextEdit txtContacter;
        private ALLATRO.UI.Controls.TextEdit txtContactTitle;
        private ALLATRO.UI.Controls.TextEdit txtTelephone;
        private ALLATRO.UI.Controls.TextEdit txtMail;
        private ALLATRO.UI.Controls.TextEdit txtFax;
        private ALLATRO.UI.Controls.TextEdit txtHomePage;
        private ALLATRO.UI.Controls.TextEdit txtMSN;
        private ALLATRO.UI.Controls.TextEdit txtQQ;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmOGCompanyContactInfo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="entity">实体对象</param>
        /// <param name="enableEdit">是否可编辑</param>
        public frmOGCompanyContactInfo(BRAMENEX.Entity.OGCompanyContactInfo entity,bool enableEdit):this()
        {
            // These are assigned after InitializeComponent has run through this(), and are read
            // only in OnLoadEx, so changing them after the form has loaded does not rebind it.
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool EnableEdit
        {
            set
            {
                enableEdit = value;
            }
            get
            {
                return enableEdit;
            }
        }

        /// <summary>
        /// 实体对象
        /// </summary>
        public BRAMENEX.Entity.OGCompanyContactInfo Entity
        {
            set
            {
                entity = value;
            }
            get
            {
                return entity;
            }
        }

        /// <summary>
        /// 载入时初始化
        /// </summary>
        protected override void OnLoadEx(System.EventArgs e)
        {
            // The audit defaults that follow apply only to an entity that is not yet persistent
            // and only while a user session exists. Each field is written only if the entity's
            // persistence metadata lists that property, so an entity without a given column skips
            // it instead of failing.
            base.OnLoadEx (e);

            //控制实体属性的默认值
            if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                //创建人
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                //创建人单位
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                //创建时间
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                //最后维护人
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                //最后维护单位
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                //最后维护时间
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // Binding runs after the defaults, so the controls show the stamped audit values.
            if (this.Entity != null)
                this.Binding(this.Controls, typeof(BRAMENEX.Entity.OGCompanyContactInfo), this.Entity, this.EnableEdit);

            // Runs even when Entity is null, so the lookup is always configured from the provider.
            BasicProvide.BeginSetLoopUpEdit(this,typeof(SYSATIX.Client.Provider.Dealer1Provider),lkpCompanyCode,true,true);
        }

        /// <summary>
        /// 确定按钮事件
        /// </summary>
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // OK only closes the dialog; saving the entity is left to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 取消按钮事件
        /// </summary>
        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// 关闭按钮事件
        /// </summary>
        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // For a form shown with ShowDialog, closing while the result is None gives the caller
            // Cancel.
            this.DialogResult = DialogResult.None;
            this.Close();
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Releases the container created in InitializeComponent before the base form disposes its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
        /// Labels sit at x 10 and 260 and editors at x 100 and 350. Rows are 22 pixels apart, so
        /// the n-th row (counting from 0) has its editor at y = 12 + 22n. The editors' property
        /// changes sit between BeginInit and EndInit calls.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOGCompanyContactInfo));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelCompanyCode = new ALLATRO.UI.Controls.Label();
            this.labelAddress = new ALLATRO.UI.Controls.Label();
            this.labelPostcode = new ALLATRO.UI.Controls.Label();
            this.labelContacter = new ALLATRO.UI.Controls.Label();
            this.labelContactTitle = new ALLATRO.UI.Controls.Label();
            this.labelTelephone = new ALLATRO.UI.Controls.Label();
            this.labelMail = new ALLATRO.UI.Controls.Label();
            this.labelFax = new ALLATRO.UI.Controls.Label();
            this.labelHomePage = new ALLATRO.UI.Controls.Label();
            this.labelMSN = new ALLATRO.UI.Controls.Label();
            this.labelQQ = new ALLATRO.UI.Controls.Label();
            this.lkpCompanyCode = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtAddress = new ALLATRO.UI.Controls.TextEdit();
            this.txtPostcode = new ALLATRO.UI.Controls.TextEdit();
            this.txtContacter = new ALLATRO.UI.Controls.TextEdit();
            this.txtContactTitle = new ALLATRO.UI.Controls.TextEdit();
            this.txtTelephone = new ALLATRO.UI.Controls.TextEdit();
            this.txtMail = new ALLATRO.UI.Controls.TextEdit();
            this.txtFax = new ALLATRO.UI.Controls.TextEdit();
            this.txtHomePage = new ALLATRO.UI.Controls.TextEdit();
            this.txtMSN = new ALLATRO.UI.Controls.TextEdit();
            this.txtQQ = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCompanyCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContacter.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContactTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHomePage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMSN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQQ.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelCompanyCode
            // 
            this.labelCompanyCode.AutoSize = false;
            this.labelCompanyCode.Location = new System.Drawing.Point(10, 17);
            this.labelCompanyCode.Name = "labelCompanyCode";
            this.labelCompanyCode.Size = new System.Drawing.Size(80, 16);
            this.labelCompanyCode.TabIndex = 1;
            this.labelCompanyCode.Text = "客户代码";
            this.labelCompanyCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCompanyCode);
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = false;
            this.labelAddress.Location = new System.Drawing.Point(260, 17);
            this.labelAddress.Name = "labelAddress";
            this.labelAddress.Size = new System.Drawing.Size(80, 16);
            this.labelAddress.TabIndex = 3;
            this.labelAddress.Text = "地址";
            this.labelAddress.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelAddress);
            // 
            // labelPostcode
            // 
            this.labelPostcode.AutoSize = false;
            this.labelPostcode.Location = new System.Drawing.Point(10, 39);
            this.labelPostcode.Name = "labelPostcode";
            this.labelPostcode.Size = new System.Drawing.Size(80, 16);
            this.labelPostcode.TabIndex = 5;
            this.labelPostcode.Text = "邮编";
            this.labelPostcode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelPostcode);
            // 
            // labelContacter
            // 
            this.labelContacter.AutoSize = false;
            this.labelContacter.Location = new System.Drawing.Point(260, 39);
            this.labelContacter.Name = "labelContacter";
            this.labelContacter.Size = new System.Drawing.Size(80, 16);
            this.labelContacter.TabIndex = 7;
            this.labelContacter.Text = "联系人";
            this.labelContacter.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelContacter);
            // 
            // labelContactTitle
            // 
            this.labelContactTitle.AutoSize = false;
            this.labelContactTitle.Location = new System.Drawing.Point(10, 61);
            this.labelContactTitle.Name = "labelContactTitle";
            this.labelContactTitle.Size = new System.Drawing.Size(80, 16);
            this.labelContactTitle.TabIndex = 9;
            this.labelContactTitle.Text = "联系人称谓";
            this.labelContactTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelContactTitle);
            // 
            // labelTelephone
            // 
            this.labelTelephone.AutoSize = false;
            this.labelTelephone.Location = new System.Drawing.Point(260, 61);
            this.labelTelephone.Name = "labelTelephone";
            this.labelTelephone.Size = new System.Drawing.Size(80, 16);
            this.labelTelephone.TabIndex = 11;
            this.labelTelephone.Text = "电话";
            this.labelTelephone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelTelephone);
            // 
            // labelMail
            // 
            this.labelMail.AutoSize = false;
            this.labelMail.Location = new System.Drawing.Point(10, 83);
            this.labelMail.Name = "labelMail";
            this.labelMail.Size = new System.Drawing.Size(80, 16);
            this.labelMail.TabIndex = 13;
            this.labelMail.Text = "邮件";
            this.labelMail.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMail);
            // 
            // labelFax
            // 
            this.labelFax.AutoSize = false;
            this.labelFax.Location = new System.Drawing.Point(260, 83);
            this.labelFax.Name = "labelFax";
            this.labelFax.Size = new System.Drawing.Size(80, 16);
            this.labelFax.TabIndex = 15;
            this.labelFax.Text = "传真";
            this.labelFax.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelFax);
            // 
            // labelHomePage
            // 
            this.labelHomePage.AutoSize = false;
            this.labelHomePage.Location = new System.Drawing.Point(10, 105);
            this.labelHomePage.Name = "labelHomePage";
            this.labelHomePage.Size = new System.Drawing.Size(80, 16);
            this.labelHomePage.TabIndex = 17;
            this.labelHomePage.Text = "公司主页";
            this.labelHomePage.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelHomePage);
            // 
            // labelMSN
            // 
            this.labelMSN.AutoSize = false;
            this.labelMSN.Location = new System.Drawing.Point(260, 105);
            this.labelMSN.Name = "labelMSN";
            this.labelMSN.Size = new System.Drawing.Size(80, 16);
            this.labelMSN.TabIndex = 19;
            this.labelMSN.Text = "MSN";
            this.labelMSN.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMSN);
            // 
            // labelQQ
            // 
            this.labelQQ.AutoSize = false;
            this.labelQQ.Location = new System.Drawing.Point(10, 127);
            this.labelQQ.Name = "labelQQ";
            this.labelQQ.Size = new System.Drawing.Size(80, 16);
            this.labelQQ.TabIndex = 21;
            this.labelQQ.Text = "QQ";
            this.labelQQ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelQQ);
            // 
            // lkpCompanyCode
            // 
            this.lkpCompanyCode.Location = new System.Drawing.Point(100, 12);
            this.lkpCompanyCode.Name = "lkpCompanyCode";
            this.lkpCompanyCode.Size = new System.Drawing.Size(160, 160);
            this.lkpCompanyCode.TabIndex = 2;
            this.lkpCompanyCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCompanyCode.ReadOnly = false;
            this.Controls.Add(this.lkpCompanyCode);
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(350, 12);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(160, 160);
            this.txtAddress.TabIndex = 4;
            this.txtAddress.ReadOnly = false;
            this.Controls.Add(this.txtAddress);
            // 
            // txtPostcode
            // 
            this.txtPostcode.Location = new System.Drawing.Point(100, 34);
            this.txtPostcode.Name = "txtPostcode";
            this.txtPostcode.Size = new System.Drawing.Size(160, 160);
            this.txtPostcode.TabIndex = 6;
            this.txtPostcode.ReadOnly = false;
            this.Controls.Add(this.txtPostcode);
            // 
            // txtContacter
            // 
            this.txtContacter.Location = new System.Drawing.Point(350, 34);
            this.txtContacter.Name = "txtContacter";
            this.txtContacter.Size = new System.Drawing.Size(160, 160);
            this.txtContacter.TabIndex = 8;
            this.txtContacter.ReadOnly = false;
            this.Controls.Add(this.txtContacter);
            // 
            // txtContactTitle
            // 
            this.txtContactTitle.Location = new System.Drawing.Point(100, 56);
            this.txtContactTitle.Name = "txtContactTitle";
            this.txtContactTitle.Size = new System.Drawing.Size(160, 160);
            this.txtContactTitle.TabIndex = 10;
            this.txtContactTitle.ReadOnly = false;
            this.Controls.Add(this.txtContactTitle);
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(350, 56);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(160, 160);
            this.txtTelephone.TabIndex = 12;
            this.txtTelephone.ReadOnly = false;
            this.Controls.Add(this.txtTelephone);
            // 
            // txtMail
            // 
            this.txtMail.Location = new System.Drawing.Point(100, 78);
            this.txtMail.Name = "txtMail";
            this.txtMail.Size = new System.Drawing.Size(160, 160);
            this.txtMail.TabIndex = 14;
            this.txtMail.ReadOnly = false;
            this.Controls.Add(this.txtMail);
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(350, 78);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(160, 160);
            this.txtFax.TabIndex = 16;
            this.txtFax.ReadOnly = false;
            this.Controls.Add(this.txtFax);
            // 
            // txtHomePage
            // 
            this.txtHomePage.Location = new System.Drawing.Point(100, 100);
            this.txtHomePage.Name = "txtHomePage";
            this.txtHomePage.Size = new System.Drawing.Size(160, 160);
            this.txtHomePage.TabIndex = 18;
            this.txtHomePage.ReadOnly = false;
            this.Controls.Add(this.txtHomePage);
            // 
            // txtMSN
            // 
            this.txtMSN.Location = new System.Drawing.Point(350, 100);
            this.txtMSN.Name = "txtMSN";
            this.txtMSN.Size = new System.Drawing.Size(160, 160);
            this.txtMSN.TabIndex = 20;
            this.txtMSN.ReadOnly = false;
            this.Controls.Add(this.txtMSN);
            // 
            // txtQQ
            // 
            this.txtQQ.Location = new System.Drawing.Point(100, 122);
            this.txtQQ.Name = "txtQQ";
            this.txtQQ.Size = new System.Drawing.Size(160, 160);
            this.txtQQ.TabIndex = 22;
            this.txtQQ.ReadOnly = false;
            this.Controls.Add(this.txtQQ);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(385, 148);
            this.cmdOk.Name = "cmdOk";
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 24);
            this.cmdOk.TabIndex = 31;
            this.cmdOk.Text = "确认";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            this.Controls.Add(this.cmdOk);
            // 
            // cmdClose
            // 
            this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetParent(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(450, 148);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            this.lkpCompanyCode.Properties.EndInit();
            this.txtAddress.Properties.EndInit();
            this.txtPostcode.Properties.EndInit();
            this.txtContacter.Properties.EndInit();
            this.txtContactTitle.Properties.EndInit();
            this.txtTelephone.Properties.EndInit();
            this.txtMail.Properties.EndInit();
            this.txtFax.Properties.EndInit();
            this.txtHomePage.Properties.EndInit();
            this.txtMSN.Properties.EndInit();
            this.txtQQ.Properties.EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(530, 183);
            this.Name = "frmOGCompanyContactInfo";
            this.Text = "查看经销商联系信息";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
