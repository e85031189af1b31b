/*
 * Shows one goods-type record in a dialog with two text boxes and OK/Close buttons. The entity and
 * edit flag, from the constructor or the properties, wait until load. OnLoadEx then stamps
 * creation and update fields on an unsaved entity from the user session. It then passes the
 * controls, the entity type, the entity and the flag to Binding.
 */
#region

using System;
using System.Windows.Forms;
using SYSATIX.Entity;
using G2.Factory;
using ALLATRO.UI;
using ALLATRO.UI.Controls;

#endregion

namespace SYSATIX.Client.Detail
{
    /// <summary>
    ///     描述: 物料类别定义。
    /// </summary>
    public class frmCDGoodsTypeView : FormEx
    {
        /// <summary>
        /// Left false by the parameterless constructor, so Binding gets false unless EnableEdit is
        /// set before load.
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// With no entity set, OnLoadEx does nothing beyond the base call.
        /// </summary>
        private CDGoodsTypeView entity;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelGoodsType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private TextEdit txtGoodsType;
        private TextEdit txtDescription;
        private System.ComponentModel.IContainer components = null;

        public frmCDGoodsTypeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The chained constructor builds the controls first; the values stored here are not read
        /// until OnLoadEx.
        /// </summary>
        public frmCDGoodsTypeView(CDGoodsTypeView entity, bool enableEdit)
            : this()
        {
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
            get
            {
                return enableEdit;
            }
            set
            {
                enableEdit = value;
            }
        }

        public CDGoodsTypeView Entity
        {
            get
            {
                return entity;
            }
            set
            {
                entity = value;
            }
        }

        /// <summary>
        /// Stamping runs before Binding so the bound entity already holds the audit values. It is
        /// done only for an entity that is not yet persistent and only while a session exists. A
        /// field is written only if the persistence info lists its name; a persistent entity is
        /// bound as is.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            if (this.Entity != null
                && !this.Entity.IsPersistent
                && G2.Session.G2UserSession.GetUserSession() != null)
            {
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice",
                                                  G2.Session.G2UserSession.GetUserSession().OfficeCode);
                // Two separate DateTime.Now calls fill the create and update times, which can
                // differ by a few ticks.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice",
                                                  G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }
            if (this.Entity != null) Binding(this.Controls, typeof(CDGoodsTypeView), this.Entity, this.EnableEdit);
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            // DialogResult.OK comes only from the OK button; this handler closes with None.
            this.DialogResult = DialogResult.None;
            Close();
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
        /// Labels at x=10, 64 wide, place the boxes at 10+64+10=84. The description box ends at
        /// 84+394=478, as does the Close button (418+60). OK ends 5 pixels earlier (353+60=413),
        /// and the client width of 498 leaves a 20-pixel margin.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCDGoodsTypeView));
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
            this.labelGoodsType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtGoodsType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelGoodsType
            // 
            this.labelGoodsType.AutoSize = false;
            this.labelGoodsType.Location = new System.Drawing.Point(10, 17);
            this.labelGoodsType.Name = "labelGoodsType";
            this.labelGoodsType.Size = new System.Drawing.Size(64, 16);
            this.labelGoodsType.TabIndex = 1;
            this.labelGoodsType.Text = "物料类别";
            this.labelGoodsType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelGoodsType);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // txtGoodsType
            // 
            this.txtGoodsType.Location = new System.Drawing.Point(84, 12);
            this.txtGoodsType.Name = "txtGoodsType";
            this.txtGoodsType.Size = new System.Drawing.Size(160, 160);
            this.txtGoodsType.TabIndex = 2;
            this.txtGoodsType.ReadOnly = false;
            this.Controls.Add(this.txtGoodsType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(353, 82);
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
            this.cmdClose.Location = new System.Drawing.Point(418, 82);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtGoodsType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "frmCDGoodsTypeView";
            this.Text = "查看物料类别定义";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
