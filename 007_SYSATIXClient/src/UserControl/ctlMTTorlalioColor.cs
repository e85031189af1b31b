/*
 * Displays one MTTorlalioColor entity in the editors laid out by the designer part of this class.
 * The entity and edit flag are set through the constructor or the properties, and are only read
 * when the control loads. OnLoadEx then stamps audit fields on an entity not yet persisted, using
 * the current user session and the clock. Finally it calls Binding with the controls, entity type,
 * entity and EnableEdit.
 */
using System;
using ALLATRO.Utils;
using G2.Glob;
using SYSATIX.Entity;
using G2.Session;
using G2.Factory;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors;
using ALLATRO.UI.Controls;
using ALLATRO.Persistence;

namespace SYSATIX.Client.UserControl
{
	public partial class ctlMTTorlalioColor : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// Only read in OnLoadEx, so set it before the control loads.
		/// </summary>
		private bool enableEdit;
		private SYSATIX.Entity.MTTorlalioColor entity;
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public ctlMTTorlalioColor()
		{
			InitializeComponent();
		}
		
		/// <summary>
		/// 构造函数
		/// </summary>
		public ctlMTTorlalioColor(SYSATIX.Entity.MTTorlalioColor entity, bool enableEdit)
		{
			InitializeComponent();
			// Only stored here; binding waits for OnLoadEx.
			this.Entity = entity;
			this.EnableEdit = enableEdit;
		}
		
		#region 属性
		/// <summary>
		/// 设置（显示或隐藏）编辑按钮
		/// </summary>
		public bool EnableEdit
		{
			set 
			{
				enableEdit=value;
			}
			get
			{
				return enableEdit;
			}
		}
		/// <summary>
		/// 参数对象
		/// </summary>
		public SYSATIX.Entity.MTTorlalioColor Entity
		{
			set 
			{
				entity=value;
			}
			get
			{
				return entity;
			}
		}
		#endregion
		
		#region 服务重载
		protected override void OnLoadEx(EventArgs e)
		{
			base.OnLoadEx(e);
			
			// Only unsaved entities get stamped. With no user session, nothing is stamped.
			if(this.Entity!=null
				&& !this.Entity.IsPersistent)
			{
				// 当前操作用户
				if(G2UserSession.GetUserSession() != null)
				{
					// Each field is written only when the entity's persistence metadata declares
					// it, so a type lacking a field skips it.
					if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
						this.Entity.SetAttributeValue("CreateUser", G2UserSession.GetUserSession().UserCode);
					
					if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
						this.Entity.SetAttributeValue("CreateUserOffice", G2UserSession.GetUserSession().OfficeCode);
					
					if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
						this.Entity.SetAttributeValue("CreateDatetime", DateTime.Now);
					
					if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
						this.Entity.SetAttributeValue("LastUpdateUser", G2UserSession.GetUserSession().UserCode);
						
					if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
						this.Entity.SetAttributeValue("LastUserOffice", G2UserSession.GetUserSession().OfficeCode);
						
					if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
						this.Entity.SetAttributeValue("LastUpdateDatetime", DateTime.Now);
				}
			}
			
			// A null entity leaves the editors unbound.
			if(this.Entity != null)
				Binding(this.Controls, typeof(SYSATIX.Entity.MTTorlalioColor), this.Entity, EnableEdit);
		}
		#endregion
	}
}
