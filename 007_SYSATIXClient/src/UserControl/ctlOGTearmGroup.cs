/*
 * Shows and edits one team-group entity through text editors, two lookup lists and a button editor
 * for picking the supervising team. Values given to the constructor or the properties are used
 * only when the load hook calls InitLookUpEdit. That method first stamps audit fields on a new
 * entity, then binds the entity to the controls, then fills the office and company lookups through
 * two provider types. Finally it attaches a click handler that opens a team search dialog and
 * writes the chosen team's TeamID into the button editor.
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
	public partial class ctlOGTearmGroup : ALLATRO.UI.Controls.UserControl
	{		
		#region Field Attribute

		private bool enableEdit = false;//是否启用编辑

        private SYSATIX.Entity.OGTearmGroup entity;
		#endregion

		#region Ctor
		public ctlOGTearmGroup()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        /// <summary>
        /// Chaining to the parameterless constructor builds the designer controls before the entity
        /// and the edit flag are stored.
        /// </summary>
        public ctlOGTearmGroup(SYSATIX.Entity.OGTearmGroup entity, bool enableEdit)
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

        public SYSATIX.Entity.OGTearmGroup Entity
		{
			set{ this.entity = value; }
			get{ return this.entity; }
		}

		#endregion
		
		#region 父类覆盖事件
		/// <summary>
		/// Only this path reads Entity and EnableEdit, so changing either after load does not
		/// change what the controls show.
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
				// Audit values are written only for an unsaved entity with an active session, and
				// only for the property keys that the entity's map contains.
				if (this.Entity.IsPersistent == false)
				{
					if (G2UserSession.GetUserSession() != null)
					{
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser")) this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice")) this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime")) this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser")) this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice")) this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
						if (this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime")) this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
					}
				}

				// The entity type, the instance and the edit flag are handed together to the base
				// class's Binding call.
				this.Binding(Controls, typeof(SYSATIX.Entity.OGTearmGroup), this.Entity, EnableEdit);
			}

			// 部门
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.OGOfficeProvider), this.lkpOfficeCode, true, true);
			// Unlike the binding above, the lookup setup and the handler hookup run even when
			// Entity is null, so an empty control still gets its lists and its dialog button.
			BasicProvide.BeginSetLoopUpEdit(this, typeof(SYSATIX.Client.Provider.MyAndSubCompanyProvider), this.lkpCompanyCode, true, true);
            // 上级团队
            this.bteSuperTearm.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(bteSuperTearm_ButtonClick);
		}

        /// <summary>
        /// 选择上级团队
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void bteSuperTearm_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // A null result from the dialog leaves the editor's value unchanged. The value is
            // written through sender rather than the field, so the handler works for whichever
            // ButtonEdit raised the click.
            SYSATIX.Entity.OGTearmGroup tearm = (SYSATIX.Entity.OGTearmGroup)ALLATRO.UI.SearchDialog.ShowDialog(typeof(SYSATIX.Client.Dialog.frmOGTearmGroupDialog));
            if (tearm != null)
            {
                ((ALLATRO.UI.Controls.ButtonEdit)sender).EditValue = tearm.TeamID;
            }
        }
		#endregion
	}
}
