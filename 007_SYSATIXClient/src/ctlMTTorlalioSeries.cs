/*
 * Builds an editing panel for one BRAMENEX.Entity.MTTorlalioSeries record, with fields for series,
 * style lookup, sequence number, description and remark, plus grey read-only creator and updater
 * fields. Both constructors lay out the controls and then start loading the style list. The second
 * constructor also takes the record and an edit flag. OnLoadEx fills the audit fields of an
 * unsaved record from the user session and then binds the controls to Entity. Entity and
 * EnableEdit must therefore be set before the control loads. ResetDataSource swaps in another
 * record and relocks the key and audit editors.
 */
using System;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;
using G2.Factory;
using ALLATRO.Persistence;
using ALLATRO.UI;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using ALLATRO.Utils;
using SYSATIX.Entity;
namespace SYSATIX.Client
{
    /// <summary>
    /// 摩托车系列
    /// </summary>
    public class ctlMTTorlalioSeries : ALLATRO.UI.Controls.UserControl
    {
        #region 属性
        private ALLATRO.UI.Controls.Label labelTorlalioSeries;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioSeries;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        /// <summary>
        /// Passed to Binding as the edit flag, and read only at load time in OnLoadEx.
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// The record being shown. The parameterless constructor leaves it null until Entity is
        /// set, and OnLoadEx skips binding while it is null.
        /// </summary>
        private BRAMENEX.Entity.MTTorlalioSeries entity;
        private ALLATRO.UI.Controls.MemoEdit txtRemark;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.TextEdit txtSeqNum;
        private ALLATRO.UI.Controls.Label label2;
        private ALLATRO.UI.Controls.LookUpEdit lkpTorlalioClass;
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region 构造
        public ctlMTTorlalioSeries()
        {
            InitializeComponent();
            // Both constructors load the style list into lkpTorlalioClass through MTTorlalioClassProvider;
            // keep the call after InitializeComponent, which creates lkpTorlalioClass.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioClassProvider), lkpTorlalioClass, true, true);
        }

