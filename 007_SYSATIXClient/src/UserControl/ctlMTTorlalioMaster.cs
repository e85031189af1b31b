/*
 * Shows one MTTorlalioMaster record in the designer-built editors. When the control loads,
 * OnLoadEx stamps audit fields onto an entity that has not yet been saved, using the current user
 * session. It then binds the child editors to the entity and points each of the seven lookup
 * editors at its provider. Entity and EnableEdit must be set before load, either through the
 * constructor or the properties, because only OnLoadEx reads them.
 */
namespace SYSATIX.Client.UserControl {
	public partial class ctlMTTorlalioMaster : ALLATRO.UI.Controls.UserControl {
        public ctlMTTorlalioMaster() {
            InitializeComponent();
        }
        /// <summary>
        /// Both arguments are only stored here; nothing acts on them until OnLoadEx runs.
        /// </summary>
        public ctlMTTorlalioMaster(BRAMENEX.Entity.MTTorlalioMaster entity, bool enableEdit) {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
		} 

		private bool enableEdit;
		public bool EnableEdit {
			get { return enableEdit; }
			set { enableEdit = value; }
		}

        private BRAMENEX.Entity.MTTorlalioMaster entity;
        public BRAMENEX.Entity.MTTorlalioMaster Entity {
            get { return entity; }
            set { entity = value; }
        }

        protected  override void OnLoadEx(System.EventArgs e) {
            base.OnLoadEx(e);
            // A null Entity skips both stamping and binding, but the lookup editors are still set
            // up below.
            if(Entity != null)
            if(!Entity.IsPersistent){
                // Stamping needs a user session. Each field is set only if the entity's
                // persistence info lists that property, so an entity without, say,
                // CreateUserOffice is simply skipped for that field. The create and last-update
                // fields get the same user, office and current time.
                if(G2.Session.G2UserSession.GetUserSession() != null){
					if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))  Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
					if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))  Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
					if(Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))  Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
					if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))  Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
					if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))  Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
					if(Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))  Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
                }
            }
            // Binding comes after stamping, so the entity already holds the stamped values when it
            // is bound.
            if (Entity != null) Binding(this.Controls, typeof(BRAMENEX.Entity.MTTorlalioMaster), Entity, this.EnableEdit);
            // Each call pairs one lookup editor with the provider type that supplies its list. All
            // seven pass the same two true flags.
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider), this.lkpTorlalioBrand, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioSeriesProvider), this.lkpTorlalioSeries, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioCategoryProvider), this.lkpTorlalioCategory, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioModelsProvider), this.lkpTorlalioModels, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioProductProvider), this.lkpProductId, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDGradesTypeViewProvider), this.lkpGradesType, true, true);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioColorProvider), this.lkpColorCode, true, true);
        }        
	}
}
