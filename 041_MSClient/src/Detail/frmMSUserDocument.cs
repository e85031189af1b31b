/*
 * Shows one MSUserDocument in a dialog and reports how it was closed. A caller builds it with the
 * entity and an edit flag. On load, a new, not yet persistent entity gets its create and update
 * user, office and time stamped from the current session. The form's controls are then bound to
 * the entity, and the OK button closes the form with DialogResult.OK.
 */
using System;
using System.Windows.Forms;

using ALLATRO.UI;
using ALLATRO.Persistence;
using G2.Session;
using MS.Entity;

namespace MS.Client.Detail {
    /// <summary>
    /// frmMSUserDocument 的摘要描述。
    /// </summary>
    public partial class frmMSUserDocument : FormEx {
        public frmMSUserDocument() {
            InitializeComponent();
        }

        /// <summary>
        /// Entity and EnableEdit must be set before the form loads, because OnLoadEx reads both
        /// when binding.
        /// </summary>
        public frmMSUserDocument(MSUserDocument entity, bool enableEdit) : this() {
            Entity = entity;
            EnableEdit = enableEdit;
        }

        #region 屬性

        /// <summary>
        /// 可編輯
        /// </summary>
        public bool EnableEdit {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public MSUserDocument Entity {
            get { return entity; }
            set { entity = value; }
        }

        #endregion

        /// <summary>
        /// 清除任何使用中的資源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /**//// <summary>
        /// OnLoad事件
        /// </summary>
        protected override void OnLoadEx(EventArgs e) {
            base.OnLoadEx(e);

            //加入默認值
            if (Entity != null && Entity.IsPersistent == false && G2UserSession.GetUserSession() != null) {
                // Each audit property is set only when the entity's persistence info lists it, so
                // entities without that column are left alone. The two timestamps come from
                // separate DateTime.Now reads.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // Binding runs after the defaults so the stamped values show in the editors.
            // EnableEdit is passed along to the binding. With a null Entity, the controls stay
            // unbound.
            if (Entity != null) Binding(Controls, typeof(MSUserDocument), Entity, EnableEdit);
        }

        /// <summary>
        /// 确定
        /// </summary>
        private void cmdOk_Click(object sender, EventArgs e) {
            // The OK result lets the caller tell a confirm apart from cmdClose, which sets
            // DialogResult.None.
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// 关闭
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e) {
            DialogResult = DialogResult.None;
            Close();
        }

        #region 变量

        /**//// <summary>
        /// 可編輯
        /// </summary>
        private bool enableEdit;

        private MSUserDocument entity;

        #endregion
    }
}
