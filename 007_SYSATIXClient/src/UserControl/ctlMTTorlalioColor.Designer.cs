using System.Collections.Generic;
using ALLATRO.UI.Controls;
using G2.Factory;

namespace SYSATIX.Client.UserControl
{
	partial class ctlMTTorlalioColor : global::ALLATRO.UI.Controls.UserControl
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#region G2 Factory generated code
		
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		protected virtual void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlMTTorlalioColor));
			this.labelColorCode = new ALLATRO.UI.Controls.Label();
			this.labelTorlalioColor = new ALLATRO.UI.Controls.Label();
			this.labelCreateUser = new ALLATRO.UI.Controls.Label();
			this.labelCreateDatetime = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateUser = new ALLATRO.UI.Controls.Label();
			this.labelLastUpdateDatetime = new ALLATRO.UI.Controls.Label();
			this.txtColorCode = new ALLATRO.UI.Controls.TextEdit();
			this.txtTorlalioColor = new ALLATRO.UI.Controls.TextEdit();
			this.txtCreateUser = new ALLATRO.UI.Controls.TextEdit();
			this.dteCreateDatetime = new ALLATRO.UI.Controls.DateEdit();
			this.txtLastUpdateUser = new ALLATRO.UI.Controls.TextEdit();
			this.dteLastUpdateDatetime = new ALLATRO.UI.Controls.DateEdit();

			((System.ComponentModel.ISupportInitialize)(this.txtColorCode.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).BeginInit();
			this.SuspendLayout();

			// 
			// labelColorCode
			// 
			this.labelColorCode.AutoSize = false;
			this.labelColorCode.Location = new System.Drawing.Point(10, 17);
			this.labelColorCode.Name = "labelColorCode";
			this.labelColorCode.Size = new System.Drawing.Size(64, 16);
			this.labelColorCode.TabIndex = 1;
			this.labelColorCode.Text = "颜色代码";
			this.labelColorCode.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelColorCode );
			// 
			// labelTorlalioColor
			// 
			this.labelTorlalioColor.AutoSize = false;
			this.labelTorlalioColor.Location = new System.Drawing.Point(10, 39);
			this.labelTorlalioColor.Name = "labelTorlalioColor";
			this.labelTorlalioColor.Size = new System.Drawing.Size(64, 16);
			this.labelTorlalioColor.TabIndex = 3;
			this.labelTorlalioColor.Text = "颜色";
			this.labelTorlalioColor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelTorlalioColor );
			// 
			// labelCreateUser
			// 
			this.labelCreateUser.AutoSize = false;
			this.labelCreateUser.Location = new System.Drawing.Point(10, 61);
			this.labelCreateUser.Name = "labelCreateUser";
			this.labelCreateUser.Size = new System.Drawing.Size(64, 16);
			this.labelCreateUser.TabIndex = 5;
			this.labelCreateUser.Text = "创建用户";
			this.labelCreateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateUser );
			// 
			// labelCreateDatetime
			// 
			this.labelCreateDatetime.AutoSize = false;
			this.labelCreateDatetime.Location = new System.Drawing.Point(244, 61);
			this.labelCreateDatetime.Name = "labelCreateDatetime";
			this.labelCreateDatetime.Size = new System.Drawing.Size(64, 16);
			this.labelCreateDatetime.TabIndex = 7;
			this.labelCreateDatetime.Text = "创建日期";
			this.labelCreateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelCreateDatetime );
			// 
			// labelLastUpdateUser
			// 
			this.labelLastUpdateUser.AutoSize = false;
			this.labelLastUpdateUser.Location = new System.Drawing.Point(10, 83);
			this.labelLastUpdateUser.Name = "labelLastUpdateUser";
			this.labelLastUpdateUser.Size = new System.Drawing.Size(64, 16);
			this.labelLastUpdateUser.TabIndex = 9;
			this.labelLastUpdateUser.Text = "修改用户";
			this.labelLastUpdateUser.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateUser );
			// 
			// labelLastUpdateDatetime
			// 
			this.labelLastUpdateDatetime.AutoSize = false;
			this.labelLastUpdateDatetime.Location = new System.Drawing.Point(244, 83);
			this.labelLastUpdateDatetime.Name = "labelLastUpdateDatetime";
			this.labelLastUpdateDatetime.Size = new System.Drawing.Size(64, 16);
			this.labelLastUpdateDatetime.TabIndex = 11;
			this.labelLastUpdateDatetime.Text = "修改日期";
			this.labelLastUpdateDatetime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.Controls.Add(this.labelLastUpdateDatetime );
			// 
			// txtColorCode
			// 
			this.txtColorCode.Location = new System.Drawing.Point(84, 12);
			this.txtColorCode.Name = "txtColorCode";
			this.txtColorCode.Size = new System.Drawing.Size(160, 160);
			this.txtColorCode.TabIndex = 2;
			this.txtColorCode.ReadOnly = false;
			this.Controls.Add(this.txtColorCode );
			// 
			// txtTorlalioColor
			// 
			this.txtTorlalioColor.Location = new System.Drawing.Point(84, 34);
			this.txtTorlalioColor.Name = "txtTorlalioColor";
			this.txtTorlalioColor.Size = new System.Drawing.Size(394, 394);
			this.txtTorlalioColor.TabIndex = 4;
			this.txtTorlalioColor.ReadOnly = false;
			this.Controls.Add(this.txtTorlalioColor );
			// 
			// txtCreateUser
			// 
			this.txtCreateUser.Location = new System.Drawing.Point(84, 56);
			this.txtCreateUser.Name = "txtCreateUser";
			this.txtCreateUser.Size = new System.Drawing.Size(160, 160);
			this.txtCreateUser.TabIndex = 6;
			this.txtCreateUser.ReadOnly = true;
			this.Controls.Add(this.txtCreateUser );
			// 
			// dteCreateDatetime
			// 
			this.dteCreateDatetime.Location = new System.Drawing.Point(318, 56);
			this.dteCreateDatetime.Name = "dteCreateDatetime";
			this.dteCreateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteCreateDatetime.TabIndex = 8;
			this.dteCreateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteCreateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteCreateDatetime );
			// 
			// txtLastUpdateUser
			// 
			this.txtLastUpdateUser.Location = new System.Drawing.Point(84, 78);
			this.txtLastUpdateUser.Name = "txtLastUpdateUser";
			this.txtLastUpdateUser.Size = new System.Drawing.Size(160, 160);
			this.txtLastUpdateUser.TabIndex = 10;
			this.txtLastUpdateUser.ReadOnly = true;
			this.Controls.Add(this.txtLastUpdateUser );
			// 
			// dteLastUpdateDatetime
			// 
			this.dteLastUpdateDatetime.Location = new System.Drawing.Point(318, 78);
			this.dteLastUpdateDatetime.Name = "dteLastUpdateDatetime";
			this.dteLastUpdateDatetime.Size = new System.Drawing.Size(160, 160);
			this.dteLastUpdateDatetime.TabIndex = 12;
			this.dteLastUpdateDatetime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
									new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteLastUpdateDatetime.ReadOnly = true;
			this.Controls.Add(this.dteLastUpdateDatetime );

			((System.ComponentModel.ISupportInitialize)(this.txtColorCode.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtTorlalioColor.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtCreateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteCreateDatetime.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtLastUpdateUser.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteLastUpdateDatetime.Properties)).EndInit();
			
			AuthorizProvider.SetAuthorizable(this, false);
			AuthorizProvider.SetDescription(this, "查看");
			AuthorizProvider.SetID(this, "");
			AuthorizProvider.SetParent(this, "");

			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(498, 139);
			this.Name = "ctlMTTorlalioColor";
			this.Text = "查看摩托车颜色";
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		private ALLATRO.UI.Controls.Label labelColorCode;
		private ALLATRO.UI.Controls.Label labelTorlalioColor;
		private ALLATRO.UI.Controls.Label labelCreateUser;
		private ALLATRO.UI.Controls.Label labelCreateDatetime;
		private ALLATRO.UI.Controls.Label labelLastUpdateUser;
		private ALLATRO.UI.Controls.Label labelLastUpdateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtColorCode;
		private ALLATRO.UI.Controls.TextEdit txtTorlalioColor;
		private ALLATRO.UI.Controls.TextEdit txtCreateUser;
		private ALLATRO.UI.Controls.DateEdit dteCreateDatetime;
		private ALLATRO.UI.Controls.TextEdit txtLastUpdateUser;
		private ALLATRO.UI.Controls.DateEdit dteLastUpdateDatetime;
		#endregion
	}
}
