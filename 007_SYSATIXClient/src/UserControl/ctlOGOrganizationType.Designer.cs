namespace SYSATIX.Client.UserControl
{
    partial class ctlOGOrganizationType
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        protected virtual void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctlOGOrganizationType));
            this.labelOrganizationType = new ALLATRO.UI.Controls.Label();
            this.labelDescription = new ALLATRO.UI.Controls.Label();
            this.txtOrganizationType = new ALLATRO.UI.Controls.TextEdit();
            this.txtDescription = new ALLATRO.UI.Controls.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizationType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelOrganizationType
            // 
            this.labelOrganizationType.AutoSize = false;
            this.labelOrganizationType.Location = new System.Drawing.Point(10, 17);
            this.labelOrganizationType.Name = "labelOrganizationType";
            this.labelOrganizationType.Size = new System.Drawing.Size(64, 16);
            this.labelOrganizationType.TabIndex = 1;
            this.labelOrganizationType.Text = "客户类型";
            this.labelOrganizationType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelOrganizationType);
            // 
            // labelDescription
            // 
            this.labelDescription.AutoSize = false;
            this.labelDescription.Location = new System.Drawing.Point(10, 39);
            this.labelDescription.Name = "labelDescription";
            this.labelDescription.Size = new System.Drawing.Size(64, 16);
            this.labelDescription.TabIndex = 3;
            this.labelDescription.Text = "描述";
            this.labelDescription.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Controls.Add(this.labelDescription);
            // 
            // txtOrganizationType
            // 
            this.txtOrganizationType.Location = new System.Drawing.Point(84, 12);
            this.txtOrganizationType.Name = "txtOrganizationType";
            this.txtOrganizationType.Size = new System.Drawing.Size(160, 160);
            this.txtOrganizationType.TabIndex = 2;
            this.txtOrganizationType.ReadOnly = false;
            this.Controls.Add(this.txtOrganizationType);
            // 
            // txtDescription
            // 
            this.txtDescription.Location = new System.Drawing.Point(84, 34);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(394, 394);
            this.txtDescription.TabIndex = 4;
            this.txtDescription.ReadOnly = false;
            this.Controls.Add(this.txtDescription);
            // 
            // ctlOGOrganizationType
            // 
            ALLATRO.UI.Provider.AuthorizProvider.SetAuthorizable(this, false);
            ALLATRO.UI.Provider.AuthorizProvider.SetDescription(this, "查看");
            ALLATRO.UI.Provider.AuthorizProvider.SetID(this, "");
            ALLATRO.UI.Provider.AuthorizProvider.SetParent(this, "");
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(498, 117);
            this.Name = "ctlOGOrganizationType";
            this.Text = "查看经销商类型";
            ((System.ComponentModel.ISupportInitialize)(this.txtOrganizationType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private ALLATRO.UI.Controls.Label labelOrganizationType;
        private ALLATRO.UI.Controls.Label labelDescription;
        private ALLATRO.UI.Controls.TextEdit txtOrganizationType;
        private ALLATRO.UI.Controls.TextEdit txtDescription;
    }
}
