/*
 * A list form for querying paid payments. It reuses frmCollectionList and changes only the charge
 * nature, returning P, along with its own authorization ID for new records and its window title.
 * The designer code adjusts inherited controls rather than creating new ones.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using G2;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using ALLATRO.UI;
using G2.Glob;
using ALLATRO.Persistence;
using SOLBENO.Entity.Enum;
using SOLBENO.Entity;

namespace SOLBENO.Client.RP.Payment
{
    public class frmPaymentList : frmCollectionList
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmPaymentList()
        {
            // The base constructor has already created Pager, ListGridPanel and Split, which this
            // method changes.
            InitializeComponent();  //load窗口设计器相关信息
        }

        /// <summary>
        /// 费用性质
        /// </summary>
        protected override RPType RP
        {
            // This is the only behavioural override, and it fixes the charge nature to P for the
            // base form.
            get { return RPType.P; }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is never assigned here, so it stays null and only the base disposal runs.
            if (disposing && components != null)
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
            ((System.ComponentModel.ISupportInitialize)(this.Split)).BeginInit();
            this.Split.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.SuspendLayout();
            // 
            // Pager
            // 
            this.AuthorizProvider.SetAuthorizable(this.Pager, false);
            this.AuthorizProvider.SetDescription(this.Pager, "");
            this.AuthorizProvider.SetID(this.Pager, "0D49B9EB-004E-4775-ACEB-BA3BE1CB6AFD");
            this.AuthorizProvider.SetParent(this.Pager, "");
            // 
            // ListGridPanel
            // 
            this.ListGridPanel.Size = new System.Drawing.Size(914, 351);
            // 
            // frmPaymentList
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AuthorizeID4New = "215E72D5-2E35-4810-94EC-8F463AB863EE";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(918, 484);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "0D299546-5CD4-4640-8911-94F7B5F98864");
            this.Name = "frmPaymentList";
            this.AuthorizProvider.SetParent(this, "");
            this.Text = "已付款查询";
            ((System.ComponentModel.ISupportInitialize)(this.Split)).EndInit();
            this.Split.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
