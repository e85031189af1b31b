using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;

namespace SOLBENO.Client.Purchases
{
	public partial class frmPurchaseNew : SOLBENO.Client.Basice.frmView
	{
		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		// Required designer variable.
		private System.ComponentModel.IContainer components = null;

		#region Designer

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
			this.Split.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			this.SuspendLayout();
			// 
			// Pager
			// 
			AuthorizProvider.SetAuthorizable(this.Pager, false);
			AuthorizProvider.SetDescription(this.Pager, "");
			AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
			AuthorizProvider.SetParent(this.Pager, "");
			// 
			// ListGridPanel
			// 
			this.ListGridPanel.Size = new System.Drawing.Size(879, 275);
			// 
			// frmPurchaseNew
			// 
			AuthorizProvider.SetAuthorizable(this, false);
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(883, 409);
			AuthorizProvider.SetDescription(this, "");
			AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
			this.Name = "frmPurchaseNew";
			AuthorizProvider.SetParent(this, "");
			this.Text = "新增采购订单";
			((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
			this.Split.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			this.ResumeLayout(false);

		}
		
		#endregion
		#endregion
	}
}
