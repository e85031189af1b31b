/*
 * Shows a service satisfaction survey record in a user control. The caller supplies the entity and
 * an edit flag before the control loads, either through the two-argument constructor or through
 * the properties. On load, an unsaved entity has its creation and last-update audit fields stamped
 * from the current user session. The designer's editors are then bound to the entity, and the
 * three score lookups get their choices from one score provider type.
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
    public partial class ctlCSServiceSurvey : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Read only in OnLoadEx, where it is passed to Binding, so it has to be set before the
        /// control loads.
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
        /// Stays null with the parameterless constructor; OnLoadEx then skips stamping and binding
        /// but still sets up the score lookups.
        /// </summary>
        private CSServiceSurvey entity;

        public CSServiceSurvey Entity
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

        public ctlCSServiceSurvey()
        {
            InitializeComponent();
        }

        public ctlCSServiceSurvey(CSServiceSurvey entity,bool enableEdit)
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
                // Only unsaved entities are stamped, so a saved record keeps its recorded users
                // and times. With no user session, nothing is stamped.
                if (!this.Entity.IsPersistent)
                {
                    if (G2UserSession.GetUserSession() != null)
                    {
                // Each field is written only if the entity's persistence metadata declares it, so
                // a missing property is skipped rather than set. DateTime.Now is read separately
                // for each field, so the create and update times may differ by a few ticks.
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
            // Binding runs after stamping so the bound editors, such as the fill-in time, show the
            // stamped values.
            if (this.Entity != null) { this.Binding(this.Controls, typeof(SYSATIX.Entity.CSServiceSurvey), this.Entity, this.EnableEdit); }
            // The three score editors share the same provider type, so they offer the same list of
            // scores.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDServiceScoreViewProvider), this.lkpCommunicationScore, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDServiceScoreViewProvider), this.lkpServiceAttitudeScore, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDServiceScoreViewProvider), this.lkpMaitainSkillScore, true, true);
        }
    }
}
