/*
 * A WinForms user control that holds an OGCompanyAccountInfo entity and an edit flag, both
 * normally set through the constructor before the control loads. On load, an entity not yet
 * persisted gets its create and update audit fields filled from the current user session. The
 * entity is then bound to the child controls, and the company-code lookup is set up.
 */
using System;
using System.Windows.Forms;

using ALLATRO.Persistence;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using G2.Session;

using SYSATIX.Entity;

using BRAMENEX.Entity;
using SYSATIX.Client.Provider;

namespace SYSATIX.Client.UserControl
{
    /// <summary>
    /// 经销商财务信息
    /// </summary>
    public partial class ctlOGCompanyAccountInfo : ALLATRO.UI.Controls.UserControl
    {
        #region Private Variables

        /// <summary>
        /// 是否可编辑
        /// </summary>
        bool enableEdit;

        /// <summary>
        /// 经销商财务信息实体
        /// </summary>
        OGCompanyAccountInfo entity;


        #endregion 

        #region Control Constructors

        /// <summary>
        /// default constructor
        /// </summary>
        public ctlOGCompanyAccountInfo()
        {
            // With this constructor Entity stays null, so OnLoadEx skips stamping and binding
            // unless Entity is assigned before the control loads.
            InitializeComponent();
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="entity">经销商财务信息实体</param>
        /// <param name="enableEdit">是否可编辑</param>
        public ctlOGCompanyAccountInfo(BRAMENEX.Entity.OGCompanyAccountInfo entity, bool enableEdit)
        {
            InitializeComponent();
            // Both values are only stored here; OnLoadEx reads them, so changing them after load
            // does not rebind the controls.
            this.Entity = entity;
            this.EnableEdit = enableEdit;         
        }

        #endregion 

        #region Properties

        /// <summary>
        /// 是否可编辑
        /// </summary>
        public bool EnableEdit
        {
            get
            {
                return enableEdit;
            }
            set
            {
                enableEdit = value;
            }
        }

        /// <summary>
        /// 经销商财务信息实体
        /// </summary>
        public BRAMENEX.Entity.OGCompanyAccountInfo Entity
        {
            get
            {
                return entity;
            }
            set
            {
                entity = value;
            }
        }

        #endregion 

        #region Control Events

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);

            // Stamping runs only for a new, unpersisted entity while a user session exists, and
            // before binding so the bound controls show the stamped values; each field is set only
            // if the entity's persistence metadata declares that property name.
            if (this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
                    this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
                    this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);

                // DateTime.Now is read separately for the create and update timestamps, so the two
                // values can differ slightly.
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
                    this.Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
                    this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
                    this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);

                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
                    this.Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }

            //基础操作
            if (this.Entity != null) Binding(this.Controls, typeof(BRAMENEX.Entity.OGCompanyAccountInfo), this.Entity, this.EnableEdit);

#pragma warning disable 612,618
            ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(Dealer1Provider), this.lkpCompanyCode, true, true);
#pragma warning restore 612,618

        }
        #endregion 
    }
}
