/*
 * Shows one CDFaultHandleView entity as two text boxes, for the fault handling value and its
 * description, in read or edit mode as chosen by EnableEdit. The constructor and property setters
 * only store the entity and the edit flag. OnLoadEx stamps creator and updater fields on a not yet
 * persistent entity from the current user session, then binds the controls to the entity. Both
 * values must therefore be set before the control loads.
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
	/// ctlCDFaultHandleView 的摘要说明。
	/// </summary>
	public class ctlCDFaultHandleView : ALLATRO.UI.Controls.UserControl
	{
		/// <summary>
		/// Only read in OnLoadEx, where it is handed to Binding, so setting it after load does not
		/// change the controls here.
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
		/// Null after the parameterless constructor unless set before load, and then nothing is
		/// stamped or bound.
		/// </summary>
		private SYSATIX.Entity.CDFaultHandleView entity;

		/// <summary>
		/// 绑定的实体类
		/// </summary>
		public SYSATIX.Entity.CDFaultHandleView Entity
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
		/// 初始化ctlCDFaultHandleView类的新实例
		/// </summary>
		public ctlCDFaultHandleView():base()
		{
			//
			// Windows 窗体设计支持所必需的
			//
			InitializeComponent();
		}

		/// <summary>
		/// 初始化ctlCDFaultHandleView类的新实例
		/// </summary>
		/// <param name="entity">用于填充UserControl的参数</param>
		/// <param name="enableEdit">是否编辑</param>
		public ctlCDFaultHandleView(SYSATIX.Entity.CDFaultHandleView entity,bool enableEdit):base()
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
			// The base load runs before stamping and binding.
			base.OnLoadEx(e);

			#region 初始化公共字段
			if (this.Entity!=null)
			{
				// An entity that is already persistent keeps its stored audit values and is only
				// bound.
				if(!this.Entity.IsPersistent)
				{
					G2UserSession session=G2.Session.G2UserSession.GetUserSession();
					// If no user session exists the stamps are skipped, and binding still happens.
					if(session!=null)
					{
						// A field is set only when the entity's persistence metadata has a
						// property with exactly this name.
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUser"))
							this.Entity.SetAttributeValue("CreateUser",session.UserCode);
						if(this.Entity.PersistenceInfo.Propertys.ContainsKey("CreateUserOffice"))
							this.Entity.SetAttributeValue("CreateUserOffice",session.OfficeCode);
						// Each DateTime.Now call is separate, so the creation and last update
						// times may differ by a few ticks.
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
				this.Binding(this.Controls,typeof(SYSATIX.Entity.CDFaultHandleView),this.Entity,this.EnableEdit);
		}

		#region 组件设计器生成的代码

		private ALLATRO.UI.Controls.Label labelFaultHandle;
		private ALLATRO.UI.Controls.Label labelDescription;
		private ALLATRO.UI.Controls.TextEdit txtFaultHandle;
		private ALLATRO.UI.Controls.TextEdit txtDescription;
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Components are disposed only on explicit disposal, and base cleanup always runs.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlCDFaultHandleView));
			this.labelFaultHandle = new ALLATRO.UI.Controls.Label();
			this.labelDescription = new ALLATRO.UI.Controls.Label();
			this.txtFaultHandle = new ALLATRO.UI.Controls.TextEdit();
			this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtFaultHandle.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelFaultHandle
			// 
			this.labelFaultHandle.AutoSize = false;
			this.labelFaultHandle.Location = new System.Drawing.Point(10, 17);
			this.labelFaultHandle.Name = "labelFaultHandle";
			this.labelFaultHandle.Size = new System.Drawing.Size(96, 16);
			this.labelFaultHandle.TabIndex = 1;
			this.labelFaultHandle.Text = "故障处理方式";
			this.labelFaultHandle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelFaultHandle);
			// 
			// labelDescription
			// 
			this.labelDescription.AutoSize = false;
			this.labelDescription.Location = new System.Drawing.Point(10, 39);
			this.labelDescription.Name = "labelDescription";
			this.labelDescription.Size = new System.Drawing.Size(96, 16);
			this.labelDescription.TabIndex = 3;
			this.labelDescription.Text = "描述";
			this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelDescription);
			// 
			// txtFaultHandle
			// 
			this.txtFaultHandle.Location = new System.Drawing.Point(116, 12);
			this.txtFaultHandle.Name = "txtFaultHandle";
			this.txtFaultHandle.Size = new System.Drawing.Size(160, 160);
			this.txtFaultHandle.TabIndex = 2;
			this.txtFaultHandle.ReadOnly=false;
			this.Controls.Add(this.txtFaultHandle);
			// 
			// txtDescription
			// 
			this.txtDescription.Location = new System.Drawing.Point(116, 34);
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(426, 426);
			this.txtDescription.TabIndex = 4;
			this.txtDescription.ReadOnly=false;
			this.Controls.Add(this.txtDescription);
			((System.ComponentModel.ISupportInitialize)(this.txtFaultHandle.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");
			// 
			// ctlCDFaultHandleView
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(562, 117);
			this.Name = "ctlCDFaultHandleView";
			this.Text = "查看故障处理方式";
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
