/*
 * Shows one GMCity entity in a form whose designer-built editors are bound to it. The constructor
 * stores the entity and an edit flag, and OnLoadEx reads both. On load, a new entity first gets
 * creator and last-updater stamps from the user session, then the controls are bound and the
 * province lookup is filled. The buttons only set DialogResult and close the form.
 */
using System;
using System.Windows.Forms;
using G2.Session;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
using ALLATRO.UI.Controls;

namespace MS.Client.Detail
{
    public partial class frmGMCity :  FormEx
    {
        public frmGMCity()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entity and EnableEdit must be set before the form loads. With the parameterless
        /// constructor Entity stays null, so load skips stamping and binding.
        /// </summary>
        public frmGMCity(MS.Entity.GMCity entity, bool enableEdit)
        {
            InitializeComponent();
            Entity = entity;
            this.EnableEdit = enableEdit;
        }

        private bool enableEdit;

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        private MS.Entity.GMCity entity;

        public MS.Entity.GMCity Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Stamping runs only for an entity not yet persisted, and only while a session exists.
            // Each attribute is written only if the entity's persistence info lists that name;
            // create and last-update fields get the same user, office and time.
            if (Entity != null && (!Entity.IsPersistent && G2UserSession.GetUserSession() != null))
            {
                //保存身份信息
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);

                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);

                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);

                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);

                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // Binding comes after stamping so the bound controls show the stamped values.
            // EnableEdit passes through to decide whether they can be edited.
            if (Entity != null) this.Binding(base.Controls, typeof(MS.Entity.GMCity), Entity, EnableEdit);
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(MS.Client.Provider.GMProvinceProvider), lkpProvince, true, true);
        }
        
        private void cmdOk_Click(object sender, EventArgs e)
        {
            // A caller using ShowDialog sees OK here and can tell this close apart from the other
            // buttons.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }

        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.None;
            this.Close();
        }
    }       
    
}
