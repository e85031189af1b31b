/*
 * Shows an OGTearmGroup team entity in a dialog, optionally editable. It adds two lookup lists and
 * a parent-team picker to the same stamp-and-bind load sequence. On load, a new unsaved entity
 * with a user session gets creation and last-update user, office and time values. The entity is
 * then bound to the controls, the office and company lookups are filled from their providers, and
 * the parent-team editor's button is wired to a search dialog. Choosing a team there puts its
 * TeamID into that editor.
 */
using System;
using System.Windows.Forms;

namespace SYSATIX.Client.Detail
{
	public partial class frmOGTearmGroup : ALLATRO.UI.FormEx
	{   
        #region 成员变量
        bool enableEdit;
        /// <summary>
        /// Set by the constructor or the Entity property and read only in OnLoadEx, so it must be
        /// assigned before the form loads.
        /// </summary>
        SYSATIX.Entity.OGTearmGroup entity;
        #endregion

        #region 构造函数
		public frmOGTearmGroup()
		{  
			InitializeComponent();
		}

        public frmOGTearmGroup(SYSATIX.Entity.OGTearmGroup entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 获取或设置是否允许编辑
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        /// <summary>
        /// 实体实例
        /// </summary>
        public SYSATIX.Entity.OGTearmGroup Entity
        {
            get { return entity; }
            set { entity = value; }
        }
        #endregion

        #region 方法
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            //设置默认有关设置属性值;
            if(this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null){
                // Each audit field is set only if the entity's persistence metadata lists it; the
                // session is fetched again for every field rather than cached.
                if(entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if(entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if(entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if(entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if(entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if(entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // Binding follows the stamping so that bound controls show the stamped values; with a
            // null Entity nothing is bound, but the lookups and picker are still set up.
            if (this.Entity != null)
                this.Binding(this.Controls, typeof(SYSATIX.Entity.OGTearmGroup), this.Entity, this.EnableEdit);
            //绑定下拉列表
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGOfficeProvider), this.lkpOfficeCode, true, true);
            // The office lookup above and this company lookup are filled from separate provider
            // types after entity binding has run.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider), this.lkpCompanyCode, true, true);
            // The parent-team button handler is attached here at load time rather than in
            // InitializeComponent.
            this.bteSuperTearm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.bteSuperTearm_ButtonClick);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
			this.DialogResult = DialogResult.OK;
			this.Close();
        }

        /// <summary>
        /// 取消按钮
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
			this.Close();
        }

        /// <summary>
        /// 关闭按钮
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
			this.Close();
        }

        /// <summary>
        /// Opens the team search dialog and casts its result to OGTearmGroup. A null result,
        /// meaning nothing was chosen, leaves the editor unchanged. Otherwise the chosen team's
        /// TeamID becomes the clicked editor's value, and OnAfterSelectedReferenceEntity receives
        /// the full entity.
        /// </summary>
        protected virtual void bteSuperTearm_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            SYSATIX.Entity.OGTearmGroup referenceEntity = (SYSATIX.Entity.OGTearmGroup)ALLATRO.UI.SearchDialog.ShowDialog(typeof(SYSATIX.Client.Dialog.frmOGTearmGroupDialog));
            if (referenceEntity != null)
            {
                ((ALLATRO.UI.Controls.ButtonEdit)sender).EditValue = referenceEntity.TeamID;
                OnAfterSelectedReferenceEntity(referenceEntity);
           }
        }
        #endregion

    }
}
