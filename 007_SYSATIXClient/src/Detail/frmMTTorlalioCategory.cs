/*
 * Shows one motorcycle-category entity in a dialog where it can be viewed or edited, and reports
 * the user's choice through DialogResult. The caller passes the entity and an edit flag. On load,
 * a new entity gets its audit fields stamped from the current user session. The form's controls
 * are then bound to the entity, and the series lookup list is filled. The OK and Close buttons
 * only set DialogResult and close the form; the caller decides what to do with the result.
 */
#region

using SYSATIX.Entity;
using SYSATIX.Client.Provider;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using G2.Session;
using ALLATRO.Persistence;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


using DevExpress.Data;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraEditors;
using System.ComponentModel;

using G2.Factory;

#endregion

namespace SYSATIX.Client.Detail
{
    public class frmMTTorlalioCategory : FormEx
    {
   
        /// <summary>
        /// With this constructor Entity stays null, so OnLoadEx skips both stamping and binding;
        /// only the series lookup is set up.
        /// </summary>
        public frmMTTorlalioCategory() : base()
        {
            InitializeComponent();
        }
        
         /// <summary>
         /// Both values are stored before the form loads because OnLoadEx reads them; setting them
         /// after Show has no effect on the binding.
         /// </summary>
         public frmMTTorlalioCategory(BRAMENEX.Entity.MTTorlalioCategory entity, bool enableEdit)
            : base()
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        
        #region Private members
        
        private bool enableEdit;
        private BRAMENEX.Entity.MTTorlalioCategory entity;
        
        #endregion
        
        #region 成员属性
        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool EnableEdit
        {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }
        /// <summary>
        /// 摩托车类别
        /// </summary>
        public BRAMENEX.Entity.MTTorlalioCategory Entity
        {
            get { return this.entity; }
            set { this.entity = value; }
        }
        #endregion
        
        #region 重载事件
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            
            // Audit fields are stamped only for an entity that is not yet persistent, and only
            // when a user session exists. Each field is written only if the entity's persistence
            // metadata declares that property, so entities without a given column are left alone.
            if(this.Entity!=null && !this.Entity.IsPersistent && G2UserSession.GetUserSession()!=null)
            {
                
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);
                // Each DateTime.Now call is evaluated separately, so the create and last-update
                // times can differ by a few ticks.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
                }
                
