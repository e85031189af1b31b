/*
 * Displays a service-score record in a form whose designer-built controls are bound to the entity
 * when the form loads. The entity and edit flag come from the constructor or the two properties.
 * OnLoadEx reads them only at load time, so they must be set before the form is shown. On load, an
 * entity that is not yet persisted gets its audit fields filled from the current user session
 * before binding. The button handlers set DialogResult and close the form.
 */
using System;
using System.Windows.Forms;
using ALLATRO.UI;
using G2.Session;
using G2.Factory;
using ALLATRO.Persistence;

namespace SYSATIX.Client.Detail
{
    /// <summary>
    /// 窗体:frmCDServiceScoreView
    /// </summary>
    public  partial class frmCDServiceScoreView : FormEx
    {
        #region member
        private bool enableEdit;
        private SYSATIX.Entity.CDServiceScoreView entity;
        #endregion

        public frmCDServiceScoreView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first so the controls exist. The entity and flag are only
        /// stored here and take effect when the form loads.
        /// </summary>
        public frmCDServiceScoreView(SYSATIX.Entity.CDServiceScoreView entity, bool enableEdit)
        {
            InitializeComponent();

            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        #region Properties
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public SYSATIX.Entity.CDServiceScoreView Entity
        {
            get { return entity; }
            set { entity = value; }
        }
        #endregion

        /// <summary>
        /// Calls the base load logic before anything else. A null Entity skips both stamping and
        /// binding, so the controls keep their designer state. Stamping runs before Binding so the
        /// entity already carries those values when it is bound. EnableEdit is passed to Binding as
        /// the edit flag.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            //创建操作时
            if (this.Entity != null && 
                !this.Entity.IsPersistent &&
                G2UserSession.GetUserSession() != null)
            {
                // Each audit field is written only if the entity's persistence metadata lists it,
                // so an entity without that property is left untouched.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);

                // The create and last-update timestamps come from separate DateTime.Now calls, so
                // they can differ slightly.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }

            //绑定
            if (this.Entity != null)
                this.Binding(this.Controls, typeof(SYSATIX.Entity.CDServiceScoreView), this.Entity, this.EnableEdit);
        }

        /// <summary>
        /// DialogResult is set before Close, so a caller using ShowDialog receives OK.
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
        /// Unlike the OK and Cancel handlers, this one resets DialogResult to None before closing.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
    }
}
