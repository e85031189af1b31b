/*
 * Shows one product entity in a form whose editors are bound to its attributes, either editable or
 * read-only. The caller supplies the entity and the edit flag through the constructor or the
 * properties before the form loads, because OnLoadEx reads both once. On load, a new unsaved
 * entity gets its creator and updater fields stamped from the current user session. The controls
 * are then bound, and the eight lookup editors start loading their lists.
 */
using System;
using System.Windows.Forms;

using SYSATIX.Client.Provider;
using ALLATRO.UI.Provider;
using SYSATIX.Entity;
using ALLATRO.UI;
using G2.Factory;
using ALLATRO.Persistence;
using ALLATRO.UI.Controls;


namespace SYSATIX.Client.Detail
{
    public partial class frmMTTorlalioProduct : FormEx
    {
        /// <summary>
        /// Passed to Binding on load; changing it after the form has loaded does not rebind the
        /// controls.
        /// </summary>
        private bool enableEdit = false;

        /// <summary>
        /// The object the controls are bound to; when null, the form still loads its lookup lists
        /// but binds nothing.
        /// </summary>
        private BRAMENEX.Entity.MTTorlalioProduct entity;
        public frmMTTorlalioProduct()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both values must be in place before load, since OnLoadEx uses them only then.
        /// </summary>
        public frmMTTorlalioProduct(BRAMENEX.Entity.MTTorlalioProduct entity, bool enableEdit)
        {
            InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        public bool EnableEdit
        {
            get { return enableEdit; }
            set { enableEdit = value; }
        }

        public BRAMENEX.Entity.MTTorlalioProduct Entity
        {
            get { return entity; }
            set { entity = value; }
        }

        protected override void OnLoadEx(EventArgs e)
        {
            base.OnLoadEx(e);
            // Stamping applies only to entities not yet persisted and only when a user session
            // exists. It runs before Binding, so the stamped values are already on the entity when
            // the controls are bound.
            if (Entity != null && !Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
            {
                // Each attribute is set only if the entity's persistence info declares it, so a
                // type without, say, CreateUserOffice skips that field.
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) Entity.SetAttributeValue("CreateDatetime", System.DateTime.Now);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);
                if (Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) Entity.SetAttributeValue("LastUpdateDatetime", System.DateTime.Now);

            }
            // The lookup loads below run whether or not an entity was bound; each call names the
            // provider type that fills one editor.
            if (Entity != null)
                this.Binding(this.Controls, typeof(BRAMENEX.Entity.MTTorlalioProduct), this.Entity, EnableEdit);

            #region 向LookUpEdit加载下拉列表数据

            // 车型号代码 代理
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioModelsProvider), this.lkpTorlalioModels, true, true);
            // 品牌 代理
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioBrandProvider), this.lkpTorlalioBrand, true, true);
            // 车型类别 代理
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioCategoryProvider), this.lkpTorlalioCategory, true, true);
            // 系列 代理
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioSeriesProvider), this.lkpTorlalioSeries, true, true);
            // 发动机型号 代理
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTEngineModelsProvider), this.lkpEngineModels, true, true);
            // 档次类型 代理
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDGradesTypeViewProvider), this.lkpGradesType, true, true);
            // 车型包装类型 代理
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.CDPackageTypeViewProvider), this.lkpPackageType, true, true);
            // 车身颜色代码 代理
            BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MTTorlalioColorProvider), this.lkpColorCode, true, true);


            #endregion
        }


        /// <summary>
        /// Sets OK and closes; nothing is validated or saved here.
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
        /// Sets None rather than OK before closing.
        /// </summary>
        private void cmdClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.None;
            this.Close();
        }
    }
}
