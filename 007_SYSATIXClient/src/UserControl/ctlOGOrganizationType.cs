/*
 * Shows one organization-type entity in two text editors and, if the entity is new, fills in its
 * audit fields before binding it. Callers either pass the entity and an edit flag to the
 * constructor or set Entity and EnableEdit. Nothing is read until the load hook calls
 * InitLookUpEdit, which stamps values from the current user session and then binds the entity to
 * the controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ALLATRO.UI;
using ALLATRO.UI.Provider;
using ALLATRO.UI.Controls;
using G2.Glob;
using G2.Session;
using ALLATRO.Utils;
using SYSATIX.Entity;

namespace SYSATIX.Client.UserControl
{
	public partial class ctlOGOrganizationType : ALLATRO.UI.Controls.UserControl
	{		
		#region Field Attribute

		private bool enableEdit = false;//是否启用编辑

        private PRIROLOR.Entity.OGOrganizationType entity;
		#endregion

		#region Ctor
		public ctlOGOrganizationType()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// The parameterless constructor runs first, so the designer controls exist before the
        /// entity and the flag are stored.
        /// </summary>
        public ctlOGOrganizationType(PRIROLOR.Entity.OGOrganizationType entity, bool enableEdit)
			: this()
		{
			this.Entity = entity;
			EnableEdit = enableEdit;
		}

		#endregion

		#region Propertys

		public bool EnableEdit
		{
			set{ this.enableEdit = value; }
			get{ return this.enableEdit; }
		}

        public PRIROLOR.Entity.OGOrganizationType Entity
		{
			set{ this.entity = value; }
			get{ return this.entity; }
		}

		#endregion
		
		#region 父类覆盖事件
		/// <summary>
		/// Load is the only point that reads Entity and EnableEdit, so both must be set before the
		/// control loads; setting them later leaves the controls as they were.
		/// </summary>
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			
			InitLookUpEdit();
		}
		#endregion

		#region 界面绑定
		private void InitLookUpEdit()
		{
			if (this.Entity != null)
			{
				// Stamping happens only for entities not yet persisted, and each field only when
				// its key is in the entity's property map. An entity type without a "CreateUser"
				// property is simply skipped for that field.
				if (this.Entity.IsPersistent == false)
				{
					if (G2UserSession.GetUserSession() != null)
					{
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
						// Each DateTime.Now call is separate, so the creation time and the
						// last-update time can differ slightly.
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
					}
				}

				// Binding runs for both new and persisted entities; with a null Entity no binding
				// happens at all.
				this.Binding(Controls, typeof(PRIROLOR.Entity.OGOrganizationType), this.Entity, EnableEdit);
			}
		}

		#endregion
	}
}
