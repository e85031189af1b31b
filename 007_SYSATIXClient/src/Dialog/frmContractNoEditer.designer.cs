using System.ComponentModel;
using System.Windows.Forms ;

namespace SYSATIX.Client.Dialog
{

	/// <summary>
	/// generated class
	/// </summary>
	partial class frmContractNoEditer 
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
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.cmdOk = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.txtContractNo = new ALLATRO.UI.Controls.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtInvoiceNo = new ALLATRO.UI.Controls.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBLNo = new ALLATRO.UI.Controls.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCNTRNo = new ALLATRO.UI.Controls.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // cmdOk
            // 
            AuthorizProvider.SetAuthorizable(this.cmdOk, false);
            AuthorizProvider.SetDescription(this.cmdOk, "");
            AuthorizProvider.SetID(this.cmdOk, "5C37F4A8-29FE-4EAD-AF93-8F2A05053F39");
            this.cmdOk.Location = new System.Drawing.Point(218, 148);
            this.cmdOk.Name = "cmdOk";
            AuthorizProvider.SetParent(this.cmdOk, "");
            this.cmdOk.Size = new System.Drawing.Size(75, 29);
            this.cmdOk.TabIndex = 0;
            this.cmdOk.Text = "Save";
            this.cmdOk.UseVisualStyleBackColor = true;
            this.cmdOk.Click += new System.EventHandler(this.cmdOk_Click);
            // 
            // Cancel
            // 
            AuthorizProvider.SetAuthorizable(this.Cancel, false);
            AuthorizProvider.SetDescription(this.Cancel, "");
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            AuthorizProvider.SetID(this.Cancel, "93446EE2-1FB9-40B3-8C6B-583074B6961F");
            this.Cancel.Location = new System.Drawing.Point(314, 148);
            this.Cancel.Name = "Cancel";
            AuthorizProvider.SetParent(this.Cancel, "");
            this.Cancel.Size = new System.Drawing.Size(75, 29);
            this.Cancel.TabIndex = 0;
            this.Cancel.Text = "Close";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // txtContractNo
            // 
            this.txtContractNo.Font = new System.Drawing.Font("宋体", 12F);
            this.txtContractNo.Location = new System.Drawing.Point(147, 12);
            this.txtContractNo.Name = "txtContractNo";
            this.txtContractNo.Size = new System.Drawing.Size(242, 26);
            this.txtContractNo.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 12F);
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "ContractNo:";
            // 
            // txtInvoiceNo
            // 
            this.txtInvoiceNo.Font = new System.Drawing.Font("宋体", 12F);
            this.txtInvoiceNo.Location = new System.Drawing.Point(147, 44);
            this.txtInvoiceNo.Name = "txtInvoiceNo";
            this.txtInvoiceNo.Size = new System.Drawing.Size(242, 26);
            this.txtInvoiceNo.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F);
            this.label2.Location = new System.Drawing.Point(12, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Invoice No:";
            // 
            // txtBLNo
            // 
            this.txtBLNo.Font = new System.Drawing.Font("宋体", 12F);
            this.txtBLNo.Location = new System.Drawing.Point(147, 76);
            this.txtBLNo.Name = "txtBLNo";
            this.txtBLNo.Size = new System.Drawing.Size(242, 26);
            this.txtBLNo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F);
            this.label3.Location = new System.Drawing.Point(5, 86);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(136, 16);
            this.label3.TabIndex = 2;
            this.label3.Text = "Bill of Loading:";
            // 
            // txtCNTRNo
            // 
            this.txtCNTRNo.Font = new System.Drawing.Font("宋体", 12F);
            this.txtCNTRNo.Location = new System.Drawing.Point(147, 108);
            this.txtCNTRNo.Name = "txtCNTRNo";
            this.txtCNTRNo.Size = new System.Drawing.Size(242, 26);
            this.txtCNTRNo.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F);
            this.label4.Location = new System.Drawing.Point(12, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(112, 16);
            this.label4.TabIndex = 2;
            this.label4.Text = "Container No:";
            // 
            // frmContractNoEditer
            // 
            this.AcceptButton = this.cmdOk;
            AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(422, 189);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtCNTRNo);
            this.Controls.Add(this.txtBLNo);
            this.Controls.Add(this.txtInvoiceNo);
            this.Controls.Add(this.txtContractNo);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.cmdOk);
            this.CurrentStatus = null;
            AuthorizProvider.SetDescription(this, "");
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmContractNoEditer";
            AuthorizProvider.SetParent(this, "");
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ContractNo View";
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
		
        private System.Windows.Forms.Button cmdOk;
        private System.Windows.Forms.Button Cancel;
        private ALLATRO.UI.Controls.TextEdit txtContractNo;
        private System.Windows.Forms.Label label1;
        private ALLATRO.UI.Controls.TextEdit txtInvoiceNo;
        private System.Windows.Forms.Label label2;
        private ALLATRO.UI.Controls.TextEdit txtBLNo;
        private System.Windows.Forms.Label label3;
        private ALLATRO.UI.Controls.TextEdit txtCNTRNo;
        private System.Windows.Forms.Label label4;
    }
}
