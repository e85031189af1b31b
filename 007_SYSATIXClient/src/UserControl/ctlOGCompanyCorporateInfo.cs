/*
 * Shows an OGCompanyCorporateInfo entity in the designer-laid form fields, read-only or editable.
 * The constructor only stores the entity and edit flag; OnLoadEx does the real work. On load, a
 * new entity is stamped with the session's user, office and time, then bound to the controls, and
 * the company code lookup is filled from Dealer1Provider.
 */
using System;
using G2.Session;
using ALLATRO.UI.Controls;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.UI.Provider;
using ALLATRO.UI;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.UserControl
{
    public partial class ctlOGCompanyCorporateInfo : ALLATRO.UI.Controls.UserControl
    {
        public ctlOGCompanyCorporateInfo()
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();
        }

        /// <summary>
        /// Both values are only stored here. OnLoadEx reads them later, so they must be set before
        /// the control loads.
        /// </summary>
        public ctlOGCompanyCorporateInfo(OGCompanyCorporateInfo entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        #region Entity & EnableEdit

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

        private OGCompanyCorporateInfo entity;
        public OGCompanyCorporateInfo Entity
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

        #endregion


        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Stamping runs only for an entity that is not yet persistent while a user session
            // exists. Each audit field is written only if the entity's persistence info declares
            // that property, so an entity without one of these columns just skips it.
            if (this.Entity != null)
                if (!this.Entity.IsPersistent)
                    if (G2UserSession.GetUserSession() != null)
                    {
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                            this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                            this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                        if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                            this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);

                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                            this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                        if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                            this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                        if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                            this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
                    }
            // Binding comes after stamping so the controls show the stamped values. With a null
            // entity nothing is bound, but the company code lookup below is still set up.
            if (this.Entity != null)
                this.Binding(this.Controls, typeof(OGCompanyCorporateInfo), this.Entity, this.EnableEdit);


            //客户代码
            BasicProvide.BeginSetLoopUpEdit(this, typeof(Dealer1Provider), lkpCompanyCode, true, true);
        }
    }
}
