/*
 * Shows an OGOrganizationType entity in a small dialog and lets the caller choose whether its
 * fields can be edited. The constructor stores the entity and edit flag, and OnLoadEx uses them
 * once the form loads. For a new, unsaved entity with an active user session, OnLoadEx first fills
 * in creation and last-update fields from the session and the clock. It then binds the form's
 * controls to the entity. OK closes with an OK result, and Close closes without one.
 */
using System;
using System.Windows.Forms;

namespace SYSATIX.Client.Detail
{
	public partial class frmOGOrganizationType : ALLATRO.UI.FormEx
	{   
        #region 成员变量
        /// <summary>
        /// Passed to Binding as its last argument, so it must be set before the form loads.
        /// </summary>
        bool enableEdit;
        PRIROLOR.Entity.OGOrganizationType entity;
        #endregion

        #region 构造函数
		public frmOGOrganizationType()
		{  
			InitializeComponent();
		}

        /// <summary>
        /// Both values must be set here or through the properties before the form loads, because
        /// OnLoadEx reads them then.
        /// </summary>
        public frmOGOrganizationType(PRIROLOR.Entity.OGOrganizationType entity, bool enableEdit)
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
        public PRIROLOR.Entity.OGOrganizationType Entity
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
                // Each audit field is written only when the entity's persistence metadata declares
                // a property of that name, so entity types without some of these fields are
                // skipped without error.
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

            // Binding runs after the stamping above, so any control bound to a stamped field shows
            // the new value; a null Entity leaves the controls unbound.
            if (this.Entity != null)
                this.Binding(this.Controls, typeof(PRIROLOR.Entity.OGOrganizationType), this.Entity, this.EnableEdit);
        }
        #endregion

        #region 事件
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e)
        {
			// Sets OK before closing so a caller using ShowDialog can tell confirmation apart from
			// closing.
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
            // Leaves the result at None, which differs from the OK set by the confirm button.
            this.DialogResult = DialogResult.None;
			this.Close();
        }

        #endregion
        
    }
}
