/*
 * Lays out the check-list dialog. A multi-column list that checks items on click fills the form.
 * The confirm and cancel buttons are anchored bottom right and set as the form's accept and cancel
 * buttons.
 */
using System;
using ALLATRO.UI.Controls;

namespace SYSATIX.Client.Dialog
{
    /// <summary>
    /// generated class
    /// </summary>
    partial class frmCheckList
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
            // Disposes the designer container only on explicit disposal, then lets the base form
            // release its controls.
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
            this.chkSeriesList = new DevExpress.XtraEditors.CheckedListBoxControl();
            this.button1 = new ALLATRO.UI.Controls.Button();
            this.button2 = new ALLATRO.UI.Controls.Button();
            ((System.ComponentModel.ISupportInitialize)(this.chkSeriesList)).BeginInit();
            this.SuspendLayout();
            // 
            // chkSeriesList
            // 
            this.chkSeriesList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chkSeriesList.CheckOnClick = true;
            this.chkSeriesList.Location = new System.Drawing.Point(2, 0);
            this.chkSeriesList.MultiColumn = true;
            this.chkSeriesList.Name = "chkSeriesList";
            this.chkSeriesList.Size = new System.Drawing.Size(662, 250);
            this.chkSeriesList.TabIndex = 66;
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Location = new System.Drawing.Point(488, 258);
            this.button1.Name = "button1";
            this.button1.ReadOnly = false;
            this.button1.RightEnable = true;
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 67;
            this.button1.Text = "确认";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(580, 258);
            this.button2.Name = "button2";
            this.button2.ReadOnly = false;
            this.button2.RightEnable = true;
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 67;
            this.button2.Text = "取消";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // frmCheckList
            // 
            this.AcceptButton = this.button1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(667, 293);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.chkSeriesList);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "frmCheckList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "多选项";
            ((System.ComponentModel.ISupportInitialize)(this.chkSeriesList)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.CheckedListBoxControl chkSeriesList;
        private ALLATRO.UI.Controls.Button button1;
        private ALLATRO.UI.Controls.Button button2;
    }
}
