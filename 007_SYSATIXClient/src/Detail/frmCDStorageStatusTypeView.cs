/*
 * Shows a CDStorageStatusTypeView entity in a form with 库存状态 and 描述 text boxes and 确认 and 关闭
 * buttons. The entity and edit flag come from the constructor or from the properties set before
 * the form loads. On load, a new entity has its audit fields filled from the current session, and
 * then the form's controls are bound to the entity with the edit flag.
 */
using System;
using ALLATRO.UI;
using ALLATRO.Persistence;
using G2.Session;
using SYSATIX;
using SYSATIX.Entity;

namespace SYSATIX.Client.Detail
{
    public partial class frmCDStorageStatusTypeView : FormEx
    {
        private bool enableEdit;
        private CDStorageStatusTypeView entity;

        public frmCDStorageStatusTypeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only stores the values; stamping and binding wait for OnLoadEx.
        /// </summary>
        public frmCDStorageStatusTypeView(CDStorageStatusTypeView entity, bool enableEdit)
        {
            InitializeComponent();
            Entity = entity;
            EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public CDStorageStatusTypeView Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx (e);
            // Requires a non-null, unsaved entity and a session; otherwise no audit fields change.
            if (Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
				// Checking Propertys first means an entity without a given audit column is left
				// untouched for it.
				if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue ("CreateUser", G2UserSession.GetUserSession().UserCode);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
				// Each DateTime.Now call is separate, so CreateDatetime and LastUpdateDatetime may
				// differ by milliseconds.
				if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }
            // Binding follows stamping so the stamped values are in place when controls bind.
            if (Entity != null)
                Binding(this.Controls, typeof(CDStorageStatusTypeView), Entity, EnableEdit);
        }

        private void cmdOk_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Sets None instead of OK, so a caller testing for OK sees this close as unconfirmed.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Close();
        }

    }
}
