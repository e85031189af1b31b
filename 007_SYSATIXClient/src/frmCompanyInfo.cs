/*
 * Shows one company in an embedded ctlCompanyInfo control and offers to save edits when the form
 * closes. The form keeps no company state of its own: Company and EnableEdit pass straight through
 * to grpBasicInfo, so they work only after InitializeComponent has created it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace SYSATIX.Client
{
	/// <summary>
	/// frmCompanyInfo 的摘要说明。
	/// </summary>
	public class frmCompanyInfo : ALLATRO.UI.FormEx
	{
		private ctlCompanyInfo grpBasicInfo;
		private ALLATRO.UI.Controls.Button cmdClose;
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmCompanyInfo()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();

			// Without an entity passed in, the control starts from a new, empty OGCompany.
			Company = new BRAMENEX.Entity.OGCompany();
		}

		public frmCompanyInfo(BRAMENEX.Entity.OGCompany entity, bool enableEdit)
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();

			// Edit mode is applied to the control before the entity is handed over.
			EnableEdit = enableEdit;
			Company = entity;
		}

		public bool EnableEdit
		{
			get
			{
				return grpBasicInfo.EnableEdit;
			}
			set
			{
				grpBasicInfo.EnableEdit = value;
			}
		}

		public BRAMENEX.Entity.OGCompany Company
		{
			get
			{
				return grpBasicInfo.Company;
			}
			set
			{
				grpBasicInfo.Company = value;
			}
		}

		protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
		{
			// Yes saves through the control and lets the close go on, Cancel sets e.Cancel to keep
			// the form open, and No closes and drops the changes.
			if(Company.HasDataChanged())
			{
				DialogResult result;
				result = MessageBox.Show("是否保存已修改的数据？","数据保存提示",MessageBoxButtons.YesNoCancel);
				if(result == DialogResult.Yes)
					grpBasicInfo.DoSave();
				else if(result == DialogResult.Cancel)
					e.Cancel=true;
			}

			base.OnClosing (e);
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void grpBasicInfo_Load(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCompanyInfo));
			this.cmdClose = new ALLATRO.UI.Controls.Button();
			this.grpBasicInfo = new ctlCompanyInfo();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
			this.AuthorizProvider.SetAuthorizable(this.cmdClose, false);
			this.AuthorizProvider.SetDescription(this.cmdClose, "");
			this.AuthorizProvider.SetID(this.cmdClose, "C3EAA4A3-B5D0-4348-BC22-3BFCB6CEAB57");
			this.cmdClose.Location = new System.Drawing.Point(751, 514);
			this.cmdClose.Name = "cmdClose";
			this.AuthorizProvider.SetParent(this.cmdClose, "");
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size(78, 31);
			this.cmdClose.TabIndex = 1;
			this.cmdClose.Text = "关闭";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// grpBasicInfo
			// 
			this.AuthorizProvider.SetAuthorizable(this.grpBasicInfo, false);
			this.grpBasicInfo.AutoScroll = true;
			this.grpBasicInfo.DataSource = null;
			this.AuthorizProvider.SetDescription(this.grpBasicInfo, "");
			this.grpBasicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grpBasicInfo.EnableEdit = true;
			this.AuthorizProvider.SetID(this.grpBasicInfo, "8DFA7704-A107-4B2E-BAEC-E610B95645A2");
			this.grpBasicInfo.Location = new System.Drawing.Point(0, 0);
			this.grpBasicInfo.Name = "grpBasicInfo";
			this.AuthorizProvider.SetParent(this.grpBasicInfo, "");
			this.grpBasicInfo.ReadOnly = false;
			this.grpBasicInfo.RightEnable = true;
			this.grpBasicInfo.Size = new System.Drawing.Size(833, 548);
			this.grpBasicInfo.TabIndex = 56;
			this.grpBasicInfo.Load += new System.EventHandler(this.grpBasicInfo_Load);
			// 
			// frmCompanyInfo
			// 
			this.AuthorizProvider.SetAuthorizable(this, true);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(833, 548);
			this.Controls.Add(this.cmdClose);
			this.Controls.Add(this.grpBasicInfo);
			this.AuthorizProvider.SetDescription(this, "经销商信息");
			this.AuthorizProvider.SetID(this, "0F096A8F-976F-4F25-8EE5-C3FDBA13134C");
			this.Name = "frmCompanyInfo";
			this.AuthorizProvider.SetParent(this, "6507C792-CCEF-40BB-9FE1-A6270673C514");
			this.Text = "客户信息";
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

	}
}
