/*
 * Shows a service-type record, binding the designer's text boxes to the entity when the form
 * loads. The designer wires the confirm and close buttons to cmdOk_Click and cmdClose_Click.
 * Callers pass the entity and edit flag through the constructor or properties before the form is
 * shown, because OnLoadEx is the only place that reads them. For an entity not yet persisted,
 * OnLoadEx first stamps the creator and updater fields from the user session, then binds.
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
    /// 窗体:frmCDServiceTypeView
    /// </summary>
    public  partial class frmCDServiceTypeView : FormEx
    {
        #region member
        private bool enableEdit;
        private SYSATIX.Entity.CDServiceTypeView entity;
        #endregion

        public frmCDServiceTypeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Controls are built before the entity and flag are stored. Nothing is bound until the
        /// load event.
        /// </summary>
        public frmCDServiceTypeView(SYSATIX.Entity.CDServiceTypeView entity, bool enableEdit)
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

        public SYSATIX.Entity.CDServiceTypeView Entity
        {
            get { return entity; }
            set { entity = value; }
        }
        #endregion

        /// <summary>
        /// After the base load logic, a new entity with an active session has its audit fields set.
        /// Then the controls are bound with EnableEdit as the edit flag. When Entity is null,
        /// neither step happens.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            //创建操作时
            if (this.Entity != null && 
                !this.Entity.IsPersistent &&
                G2UserSession.GetUserSession() != null)
            {
                // The ContainsKey checks skip any audit field the entity's persistence metadata
                // does not declare, so SetAttributeValue is only called for properties the entity
                // has.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);

                // Each timestamp is taken with its own DateTime.Now call, so the create and update
                // times may differ by a tick.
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
                this.Binding(this.Controls, typeof(SYSATIX.Entity.CDServiceTypeView), this.Entity, this.EnableEdit);
        }

        /// <summary>
        /// Sets OK before closing, so ShowDialog returns OK to the caller.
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
        /// Closes with DialogResult reset to None rather than OK or Cancel.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
    }
}
