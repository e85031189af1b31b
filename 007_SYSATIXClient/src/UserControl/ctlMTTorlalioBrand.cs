/*
 * Shows one MTTorlalioBrand entity's fields in labeled editors: brand, description, remark, and
 * who created and last updated it and when. The caller supplies the entity and an edit flag,
 * through the constructor or the properties, before the control loads. On load, an entity not yet
 * persisted gets its audit fields filled from the current user session and the clock. The control
 * collection is then bound to the entity. The audit editors are read-only in the layout.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

using G2.Session;
using ALLATRO.Utils;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.UserControl
{
	/// <summary>
	/// MTTorlalioBrand User Control
	/// </summary>
	public class ctlMTTorlalioBrand : ALLATRO.UI.Controls.UserControl
	{
		#region 自动生成 勿修改
        private System.ComponentModel.IContainer components=null;
		private ALLATRO.UI.Controls.Label labelTorlalioBrand;
        private ALLATRO.UI.Controls.TextEdit txtTorlalioBrand;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
        private ALLATRO.UI.Controls.Label labelRemark;
        private ALLATRO.UI.Controls.TextEdit txtRemark;
        private ALLATRO.UI.Controls.Label labelCreateUser;
        private ALLATRO.UI.Controls.TextEdit txtCreateUser;
        private ALLATRO.UI.Controls.Label labelCreateDatetime;
        private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
        private ALLATRO.UI.Controls.Label labelLastUpdateUser;
        private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
        private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
        private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;

    #endregion

		public ctlMTTorlalioBrand()
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent();
		}

		/// <summary>
		/// Entity and EnableEdit are only read in OnLoadEx, so assigning them through the
		/// properties later has the same effect, as long as it happens before load.
		/// </summary>
		public ctlMTTorlalioBrand( BRAMENEX.Entity.MTTorlalioBrand entity, bool enableEdit )
		{
			// This call is required by the Windows.Forms Designer.
            InitializeComponent ();

		    this.Entity = entity;
            this.EnableEdit = enableEdit;
		}

        /// <summary>
        /// Passed to Binding on load; it defaults to false when the parameterless constructor is
        /// used.
        /// </summary>
        private bool enableEdit;
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        BRAMENEX.Entity.MTTorlalioBrand entity;
        public BRAMENEX.Entity.MTTorlalioBrand Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        /// <summary>
		/// 加载事件处理
		/// </summary>
		/// <param name="e"></param>
        protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);

			// Audit stamping applies only to unsaved entities and only when a session exists, so
			// persisted entities keep their stored creator and update values.
			if ( this.Entity != null && !this.Entity.IsPersistent && G2UserSession.GetUserSession () != null ) 
			{
                // Each property is written only if the entity's persistence info declares it, so
                // entity types that lack a field are skipped rather than written. The create and
                // update pairs get the same user and office codes.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

			// Binding runs after stamping, so the editors show the stamped values; a null entity
			// leaves every editor unbound.
			if ( this.Entity != null ) this.Binding ( this.Controls, typeof ( BRAMENEX.Entity.MTTorlalioBrand ), this.Entity, this.EnableEdit ) ;
		}


		/// <summary>
		/// 释放所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on an explicit dispose, not from a finalizer.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region 自动生成 勿修改 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTTorlalioBrand));
            this.labelTorlalioBrand = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.labelRemark = new ALLATRO.UI.Controls.Label();
            this.labelCreateUser = new ALLATRO.UI.Controls.Label();
            this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
            this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
            this.txtTorlalioBrand = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
            this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
            this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
            this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelTorlalioBrand
            // 
            this.labelTorlalioBrand.AutoSize = false;
            this.labelTorlalioBrand.Location = new System.Drawing.Point(10, 17);
            this.labelTorlalioBrand.Name = "labelTorlalioBrand";
            this.labelTorlalioBrand.Size = new System.Drawing.Size(64, 16);
            this.labelTorlalioBrand.TabIndex = 1;
            this.labelTorlalioBrand.Text = "品牌";
            this.labelTorlalioBrand.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            // 
            // labelRemark
            // 
            this.labelRemark.AutoSize = false;
            this.labelRemark.Location = new System.Drawing.Point(10, 83);
            this.labelRemark.Name = "labelRemark";
            this.labelRemark.Size = new System.Drawing.Size(64, 16);
            this.labelRemark.TabIndex = 5;
            this.labelRemark.Text = "备注";
            this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateUser
            // 
            this.labelCreateUser.AutoSize = false;
            this.labelCreateUser.Location = new System.Drawing.Point(10, 105);
            this.labelCreateUser.Name = "labelCreateUser";
            this.labelCreateUser.Size = new System.Drawing.Size(64, 16);
            this.labelCreateUser.TabIndex = 7;
            this.labelCreateUser.Text = "创建用户";
            this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelCreateDatetime
            // 
            this.labelCreateDatetime.AutoSize = false;
            this.labelCreateDatetime.Location = new System.Drawing.Point(244, 105);
            this.labelCreateDatetime.Name = "labelCreateDatetime";
            this.labelCreateDatetime.Size = new System.Drawing.Size(64, 16);
            this.labelCreateDatetime.TabIndex = 9;
            this.labelCreateDatetime.Text = "创建日期";
            this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateUser
            // 
            this.labelLastUpdateUser.AutoSize = false;
            this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 127);
            this.labelLastUpdateUser.Name = "labelLastUpdateUser";
            this.labelLastUpdateUser.Size = new System.Drawing.Size(64, 16);
            this.labelLastUpdateUser.TabIndex = 11;
            this.labelLastUpdateUser.Text = "修改用户";
            this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // labelLastUpdateDatetime
            // 
            this.labelLastUpdateDatetime.AutoSize = false;
            this.labelLastUpdateDatetime.Location = new System.Drawing.Point(244, 127);
            this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
            this.labelLastUpdateDatetime.Size = new System.Drawing.Size(64, 16);
            this.labelLastUpdateDatetime.TabIndex = 13;
            this.labelLastUpdateDatetime.Text = "修改日期";
            this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtTorlalioBrand
            // 
            this.txtTorlalioBrand.Location = new System.Drawing.Point(84, 12);
            this.txtTorlalioBrand.Name = "txtTorlalioBrand";
            this.txtTorlalioBrand.ReadOnly = false;
            this.txtTorlalioBrand.Size = new System.Drawing.Size(160, 160);
            this.txtTorlalioBrand.TabIndex = 2;
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.ReadOnly = false;
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(84, 78);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.ReadOnly = false;
            this.txtRemark.Size = new System.Drawing.Size(394, 394);
            this.txtRemark.TabIndex = 6;
            // 
            // txtCreateUser
            // 
            this.txtCreateUser.Location = new System.Drawing.Point(84, 100);
            this.txtCreateUser.Name = "txtCreateUser";
            this.txtCreateUser.ReadOnly = true;
            this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
            this.txtCreateUser.TabIndex = 8;
            // 
            // dteCreateDatetime
            // 
            this.dteCreateDatetime.Location = new System.Drawing.Point(318, 100);
            this.dteCreateDatetime.Name = "dteCreateDatetime";
            this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteCreateDatetime.ReadOnly = true;
            this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteCreateDatetime.TabIndex = 10;
            // 
            // txtLastUpdateUser
            // 
            this.txtLastUpdateUser.Location = new System.Drawing.Point(84, 122);
            this.txtLastUpdateUser.Name = "txtLastUpdateUser";
            this.txtLastUpdateUser.ReadOnly = true;
            this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
            this.txtLastUpdateUser.TabIndex = 12;
            // 
            // dteLastUpdateDatetime
            // 
            this.dteLastUpdateDatetime.Location = new System.Drawing.Point(318, 122);
            this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
            this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteLastUpdateDatetime.ReadOnly = true;
            this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
            this.dteLastUpdateDatetime.TabIndex = 14;
            // 
            // ctlMTTorlalioBrand
            // 
            this.Controls.Add(this.labelTorlalioBrand);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.labelRemark);
            this.Controls.Add(this.labelCreateUser);
            this.Controls.Add(this.labelCreateDatetime);
            this.Controls.Add(this.labelLastUpdateUser);
            this.Controls.Add(this.labelLastUpdateDatetime);
            this.Controls.Add(this.txtTorlalioBrand);
            this.Controls.Add(this.txtDescription);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.txtCreateUser);
            this.Controls.Add(this.dteCreateDatetime);
            this.Controls.Add(this.txtLastUpdateUser);
            this.Controls.Add(this.dteLastUpdateDatetime);
            ((System.ComponentModel.ISupportInitialize)(this.txtTorlalioBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
            AuthorizProvider.SetAuthorizable(this, false);
            AuthorizProvider.SetDescription(this, "查看");
            AuthorizProvider.SetID(this, "");
            AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 183);
            this.Name = "ctlMTTorlalioBrand";
            this.Text = "查看摩托车品牌";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}
