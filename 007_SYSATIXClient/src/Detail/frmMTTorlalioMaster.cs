/*
 * Shows one MTTorlalioMaster record in a dialog, optionally editable. The constructor stores the
 * entity and the edit flag. OnLoadEx then stamps the audit fields on a new record, binds the
 * form's controls to the entity, and fills the lookup editors from their providers. The buttons
 * set DialogResult and close, so the caller decides whether to keep the edits made through the
 * bound controls.
 */
using System.Windows.Forms;
using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using BRAMENEX.Entity;
using ALLATRO.Persistence;
using G2.Session;
using ALLATRO.UI;
using ALLATRO.UI.Provider;

namespace SYSATIX.Client.Detail
{
    public partial class frmMTTorlalioMaster : FormEx
    {
        #region 成员变量
        private bool enableEdit;
        private MTTorlalioMaster entity;
        #endregion

        #region 构造函数
        public frmMTTorlalioMaster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Entity and EnableEdit must be set before the form loads, because OnLoadEx reads both of
        /// them.
        /// </summary>
        public frmMTTorlalioMaster(MTTorlalioMaster entity, bool enableEdit)
        {
            InitializeComponent();
            Entity = entity;
            EnableEdit = enableEdit;
        }
        #endregion

        #region 公开属性
        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public MTTorlalioMaster Entity
        {
            get { return entity; }
            set { entity = value; }
        }
        #endregion

        #region 事件方法
        protected override void OnLoadEx(System.EventArgs e)
        {
            base.OnLoadEx(e);
            // Stamping happens only for an entity that is not yet persisted and only when a user
            // session exists. Each audit field is written only if the entity's persistence info
            // lists that property name, so an entity without a given column simply skips it.
            if (Entity != null && Entity.IsPersistent == false && G2UserSession.GetUserSession() != null)
            {
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);
            }
            // Binding runs after the stamping so that the bound controls show the values just
            // stamped. With a null entity the controls stay unbound.
            if (Entity != null) Binding(Controls, typeof(MTTorlalioMaster), Entity, EnableEdit);
            // Each lookup editor is filled from the provider type passed here.
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioBrandProvider), lkpTorlalioBrand, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioSeriesProvider), lkpTorlalioSeries, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioCategoryProvider), lkpTorlalioCategory, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioModelsProvider), lkpTorlalioModels, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioProductProvider), lkpProductId, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(CDGradesTypeViewProvider), lkpGradesType, true, true);
            BasicProvide.BeginSetLoopUpEdit(this, typeof(MTTorlalioColorProvider), lkpColorCode, true, true);


        }
        #endregion

        #region 按钮事件
        private void cmdOk_Click(object sender, System.EventArgs e)
        {
            // The OK result tells the caller to accept the edits made through the bound controls.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }

        private void cmdCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void cmdClose_Click(object sender, System.EventArgs e)
        {
            // A caller that checks for OK sees no confirmation when the dialog is closed this way.
            DialogResult = System.Windows.Forms.DialogResult.None;
            Close();
        }
        #endregion

    }
}
