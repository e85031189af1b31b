/*
 * A dialog that turns an employee record into a system user. On load it fills a ConvertToUserInfo
 * from the employee's office and company, fills the warehouse and region lookups, then binds the
 * form's controls to that same object. OK copies the chosen warehouse, manager and region into it
 * and asks the employee to build the user. If any errors come back they are shown; otherwise the
 * user is saved and its code and initial password are reported.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ALLATRO.Persistence;
using ALLATRO.Utils;
using SYSATIX.Entity;
using SA.Entity;
using BRAMENEX.Entity;
using SYSATIX.Client.Provider;
using ALLATRO.UI.Controls;
using ALLATRO.UI.Provider;


namespace SYSATIX.Client
{
	public class frmConvertToUser : ALLATRO.UI.FormEx 
	{
		private OGEmployees Employee;
		private bool enableEdit;
		/// <summary>
		/// The user built by the last OK click, exposed through User; it is set even when
		/// conversion reports errors.
		/// </summary>
		private SAUser entity;
		private ALLATRO.UI.Controls.Label labelUserCode;
		private ALLATRO.UI.Controls.TextEdit txtUserCode;
		private ALLATRO.UI.Controls.Button cmdOk;
		private ALLATRO.UI.Controls.Button cmdClose;
		private ALLATRO.UI.Controls.RadioBox rdoRangeTypeX;
		private ALLATRO.UI.Controls.Label label6;
		private ALLATRO.UI.Controls.Label label7;
		private ALLATRO.UI.Controls.LookUpEdit lkpRegion;
		private ALLATRO.UI.Controls.TextEdit txtMananger;
		private ALLATRO.UI.Controls.Label label8;
		private ALLATRO.UI.Controls.TextEdit txtCompanyName;
		private ALLATRO.UI.Controls.Label label1;
		private ALLATRO.UI.Controls.TextEdit txtOfficeName;
		private ALLATRO.UI.Controls.Label label2;
		private ALLATRO.UI.Controls.TextEdit txtUserName;
		private ALLATRO.UI.Controls.Label label3;
		/// <summary>
		/// The single object shared by InitConvertInfo, the control binding and cmdOk_Click; the
		/// bound controls read and write this instance.
		/// </summary>
		private SYSATIX.Entity.ConvertToUserInfo ConvertInfo = new ConvertToUserInfo();
		private ALLATRO.UI.Controls.LookUpEdit lkpOfficeCode;
		private ALLATRO.UI.Controls.Label label4;
		private System.ComponentModel.IContainer components = null; // 必需的设计器变量。 

		public frmConvertToUser()
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
			this.Employee = new OGEmployees();
		}
		public frmConvertToUser(OGEmployees employee)
		{
			// 该调用是 Windows 窗体设计器所必需的。
			InitializeComponent();
			this.Employee = employee;
		}

		#region your code

		public bool EnableEdit
		{
			get
			{
				return this.enableEdit;
			}
			set
			{
				this.enableEdit = value;
			}
		}

        public SAUser User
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

		protected override void OnLoadEx( EventArgs e  )
		{
			base.OnLoadEx(e);
			// Must run before Binding below, so the bound controls show the employee's values
			// rather than empty defaults.
			this.InitConvertInfo();
			// Warehouse lookup, loaded through its provider with the session's company code passed
			// along.
			this.BeginSetLoopUpEdit(typeof(TorlalioWarehouseProvider), this.lkpOfficeCode, true, true, base.G2UserSession.CompanyCode);
			this.BeginSetLoopUpEdit(typeof(SalesBigRegionProvider), this.lkpRegion, true, true);
			this.Binding(this.Controls, typeof(ConvertToUserInfo),this.ConvertInfo, true);
		}

		private void InitConvertInfo()
		{
			this.Employee.GetOfficeRef();
			this.Employee.OfficeRef.GetCompanyRef();
			// The suggested user code comes from SpellUtils.GetSpell applied to the employee's
			// name; txtUserCode stays editable, so the binding can overwrite it.
			this.ConvertInfo.UserCode = SpellUtils.GetSpell(this.Employee.Name);
			this.ConvertInfo.UserName = this.Employee.Name;
			this.ConvertInfo.CompanyCode = this.Employee.OfficeRef.CompanyRef.CompanyCode;
			this.ConvertInfo.CompanyName = this.Employee.OfficeRef.CompanyRef.CompanyName;
			this.ConvertInfo.OfficeName = this.Employee.OfficeRef.OfficeName;
		}

		private void cmdOk_Click(object sender, System.EventArgs e)
		{
			// Maps the selected key back to its WHWarehouse row; with nothing selected the row is
			// null and OfficeCode keeps whatever value it already held.
			WHWarehouse warehouse = (WHWarehouse)this.lkpOfficeCode.Properties.GetDataSourceRowByKeyValue(this.lkpOfficeCode.EditValue);
			if(warehouse!=null)
			{
				this.ConvertInfo.OfficeCode = warehouse.OUID;
			}
			// Manager and Region are only overwritten when the control has text, so clearing a
			// control leaves the earlier value in ConvertInfo.
			if(!string.IsNullOrEmpty(this.txtMananger.Text))
			{
				this.ConvertInfo.Manager = this.txtMananger.Text;
			}
			if(!string.IsNullOrEmpty(this.lkpRegion.Text))
			{
				this.ConvertInfo.Region = this.lkpRegion.Text;
			}
			List<string> errors = new List<string>();
			// ConvertToSystemUser appends any problems to errors; one entry is enough to stop
			// before Save.
			this.User = this.Employee.ConvertToSystemUser(ConvertInfo,ref errors);
			string text = string.Empty;
			if(errors.Count > 0)
			{
				text = string.Format("由于下列原因如法建立系统用户资料：\r\n{0}",string.Join("\r\n",errors.ToArray()));
				MessageBox.Show(text);
				return;
			}
			// If Save returns false, no message is shown and the dialog stays open.
			if(this.User.Save())
			{
				// The initial password reported is the user code in lower case, e.g. code "ZHANGS"
				// gives password "zhangs".
				text = string.Format("已成功建立系统用户。\r\n用户代码:{0}\r\n用户初始密码:{1}\r\n请在系统管理模块中为此用户分配系统功能权限。",this.User.UserCode,this.User.UserCode.ToLower());
				MessageBox.Show(text);
				// OK tells the caller that User holds a saved user.
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
		}

		private void cmdClose_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void textEdit2_EditValueChanged(object sender, System.EventArgs e)
		{
		
		}
		#endregion
		/// <summary> 清理所有正在使用的资源。 </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary> 
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.labelUserCode = new ALLATRO.UI.Controls.Label(this.components);
			this.txtUserCode = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.cmdOk = new ALLATRO.UI.Controls.Button();
			this.cmdClose = new ALLATRO.UI.Controls.Button();
			this.rdoRangeTypeX = new ALLATRO.UI.Controls.RadioBox(this.components);
			this.label6 = new ALLATRO.UI.Controls.Label(this.components);
			this.label7 = new ALLATRO.UI.Controls.Label(this.components);
			this.lkpRegion = new ALLATRO.UI.Controls.LookUpEdit(this.components);
			this.txtMananger = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.label8 = new ALLATRO.UI.Controls.Label(this.components);
			this.txtCompanyName = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.label1 = new ALLATRO.UI.Controls.Label(this.components);
			this.txtOfficeName = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.label2 = new ALLATRO.UI.Controls.Label(this.components);
			this.txtUserName = new ALLATRO.UI.Controls.TextEdit(this.components);
			this.label3 = new ALLATRO.UI.Controls.Label(this.components);
			this.lkpOfficeCode = new ALLATRO.UI.Controls.LookUpEdit(this.components);
			this.label4 = new ALLATRO.UI.Controls.Label(this.components);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoRangeTypeX.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMananger.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfficeName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpOfficeCode.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelUserCode
			// 
			this.labelUserCode.Font = new System.Drawing.Font("Tahoma", 9F);
			this.labelUserCode.Location = new System.Drawing.Point(28, 9);
			this.labelUserCode.Name = "labelUserCode";
			this.labelUserCode.Size = new System.Drawing.Size(55, 14);
			this.labelUserCode.TabIndex = 32;
			this.labelUserCode.Text = "用户代码";
			this.labelUserCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtUserCode
			// 
			this.txtUserCode.AllowNullInput = false;
			this.txtUserCode.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
			this.txtUserCode.EnterMoveNextControl = true;
			this.txtUserCode.Location = new System.Drawing.Point(89, 6);
			this.txtUserCode.MaxLength = 0;
			this.txtUserCode.Name = "txtUserCode";
			this.txtUserCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtUserCode.Properties.Appearance.BackColor = System.Drawing.Color.BlanchedAlmond;
			this.txtUserCode.Properties.Appearance.Options.UseBackColor = true;
			this.txtUserCode.ReadOnly = false;
			this.txtUserCode.Size = new System.Drawing.Size(179, 21);
			this.txtUserCode.TabIndex = 0;
			this.txtUserCode.ValidateGroup = null;
			// 
			// cmdOk
			// 
			this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			AuthorizProvider.SetAuthorizable(this.cmdOk, true);
			AuthorizProvider.SetDescription(this.cmdOk, "修改用户资料");
			AuthorizProvider.SetID(this.cmdOk, "AE527A2D-5E91-47D0-86FA-49A65A85E5D3");
			this.cmdOk.Location = new System.Drawing.Point(354, 152);
			this.cmdOk.Name = "cmdOk";
			AuthorizProvider.SetParent(this.cmdOk, "6FA4533A-2257-40C4-8834-0860747E494D");
			this.cmdOk.ReadOnly = false;
			this.cmdOk.RightEnable = true;
			this.cmdOk.Size = new System.Drawing.Size(60, 24);
			this.cmdOk.TabIndex = 58;
			this.cmdOk.Text = "确定";
			this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
			// 
			// cmdClose
			// 
			this.cmdClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			AuthorizProvider.SetAuthorizable(this.cmdClose, false);
			AuthorizProvider.SetDescription(this.cmdClose, "");
			AuthorizProvider.SetID(this.cmdClose, "0403D57D-8031-41D5-B240-2E8E983FDC7E");
			this.cmdClose.Location = new System.Drawing.Point(419, 152);
			this.cmdClose.Name = "cmdClose";
			AuthorizProvider.SetParent(this.cmdClose, "");
			this.cmdClose.ReadOnly = false;
			this.cmdClose.RightEnable = true;
			this.cmdClose.Size = new System.Drawing.Size(60, 24);
			this.cmdClose.TabIndex = 57;
			this.cmdClose.Text = "取消";
			this.cmdClose.Click += new System.EventHandler(this.cmdClose_Click);
			// 
			// rdoRangeTypeX
			// 
			this.rdoRangeTypeX.AllowNullInput = true;
			this.rdoRangeTypeX.EditValue = "Company";
			this.rdoRangeTypeX.EnterMoveNextControl = true;
			this.rdoRangeTypeX.Location = new System.Drawing.Point(89, 68);
			this.rdoRangeTypeX.MaxLength = 0;
			this.rdoRangeTypeX.Name = "rdoRangeTypeX";
			this.rdoRangeTypeX.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.rdoRangeTypeX.Properties.Appearance.Options.UseBackColor = true;
			this.rdoRangeTypeX.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.rdoRangeTypeX.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Region", "大区"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Company", "公司"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Office", "仓库"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Mananger", "责任人")});
			this.rdoRangeTypeX.ReadOnly = false;
			this.rdoRangeTypeX.Size = new System.Drawing.Size(395, 30);
			this.rdoRangeTypeX.TabIndex = 62;
			this.rdoRangeTypeX.ValidateGroup = null;
			// 
			// label6
			// 
			this.label6.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label6.Location = new System.Drawing.Point(3, 74);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(79, 14);
			this.label6.TabIndex = 46;
			this.label6.Text = "数据安全范围";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label7
			// 
			this.label7.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label7.Location = new System.Drawing.Point(27, 106);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(55, 14);
			this.label7.TabIndex = 34;
			this.label7.Text = "辖管地区";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lkpRegion
			// 
			this.lkpRegion.AllowNullInput = true;
			this.lkpRegion.CodeField = null;
			this.lkpRegion.EnterMoveNextControl = true;
			this.lkpRegion.Location = new System.Drawing.Point(89, 104);
			this.lkpRegion.MaxLength = 0;
			this.lkpRegion.Name = "lkpRegion";
			this.lkpRegion.NameControl = null;
			this.lkpRegion.NameField = "CompanyName";
			this.lkpRegion.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.lkpRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpRegion.Properties.NullText = "";
			this.lkpRegion.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lkpRegion.ReadOnly = false;
			this.lkpRegion.Size = new System.Drawing.Size(160, 21);
			this.lkpRegion.TabIndex = 60;
			this.lkpRegion.ValidateGroup = null;
			// 
			// txtMananger
			// 
			this.txtMananger.AllowNullInput = true;
			this.txtMananger.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
			this.txtMananger.EnterMoveNextControl = true;
			this.txtMananger.Location = new System.Drawing.Point(324, 106);
			this.txtMananger.MaxLength = 0;
			this.txtMananger.Name = "txtMananger";
			this.txtMananger.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.txtMananger.ReadOnly = false;
			this.txtMananger.Size = new System.Drawing.Size(160, 21);
			this.txtMananger.TabIndex = 1;
			this.txtMananger.ValidateGroup = null;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label8.Location = new System.Drawing.Point(261, 109);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(55, 14);
			this.label8.TabIndex = 34;
			this.label8.Text = "业务主管";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCompanyName
			// 
			this.txtCompanyName.AllowNullInput = false;
			this.txtCompanyName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
			this.txtCompanyName.EnterMoveNextControl = true;
			this.txtCompanyName.Location = new System.Drawing.Point(89, 29);
			this.txtCompanyName.MaxLength = 0;
			this.txtCompanyName.Name = "txtCompanyName";
			this.txtCompanyName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtCompanyName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
			this.txtCompanyName.Properties.Appearance.Options.UseBackColor = true;
			this.txtCompanyName.Properties.ReadOnly = true;
			this.txtCompanyName.ReadOnly = true;
			this.txtCompanyName.Size = new System.Drawing.Size(179, 21);
			this.txtCompanyName.TabIndex = 0;
			this.txtCompanyName.ValidateGroup = null;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label1.Location = new System.Drawing.Point(51, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(31, 14);
			this.label1.TabIndex = 32;
			this.label1.Text = "公司";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtOfficeName
			// 
			this.txtOfficeName.AllowNullInput = false;
			this.txtOfficeName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
			this.txtOfficeName.EnterMoveNextControl = true;
			this.txtOfficeName.Location = new System.Drawing.Point(335, 29);
			this.txtOfficeName.MaxLength = 0;
			this.txtOfficeName.Name = "txtOfficeName";
			this.txtOfficeName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtOfficeName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
			this.txtOfficeName.Properties.Appearance.Options.UseBackColor = true;
			this.txtOfficeName.Properties.ReadOnly = true;
			this.txtOfficeName.ReadOnly = true;
			this.txtOfficeName.Size = new System.Drawing.Size(149, 21);
			this.txtOfficeName.TabIndex = 0;
			this.txtOfficeName.ValidateGroup = null;
			this.txtOfficeName.EditValueChanged += new System.EventHandler(this.textEdit2_EditValueChanged);
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label2.Location = new System.Drawing.Point(297, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(31, 14);
			this.label2.TabIndex = 32;
			this.label2.Text = "部门";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtUserName
			// 
			this.txtUserName.AllowNullInput = false;
			this.txtUserName.EditMaskType = ALLATRO.UI.Controls.EditMaskType.None;
			this.txtUserName.EnterMoveNextControl = true;
			this.txtUserName.Location = new System.Drawing.Point(335, 6);
			this.txtUserName.MaxLength = 0;
			this.txtUserName.Name = "txtUserName";
			this.txtUserName.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.txtUserName.Properties.Appearance.BackColor = System.Drawing.Color.LightGray;
			this.txtUserName.Properties.Appearance.Options.UseBackColor = true;
			this.txtUserName.Properties.ReadOnly = true;
			this.txtUserName.ReadOnly = true;
			this.txtUserName.Size = new System.Drawing.Size(149, 21);
			this.txtUserName.TabIndex = 0;
			this.txtUserName.ValidateGroup = null;
			// 
			// label3
			// 
			this.label3.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label3.Location = new System.Drawing.Point(297, 9);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 14);
			this.label3.TabIndex = 32;
			this.label3.Text = "姓名";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lkpOfficeCode
			// 
			this.lkpOfficeCode.AllowNullInput = true;
			this.lkpOfficeCode.CodeField = null;
			this.lkpOfficeCode.EnterMoveNextControl = true;
			this.lkpOfficeCode.Location = new System.Drawing.Point(89, 131);
			this.lkpOfficeCode.MaxLength = 0;
			this.lkpOfficeCode.Name = "lkpOfficeCode";
			this.lkpOfficeCode.NameControl = null;
			this.lkpOfficeCode.NameField = "CompanyName";
			this.lkpOfficeCode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.lkpOfficeCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lkpOfficeCode.Properties.NullText = "";
			this.lkpOfficeCode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
			this.lkpOfficeCode.ReadOnly = false;
			this.lkpOfficeCode.Size = new System.Drawing.Size(160, 21);
			this.lkpOfficeCode.TabIndex = 64;
			this.lkpOfficeCode.ValidateGroup = null;
			// 
			// label4
			// 
			this.label4.Font = new System.Drawing.Font("Tahoma", 9F);
			this.label4.Location = new System.Drawing.Point(27, 133);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(55, 14);
			this.label4.TabIndex = 63;
			this.label4.Text = "辖管仓库";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// frmConvertToUser
			// 
			AuthorizProvider.SetAuthorizable(this, true);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(511, 188);
			this.Controls.Add(this.lkpOfficeCode);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.rdoRangeTypeX);
			this.Controls.Add(this.lkpRegion);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.labelUserCode);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtOfficeName);
			this.Controls.Add(this.txtCompanyName);
			this.Controls.Add(this.txtUserName);
			this.Controls.Add(this.txtUserCode);
			this.Controls.Add(this.txtMananger);
			this.Controls.Add(this.cmdOk);
			this.Controls.Add(this.cmdClose);
			AuthorizProvider.SetDescription(this, "修改用户资料");
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			AuthorizProvider.SetID(this, "AE527A2D-5E91-47D0-86FA-49A65A85E5D3");
			this.Name = "frmConvertToUser";
			AuthorizProvider.SetParent(this, "6FA4533A-2257-40C4-8834-0860747E494D");
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "建立系统操作用户";
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdoRangeTypeX.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpRegion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtMananger.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCompanyName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtOfficeName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lkpOfficeCode.Properties)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
