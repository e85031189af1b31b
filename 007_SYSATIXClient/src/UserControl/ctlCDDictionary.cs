/*
 * Shows one CDDictionary entity in a lookup and four text boxes, in read or edit mode as chosen by
 * EnableEdit. The constructor and property setters only store the entity and the edit flag, and
 * nothing is shown until OnLoadEx runs. OnLoadEx first stamps creator and updater fields on an
 * entity that is not yet persistent, using the current user session. It then binds the controls to
 * the entity and fills the code type lookup through CDDictionaryTypeProvider. Entity and
 * EnableEdit must therefore be set before the control loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using G2.Session;
using DevExpress.XtraEditors.Repository;
using ALLATRO.UI.Provider;
using SYSATIX.Entity;
using SYSATIX.Client.Provider;
using G2.Serial;

namespace SYSATIX.Client.UserControl
{
	/// <summary>
	/// ctlCDDictionary 的摘要说明。
	/// </summary>
	public class ctlCDDictionary : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// Read only in OnLoadEx, where it is passed to Binding, so changing it after load does not
		/// rebind the controls in this class.
		/// </summary>
		private bool enableEdit;

		/// <summary>
		/// 是否允许编辑区域上的控件。如果控件的Enable属性已经设为假，则控件将不会编辑。
		/// </summary>
		public bool EnableEdit
		{
			set
			{
				this.enableEdit=value;
			}
			get
			{
				return enableEdit;
			}
		}

		/// <summary>
		/// Stays null when the parameterless constructor is used, and then OnLoadEx skips both
		/// stamping and binding.
		/// </summary>
		private SYSATIX.Entity.CDDictionary entity;

		/// <summary>
		/// 绑定的实体类
		/// </summary>
		public SYSATIX.Entity.CDDictionary Entity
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


		/// <summary>
		/// 初始化ctlCDDictionary类的新实例
		/// </summary>
		public ctlCDDictionary():base()
		{
			//
			// Windows 窗体设计支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 初始化ctlCDDictionary类的新实例
		/// </summary>
		/// <param name="entity">用于填充UserControl的参数</param>
		/// <param name="enableEdit">是否编辑</param>
		public ctlCDDictionary(SYSATIX.Entity.CDDictionary entity,bool enableEdit):base()
		{
			//
			// Windows 窗体设计支持所必需的
			//
			InitializeComponent();

			//发送参数填充控件
			this.Entity=entity;

			//根据传进来的状态设置是否是编辑状态
			this.EnableEdit=enableEdit;
		}

		/// <summary>
		/// OnLoadEx事件，这里将设置公共实体对象，如果是新的实体对象，则赋默认值
		/// </summary>
		/// <param name="e">事件参数</param>
		protected override void OnLoadEx(EventArgs e)
		{
			// The base load logic runs first, so its work is finished before fields are stamped
			// and controls bound.
			base.OnLoadEx(e);

			#region 初始化公共字段
			if (this.Entity!=null)
			{
				// Only a new entity gets stamped, and a persistent one keeps its stored creator
				// and update values.
				if(!this.Entity.IsPersistent)
				{
					G2UserSession session=G2.Session.G2UserSession.GetUserSession();
					// With no session nothing is stamped, but a non-null entity is still bound
					// below.
					if(session!=null)
					{
						// Each field is written only if the entity's persistence metadata lists
						// that exact property name, so an entity lacking some of these names just
						// skips them.
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
							this.Entity.SetAttributeValue("CreateUser",session.UserCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
							this.Entity.SetAttributeValue("CreateUserOffice",session.OfficeCode);
						// DateTime.Now is read separately for the creation and last update times,
						// so the two values can differ slightly.
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateDatetime"))
							this.Entity.SetAttributeValue("CreateDatetime",DateTime.Now);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateUser"))
							this.Entity.SetAttributeValue("LastUpdateUser",session.UserCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUserOffice"))
							this.Entity.SetAttributeValue("LastUserOffice",session.OfficeCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("LastUpdateDatetime"))
							this.Entity.SetAttributeValue("LastUpdateDatetime",DateTime.Now);
					}
				}
			}
			#endregion

			//绑定下拉控件
			if (this.Entity!=null) 
				this.Binding(this.Controls,typeof(SYSATIX.Entity.CDDictionary),this.Entity,this.EnableEdit);
			// Runs after binding and even when Entity is null, so the code type lookup is set up
			// whether or not anything was bound.
			BasicProvide.BeginSetLoopUpEdit(this,typeof(CDDictionaryTypeProvider),lkpCodeType,true,true);

		}

		#region 组件设计器生成的代码

		private ALLATRO.UI.Controls.Label labelCodeType;
		private ALLATRO.UI.Controls.Label labelCode;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.Label labelEDICode;
		private ALLATRO.UI.Controls.Label labelRemark;
		/// <summary>
		/// Given a single Combo predefined button in InitializeComponent and filled at load time by
		/// CDDictionaryTypeProvider.
		/// </summary>
		private ALLATRO.UI.Controls.LookUpEdit lkpCodeType;
		private ALLATRO.UI.Controls.TextEdit txtCode;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private ALLATRO.UI.Controls.TextEdit txtEDICode;
		private ALLATRO.UI.Controls.TextEdit txtRemark;
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are released only on explicit disposal, while base cleanup runs in
			// both cases.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器 
		/// 修改此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDDictionary));
			this.labelCodeType = new ALLATRO.UI.Controls.Label();
			this.labelCode = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.labelEDICode = new ALLATRO.UI.Controls.Label();
			this.labelRemark = new ALLATRO.UI.Controls.Label();
			this.lkpCodeType = new ALLATRO.UI.Controls.LookUpEdit();
			this.txtCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			this.txtEDICode = new ALLATRO.UI.Controls.TextEdit();
			this.txtRemark = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.lkpCodeType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEDICode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelCodeType
			// 
			this.labelCodeType.AutoSize = false;
			this.labelCodeType.Location = new System.Drawing.Point(10, 17);
			this.labelCodeType.Name = "labelCodeType";
			this.labelCodeType.Size = new System.Drawing.Size(64, 16);
			this.labelCodeType.TabIndex = 1;
			this.labelCodeType.Text = "代码类型";
			this.labelCodeType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCodeType);
			// 
			// labelCode
			// 
			this.labelCode.AutoSize = false;
			this.labelCode.Location = new System.Drawing.Point(244, 17);
			this.labelCode.Name = "labelCode";
			this.labelCode.Size = new System.Drawing.Size(64, 16);
			this.labelCode.TabIndex = 3;
			this.labelCode.Text = "代码";
			this.labelCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCode);
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = false;
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(64, 16);
			this.labelDescription.TabIndex = 5;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDescription);
			// 
			// labelEDICode
			// 
			this.labelEDICode.AutoSize = false;
			this.labelEDICode.Location = new System.Drawing.Point(10, 61);
			this.labelEDICode.Name = "labelEDICode";
			this.labelEDICode.Size = new System.Drawing.Size(64, 16);
			this.labelEDICode.TabIndex = 7;
			this.labelEDICode.Text = "外部代码";
			this.labelEDICode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelEDICode);
			// 
			// labelRemark
			// 
			this.labelRemark.AutoSize = false;
			this.labelRemark.Location = new System.Drawing.Point(244, 61);
			this.labelRemark.Name = "labelRemark";
			this.labelRemark.Size = new System.Drawing.Size(64, 16);
			this.labelRemark.TabIndex = 9;
			this.labelRemark.Text = "说明";
			this.labelRemark.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelRemark);
			// 
			// lkpCodeType
			// 
			this.lkpCodeType.Location = new System.Drawing.Point(84, 12);
			this.lkpCodeType.Name = "lkpCodeType";
			this.lkpCodeType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpCodeType.Size = new System.Drawing.Size(160, 160);
			this.lkpCodeType.TabIndex = 2;
			this.lkpCodeType.ReadOnly=false;
			this.Controls.Add(this.lkpCodeType);
			// 
			// txtCode
			// 
			this.txtCode.Location = new System.Drawing.Point(318, 12);
			this.txtCode.Name = "txtCode";
			this.txtCode.Size = new System.Drawing.Size(160, 160);
			this.txtCode.TabIndex = 4;
			this.txtCode.ReadOnly=false;
			this.Controls.Add(this.txtCode);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(84, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(394, 394);
			this.txtDescription.TabIndex = 6;
			this.txtDescription.ReadOnly=false;
			this.Controls.Add(this.txtDescription);
			// 
			// txtEDICode
			// 
			this.txtEDICode.Location = new System.Drawing.Point(84, 56);
			this.txtEDICode.Name = "txtEDICode";
			this.txtEDICode.Size = new System.Drawing.Size(160, 160);
			this.txtEDICode.TabIndex = 8;
			this.txtEDICode.ReadOnly=false;
			this.Controls.Add(this.txtEDICode);
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(318, 56);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(160, 160);
			this.txtRemark.TabIndex = 10;
			this.txtRemark.ReadOnly=false;
			this.Controls.Add(this.txtRemark);
			((System.ComponentModel.ISupportInitialize)(this.lkpCodeType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtEDICode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			// 
			// ctlCDDictionary
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 117);
			this.Name = "ctlCDDictionary";
			this.Text = "查看数据字典";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		#region 主窗体自定义事件

		#region 按钮事件

		#endregion

		#region 工具条事件

		#endregion

		#region 状态栏处理

		#endregion

		#region 表格列表事件，主要是焦点的进入之类的

		#endregion
		#endregion
	}
}
