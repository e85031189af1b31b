/*
 * Dialog form for viewing or editing one SAUser entity. The caller sets Entity and EnableEdit
 * before the form loads. OnLoadEx stamps create and update audit fields on unsaved entities from
 * the current session. It then binds the form's controls to the entity, fills the company and
 * office lookups, and hooks the employee picker. Buttons close the form with a DialogResult of OK
 * or None.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using G2.Factory;
using ALLATRO.UI;
using G2.Session;
using ALLATRO.UI.Provider;
using G2.Glob;
using ALLATRO.Utils;
using SYSATIX.Client.Provider;
using SYSATIX.Entity;
using SA.Entity;
using BRAMENEX.Entity;

namespace SYSATIX.Client.Detail
{
	/// <summary>
	/// 系统用户信息
	/// </summary>
	public partial class frmSAUser : FormEx
	{
		/// <summary>
		/// Read only in OnLoadEx and passed to Binding, so changing it after the form has loaded
		/// has no effect on the controls.
		/// </summary>
		private bool enableEdit;	
		private SAUser entity;

		public frmSAUser()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The parameterless constructor leaves Entity null, in which case OnLoadEx binds nothing.
		/// </summary>
		public frmSAUser(SAUser entity, bool enableEdit)
		{
			InitializeComponent();

			Entity = entity;
			EnableEdit = enableEdit;
		}

		/// <summary>
		/// 是否允许编辑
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
		/// 对象引用
		/// </summary>
		public SAUser Entity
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
		
		/// <summary>
		/// 页面加载事件
		/// </summary>
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			
			
			// Audit stamping applies only to unsaved entities while a user session exists. Each
			// attribute is set only if the entity's persistence info declares it. This runs before
			// Binding, so the bound controls show the stamped values.
			if(this.Entity != null && !this.Entity.IsPersistent && G2.Session.G2UserSession.GetUserSession() != null)
			{
				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
					this.Entity.SetAttributeValue("CreateUser", G2.Session.G2UserSession.GetUserSession().UserCode);

				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
					this.Entity.SetAttributeValue("CreateUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);

				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
					this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);

				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
					this.Entity.SetAttributeValue("LastUpdateUser", G2.Session.G2UserSession.GetUserSession().UserCode);

				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
					this.Entity.SetAttributeValue("LastUserOffice", G2.Session.G2UserSession.GetUserSession().OfficeCode);

				if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
					this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);

			}

			if(this.Entity != null)
				Binding(this.Controls, typeof(SAUser), this.Entity, EnableEdit);
			
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(MyAndSubCompanyProvider), this.lkpCompanyCode, true, true);
			ALLATRO.UI.Provider.BasicProvide.BeginSetLoopUpEdit(this, typeof(OGOfficeProvider), this.lkpOfficeCode, true, true);

			this.bteEmployeeID.ButtonClick += new ButtonPressedEventHandler(bteEmployeeID_ButtonClick);

		}

		private void cmdOk_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.OK;
			Close();
		}

		private void cmdCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Closes with DialogResult.None rather than OK, so a caller checking for OK does not treat
		/// this as confirmation.
		/// </summary>
		private void cmdClose_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.None;
			Close();
		}

		protected virtual void bteEmployeeID_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			OGEmployees employees = (OGEmployees)SearchDialog.ShowDialog(typeof(Dialog.frmOGEmployeesDialog));
			
			// A null result means no employee was picked, and the field is left unchanged.
			if(employees != null)
			{
				((ButtonEdit)sender).EditValue = employees.EmployeeID;
				this.OnAfterSelectedReferenceEntity(employees);
			}
		}
	}
}
