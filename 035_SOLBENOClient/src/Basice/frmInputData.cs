/*
 * Modal dialog that asks for a single date: the caller passes a window caption and prompt, shows
 * the form, checks for DialogResult.OK and then reads Input.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SOLBENO.Client.Basice
{
	public class frmInputData : ALLATRO.UI.FormEx
    {
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.Button cmdCancel;
        private ALLATRO.UI.Controls.Button cmdOk;
        private ALLATRO.UI.Controls.DateEdit dteBookingDate;
        private System.ComponentModel.IContainer components = null;

        public frmInputData()
        {
            InitializeComponent();
        }

		public frmInputData(string caption, string prompt)
        {
            InitializeComponent();

            // Replaces the fixed designer value so the editor opens on the current date and time;
            // the parameterless constructor keeps the designer value.
            this.dteBookingDate.DateTime = DateTime.Now;

            this.Text = caption;
            this.label1.Text = prompt;

        }

		/// <summary>
		/// Reads the editor directly, so it returns whatever date is shown even when the dialog was
		/// cancelled.
		/// </summary>
		public DateTime Input
        {
            get
            {
                return dteBookingDate.DateTime;
            }
        }



		#region 控件事件

		private void cmdOk_Click(object sender, EventArgs e)
        {
			// Setting OK before Close is what lets the caller tell confirmation apart from Cancel,
			// whose button already carries DialogResult.Cancel.
			DialogResult = DialogResult.OK;

            this.Close();
        }

		private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion controll

        #region Windows 窗体设计器生成的代码

		protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

		private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdCancel = new ALLATRO.UI.Controls.Button();
            this.cmdOk = new ALLATRO.UI.Controls.Button();
            this.dteBookingDate = new ALLATRO.UI.Controls.DateEdit(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDate.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(114, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "名称";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdCancel
            // 
            this.cmdCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdCancel, false);
            this.AuthorizProvider.SetDescription(this.cmdCancel, "");
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.AuthorizProvider.SetID(this.cmdCancel, "76DC8D18-4DE7-4D0D-AAF9-1747013C4ADE");
            this.cmdCancel.Location = new System.Drawing.Point(185, 69);
            this.cmdCancel.Name = "cmdCancel";
            this.AuthorizProvider.SetParent(this.cmdCancel, "");
            this.cmdCancel.ReadOnly = false;
            this.cmdCancel.RightEnable = true;
            this.cmdCancel.Size = new System.Drawing.Size(60, 23);
            this.cmdCancel.TabIndex = 2;
            this.cmdCancel.Text = "取消";
            this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
            // 
            // cmdOk
            // 
            this.cmdOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            this.AuthorizProvider.SetDescription(this.cmdOk, "");
            this.AuthorizProvider.SetID(this.cmdOk, "3E805BE7-C014-4F79-BD72-ED8714CF15FF");
            this.cmdOk.Location = new System.Drawing.Point(119, 69);
            this.cmdOk.Name = "cmdOk";
            this.AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.ReadOnly = false;
            this.cmdOk.RightEnable = true;
            this.cmdOk.Size = new System.Drawing.Size(60, 23);
            this.cmdOk.TabIndex = 1;
            this.cmdOk.Text = "确定";
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // dteBookingDate
            // 
            this.dteBookingDate.AllowNullInput = true;
            this.dteBookingDate.EditMaskMode = ALLATRO.UI.Controls.EditMaskMode.LostFocus;
            this.dteBookingDate.EditValue = new System.DateTime(2012, 12, 20, 0, 0, 0, 0);
            this.dteBookingDate.EnterMoveNextControl = true;
            this.dteBookingDate.Location = new System.Drawing.Point(142, 19);
            this.dteBookingDate.MaxLength = 0;
            this.dteBookingDate.Name = "dteBookingDate";
            this.dteBookingDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dteBookingDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBookingDate.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dteBookingDate.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTimeAdvancingCaret;
            this.dteBookingDate.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.dteBookingDate.Properties.NullDate = new System.DateTime(((long)(0)));
            this.dteBookingDate.Properties.NullText = "____-__-__";
            this.dteBookingDate.ReadOnly = false;
            this.dteBookingDate.Size = new System.Drawing.Size(103, 21);
            this.dteBookingDate.TabIndex = 52;
            this.dteBookingDate.ValidateGroup = null;
            // 
            // frmInputData
            // 
            this.AcceptButton = this.cmdOk;
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.cmdCancel;
            this.ClientSize = new System.Drawing.Size(272, 104);
            this.Controls.Add(this.dteBookingDate);
            this.Controls.Add(this.cmdOk);
            this.Controls.Add(this.cmdCancel);
            this.Controls.Add(this.label1);
            this.AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmInputData";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "日期输入";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBookingDate.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
