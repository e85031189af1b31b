/*
 * Shows a GMCountry entity in the country dialog's text boxes and closes with a result the caller
 * can read. The entity and edit flag are set before the form loads. On load, an entity that is not
 * yet persistent, when a user session exists, gets its create and update audit fields stamped. The
 * controls are then bound to the entity.
 */
using System;
using System.Windows.Forms;


using G2.Factory;
using G2.Session;

using SYSATIX.Entity;

using ALLATRO.UI;
using ALLATRO.UI.Controls;



namespace SYSATIX.Client.Detail
{
    public partial class frmGMCountry : ALLATRO.UI.FormEx
    {
        /// <summary>
        /// Passed to Binding on load together with the entity.
        /// </summary>
        private bool enableEdit;
        private GMCountry entity;

        /// <summary>
        /// Leaves Entity null, so OnLoadEx neither stamps audit fields nor binds controls.
        /// </summary>
        public frmGMCountry()
        {
            InitializeComponent();
        }
#region Properties
        /// <summary>
        /// Both values must be in place before the form loads, because OnLoadEx reads them there.
        /// </summary>
        public frmGMCountry(GMCountry entity, bool enableEdit)
           
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }
        public GMCountry Entity
        {
            get { return entity; }
            set { entity = value; }
        }
#endregion

#region EventHandlers
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Only unsaved entities are stamped, so a persistent entity keeps its stored audit
            // values; without a session nothing is stamped.
            if (this.Entity != null && this.Entity.IsPersistent == false && G2.Session.G2UserSession.GetUserSession() != null)
            {
                // Each field is set only if the entity's persistence info declares that property,
                // so entities lacking it are skipped.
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
            // Binding runs after stamping, so the entity it receives already holds the stamped
            // values.
            if (this.Entity != null)
                Binding(this.Controls, typeof(GMCountry), this.Entity, EnableEdit);
        }
#endregion

#region MyRegion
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
        /// Sets None rather than OK, so a caller testing for OK treats closing as not confirmed.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
#endregion
    }
}
