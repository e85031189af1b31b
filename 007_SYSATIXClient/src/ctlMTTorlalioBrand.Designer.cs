using G2.Glob;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client
{
    partial class ctlMTTorlalioBrand
    {

        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.labelTorlalioBrand = new global::ALLATRO.UI.Controls.Label(this.components);
            this.labelDescription = new global::ALLATRO.UI.Controls.Label(this.components);
            this.labelRemark = new global::ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateUser = new global::ALLATRO.UI.Controls.Label(this.components);
            this.labelCreateDatetime = new global::ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateUser = new global::ALLATRO.UI.Controls.Label(this.components);
            this.labelLastUpdateDatetime = new global::ALLATRO.UI.Controls.Label(this.components);

            this.txtTorlalioBrand = new global::ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtDescription = new global::ALLATRO.UI.Controls.TextEdit(this.components);
            this.txtCreateUser = new global::ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteCreateDatetime = new global::ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtLastUpdateUser = new global::ALLATRO.UI.Controls.TextEdit(this.components);
            this.dteLastUpdateDatetime = new global::ALLATRO.UI.Controls.DateEdit(this.components);
            this.txtRemark = new global::ALLATRO.UI.Controls.MemoEdit(this.components);

            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            
            this.SuspendLayout();

            // 
            // labelTorlalioBrand
            // 
            this.labelTorlalioBrand.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTorlalioBrand.Location = new System.Drawing.Point( 10, 17);
            this.labelTorlalioBrand.Name = "labelTorlalioBrand";
            this.labelTorlalioBrand.Size = new System.Drawing.Size( 64, 16);
            this.labelTorlalioBrand.TabIndex = 1;
            this.labelTorlalioBrand.Text = "品牌";
            this.labelTorlalioBrand.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelDescription
            // 
            this.labelDescription.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDescription.Location = new System.Drawing.Point( 10, 44);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size( 64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelRemark
            // 
            this.labelRemark.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelRemark.Location = new System.Drawing.Point( 13, 75);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size( 64, 16);
            this.labelRemark.TabIndex = 5;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateUser.Location = new System.Drawing.Point( 10, 148);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size( 64, 16);
            this.labelCreateUser.TabIndex = 7;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCreateDatetime.Location = new System.Drawing.Point( 244, 148);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size( 64, 16);
            this.labelCreateDatetime.TabIndex = 9;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateUser.Location = new System.Drawing.Point( 244, 181);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size( 64, 16);
            this.labelLastUpdateUser.TabIndex = 11;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point( 10, 181);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size( 64, 16);
            this.labelLastUpdateDatetime.TabIndex = 13;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = global::System.Drawing.ContentAlignment.MiddleRight;
            //
            // txtTorlalioBrand
            //
            this.txtTorlalioBrand.AllowNullInput = true;
            this.txtTorlalioBrand.EditMaskType = global::ALLATRO.UI.Controls.EditMaskType.FixedEn;
            this.txtTorlalioBrand.EnterMoveNextControl = true;
            this.txtTorlalioBrand.Location = new System.Drawing.Point( 84, 12);
            this.txtTorlalioBrand.MaxLength = 0;
            this.txtTorlalioBrand.Name = "txtTorlalioBrand";
            this.txtTorlalioBrand.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.txtTorlalioBrand.ReadOnly = false;
            this.txtTorlalioBrand.Size = new System.Drawing.Size( 160, 21);
            this.txtTorlalioBrand.TabIndex = 0;
            this.txtTorlalioBrand.ValidateGroup = null;
            // 
            // txtDescription
            // 
            this.txtDescription.AllowNullInput = true;
            this.txtDescription.EditMaskType = global::ALLATRO.UI.Controls.EditMaskType.FixedEn;
            this.txtDescription.EnterMoveNextControl = true;
            this.txtDescription.Location = new System.Drawing.Point( 84, 39);
            this.txtDescription.MaxLength = 0;
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size( 394, 21);
            this.txtDescription.TabIndex = 1;
            this.txtDescription.ValidateGroup = null;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.AllowNullInput = true;
            this.txtCreateUser.EditMaskType = global::ALLATRO.UI.Controls.EditMaskType.FixedEn;
            this.txtCreateUser.EnterMoveNextControl = true;
            this.txtCreateUser.Location = new System.Drawing.Point( 84, 146);
            this.txtCreateUser.MaxLength = 0;
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.txtCreateUser.Properties.Appearance.BackColor = global::System.Drawing.Color.LightGray;
            this.txtCreateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtCreateUser.Properties.ReadOnly = true;
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size( 160, 21);
            this.txtCreateUser.TabIndex = 3;
            this.txtCreateUser.ValidateGroup = null;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.AllowNullInput = true;
            this.dteCreateDatetime.EditMaskMode = global::ALLATRO.UI.Controls.EditMaskMode.IncludeTime;
            this.dteCreateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteCreateDatetime.EnterMoveNextControl = true;
            this.dteCreateDatetime.Location = new System.Drawing.Point( 318, 146);
            this.dteCreateDatetime.MaxLength = 0;
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.dteCreateDatetime.Properties.Appearance.BackColor = global::System.Drawing.Color.LightGray;
            this.dteCreateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteCreateDatetime.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
								new global::DevExpress.XtraEditors.Controls.EditorButton( global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.dteCreateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteCreateDatetime.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteCreateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteCreateDatetime.Properties.NullDate = new System.DateTime( 0 );
            this.dteCreateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteCreateDatetime.Properties.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size( 160, 21);
            this.dteCreateDatetime.TabIndex = 4;
            this.dteCreateDatetime.ValidateGroup = null;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.AllowNullInput = true;
            this.txtLastUpdateUser.EditMaskType = global::ALLATRO.UI.Controls.EditMaskType.FixedEn;
            this.txtLastUpdateUser.EnterMoveNextControl = true;
            this.txtLastUpdateUser.Location = new System.Drawing.Point( 318, 176);
            this.txtLastUpdateUser.MaxLength = 0;
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.txtLastUpdateUser.Properties.Appearance.BackColor = global::System.Drawing.Color.LightGray;
            this.txtLastUpdateUser.Properties.Appearance.Options.UseBackColor = true;
            this.txtLastUpdateUser.Properties.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size( 160, 21);
            this.txtLastUpdateUser.TabIndex = 6;
            this.txtLastUpdateUser.ValidateGroup = null;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.AllowNullInput = true;
            this.dteLastUpdateDatetime.EditMaskMode = global::ALLATRO.UI.Controls.EditMaskMode.IncludeTime;
            this.dteLastUpdateDatetime.EditValue = new System.DateTime(2007, 11, 25, 0, 0, 0, 0);
            this.dteLastUpdateDatetime.EnterMoveNextControl = true;
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point( 84, 176);
            this.dteLastUpdateDatetime.MaxLength = 0;
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.dteLastUpdateDatetime.Properties.Appearance.BackColor = global::System.Drawing.Color.LightGray;
            this.dteLastUpdateDatetime.Properties.Appearance.Options.UseBackColor = true;
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
								new global::DevExpress.XtraEditors.Controls.EditorButton( global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo )} );
            this.dteLastUpdateDatetime.Properties.Mask.EditMask = "yyyy-MM-dd HH:mm";
            this.dteLastUpdateDatetime.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteLastUpdateDatetime.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteLastUpdateDatetime.Properties.NullDate = new System.DateTime( 0 );
            this.dteLastUpdateDatetime.Properties.NullText = "____-__-__ __:__";
            this.dteLastUpdateDatetime.Properties.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size( 160, 21);
            this.dteLastUpdateDatetime.TabIndex = 5;
            this.dteLastUpdateDatetime.ValidateGroup = null;

            this.txtRemark.AllowNullInput = true;
            this.txtRemark.Location = new System.Drawing.Point(84, 66);
            this.txtRemark.MaxLength = 0;
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Properties.AllowNullInput = global::DevExpress.Utils.DefaultBoolean.True;
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(394, 71);
            this.txtRemark.TabIndex = 2;
            this.txtRemark.ValidateGroup = null;

            // 
            // ctlMTTorlalioBrand
            // 

            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScroll = true;
            this.Controls.Add(this.txtRemark);
            this.Controls.Add( this.labelTorlalioBrand);
            this.Controls.Add( this.labelDescription);
            this.Controls.Add( this.labelRemark);
            this.Controls.Add( this.labelCreateUser);
            this.Controls.Add( this.labelCreateDatetime);
            this.Controls.Add( this.labelLastUpdateUser);
            this.Controls.Add( this.labelLastUpdateDatetime);

            this.Controls.Add( this.txtTorlalioBrand);
            this.Controls.Add( this.txtDescription);
            this.Controls.Add( this.txtCreateUser);
            this.Controls.Add( this.dteCreateDatetime);
            this.Controls.Add( this.txtLastUpdateUser);
            this.Controls.Add( this.dteLastUpdateDatetime);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "FB4EAB36-6469-4E72-A7E4-D922D0351C02");
            this.Name = "ctlMTTorlalioBrand";
            AuthorizProvider.SetParent(this, "");
            this.Size = new System.Drawing.Size(601, 249);
            
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();

            this.ResumeLayout(false);
        }

        #endregion

        private bool enableEdit;

        /// <summary>
        /// 是否允许编辑
        /// </summary>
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

        private BRAMENEX.Entity.MTTorlalioBrand entity;

        /// <summary>
        /// 实体
        /// </summary>
        public BRAMENEX.Entity.MTTorlalioBrand Entity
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

        #region 设计器变量

        private global::ALLATRO.UI.Controls.Label labelTorlalioBrand;
        private global::ALLATRO.UI.Controls.Label labelDescription;
        private global::ALLATRO.UI.Controls.Label labelRemark;
        private global::ALLATRO.UI.Controls.Label labelCreateUser;
        private global::ALLATRO.UI.Controls.Label labelCreateDatetime;
        private global::ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private global::ALLATRO.UI.Controls.Label labelLastUpdateDatetime;

        private global::ALLATRO.UI.Controls.TextEdit txtTorlalioBrand;
        private global::ALLATRO.UI.Controls.TextEdit txtDescription;
        private global::ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private global::ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private global::ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private global::ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
        private MemoEdit txtRemark;
        #endregion

        #region 代码bind

        /// <summary>
        /// 需要对实体类进行特殊处理的，可重载本方法
        /// </summary>
        public override void ResetDataSource(object entity, bool allowEdit)
        {
            base.ResetDataSource( entity, allowEdit );
            this.txtTorlalioBrand.ReadOnly = ((ALLATRO.Persistence.PersistenceEntity)entity).IsPersistent;
            this.txtCreateUser.ReadOnly = true;
            this.dteCreateDatetime.ReadOnly = true;
            this.txtLastUpdateUser.ReadOnly = true;
            this.dteLastUpdateDatetime.ReadOnly = true;
        }

        protected override void OnLoadEx( System.EventArgs e )
        {
            base.OnLoadEx(e);

            #region 设默认值

            if (this.Entity != null)
                if (!this.Entity.IsPersistent)
                    if (G2.Session.G2UserSession.GetUserSession() != null)
                    {
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                            this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                            this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                            this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                            this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                            this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                            this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
                    }

            #endregion

            if (this.Entity != null)
                this.Binding(this.Controls, typeof(BRAMENEX.Entity.MTTorlalioBrand), this.Entity, this.EnableEdit );
        }


        #endregion
    }
}
