/*
 * Shows one warehouse slot record and lets the user edit it when allowed. The constructor that
 * takes an entity and an edit flag only stores them, so all the work happens when the control
 * loads. For a new, unsaved entity with a signed-in user, loading first fills the creator and
 * last-updater fields with the session user, office and current time. It then binds the controls
 * to the entity, using the edit flag, and starts filling the company, warehouse and parent slot
 * lookups.
 */
using System;
using System.Windows.Forms;
using SYSATIX.Entity;

namespace SYSATIX.Client.UserControl
{
    /// <summary>
    /// 仓库库位
    /// </summary>
    public partial class ctlWHSlots : ALLATRO.UI.Controls.UserControl
    {
        /// <summary>
        /// Read only in OnLoadEx, where it is passed to Binding; changing it after the control has
        /// loaded does not rebind the controls.
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// When this is null at load time, OnLoadEx skips both the audit stamping and the binding,
        /// so the controls stay unbound.
        /// </summary>
        private BRAMENEX.Entity.WHSlots entity;
        private ALLATRO.UI.Controls.Label labelCompanyCode;
        private ALLATRO.UI.Controls.Label labelWarehouseCode;
        private ALLATRO.UI.Controls.Label labelSlot;
        private ALLATRO.UI.Controls.Label labelParentSlot;
        private ALLATRO.UI.Controls.Label labelLevel;
        private ALLATRO.UI.Controls.Label labelFitter;
        private ALLATRO.UI.Controls.Label labelSlotType;
        private ALLATRO.UI.Controls.LookUpEdit lkpCompanyCode;
        private ALLATRO.UI.Controls.LookUpEdit lkpWarehouseCode;
        private ALLATRO.UI.Controls.TextEdit txtSlot;
        private ALLATRO.UI.Controls.LookUpEdit lkpParentSlot;
        private ALLATRO.UI.Controls.SpinEdit spiLevel;
        private ALLATRO.UI.Controls.TextEdit txtFitter;
        private ALLATRO.UI.Controls.TextEdit txtSlotType;

        /// <summary>
        /// 控件默认构造函数
        /// </summary>
        public ctlWHSlots()
        {
            // This constructor leaves Entity null, so nothing is bound unless Entity is assigned
            // before the control loads.
            InitializeComponent();
        }
        /// <summary>
        /// 建立新的一个仓库库位控件实例
        /// </summary>
        public ctlWHSlots(BRAMENEX.Entity.WHSlots entity, bool enableEdit)
        {
            InitializeComponent();
            
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }
	

        /// <summary>
        /// 可否编辑控件
        /// </summary>
        public bool EnableEdit
        {
            get { return enableEdit;}
            set { enableEdit = value;}
        }
        /// <summary>
        /// 仓库库位
        /// </summary>
        public BRAMENEX.Entity.WHSlots Entity
        {
            get { return entity;}
            set { entity = value;}
        }

        /// <summary>
        /// 控件加载的时候响应事件方法
        /// </summary>
        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx (e);
            // Only unsaved entities are stamped, so loading an existing record keeps its create
            // values. Each field is written only if the entity's persistence info declares it, so
            // entities without that column are left alone.
            if(this.Entity != null)
                if (!this.Entity.IsPersistent)
                	if(G2.Session.G2UserSession.GetUserSession() != null)
                	{
						// The session is fetched again for each stamp, and a null session skips
						// all six writes.
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
							this.Entity.SetAttributeValue("CreateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
							this.Entity.SetAttributeValue("CreateUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
							this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
							this.Entity.SetAttributeValue("LastUpdateUser",G2.Session.G2UserSession.GetUserSession().UserCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
							this.Entity.SetAttributeValue("LastUserOffice",G2.Session.G2UserSession.GetUserSession().OfficeCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
							this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
                	}
            
            // Binding comes after stamping, so it sees the entity with its audit fields already
            // set.
            if(this.Entity != null)
                this.Binding(this.Controls , typeof(BRAMENEX.Entity.WHSlots) , this.Entity , this.EnableEdit);
            
            
            		// The company lookup lists the user's company and its subordinates, the warehouse
            		// lookup below the warehouses, and the parent location lookup the locations.
            		ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider), this.lkpCompanyCode, true, true);
         		ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHWarehouseProvider), this.lkpWarehouseCode, true, true);
         		ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.WHSlotsProvider), this.lkpParentSlot, true, true);                    
        }
    }
}
