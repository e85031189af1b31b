/*
 * Shows one GMArea record in a dialog built from the designer's labels, text edits and province
 * look-up. Callers either pass an entity and an edit flag to the constructor or set Entity and
 * EnableEdit before the form loads, since OnLoadEx reads both. On load, a new unsaved entity gets
 * its creator and updater fields filled from the current user session. The form's controls are
 * then bound to the entity, and the province look-up is set up. The button handlers close the form
 * with OK, Cancel or None as its DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using ALLATRO.UI;
using C = ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;
using G2.Session;
using ALLATRO.Persistence;

using SYSATIX.Entity;

using BRAMENEX.Entity;

namespace SYSATIX.Client.Detail {
    public partial class frmGMArea : FormEx {
        /// <summary>
        /// 可编辑
        /// </summary>
        private bool enableEdit;
        /// <summary>
        /// 地区
        /// </summary>
        private GMArea entity;
        
        /// <summary>
        /// Leaves Entity null, so OnLoadEx skips stamping and binding unless Entity is set before
        /// load.
        /// </summary>
        public frmGMArea() {
			InitializeComponent();
        }

        public frmGMArea(GMArea entity, bool enableEdit) {
			InitializeComponent();
            this.Entity = entity;
            this.EnableEdit = enableEdit;
        }

        #region Properties

        /// <summary>
        /// 可编辑
        /// </summary>
        public bool EnableEdit {
            get { return this.enableEdit; }
            set { this.enableEdit = value; }
        }

        /// <summary>
        /// 地区
        /// </summary>
        public GMArea Entity {
            get { return this.entity; }
            set { this.entity = value; }
        }

		#endregion

		#region Control Events
		
		protected override void OnLoadEx(EventArgs e) {
			base.OnLoadEx(e);
            // Only an entity that is not yet persistent, with an active session, is stamped. Each
            // field is written only if the entity's persistence info lists it, and each
            // DateTime.Now call is separate, so the create and update times can differ slightly.
            if (this.Entity != null && !this.Entity.IsPersistent && G2UserSession.GetUserSession() != null) {
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
                if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
            }
			// Runs after stamping, so Binding receives the entity with those values already set.
			if (this.Entity != null) this.Binding(this.Controls, typeof(GMArea), this.Entity, this.EnableEdit);
			BasicProvide.BeginSetLoopUpEdit(this, typeof(Provider.GMProvinceProvider), this.lkpProvince, true, true);
		}

		private void cmdOk_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.OK;
			this.Close();
		}
		
		private void cmdCancel_Click(object sender, EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		private void cmdClose_Click(object sender, EventArgs e) {
			// None tells the caller that neither OK nor Cancel was chosen.
			this.DialogResult = DialogResult.None;
			this.Close();
		}

        #endregion

    }
}
