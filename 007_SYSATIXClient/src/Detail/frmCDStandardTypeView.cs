/*
 * Shows a CDStandardTypeView entity in a form with 规格 and 描述 text boxes and 确认 and 关闭 buttons.
 * Callers pass the entity and edit flag to the constructor, or set Entity and EnableEdit before
 * load. On load, a new entity gets audit fields stamped from the user session, then the controls
 * are bound to it.
 */
using System;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI;
using SYSATIX;
using SYSATIX.Entity;

namespace SYSATIX.Client.Detail
{
    public partial class frmCDStandardTypeView : FormEx
    {
        /// <summary>
        /// Read only in OnLoadEx, so a change after load does not alter the binding.
        /// </summary>
        private bool enableEdit;
        private CDStandardTypeView entity;

        public frmCDStandardTypeView()
        {
            InitializeComponent();
        }

        public frmCDStandardTypeView(CDStandardTypeView entity, bool enableEdit)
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

        public CDStandardTypeView Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx (e);
            // Only a not-yet-persisted entity with an active session is stamped; a stored entity
            // keeps its audit values.
            if (Entity != null && !Entity.IsPersistent && G2UserSession.GetUserSession() != null)
            {
				// Each field is set only if the persistence info lists it, so entity types lacking
				// some audit columns are skipped.
				if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue ("CreateUser", G2UserSession.GetUserSession().UserCode);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
				// DateTime.Now is read per field, so the create and update times can differ
				// slightly.
				if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
				if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }
            // Runs after stamping so bound controls see the stamped values; a null Entity leaves
            // controls unbound.
            if (Entity != null)
                Binding(this.Controls, typeof(CDStandardTypeView), Entity, EnableEdit);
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
        /// DialogResult is None rather than OK, so a caller checking for OK treats 关闭 as not
        /// confirmed.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Close();
        }

    }
}
