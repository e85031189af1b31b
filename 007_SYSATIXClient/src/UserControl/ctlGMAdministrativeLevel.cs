/*
 * Shows an administrative level record in a user control. The caller supplies the entity and an
 * edit flag before loading, through the constructor or the properties. On load, an unsaved entity
 * with a user session available has its audit fields filled with the current user code, office
 * code and time. Only the fields that its persistence metadata declares are filled. The designer's
 * two text editors are then bound to the entity with the edit flag.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraTreeList;
using G2.Glob;
using ALLATRO.Persistence;
using G2.Serial;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using G2.Session;
using SYSATIX.Entity;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.UserControl
{
    public partial class ctlGMAdministrativeLevel : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Read only when the control loads, where it is handed to Binding, so set it before then.
        /// </summary>
        private bool enableEdit;

        public bool EnableEdit
        {
            set
            {
                this.enableEdit = value;
            }
            get
            {
                return this.enableEdit;
            }
        }

        /// <summary>
        /// Null when the parameterless constructor is used, in which case OnLoadEx does nothing
        /// beyond the base load.
        /// </summary>
        private GMAdministrativeLevel entity;

        public GMAdministrativeLevel Entity
        {
            set
            {
                this.entity = value;
            }
            get
            {
                return this.entity;
            }
        }

        public ctlGMAdministrativeLevel()
        {
            InitializeComponent();
        }

        public ctlGMAdministrativeLevel(GMAdministrativeLevel entity,bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            if (this.Entity != null)
            {
                // Persistent entities keep their stored audit values; with no session, nothing is
                // stamped.
                if (!this.Entity.IsPersistent)
                {
                    if (G2UserSession.GetUserSession() != null)
                    {
                // The ContainsKey guard means an entity type without a given audit property is
                // left untouched instead of being set.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) 
                this.Entity.SetAttributeValue("CreateUser",G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                this.Entity.SetAttributeValue("CreateUserOffice",G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) 
                this.Entity.SetAttributeValue("LastUpdateUser",G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                this.Entity.SetAttributeValue("LastUserOffice",G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) 
                this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
                    }
                }
            }
            // Binding comes last so the editors pick up the freshly stamped values.
            if (this.Entity != null) { this.Binding(this.Controls, typeof(SYSATIX.Entity.GMAdministrativeLevel), this.Entity, this.EnableEdit); }
        }
    }
}
