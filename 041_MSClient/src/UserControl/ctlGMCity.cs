/*
 * Shows and edits one GMCity record. The constructor stores the entity and an edit flag; on load,
 * a record that is not yet persistent gets creator and last-updater stamps from the current user
 * session, and then the controls are bound to the entity and the province lookup is set up from
 * GMProvinceProvider. Entity and EnableEdit are read only during load, so set them before the
 * control loads.
 */
using System;
using System.Windows.Forms;
using MS.Entity;
using DevExpress.XtraEditors;
using G2;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI.Provider;
using ALLATRO.UI.Controls;
using CALNERO.Client;

namespace MS.Client.UserControl
{
    public partial class ctlGMCity : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// With this constructor Entity stays null, so the load step skips both stamping and
        /// binding unless Entity is assigned first.
        /// </summary>
        public ctlGMCity()
        {
            InitializeComponent();
        }

        public ctlGMCity(MS.Entity.GMCity entity, bool enableEdit  )
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
           
        }
        private bool enableEdit;

        /// <summary>
        /// Passed to Binding at load; changing it after load does not rebind here.
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        MS.Entity.GMCity entity;
        public MS.Entity.GMCity Entity
        {
            get
            {
                return entity;
            }
            set
            {
                this.entity = value;
            }
        }



        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            if (this.Entity != null)
            {
                // Only new records are stamped, so a record loaded from storage keeps its saved
                // audit values.
                if (!this.Entity.IsPersistent)
                {
                    if (G2.Session.G2UserSession.GetUserSession() != null)
                    {
                        // Each audit field is written only when the entity's persistence info
                        // lists that property name, so entities without such a column are left
                        // alone.
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                            this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                            this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                            this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);


                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                            this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                            this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                        // This is a separate DateTime.Now call from CreateDatetime, so the two
                        // times can differ by a few ticks.
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                            this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
                    }
                }
            }
        
            // Binding runs after the stamping, so any stamped values are already on the entity
            // when it is bound.
            if (this.Entity != null)
                Binding(Controls, typeof(MS.Entity.GMCity), this.Entity, EnableEdit);
            
            
              
        // 省市
             BasicProvide.BeginSetLoopUpEdit(this, typeof(MS.Client.Provider.GMProvinceProvider), this.lkpProvince, true,true);
             
        }


    }
}
