/*
 * Shows one GMRegion entity in a dialog with region, overview and map reference text boxes and a
 * country lookup, either editable or read-only depending on EnableEdit. A caller sets Entity and
 * EnableEdit, usually through the two-argument constructor, before the form loads. OnLoadEx then
 * runs the load steps in order: it stamps audit fields on an unsaved entity from the current user
 * session, binds the controls to the entity, and fills the country lookup. The buttons only set
 * DialogResult and close the form. Any saving is left to whoever opened the dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using SYSATIX.Entity;
using G2.Session;
using ALLATRO.Persistence;

using System.Drawing;

namespace SYSATIX.Client.Detail
{
    /// <summary>
    /// 行政区GMRegion的编辑查看窗口
    /// </summary>
    public class frmGMRegion :ALLATRO.UI.FormEx
    {
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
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

        /// <summary>
        /// Builds every control, wraps the editor Properties setup in BeginInit/EndInit, and
        /// suspends layout until all controls are added.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.cmdClose = new ALLATRO.UI.Controls.Button();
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
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetParent(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "");
            this.cmdOk.Location = new System.Drawing.Point(385, 82);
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
            this.cmdClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            AuthorizProvider.SetAuthorizable(this.cmdClose, false);
            AuthorizProvider.SetDescription(this.cmdClose, "");
            AuthorizProvider.SetParent(this.cmdClose, "");
            AuthorizProvider.SetID(this.cmdClose, "");
            this.cmdClose.Location = new System.Drawing.Point(450, 82);
            this.cmdClose.Name = "cmdClose";
            this.cmdClose.ReadOnly = false;
            this.cmdClose.RightEnable = true;
            this.cmdClose.Size = new System.Drawing.Size(60, 24);
            this.cmdClose.TabIndex = 31;
            this.cmdClose.Text = "关闭";
            this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
            this.Controls.Add(this.cmdClose);
            ((System.ComponentModel.ISupportInitialize)(this.txtRegion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkpCountry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOverview.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMapReference.Properties)).EndInit();
            // 
            // frmGMRegion
            // 
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(530, 117);
            this.Name = "frmGMRegion";
            this.Text = "查看行政区";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// 行政区GMRegion的编辑查看窗口
        /// </summary>
        public frmGMRegion()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// 行政区GMRegion的编辑查看窗口
        /// </summary>
        /// <param name="entity">行政区实体对象</param>
        /// <param name="enableEdit">启用编辑</param>
        public frmGMRegion(GMRegion entity, bool enableEdit)
        {
            // InitializeComponent must run first so the controls exist by the time OnLoadEx binds
            // them to the entity.
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        
        /// <summary>
        /// Passed to Binding in OnLoadEx, so a change after the form has loaded has no effect on
        /// the bound controls.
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
        
        /// <summary>
        /// May stay null, and then OnLoadEx skips both the audit stamping and the binding.
        /// </summary>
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
            
            // Audit stamping happens only for an entity that is not yet persistent and only when a
            // user session exists.
            if(this.Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
                // Each field is written only if the entity's persistence metadata lists it, so an
                // entity type without a given column just skips it.
                if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser",  G2UserSession.GetUserSession().UserCode);
                if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                // DateTime.Now is read separately here and for LastUpdateDatetime, so the two
                // timestamps can differ by a few ticks.
                if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // Runs after stamping, so the stamped values are already on the entity when the
            // controls are bound to it.
            if(this.Entity != null) this.Binding(this.Controls, typeof(GMRegion), this.Entity,EnableEdit);

            // Fills lkpCountry from GMCountryProvider, whether or not an entity was bound.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.GMCountryProvider), lkpCountry, true, true);
        }
        
        
        #region---------------------------------保存窗口并返回-----------------------------------
        /// <summary>
        /// 确定按钮事件函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // Returns OK to a ShowDialog caller, which can then read the edited Entity.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        
        
        /// <summary>
        /// 取消按钮事件函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Sets Cancel as the result before closing.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        
        /// <summary>
        /// 关闭按钮事件函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            // Sets the result to None before closing, which is different from what the OK path
            // returns.
            this.DialogResult = DialogResult.None;
            this.Close();
        }
        #endregion
        
        
    }
}
