/*
 * Shows one CDGenderView entity as a gender code text box and a description text box, in read or
 * edit mode as chosen by EnableEdit. The constructor and setters just store the entity and flag.
 * OnLoadEx fills creator and updater fields on a new entity from the current user session, then
 * binds the controls. Entity and EnableEdit must therefore be set before the control loads.
 */
using System;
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
	/// ctlCDGenderView 的摘要说明。
	/// </summary>
	public class ctlCDGenderView : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// Consumed only when OnLoadEx passes it to Binding, so a later change is not applied by
		/// this class.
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
		/// Left null by the parameterless constructor, and then OnLoadEx neither stamps nor binds.
		/// </summary>
		private SYSATIX.Entity.CDGenderView entity;

		/// <summary>
		/// 绑定的实体类
		/// </summary>
		public SYSATIX.Entity.CDGenderView Entity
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
		/// 初始化ctlCDGenderView类的新实例
		/// </summary>
		public ctlCDGenderView():base()
		{
			//
			// Windows 窗体设计支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 初始化ctlCDGenderView类的新实例
		/// </summary>
		/// <param name="entity">用于填充UserControl的参数</param>
		/// <param name="enableEdit">是否编辑</param>
		public ctlCDGenderView(SYSATIX.Entity.CDGenderView entity,bool enableEdit):base()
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
			// Base load logic completes before the entity is touched.
			base.OnLoadEx(e);

			#region 初始化公共字段
			if (this.Entity!=null)
			{
				// Stamping applies only to entities not yet persistent, so stored audit values are
				// left as they are.
				if(!this.Entity.IsPersistent)
				{
					G2UserSession session=G2.Session.G2UserSession.GetUserSession();
					// With no session the audit fields stay as they are, and the entity is still
					// bound.
					if(session!=null)
					{
						// Each audit property is written only if its exact name appears in the
						// entity's persistence metadata.
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
							this.Entity.SetAttributeValue("CreateUser",session.UserCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
							this.Entity.SetAttributeValue("CreateUserOffice",session.OfficeCode);
						// DateTime.Now is read once per field, so the creation and last update
						// stamps can differ slightly.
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

			//绑定控件
			if(this.Entity!=null) 
				this.Binding(this.Controls,typeof(SYSATIX.Entity.CDGenderView),this.Entity,this.EnableEdit);
		}

		#region 组件设计器生成的代码

		private ALLATRO.UI.Controls.Label labelGenderCode;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtGenderCode;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Owned components are freed only when disposing is true, and base cleanup runs either
			// way.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDGenderView));
			this.labelGenderCode = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtGenderCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtGenderCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelGenderCode
			// 
			this.labelGenderCode.AutoSize = false;
			this.labelGenderCode.Location = new System.Drawing.Point(10, 17);
			this.labelGenderCode.Name = "labelGenderCode";
			this.labelGenderCode.Size = new System.Drawing.Size(32, 16);
			this.labelGenderCode.TabIndex = 1;
			this.labelGenderCode.Text = "性别";
			this.labelGenderCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelGenderCode);
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = false;
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(32, 16);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDescription);
			// 
			// txtGenderCode
			// 
			this.txtGenderCode.Location = new System.Drawing.Point(52, 12);
			this.txtGenderCode.Name = "txtGenderCode";
			this.txtGenderCode.Size = new System.Drawing.Size(160, 160);
			this.txtGenderCode.TabIndex = 2;
			this.txtGenderCode.ReadOnly=false;
			this.Controls.Add(this.txtGenderCode);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(52, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(362, 362);
			this.txtDescription.TabIndex = 4;
			this.txtDescription.ReadOnly=false;
			this.Controls.Add(this.txtDescription);
			((System.ComponentModel.ISupportInitialize)(this.txtGenderCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			// 
			// ctlCDGenderView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(434, 117);
			this.Name = "ctlCDGenderView";
			this.Text = "查看性别";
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