        public ctlMTTorlalioSeries(BRAMENEX.Entity.MTTorlalioSeries entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioClassProvider), lkpTorlalioClass, true, true);
        }

        /// <summary>
        /// Runs the base reset first, then locks the series editor once the entity is persistent,
        /// so a saved record's series cannot be retyped while a new one's can. The entity must be a
        /// non-null PersistenceEntity: null throws NullReferenceException and another type throws
        /// InvalidCastException. The four audit editors are made read-only on every call, whatever
        /// allowEdit says.
        /// </summary>
        public override void ResetDataSource(object entity, bool allowEdit)
        {
            base.ResetDataSource(entity, allowEdit);
            this.txtTorlalioSeries.ReadOnly = ((PersistenceEntity)entity).IsPersistent;
            this.txtCreateUser.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Every label and editor was created with the components container in InitializeComponent,
        /// so disposing it releases them all. When disposing is false, only the base runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if(disposing)
            {
                if(components != null) components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        #region 组件设计器生成的代码
        /// <summary>
        /// Each control is built with the shared components container. Its Properties changes sit
        /// between BeginInit and EndInit, and layout stays suspended until all children are added.
        /// The audit editors are already read-only and grey here.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelTorlalioSeries = new ALLATRO.UI.Controls.Label(this.components);
            this.labelDescription = new ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label(this.components);
            this.txtTorlalioSeries = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtRemark = new ALLATRO.UI.Controls.MemoEdit(this.components);
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.txtSeqNum = new ALLATRO.UI.Controls.TextEdit(this.components);
            this.label2 = new ALLATRO.UI.Controls.Label(this.components);
            this.lkpTorlalioClass = new ALLATRO.UI.Controls.LookUpEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)this.txtTorlalioSeries.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDescription.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCreateUser.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dteCreateDatetime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLastUpdateUser.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.dteLastUpdateDatetime.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtRemark.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSeqNum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.lkpTorlalioClass.Properties).BeginInit();
            this.SuspendLayout();
            // 
            // labelTorlalioSeries
            // 
            this.labelTorlalioSeries.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorlalioSeries.Location = new System.Drawing.Point(11, 14);
            this.labelTorlalioSeries.Name = "labelTorlalioSeries";
            this.labelTorlalioSeries.Size = new System.Drawing.Size(128, 16);
            this.labelTorlalioSeries.TabIndex = 1;
            this.labelTorlalioSeries.Text = "系列";
            this.labelTorlalioSeries.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point(11, 65);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(128, 16);
            this.labelDescription.TabIndex = 7;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point(11, 96);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(128, 16);
            this.labelRemark.TabIndex = 9;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point(11, 253);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(128, 16);
            this.labelCreateUser.TabIndex = 11;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point(308, 253);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(128, 16);
            this.labelCreateDatetime.TabIndex = 13;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point(11, 277);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(128, 16);
            this.labelLastUpdateUser.TabIndex = 15;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(308, 277);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(128, 16);
            this.labelLastUpdateDatetime.TabIndex = 17;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTorlalioSeries
            // 
            this.txtTorlalioSeries.AllowNullInput = true;
            this.txtTorlalioSeries.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtTorlalioSeries.EnterMoveNextControl = true;
            this.txtTorlalioSeries.Location = new System.Drawing.Point(148, 12);
            this.txtTorlalioSeries.MaxLength = 0;
            this.txtTorlalioSeries.Name = "txtTorlalioSeries";
            this.txtTorlalioSeries.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioSeries.ReadOnly = false;
            this.txtTorlalioSeries.Size = new System.Drawing.Size(160, 21);
            this.txtTorlalioSeries.TabIndex = 0;
            this.txtTorlalioSeries.ValidateGroup = null;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNullInput = true;
            this.txtDescription.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point(148, 65);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(457, 21);
            this.txtDescription.TabIndex = 3;
            this.txtDescription.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point(148, 251);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 21);
            this.txtCreateUser.TabIndex = 3;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.MarkText;
            this.dteCreateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point(446, 251);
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
            this.dteCreateDatetime.Properties.NullDate = new System.DateTime(0L);
            this.dteCreateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteCreateDatetime.Properties.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteCreateDatetime.TabIndex = 4;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point(148, 275);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 21);
            this.txtLastUpdateUser.TabIndex = 5;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.MarkText;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(446, 275);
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
            this.dteLastUpdateDatetime.Properties.NullDate = new System.DateTime(0L);
            this.dteLastUpdateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteLastUpdateDatetime.Properties.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 21);
            this.dteLastUpdateDatetime.TabIndex = 6;
            this.dteLastUpdateDatetime.ValidateGroup = null;
            // 
            // txtRemark
            // 
            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Location = new System.Drawing.Point(148, 96);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(457, 145);
            this.txtRemark.TabIndex = 4;
            this.txtRemark.ValidateGroup = null;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(314, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 16);
            this.label1.TabIndex = 18;
            this.label1.Text = "顺序号";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSeqNum
            // 
            this.txtSeqNum.AllowNullInput = true;
            this.txtSeqNum.EditMaskType = ALLATRO.UI.Controls.EditMaskType.RegEx;
            this.txtSeqNum.EnterMoveNextControl = true;
            this.txtSeqNum.Location = new System.Drawing.Point(390, 40);
            this.txtSeqNum.MaxLength = 0;
            this.txtSeqNum.Name = "txtSeqNum";
            this.txtSeqNum.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.txtSeqNum.Properties.Mask.EditMask = "n0";
            this.txtSeqNum.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.txtSeqNum.ReadOnly = false;
            this.txtSeqNum.Size = new System.Drawing.Size(215, 21);
            this.txtSeqNum.TabIndex = 2;
            this.txtSeqNum.ValidateGroup = null;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(11, 42);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(128, 16);
            this.label2.TabIndex = 20;
            this.label2.Text = "款式";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lkpTorlalioClass
            // 
            this.lkpTorlalioClass.AllowNullInput = true;
            this.lkpTorlalioClass.CodeField = null;
            this.lkpTorlalioClass.EnterMoveNextControl = true;
            this.lkpTorlalioClass.Location = new System.Drawing.Point(148, 40);
            this.lkpTorlalioClass.MaxLength = 0;
            this.lkpTorlalioClass.Name = "lkpTorlalioClass";
            this.lkpTorlalioClass.NameControl = null;
            this.lkpTorlalioClass.NameField = null;
            this.lkpTorlalioClass.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkpTorlalioClass.Properties.NullText = "";
            this.lkpTorlalioClass.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.lkpTorlalioClass.ReadOnly = false;
            this.lkpTorlalioClass.Size = new System.Drawing.Size(160, 21);
            this.lkpTorlalioClass.TabIndex = 1;
            this.lkpTorlalioClass.ValidateGroup = null;
            // 
            // ctlMTTorlalioSeries
            // 
            ALLATRO.UI.Provider.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.Controls.Add(this.lkpTorlalioClass);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtSeqNum);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.labelTorlalioSeries);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.txtTorlalioSeries);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            ALLATRO.UI.Provider.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.Provider.AuthorizProvider.SetID(this, "3EC51BFC-90D9-40D2-8947-14378A4DD4C2");
            this.Name = "ctlMTTorlalioSeries";
            ALLATRO.UI.Provider.AuthorizProvider.SetParent(this, "");
            this.Size = new System.Drawing.Size(681, 356);
            ((System.ComponentModel.ISupportInitialize)this.txtTorlalioSeries.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtDescription.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtCreateUser.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dteCreateDatetime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtLastUpdateUser.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.dteLastUpdateDatetime.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtRemark.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.txtSeqNum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.lkpTorlalioClass.Properties).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
        #region 实体
        public bool EnableEdit
        {
            get{return this.enableEdit;}
            set{this.enableEdit = value;}
        }

        public BRAMENEX.Entity.MTTorlalioSeries Entity
        {
            get{return this.entity;}
            set{this.entity = value;}
        }
        #endregion
        #region 自动数据绑定
        /// <summary>
        /// Calls the base load first, then stamps creator and updater fields on an unsaved entity,
        /// provided a user session exists.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx (e);
            if(this.Entity != null && this.Entity.IsPersistent == false)
            {
                G2.Session.G2UserSession session = G2.Session.G2UserSession.GetUserSession();
                if(session != null)
                {
                    // Each audit value is written only if the entity's persistence info declares
                    // that property, so any missing ones are skipped. Creation and update times
                    // come from separate DateTime.Now calls and can differ slightly.
                    if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    {
                        this.Entity.SetAttributeValue("CreateUser", session.UserCode);
                    }
                    
                    if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    {
                        this.Entity.SetAttributeValue("CreateUserOffice", session.OfficeCode);
                    }
                    
                    if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    {
                        this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                    }
                    
                    if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    {
                        this.Entity.SetAttributeValue("LastUpdateUser", session.UserCode);
                    }
                    if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    {
                        this.Entity.SetAttributeValue("LastUserOffice", session.OfficeCode);
                    }
                    if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    {
                        this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
                    }
                }
            }
            
            // Binding happens for new and saved entities alike, after the stamping, so the stamped
            // values are already on the entity when it is bound.
            if(this.Entity != null)
            {
                this.Binding(this.Controls, typeof(BRAMENEX.Entity.MTTorlalioSeries), this.Entity, this.EnableEdit);
            }
        }
        #endregion
    }
}
