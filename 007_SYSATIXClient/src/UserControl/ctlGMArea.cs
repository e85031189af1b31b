/*
 * Shows and edits one GMArea record through three text boxes and a province lookup. The entity and
 * the edit flag come from the constructor or from the Entity and EnableEdit properties. They must
 * be set before the control loads, because OnLoadEx reads them at that point. On load, an entity
 * that is not yet persistent gets creation and last-update stamps from the current user session.
 * The controls are then bound to the entity, and the province lookup is set up with
 * GMProvinceProvider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;
using ALLATRO.UI.Provider;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.UserControl
{
    /// <summary>
    /// 类名：ctlGMArea
    /// 描述：编辑GMArea程序
    /// </summary>
    public class ctlGMArea : ALLATRO.UI.Controls.UserControl
    {		
		private ALLATRO.UI.Controls.Label labelArea;
		private ALLATRO.UI.Controls.Label labelProvince;
		private ALLATRO.UI.Controls.Label labelAreaCode;
		private ALLATRO.UI.Controls.Label labelOverview;
		private ALLATRO.UI.Controls.TextEdit txtArea;
		private ALLATRO.UI.Controls.LookUpEdit lkpProvince;
		private ALLATRO.UI.Controls.TextEdit txtAreaCode;
		private ALLATRO.UI.Controls.TextEdit txtOverview;
		/// <summary>
		/// Read in OnLoadEx, where it is passed to Binding together with the entity.
		/// </summary>
		private bool enableEdit;
		private BRAMENEX.Entity.GMArea entity;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Leaves Entity null, so OnLoadEx skips stamping and binding unless Entity is assigned
        /// before load; the province lookup is set up either way.
        /// </summary>
        public ctlGMArea()
        {
            InitializeComponent();
        }

        public ctlGMArea(BRAMENEX.Entity.GMArea entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }
        /// <summary>
        /// 实体对象属性。
        /// </summary>
        public BRAMENEX.Entity.GMArea Entity
        {
            get { return this.entity; }
            set { this.entity = value; }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlGMArea));
            this.labelArea = new ALLATRO.UI.Controls.Label();
            this.labelProvince = new ALLATRO.UI.Controls.Label();
            this.labelAreaCode = new ALLATRO.UI.Controls.Label();
            this.labelOverview = new ALLATRO.UI.Controls.Label();
            this.txtArea = new ALLATRO.UI.Controls.TextEdit();
            this.lkpProvince = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtAreaCode = new ALLATRO.UI.Controls.TextEdit();
            this.txtOverview = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelArea
            // 
            this.labelArea.AutoSize = false;
            this.labelArea.Location = new System.Drawing.Point(10, 17);
            this.labelArea.Name = "labelArea";
            this.labelArea.Size = new System.Drawing.Size(64, 16);
            this.labelArea.TabIndex = 1;
            this.labelArea.Text = "地区";
            this.labelArea.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelArea);
            // 
            // labelProvince
            // 
            this.labelProvince.AutoSize = false;
            this.labelProvince.Location = new System.Drawing.Point(10, 39);
            this.labelProvince.Name = "labelProvince";
            this.labelProvince.Size = new System.Drawing.Size(64, 16);
            this.labelProvince.TabIndex = 3;
            this.labelProvince.Text = "省市";
            this.labelProvince.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelProvince);
            // 
            // labelAreaCode
            // 
            this.labelAreaCode.AutoSize = false;
            this.labelAreaCode.Location = new System.Drawing.Point(10, 61);
            this.labelAreaCode.Name = "labelAreaCode";
            this.labelAreaCode.Size = new System.Drawing.Size(64, 16);
            this.labelAreaCode.TabIndex = 5;
            this.labelAreaCode.Text = "行政编码";
            this.labelAreaCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelAreaCode);
            // 
            // labelOverview
            // 
            this.labelOverview.AutoSize = false;
            this.labelOverview.Location = new System.Drawing.Point(10, 83);
            this.labelOverview.Name = "labelOverview";
            this.labelOverview.Size = new System.Drawing.Size(64, 16);
            this.labelOverview.TabIndex = 7;
            this.labelOverview.Text = "概述";
            this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOverview);
            // 
            // txtArea
            // 
            this.txtArea.Location = new System.Drawing.Point(84, 12);
            this.txtArea.Name = "txtArea";
            this.txtArea.ReadOnly = false;
            this.txtArea.Size = new System.Drawing.Size(160, 160);
            this.txtArea.TabIndex = 2;
            this.Controls.Add(this.txtArea);
            // 
            // lkpProvince
            // 
            this.lkpProvince.Location = new System.Drawing.Point(84, 34);
            this.lkpProvince.Name = "lkpProvince";
            this.lkpProvince.ReadOnly = false;
            this.lkpProvince.Size = new System.Drawing.Size(394, 394);
            this.lkpProvince.TabIndex = 4;
            // 
            // 
            // 
            this.lkpProvince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Controls.Add(this.lkpProvince);
            // 
            // txtAreaCode
            // 
            this.txtAreaCode.Location = new System.Drawing.Point(84, 56);
            this.txtAreaCode.Name = "txtAreaCode";
            this.txtAreaCode.ReadOnly = false;
            this.txtAreaCode.Size = new System.Drawing.Size(160, 160);
            this.txtAreaCode.TabIndex = 6;
            this.Controls.Add(this.txtAreaCode);
            // 
            // txtOverview
            // 
            this.txtOverview.Location = new System.Drawing.Point(84, 78);
            this.txtOverview.Name = "txtOverview";
            this.txtOverview.ReadOnly = false;
            this.txtOverview.Size = new System.Drawing.Size(394, 394);
            this.txtOverview.TabIndex = 8;
            this.Controls.Add(this.txtOverview);
            // 
            // ctlGMArea
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizProvider.SetDescription(this, "查看");
            this.AuthorizProvider.SetID(this, "");
            this.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 161);
            this.Name = "ctlGMArea";
            this.Text = "查看地区";
            ((System.ComponentModel.ISupportInitialize)(this.txtArea.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpProvince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAreaCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            if (this.Entity != null)
            {
                // Only new records are stamped; an entity that is already stored keeps its
                // existing creation values. Each field is written only if the entity's persistence
                // info lists that property name, so an entity without audit columns passes through
                // unchanged. With no user session, nothing is stamped.
                if (!this.Entity.IsPersistent)
                {
                    if (G2.Session.G2UserSession.GetUserSession() != null)
                    {
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                            this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                            this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        // The creation time and the last-update time each call DateTime.Now
                        // separately, so the two values may differ slightly.
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                            this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                            this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                            this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                            this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
                    }
                }
            }
            // Binding runs for both new and stored entities; with a null Entity the controls stay
            // unbound.
            if (this.Entity != null)
                this.Binding(Controls, typeof(BRAMENEX.Entity.GMArea), this.Entity, this.EnableEdit);

            //单据LookUpEdit初使化
            BasicProvide.BeginSetLoopUpEdit(this, typeof(GMProvinceProvider), this.lkpProvince, true, true);
        }

	}
}
