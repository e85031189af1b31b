/*
 * Shows one GMRegion entity as a user control rather than a dialog, with region, overview and map
 * reference text boxes and a country lookup. The host sets Entity and EnableEdit before the
 * control loads. OnLoadEx first stamps creation and last-update audit fields on an unsaved entity
 * from the current user session. It then binds the controls to the entity with EnableEdit and
 * fills the country lookup. There are no buttons and no result, so any saving is left to the host.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using ALLATRO.UI.Provider;
using ALLATRO.UI.Controls;
using ALLATRO.UI;
using SYSATIX.Entity;
using SYSATIX.Client.Provider;

using G2.Session;
using SA.Entity;
using ALLATRO.Persistence;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace SYSATIX.Client.UserControl
{
    /// <summary>
    /// 行政区GMRegion的查看用户控件
    /// </summary>
    public class ctlGMRegion : ALLATRO.UI.Controls.UserControl
    {
        private ALLATRO.UI.Controls.Label labelRegion;
        private ALLATRO.UI.Controls.Label labelCountry;
        private ALLATRO.UI.Controls.Label labelOverview;
        private ALLATRO.UI.Controls.Label labelMapReference;
        private ALLATRO.UI.Controls.TextEdit txtRegion;
        private ALLATRO.UI.Controls.LookUpEdit lkpCountry;
        private ALLATRO.UI.Controls.TextEdit txtOverview;
        private ALLATRO.UI.Controls.TextEdit txtMapReference;
        /// <summary>
        /// Container created in InitializeComponent and disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelRegion = new ALLATRO.UI.Controls.Label();
            this.labelCountry = new ALLATRO.UI.Controls.Label();
            this.labelOverview = new ALLATRO.UI.Controls.Label();
            this.labelMapReference = new ALLATRO.UI.Controls.Label();
            this.txtRegion = new ALLATRO.UI.Controls.TextEdit();
            this.lkpCountry = new ALLATRO.UI.Controls.LookUpEdit();
            this.txtOverview = new ALLATRO.UI.Controls.TextEdit();
            this.txtMapReference = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCountry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMapReference.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelRegion
            // 
            this.labelRegion.AutoSize = false;
            this.labelRegion.Location = new System.Drawing.Point(10, 17);
            this.labelRegion.Name = "labelRegion";
            this.labelRegion.Size = new System.Drawing.Size(80, 16);
            this.labelRegion.TabIndex = 1;
            this.labelRegion.Text = "行政区";
            this.labelRegion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelRegion);
            // 
            // labelCountry
            // 
            this.labelCountry.AutoSize = false;
            this.labelCountry.Location = new System.Drawing.Point(260, 17);
            this.labelCountry.Name = "labelCountry";
            this.labelCountry.Size = new System.Drawing.Size(80, 16);
            this.labelCountry.TabIndex = 3;
            this.labelCountry.Text = "国家";
            this.labelCountry.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelCountry);
            // 
            // labelOverview
            // 
            this.labelOverview.AutoSize = false;
            this.labelOverview.Location = new System.Drawing.Point(10, 39);
            this.labelOverview.Name = "labelOverview";
            this.labelOverview.Size = new System.Drawing.Size(80, 16);
            this.labelOverview.TabIndex = 5;
            this.labelOverview.Text = "概述";
            this.labelOverview.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOverview);
            // 
            // labelMapReference
            // 
            this.labelMapReference.AutoSize = false;
            this.labelMapReference.Location = new System.Drawing.Point(10, 61);
            this.labelMapReference.Name = "labelMapReference";
            this.labelMapReference.Size = new System.Drawing.Size(80, 16);
            this.labelMapReference.TabIndex = 7;
            this.labelMapReference.Text = "地图索引号";
            this.labelMapReference.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelMapReference);
            // 
            // txtRegion
            // 
            this.txtRegion.Location = new System.Drawing.Point(100, 12);
            this.txtRegion.Name = "txtRegion";
            this.txtRegion.Size = new System.Drawing.Size(160, 160);
            this.txtRegion.TabIndex = 2;
            this.txtRegion.ReadOnly = false;
            this.Controls.Add(this.txtRegion);
            // 
            // lkpCountry
            // 
            this.lkpCountry.Location = new System.Drawing.Point(350, 12);
            this.lkpCountry.Name = "lkpCountry";
            this.lkpCountry.Size = new System.Drawing.Size(160, 160);
            this.lkpCountry.TabIndex = 4;
            this.lkpCountry.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpCountry.ReadOnly = false;
            this.Controls.Add(this.lkpCountry);
            // 
            // txtOverview
            // 
            this.txtOverview.Location = new System.Drawing.Point(100, 34);
            this.txtOverview.Name = "txtOverview";
            this.txtOverview.Size = new System.Drawing.Size(410, 410);
            this.txtOverview.TabIndex = 6;
            this.txtOverview.ReadOnly = false;
            this.Controls.Add(this.txtOverview);
            // 
            // txtMapReference
            // 
            this.txtMapReference.Location = new System.Drawing.Point(100, 56);
            this.txtMapReference.Name = "txtMapReference";
            this.txtMapReference.Size = new System.Drawing.Size(160, 160);
            this.txtMapReference.TabIndex = 8;
            this.txtMapReference.ReadOnly = false;
            this.Controls.Add(this.txtMapReference);
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMapReference.Properties)).EndInit();
            // 
            // ctlGMRegion
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(530, 117);
            this.Name = "ctlGMRegion";
            this.Text = "查看行政区";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 行政区GMRegion的查看用户控件
        /// </summary>
        public ctlGMRegion()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// 行政区GMRegion的查看用户控件
        /// </summary>
        /// <param name="entity">行政区实体对象</param>
        /// <param name="enableEdit">启用编辑</param>
        public ctlGMRegion(GMRegion entity, bool enableEdit)
        {
            // The controls must exist before the entity is bound to them during OnLoadEx.
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        
        /// <summary>
        /// Read only once, when OnLoadEx binds the controls, so later changes do not update them.
        /// </summary>
        private bool enableEdit = false;
        /// <summary>
        /// 启用编辑
        /// </summary>
        public bool EnableEdit
        {
            get{return enableEdit;}
            set{enableEdit = value;}
        }
        
        private GMRegion entity;
        /// <summary>
        /// 行政区实体对象
        /// </summary>
        public GMRegion Entity
        {
            get{return entity;}
            set{entity = value;}
        }

        /// <summary>
        /// 加载事件函数
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            
            // An entity that is already persistent keeps its stored audit values, and nothing is
            // stamped when there is no user session.
            if(this.Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
                // Each key check lets an entity type without a given audit column skip that field
                // instead of setting it.
                if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser",  G2UserSession.GetUserSession().UserCode);
                if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // A null Entity leaves the controls unbound, but the lookup below is still filled.
            if(this.Entity != null) this.Binding(this.Controls, typeof(GMRegion), this.Entity,EnableEdit);
            
            // Loads the country choices for lkpCountry from GMCountryProvider after the binding
            // step.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.GMCountryProvider), lkpCountry, true, true);
        }
        
    }
}
