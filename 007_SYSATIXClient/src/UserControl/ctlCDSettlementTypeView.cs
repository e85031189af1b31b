/*
 * Displays one settlement-type record and binds the control's editors to it when the control
 * loads. The constructor and the properties only store the record and the edit flag, so they need
 * to be set before load for OnLoadEx to use them. For a record that is not yet persisted, and with
 * a user session present, OnLoadEx first writes the create and last-update audit attributes from
 * that session and the current time. It then passes the child controls, the entity type, the
 * record and the flag to the base Binding call.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using SYSATIX.Entity;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.UserControl
{
    public partial class ctlCDSettlementTypeView : ALLATRO.UI.Controls.UserControl
    {
        private bool enableEdit;
        private CDSettlementTypeView entity;

        public ctlCDSettlementTypeView()
        {
            InitializeComponent();
        }

        public ctlCDSettlementTypeView(CDSettlementTypeView entity, bool enableEdit)
        {
            InitializeComponent();
            Entity = entity;
            EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
            set
            {
                enableEdit = value;
            }
            get
            {
                return enableEdit;
            }
        }

        public SYSATIX.Entity.CDSettlementTypeView Entity
        {
            set
            {
                entity = value;
            }
            get
            {
                return entity;
            }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            
            // Stamping runs only when the record is not persistent and a session exists; each
            // ContainsKey check skips attributes that the record's persistence info does not
            // declare.
            if (this.Entity != null && !Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                //初始化组织属性
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }

            // A null Entity, as after the parameterless constructor with nothing assigned, skips
            // binding.
            if (this.Entity != null)
                base.Binding(this.Controls, typeof(SYSATIX.Entity.CDSettlementTypeView), this.Entity, EnableEdit);
        }
    }
}
