/*
 * Presents a settlement-type record, binding its two text boxes to the entity once the form has
 * loaded. The entity and edit flag are handed in by the constructor or the properties. They are
 * read only in OnLoadEx, so setting them after load has no effect on the binding. An entity that
 * has not been persisted has its creator, office and time fields filled from the user session
 * before binding. The handlers end the form with a chosen DialogResult.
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
    /// 窗体:frmCDSettlementTypeView
    /// </summary>
    public  partial class frmCDSettlementTypeView : FormEx
    {
        #region member
        private bool enableEdit;
        private SYSATIX.Entity.CDSettlementTypeView entity;
        #endregion

        public frmCDSettlementTypeView()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent must precede the assignments so the controls exist. The arguments
        /// are only kept here until the form loads.
        /// </summary>
        public frmCDSettlementTypeView(SYSATIX.Entity.CDSettlementTypeView entity, bool enableEdit)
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

        public SYSATIX.Entity.CDSettlementTypeView Entity
        {
            get { return entity; }
            set { entity = value; }
        }
        #endregion

        /// <summary>
        /// Runs the base load first. With a null Entity, nothing is stamped or bound. Stamping
        /// precedes Binding so the entity holds the audit values when it is bound. EnableEdit
        /// decides whether Binding leaves the fields editable.
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            //创建操作时
            if (this.Entity != null && 
                !this.Entity.IsPersistent &&
                G2UserSession.GetUserSession() != null)
            {
                // A field is stamped only when the entity's persistence metadata contains that
                // property name. Otherwise SetAttributeValue is not called for it.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);

                // CreateDatetime and LastUpdateDatetime use separate DateTime.Now calls, so the
                // two values can differ slightly.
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
                this.Binding(this.Controls, typeof(SYSATIX.Entity.CDSettlementTypeView), this.Entity, this.EnableEdit);
        }

        /// <summary>
        /// Marks the result OK before Close, so a modal caller sees OK.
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
        /// Resets DialogResult to None before closing, unlike the OK and Cancel handlers.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
    }
}
