namespace SOLBENO.Client.Controls
{
    partial class ImageView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmbSizeMode = new ALLATRO.UI.Controls.ComboBox(this.components);
            this.picImageView = new System.Windows.Forms.PictureBox();
            this.label1 = new ALLATRO.UI.Controls.Label(this.components);
            this.cmdRead4Clipboard = new ALLATRO.UI.Controls.Button();
            this.cmdRead4File = new ALLATRO.UI.Controls.Button();
            this.cmdSave = new ALLATRO.UI.Controls.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lnkPages = new ALLATRO.UI.Controls.LinkLabel(this.components);
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cmdBigView = new ALLATRO.UI.Controls.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lnkNoPicture = new ALLATRO.UI.Controls.LinkLabel(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSizeMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImageView)).BeginInit();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbSizeMode
            // 
            this.cmbSizeMode.AllowNullInput = true;
            this.cmbSizeMode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cmbSizeMode.EditValue = "适合窗口";
            this.cmbSizeMode.EnterMoveNextControl = true;
            this.cmbSizeMode.Location = new System.Drawing.Point(453, 12);
            this.cmbSizeMode.MaxLength = 0;
            this.cmbSizeMode.Name = "cmbSizeMode";
            this.cmbSizeMode.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.cmbSizeMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSizeMode.Properties.Items.AddRange(new object[] {
            "适合窗口",
            "原始大小",
            "拉伸"});
            this.cmbSizeMode.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSizeMode.ReadOnly = false;
            this.cmbSizeMode.Size = new System.Drawing.Size(90, 21);
            this.cmbSizeMode.TabIndex = 29;
            this.cmbSizeMode.ValidateGroup = null;
            this.cmbSizeMode.SelectedIndexChanged += new System.EventHandler(this.cmbSizeMode_SelectedIndexChanged);
            // 
            // picImageView
            // 
            this.picImageView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.picImageView.Location = new System.Drawing.Point(0, 0);
            this.picImageView.Name = "picImageView";
            this.picImageView.Size = new System.Drawing.Size(589, 353);
            this.picImageView.TabIndex = 30;
            this.picImageView.TabStop = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(389, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 16);
            this.label1.TabIndex = 31;
            this.label1.Text = "显示方式";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cmdRead4Clipboard
            // 
            this.cmdRead4Clipboard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdRead4Clipboard, false);
            this.AuthorizProvider.SetDescription(this.cmdRead4Clipboard, "");
            this.AuthorizProvider.SetID(this.cmdRead4Clipboard, "45B113B8-33A9-4655-AE2A-EE1A71C81B3D");
            this.cmdRead4Clipboard.Location = new System.Drawing.Point(75, 10);
            this.cmdRead4Clipboard.Name = "cmdRead4Clipboard";
            this.AuthorizProvider.SetParent(this.cmdRead4Clipboard, "");
            this.cmdRead4Clipboard.ReadOnly = false;
            this.cmdRead4Clipboard.RightEnable = true;
            this.cmdRead4Clipboard.Size = new System.Drawing.Size(86, 25);
            this.cmdRead4Clipboard.TabIndex = 28;
            this.cmdRead4Clipboard.Text = "从剪切板加载";
            this.cmdRead4Clipboard.Click += new System.EventHandler(this.cmdRead_Click);
            // 
            // cmdRead4File
            // 
            this.cmdRead4File.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdRead4File, false);
            this.AuthorizProvider.SetDescription(this.cmdRead4File, "");
            this.AuthorizProvider.SetID(this.cmdRead4File, "45B113B8-33A9-4655-AE2A-EE1A71C81B3D");
            this.cmdRead4File.Location = new System.Drawing.Point(4, 10);
            this.cmdRead4File.Name = "cmdRead4File";
            this.AuthorizProvider.SetParent(this.cmdRead4File, "");
            this.cmdRead4File.ReadOnly = false;
            this.cmdRead4File.RightEnable = true;
            this.cmdRead4File.Size = new System.Drawing.Size(65, 25);
            this.cmdRead4File.TabIndex = 27;
            this.cmdRead4File.Text = "上传图片";
            this.cmdRead4File.Click += new System.EventHandler(this.cmdSubmit_Click);
            // 
            // cmdSave
            // 
            this.cmdSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdSave, false);
            this.AuthorizProvider.SetDescription(this.cmdSave, "");
            this.AuthorizProvider.SetID(this.cmdSave, "AC2C7EFD-4C4D-4A90-8F69-8CB487DDADF9");
            this.cmdSave.Location = new System.Drawing.Point(164, 10);
            this.cmdSave.Name = "cmdSave";
            this.AuthorizProvider.SetParent(this.cmdSave, "");
            this.cmdSave.ReadOnly = false;
            this.cmdSave.RightEnable = true;
            this.cmdSave.Size = new System.Drawing.Size(42, 25);
            this.cmdSave.TabIndex = 27;
            this.cmdSave.Text = "保存";
            this.cmdSave.Click += new System.EventHandler(this.cmdSave_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lnkPages);
            this.panel1.Controls.Add(this.progressBar1);
            this.panel1.Controls.Add(this.cmbSizeMode);
            this.panel1.Controls.Add(this.cmdRead4File);
            this.panel1.Controls.Add(this.cmdBigView);
            this.panel1.Controls.Add(this.cmdSave);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cmdRead4Clipboard);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 353);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(589, 36);
            this.panel1.TabIndex = 32;
            // 
            // lnkPages
            // 
            this.AuthorizProvider.SetAuthorizable(this.lnkPages, false);
            this.AuthorizProvider.SetDescription(this.lnkPages, "");
            this.lnkPages.Font = new System.Drawing.Font("宋体", 12F);
            this.AuthorizProvider.SetID(this.lnkPages, "468FC1EA-BAF6-4D9E-8D0B-F5817BCBC36D");
            this.lnkPages.Location = new System.Drawing.Point(291, 14);
            this.lnkPages.Name = "lnkPages";
            this.AuthorizProvider.SetParent(this.lnkPages, "");
            this.lnkPages.ReadOnly = false;
            this.lnkPages.RightEnable = true;
            this.lnkPages.Size = new System.Drawing.Size(74, 16);
            this.lnkPages.TabIndex = 34;
            this.lnkPages.TabStop = true;
            this.lnkPages.Text = "第1/1张";
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(549, 11);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(37, 23);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 33;
            this.progressBar1.Visible = false;
            // 
            // cmdBigView
            // 
            this.cmdBigView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.AuthorizProvider.SetAuthorizable(this.cmdBigView, false);
            this.AuthorizProvider.SetDescription(this.cmdBigView, "");
            this.AuthorizProvider.SetID(this.cmdBigView, "ACA6A63F-350F-4D37-9CAF-D3220BCBCBDE");
            this.cmdBigView.Location = new System.Drawing.Point(210, 10);
            this.cmdBigView.Name = "cmdBigView";
            this.AuthorizProvider.SetParent(this.cmdBigView, "");
            this.cmdBigView.ReadOnly = false;
            this.cmdBigView.RightEnable = true;
            this.cmdBigView.Size = new System.Drawing.Size(75, 25);
            this.cmdBigView.TabIndex = 27;
            this.cmdBigView.Text = "查看大图";
            this.cmdBigView.Click += new System.EventHandler(this.cmdBigView_Click);
            // 
            // panel2
            // 
            this.panel2.AutoScroll = true;
            this.panel2.Controls.Add(this.lnkNoPicture);
            this.panel2.Controls.Add(this.picImageView);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(589, 353);
            this.panel2.TabIndex = 33;
            // 
            // lnkNoPicture
            // 
            this.AuthorizProvider.SetAuthorizable(this.lnkNoPicture, false);
            this.lnkNoPicture.AutoSize = true;
            this.AuthorizProvider.SetDescription(this.lnkNoPicture, "");
            this.lnkNoPicture.Font = new System.Drawing.Font("宋体", 12F);
            this.AuthorizProvider.SetID(this.lnkNoPicture, "314EECAD-2374-4EDF-8F23-ADFF88493704");
            this.lnkNoPicture.Location = new System.Drawing.Point(192, 169);
            this.lnkNoPicture.Name = "lnkNoPicture";
            this.AuthorizProvider.SetParent(this.lnkNoPicture, "");
            this.lnkNoPicture.ReadOnly = false;
            this.lnkNoPicture.RightEnable = true;
            this.lnkNoPicture.Size = new System.Drawing.Size(160, 16);
            this.lnkNoPicture.TabIndex = 34;
            this.lnkNoPicture.TabStop = true;
            this.lnkNoPicture.Text = "无图片,请先上传图片";
            // 
            // ImageView
            // 
            this.AuthorizProvider.SetAuthorizable(this, false);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.AuthorizProvider.SetDescription(this, "");
            this.AuthorizProvider.SetID(this, "BF493D76-BC96-4E25-8463-A1B835EECF27");
            this.Name = "ImageView";
            this.AuthorizProvider.SetParent(this, "");
            this.Size = new System.Drawing.Size(589, 389);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSizeMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picImageView)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private ALLATRO.UI.Controls.ComboBox cmbSizeMode;
        private System.Windows.Forms.PictureBox picImageView;
        private ALLATRO.UI.Controls.Label label1;
        private ALLATRO.UI.Controls.Button cmdRead4Clipboard;
        private ALLATRO.UI.Controls.Button cmdRead4File;
        private ALLATRO.UI.Controls.Button cmdSave;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ProgressBar progressBar1;
        private ALLATRO.UI.Controls.LinkLabel lnkNoPicture;
        private ALLATRO.UI.Controls.Button cmdBigView;
        private ALLATRO.UI.Controls.LinkLabel lnkPages;
    }
}