            // Binding runs after stamping so the read-only audit controls show the freshly set
            // user, office and time. EnableEdit is passed on and decides whether the bound
            // controls accept input.
            if (this.Entity != null)
                this.Binding(this.Controls, typeof(BRAMENEX.Entity.MTTorlalioCategory ), this.Entity, this.EnableEdit);
            // This runs whether or not an entity was given, so the series lookup is filled even on
            // an unbound form.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioSeriesProvider), this.lkpTorlalioSeries, true, true);
            }
        
        #endregion
        
        #region 控件事件 
        /// <summary>
        /// Nothing is saved here; the caller must check for DialogResult.OK and persist the entity
        /// itself.
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        /// <summary>
        /// This explicitly sets None rather than OK, so a caller that tests for OK treats closing
        /// as not confirmed.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
         } 
        #endregion
        
        #region 代码由系统生成
        private IContainer components = null;
     
        /// <summary>
        /// Child components are released only on an explicit dispose, not during finalization.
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
        /// The audit-field editors are created read-only, so only the stamping in OnLoadEx fills
        /// them. The other editors start editable, and each Properties block is set between
        /// BeginInit and EndInit.
        /// </summary>
        protected virtual void InitializeComponent()
        {
		this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMTTorlalioCategory));

        this.cmdOk = new ALLATRO.UI.Controls.Button();
        this.cmdClose = new ALLATRO.UI.Controls.Button();
        this.labelTorlalioCategory = new ALLATRO.UI.Controls.Label();
        this.labelSeqNum = new ALLATRO.UI.Controls.Label();
        this.labelCategoryId = new ALLATRO.UI.Controls.Label();
        this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label();
        this.labelTorlalioClass = new ALLATRO.UI.Controls.Label();
        this.labelDescription = new ALLATRO.UI.Controls.Label();
        this.labelGBClass = new ALLATRO.UI.Controls.Label();
        this.labelRemark = new ALLATRO.UI.Controls.Label();
        this.labelCreateUser = new ALLATRO.UI.Controls.Label();
        this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
        this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
        this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
        this.txtTorlalioCategory = new ALLATRO.UI.Controls.TextEdit();
        this.spiSeqNum = new ALLATRO.UI.Controls.SpinEdit();
        this.txtCategoryId = new ALLATRO.UI.Controls.TextEdit();
        this.lkpTorlalioSeries = new ALLATRO.UI.Controls.LookUpEdit();
        this.txtTorlalioClass = new ALLATRO.UI.Controls.TextEdit();
        this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
        this.txtGBClass = new ALLATRO.UI.Controls.TextEdit();
        this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
        this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
        this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
        this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
        this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioCategory.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.spiSeqNum.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCategoryId.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioSeries.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioClass.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtGBClass.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // labelTorlalioCategory
        // 
        this.labelTorlalioCategory.AutoSize = false;
        this.labelTorlalioCategory.Location = new System.Drawing.Point(10, 17);
        this.labelTorlalioCategory.Name = "labelTorlalioCategory";
        this.labelTorlalioCategory.Size = new System.Drawing.Size(160, 16);
        this.labelTorlalioCategory.TabIndex = 1;
        this.labelTorlalioCategory.Text = "车型类别";
        this.labelTorlalioCategory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelTorlalioCategory);
        // 
        // labelSeqNum
        // 
        this.labelSeqNum.AutoSize = false;
        this.labelSeqNum.Location = new System.Drawing.Point(340, 17);
        this.labelSeqNum.Name = "labelSeqNum";
        this.labelSeqNum.Size = new System.Drawing.Size(160, 16);
        this.labelSeqNum.TabIndex = 3;
        this.labelSeqNum.Text = "序号";
        this.labelSeqNum.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelSeqNum);
        // 
        // labelCategoryId
        // 
        this.labelCategoryId.AutoSize = false;
        this.labelCategoryId.Location = new System.Drawing.Point(10, 39);
        this.labelCategoryId.Name = "labelCategoryId";
        this.labelCategoryId.Size = new System.Drawing.Size(160, 16);
        this.labelCategoryId.TabIndex = 5;
        this.labelCategoryId.Text = "CategoryId";
        this.labelCategoryId.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelCategoryId);
        // 
        // labelTorlalioSeries
        // 
        this.labelTorlalioSeries.AutoSize = false;
        this.labelTorlalioSeries.Location = new System.Drawing.Point(340, 39);
        this.labelTorlalioSeries.Name = "labelTorlalioSeries";
        this.labelTorlalioSeries.Size = new System.Drawing.Size(160, 16);
        this.labelTorlalioSeries.TabIndex = 7;
        this.labelTorlalioSeries.Text = "系列";
        this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelTorlalioSeries);
        // 
        // labelTorlalioClass
        // 
        this.labelTorlalioClass.AutoSize = false;
        this.labelTorlalioClass.Location = new System.Drawing.Point(10, 61);
        this.labelTorlalioClass.Name = "labelTorlalioClass";
        this.labelTorlalioClass.Size = new System.Drawing.Size(160, 16);
        this.labelTorlalioClass.TabIndex = 9;
        this.labelTorlalioClass.Text = "款式";
        this.labelTorlalioClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelTorlalioClass);
        // 
        // labelDescription
        // 
        this.labelDescription.AutoSize = false;
        this.labelDescription.Location = new System.Drawing.Point(10, 83);
        this.labelDescription.Name = "labelDescription";
        this.labelDescription.Size = new System.Drawing.Size(160, 16);
        this.labelDescription.TabIndex = 11;
        this.labelDescription.Text = "描述";
        this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelDescription);
        // 
        // labelGBClass
        // 
        this.labelGBClass.AutoSize = false;
        this.labelGBClass.Location = new System.Drawing.Point(10, 105);
        this.labelGBClass.Name = "labelGBClass";
        this.labelGBClass.Size = new System.Drawing.Size(160, 16);
        this.labelGBClass.TabIndex = 13;
        this.labelGBClass.Text = "国标类别";
        this.labelGBClass.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelGBClass);
        // 
        // labelRemark
        // 
        this.labelRemark.AutoSize = false;
        this.labelRemark.Location = new System.Drawing.Point(10, 127);
        this.labelRemark.Name = "labelRemark";
        this.labelRemark.Size = new System.Drawing.Size(160, 16);
        this.labelRemark.TabIndex = 15;
        this.labelRemark.Text = "备注";
        this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelRemark);
        // 
        // labelCreateUser
        // 
        this.labelCreateUser.AutoSize = false;
        this.labelCreateUser.Location = new System.Drawing.Point(10, 149);
        this.labelCreateUser.Name = "labelCreateUser";
        this.labelCreateUser.Size = new System.Drawing.Size(160, 16);
        this.labelCreateUser.TabIndex = 17;
        this.labelCreateUser.Text = "创建用户";
        this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelCreateUser);
        // 
        // labelCreateDatetime
        // 
        this.labelCreateDatetime.AutoSize = false;
        this.labelCreateDatetime.Location = new System.Drawing.Point(340, 149);
        this.labelCreateDatetime.Name = "labelCreateDatetime";
        this.labelCreateDatetime.Size = new System.Drawing.Size(160, 16);
        this.labelCreateDatetime.TabIndex = 19;
        this.labelCreateDatetime.Text = "创建日期";
        this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelCreateDatetime);
        // 
        // labelLastUpdateUser
        // 
        this.labelLastUpdateUser.AutoSize = false;
        this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 171);
        this.labelLastUpdateUser.Name = "labelLastUpdateUser";
        this.labelLastUpdateUser.Size = new System.Drawing.Size(160, 16);
        this.labelLastUpdateUser.TabIndex = 21;
        this.labelLastUpdateUser.Text = "修改用户";
        this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelLastUpdateUser);
        // 
        // labelLastUpdateDatetime
        // 
        this.labelLastUpdateDatetime.AutoSize = false;
        this.labelLastUpdateDatetime.Location = new System.Drawing.Point(340, 171);
        this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
        this.labelLastUpdateDatetime.Size = new System.Drawing.Size(160, 16);
        this.labelLastUpdateDatetime.TabIndex = 23;
        this.labelLastUpdateDatetime.Text = "修改日期";
        this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        this.Controls.Add(this.labelLastUpdateDatetime);
        // 
        // txtTorlalioCategory
        // 
        this.txtTorlalioCategory.Location = new System.Drawing.Point(180, 12);
        this.txtTorlalioCategory.Name = "txtTorlalioCategory";
        this.txtTorlalioCategory.Size = new System.Drawing.Size(160, 160);
        this.txtTorlalioCategory.TabIndex = 2;
        this.txtTorlalioCategory.ReadOnly = false;
        this.Controls.Add(this.txtTorlalioCategory);
        // 
        // spiSeqNum
        // 
        this.spiSeqNum.Location = new System.Drawing.Point(510, 12);
        this.spiSeqNum.Name = "spiSeqNum";
        this.spiSeqNum.Size = new System.Drawing.Size(160, 160);
        this.spiSeqNum.TabIndex = 4;
        this.spiSeqNum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
        this.spiSeqNum.EditValue = new decimal(new int[] {
			0,
			0,
			0,
			0});
        this.spiSeqNum.ReadOnly = false;
        this.Controls.Add(this.spiSeqNum);
        // 
        // txtCategoryId
        // 
        this.txtCategoryId.Location = new System.Drawing.Point(180, 34);
        this.txtCategoryId.Name = "txtCategoryId";
        this.txtCategoryId.Size = new System.Drawing.Size(160, 160);
        this.txtCategoryId.TabIndex = 6;
        this.txtCategoryId.ReadOnly = false;
        this.Controls.Add(this.txtCategoryId);
        // 
        // lkpTorlalioSeries
        // 
        this.lkpTorlalioSeries.Location = new System.Drawing.Point(510, 34);
        this.lkpTorlalioSeries.Name = "lkpTorlalioSeries";
        this.lkpTorlalioSeries.Size = new System.Drawing.Size(160, 160);
        this.lkpTorlalioSeries.TabIndex = 8;
        this.lkpTorlalioSeries.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpTorlalioSeries.ReadOnly = false;
        this.Controls.Add(this.lkpTorlalioSeries);
        // 
        // txtTorlalioClass
        // 
        this.txtTorlalioClass.Location = new System.Drawing.Point(180, 56);
        this.txtTorlalioClass.Name = "txtTorlalioClass";
        this.txtTorlalioClass.Size = new System.Drawing.Size(160, 160);
        this.txtTorlalioClass.TabIndex = 10;
        this.txtTorlalioClass.ReadOnly = false;
        this.Controls.Add(this.txtTorlalioClass);
        // 
        // txtDescription
        // 
        this.txtDescription.Location = new System.Drawing.Point(180, 78);
        this.txtDescription.Name = "txtDescription";
        this.txtDescription.Size = new System.Drawing.Size(490, 490);
        this.txtDescription.TabIndex = 12;
        this.txtDescription.ReadOnly = false;
        this.Controls.Add(this.txtDescription);
        // 
        // txtGBClass
        // 
        this.txtGBClass.Location = new System.Drawing.Point(180, 100);
        this.txtGBClass.Name = "txtGBClass";
        this.txtGBClass.Size = new System.Drawing.Size(160, 160);
        this.txtGBClass.TabIndex = 14;
        this.txtGBClass.ReadOnly = false;
        this.Controls.Add(this.txtGBClass);
        // 
        // txtRemark
        // 
        this.txtRemark.Location = new System.Drawing.Point(180, 122);
        this.txtRemark.Name = "txtRemark";
        this.txtRemark.Size = new System.Drawing.Size(490, 490);
        this.txtRemark.TabIndex = 16;
        this.txtRemark.ReadOnly = false;
        this.Controls.Add(this.txtRemark);
        // 
        // txtCreateUser
        // 
        this.txtCreateUser.Location = new System.Drawing.Point(180, 144);
        this.txtCreateUser.Name = "txtCreateUser";
        this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
        this.txtCreateUser.TabIndex = 18;
        this.txtCreateUser.ReadOnly = true;
        this.Controls.Add(this.txtCreateUser);
        // 
        // dteCreateDatetime
        // 
        this.dteCreateDatetime.Location = new System.Drawing.Point(510, 144);
        this.dteCreateDatetime.Name = "dteCreateDatetime";
        this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
        this.dteCreateDatetime.TabIndex = 20;
        this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dteCreateDatetime.ReadOnly = true;
        this.Controls.Add(this.dteCreateDatetime);
        // 
        // txtLastUpdateUser
        // 
        this.txtLastUpdateUser.Location = new System.Drawing.Point(180, 166);
        this.txtLastUpdateUser.Name = "txtLastUpdateUser";
        this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
        this.txtLastUpdateUser.TabIndex = 22;
        this.txtLastUpdateUser.ReadOnly = true;
        this.Controls.Add(this.txtLastUpdateUser);
        // 
        // dteLastUpdateDatetime
        // 
        this.dteLastUpdateDatetime.Location = new System.Drawing.Point(510, 166);
        this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
        this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
        this.dteLastUpdateDatetime.TabIndex = 24;
        this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.dteLastUpdateDatetime.ReadOnly = true;
        this.Controls.Add(this.dteLastUpdateDatetime);
        // 
        // cmdOk
        // 
        this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        AuthorizProvider.SetAuthorizable(this.cmdOk, false);
        AuthorizProvider.SetDescription(this.cmdOk, "");
        AuthorizProvider.SetParent(this.cmdOk, "");
        AuthorizProvider.SetID(this.cmdOk, "");
        this.cmdOk.Location = new System.Drawing.Point(545, 192);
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
        this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
        AuthorizProvider.SetAuthorizable(this.cmdClose, false);
        AuthorizProvider.SetDescription(this.cmdClose, "");
        AuthorizProvider.SetParent(this.cmdClose, "");
        AuthorizProvider.SetID(this.cmdClose, "");
        this.cmdClose.Location = new System.Drawing.Point(610, 192);
        this.cmdClose.Name = "cmdClose";
        this.cmdClose.ReadOnly = false;
        this.cmdClose.RightEnable = true;
        this.cmdClose.Size = new System.Drawing.Size(60, 24);
        this.cmdClose.TabIndex = 31;
        this.cmdClose.Text = "关闭";
        this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
        this.Controls.Add(this.cmdClose);
        ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioCategory.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.spiSeqNum.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCategoryId.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpTorlalioSeries.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioClass.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtGBClass.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
        AuthorizProvider.SetAuthorizable(this, false);
        AuthorizProvider.SetDescription(this, "查看");
        AuthorizProvider.SetID(this, "m_s0000B");
        AuthorizProvider.SetParent(this, "");
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
        this.AutoScroll = true;
        this.ClientSize = new System.Drawing.Size(690, 227);
        this.Name = "frmMTTorlalioCategory";
        this.Text = "查看摩托车类别";
        this.ResumeLayout(false);
        this.PerformLayout();

        }
        
        #endregion 
        
        #region 控件声明

        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.Button cmdClose;
        private ALLATRO.UI.Controls.Label labelTorlalioCategory;
        private ALLATRO.UI.Controls.Label labelSeqNum;
        private ALLATRO.UI.Controls.Label labelCategoryId;
        private ALLATRO.UI.Controls.Label labelTorlalioSeries;
        private ALLATRO.UI.Controls.Label labelTorlalioClass;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.Label labelGBClass;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioCategory;
        private ALLATRO.UI.Controls.SpinEdit spiSeqNum;
        private ALLATRO.UI.Controls.TextEdit txtCategoryId;
        private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioSeries;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioClass;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private ALLATRO.UI.Controls.TextEdit txtGBClass;
        private ALLATRO.UI.Controls.TextEdit txtRemark;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;

        #endregion
    }
}
